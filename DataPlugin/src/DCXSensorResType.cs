/*
 * Names three sensor resolutions, numbered 0 to 2, each under several alias names; Sensor uses
 * HighResFormat only for the high value and NormalFormat for every other value.
 */
namespace DomainObjects
{
    public enum DCXSensorResType
    {
        SENSOR_RES_NORMAL = 0,
        SENSOR_RES_HIGH,
        SENSOR_RES_LOW,
        DCX_NORMALRESOLUTION = SENSOR_RES_NORMAL,
        Normal = SENSOR_RES_NORMAL,
        DCX_HIGHRESOLUTION = SENSOR_RES_HIGH,
        HighRes = SENSOR_RES_HIGH,
        DCX_LOWRESOLUTION = SENSOR_RES_LOW,
        eNORMAL = SENSOR_RES_NORMAL,
        eHIGH = SENSOR_RES_HIGH,
        eLOW = SENSOR_RES_LOW,
    }
}
