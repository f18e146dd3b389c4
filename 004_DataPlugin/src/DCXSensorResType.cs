namespace DomainObjects
{
    public enum DCXSensorResType
    {
        SENSOR_RES_NORMAL = 0,
        SENSOR_RES_HIGH,
        SENSOR_RES_LOW
    }
}
