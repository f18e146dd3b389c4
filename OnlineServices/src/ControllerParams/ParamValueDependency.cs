/*
 * Like ParamDependency, but also names one SendValue of the attribute; ParamValue selects these by
 * AttributeId alone.
 */
namespace OnlineServices.ControllerParams
{
    public class ParamValueDependency
    {
        public int AttributeId { get; set; }
        public int SendValue { get; set; }
        public int EnablingConfigOption { get; set; }
        public int EnablingConfigOptionSetting { get; set; }

        public ParamValueDependency(int attributeId, int sendValue, int enablingConfigOption, int enablingConfigOptionSetting)
        {
            AttributeId = attributeId;
            SendValue = sendValue;
            EnablingConfigOption = enablingConfigOption;
            EnablingConfigOptionSetting = enablingConfigOptionSetting;
        }
    }
}
