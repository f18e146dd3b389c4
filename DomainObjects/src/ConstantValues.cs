/*
 * Holds named numeric codes for sensors, data types, events, logging, configuration and limits.
 * Several names share one value, so comparing or casting treats those names as one member.
 */
namespace DomainObjects
{
    public enum LocalSensorIDs
    {
        SENSORID_SUPPLY = 200,
        SENSORID_RETURN = 201,
        SENSORID_USDA1 = 202,
        SENSORID_USDA2 = 203,
        SENSORID_USDA3 = 204,
        SENSORID_CARGO = 209,
        /// <summary>
        /// Each LOCALSENSORID alias equals its SENSORID name, e.g. LOCALSENSORID_201 is 201; 205
        /// has no SENSORID counterpart.
        /// </summary>
        LOCALSENSORID_201 = SENSORID_RETURN,
        LOCALSENSORID_202 = SENSORID_USDA1,
        LOCALSENSORID_203 = SENSORID_USDA2,
        LOCALSENSORID_204 = SENSORID_USDA3,
        LOCALSENSORID_205 = 205,
        LOCALSENSORID_209 = SENSORID_CARGO,
    }

    public enum SensorDataTypes
    {
        SENSOR_TYPE_OTHER,
        SENSOR_TYPE_TEMP,
        SENSOR_TYPE_PRESS
    }

    public enum DCXSensorTypes
    {
        LOCAL_SENSOR,
        NETWORK_SENSOR
    }

    public enum DCXEventTypes
    {
        /// <summary>
        /// The later events count up from 0, so EVT_DC_SWUPDATE is 4.
        /// </summary>
        EVT_TRIPSTART = 0,
        EVT_USDACOMMENT,
        EVT_CONT_SWUPDATE,
        EVT_CONT_CONFIGCHANGE,
        EVT_DC_SWUPDATE
    }

    public enum DBSensorLoggingTypes
    {
        DB_LOGTYPE_AVERAGE = 0,
        DB_LOGTYPE_USDA = 1,
        /// <summary>
        /// USDA and SNAPSHOT are both 1, so a stored 1 cannot tell them apart.
        /// </summary>
        DB_LOGTYPE_SNAPSHOT = 1
    }

    public enum DCXConfigTypes
    {
        CFGTYPE_STD,
        CFGTYPE_CRO_CUSTOM,
        CFGTYPE_USER_CUSTOM,
        /// <summary>
        /// SUPPLY_AND_RETURN is 0 like CFGTYPE_STD, and USDA is 2 like CFGTYPE_USER_CUSTOM.
        /// </summary>
        SUPPLY_AND_RETURN = CFGTYPE_STD,
        USDA = 2,
    }

    public enum enumiscConsts
    {
        UNCONFIGURED_SENSOR_ID = 0,
        DEFAULT_SYSTYPE = 7,
        CUSTOM_CONT_CONFIG_MODELNUM = 0,
        DEFAULT_DC_ASSOC_AUTO_NUM = -1,
        DVW_AUTONUM_NO_MATCH = -1,
        DVW_MAX_DCCONFIGNAME_LEN = 30,
        DVW_MAX_CONTCONFIGNAME_LEN = 30,
        DVW_PARAMVAL_INVALID = -1
    }
}
