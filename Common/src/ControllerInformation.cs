/*
 * Plain record of controller readings kept entirely as strings, so values arrive already formatted
 * and no units or numeric checks apply here.
 */
namespace Common
{
    public class ControllerInformation
    {
        public string SN { get; set; }
        public string SoftwareRevision { get; set; }
        public string Setpoint { get; set; }
        public string ReturnTemp { get; set; }
        public string SupplyTemp { get; set; }
        public string ControlMode { get; set; }
    }
}
