/*
 * Pairs a parameter attribute id with an enabling config option and option setting; ParamValue
 * gathers these by matching AttributeId.
 */
namespace OnlineServices.ControllerParams
{
    public class ParamDependency
    {
        public int AttributeId { get; set; }
        public int EnablingConfigOption { get; set; }
        public int EnablingConfigOptionSetting { get; set; }

        /// <summary>
        /// The constructor copies the three ids as given and does no checks.
        /// </summary>
        public ParamDependency(int attributeId, int enablingConfigOption, int enablingConfigOptionSetting)
        {
            AttributeId = attributeId;
            EnablingConfigOption = enablingConfigOption;
            EnablingConfigOptionSetting = enablingConfigOptionSetting;

        }
    }
}
