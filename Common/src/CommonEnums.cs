using System;
using System.Runtime.InteropServices;


namespace Common
{
	/// <summary>
	/// These are enum constants for MsgRewriter DLL Errors
	/// </summary>
	public enum UserDefinedErrorConstants
	{
		/// <summary>
		/// SUCCESS
		/// </summary>
		DVW_SUCCESS=0,
		/// <summary>
		/// Data Missing in an alarm field
		/// </summary>
		DVW_MISSING=-1,
		/// <summary>
		/// This error won't get any where
		/// </summary>
		DVW_INVALID=-2,
		/// <summary>
		/// Prompt user to modify a data
		/// </summary>
		DVW_PROMPT_MESSAGE=-3,
		DVW_ERROR_UNKNOWN=-4,
		DVW_FIELD_NAME=-5,
	

		/// <summary>
		/// Binary File operation successfull
		/// </summary>
		DVW_BINFILE_SUCCESS=0,
		/// <summary>
		/// Binary File operation - Out of Bound condition
		/// </summary>
		DVW_BINFILE_OUTOFBOUND=-1350,
		/// <summary>
		/// Binary File operation - EOF condition
		/// </summary>
		DVW_BINFILE_EOF_REACHED=-1351,

		// Error codes for Utilities
		/// <summary>
		/// No problem in date to bus, bus to date conversions
		/// </summary>
		UTILS_SUCCESS=0,
		/// <summary>
		/// Invalid year  found
		/// </summary>
		INVALID_YEAR_ERROR=-1400,

		//Error codes programset file operations
		/// <summary>
		/// Progset handling successful
		/// </summary>
		DVWPROGSET_SUCCESS=0,
		/// <summary>
		/// Progset may be missing
		/// </summary>
		DVWPROGSET_MISSING=-1,
		DVWPROGSET_ERR_UNKNOWN=-4,
		/// <summary>
		/// No Dir exist under name
		/// </summary>
		DVWPROGSET_NODIREXISTS=-150,
		DVWPROGSET_REMOVE_STORAGEDIR=-151,
		DVWPROGSET_NONASCIIDIR=-152,

		// Error Codes related to MainApplication(USBLIBRARY)
		/// <summary>
		/// Main application succeeded
		/// </summary> 
		MA_SUCCESS=0,
		MA_INTERNAL_ERROR=-100,
		MA_CANNOT_START_APP=-101,
		MA_ANOTHER_COMMUTIL_IS_OPEN=-102,

		// Error Codes related to ValidateRecords
		DVW_COMMENT_CANCEL=-300,
		DVW_NO_DBCONNECTION=-1450,
		NO_RECS_FOUND=-1451,
		SYSTYPE_NOT_FOUND=-1452,
		REL_NO_SUPPORT=-1453,
		BAD_VERSION=-1454,
		TEST_RELEASE=-1455,

		// Error codes related to Multi_Parser
		CANNOT_CREATE_FILENAME = -1500,
		DVW_INVALID_WRITE_ATTRIBUTE= -1501,
		SYSTYPE_NO_MATCH=-1502,
		REL_NO_MATCH =-1503
	}

	

	/// <summary>
	/// These are enum constants related to CCN calls
	/// </summary>
	public enum CCNErrors
	{
		DVWCCN_SUCCESS=0,
		DVWCCN_COMMFAILED=-1300,
		DVWCCN_NAK=-1301,
		DVWCCN_ACK=-1302,
		DVWCCN_NOCONNECTION=-1303,
		DVWCCN_COMMINPROGRESS=-1304,
		DVWCCN_PORTOPEN=-1305,
		DVWCCN_CONNECTION_EXISTS=-1306,
		DVWCCN_ERR_UNKNOWN=-1
	}

	/// <summary>
	/// These enums are used to enable logging of information. These flags specified
	/// as DWORD can be ored to create a custom logging level.
	/// </summary>
	[FlagsAttribute]
	public enum LoggingType
	{
		UNKNOWN=0,
		Critical=0x00000001,
		Error=0x00000002,
		Warning=0x00000004,
		Information=0x00000008,
		Debug=0x00000010,
		All=0x000000FF,
		ALL = All,
		DebugLog = Debug,
		DebugWrite = Debug,
		Modbus = 0x00000020,
		Both = Error | Debug,
		ApplicationLog = 0x00000040,
		ERROR_LOG = Error,
		ERROR = Error,
		DEBUG_AND_LOG = Debug | Error,
		ExceptionLog = Error,
		Serial = Modbus,
		Application = ApplicationLog,
		TraceTools = Debug,
		LOG_FILE = Error,
		File = Error,
	};

    /// <summary>
    /// Enumeration For Raw DCX System Types
    /// </summary>
    public enum RawDCXSysTypes
    {
        DCXSYS_ML1                      = 0,
        DCXSYS_PREREORG_TT              = 1,
        DCXSYS_TT                       = 2,
        DCXSYS_PREREORG_ML2_2103        = 3,
        DCXSYS_PREREORG_ML2_2006        = 4,
        DCXSYS_ML2                      = 5,
        DCXSYS_PREREORG_ML2i            = 6,
        DCXSYS_ML2i_OLD                 = 7,    // Added to handle old ML2i templates
        DCXSYS_ML2i_2iCS                = 8,   
        DCXSYS_UNKNOWN                  = 255,
    }

    /// <summary>
    /// Enumeration for Report Sensor Resolution
    /// </summary>
    public enum SensorResolution
    {
        Low = 1,
        Normal = 2,
        NORMALRESOLUTION = Normal,
        Disable = 0,
        LOW_RES = Low,
        LowRes_Displacement = Low,
        HIGH_RES = Normal,
        HighRes_Velocity = Normal,
        High = Normal,
    }

    /// <summary>
    /// Enumeration for Sensor Sample Type
    /// </summary>
    public enum SensorSampleType
    {
        Average = 0,
        Snapshot = 1,
        AveragedUSDA = 2,
        Disable = 3,
        Realtime = Snapshot,
        Logged = Snapshot,
        NoAlarmNoSample = Average,
    }

    /// <summary>
    /// Report Generator Configuration Loaction
    /// </summary>
    public enum ConfigSource
    {
        CTRL_CFG = 1,
        DC_CFG = 2,
        RPT_TMPL = 3,
        DMGR_FILE = 4,
        Controller = CTRL_CFG,
        DataCoder = DC_CFG,
        RptTemplate = RPT_TMPL,
        CUSTOM_CONFIG = CTRL_CFG,
        File = CTRL_CFG,
        Custom = DC_CFG,
        Scroll = DC_CFG,
        UserFolder = DMGR_FILE,
        DataCorder = DC_CFG,
        Template = RPT_TMPL,
    }

    public enum Accessbility
    {
       RO = 1,
       WO  = 2,
       RW = 3,
       READ_ONLY = RO,
       READONLY = RO,
       ReadOnly = RO,
       Readable = RO,
       READ = RO,
       MR_READ = RO,
       WriteOnly = WO,
       Writable = WO,
       WRITE = WO,
       MR_READ_WRITE = WO,
       ReadWrite = RW,
       READ_WRITE = RW,
       ProgrammingOnly = RW,
    }

    public enum SensorTypes
    {
        DC = 0,
        CTRL,
        CA,
        SDGEN = 3,
        SDSENSITIVEWHOLEDEG = 4,
        SDFAHRENHEIT = 5,
        DataCoder = DC,
        Local = DC,
        CargoTemperature = DC,
    }

    public enum AttrSRC
    {
        DC = 0,
        CTRL = 1,
        CACTRL = 2,
        ATTR_SRC_CNTRLRTB = DC,
        ATTR_SRC_SSIO1TB = CTRL,
        ATTR_SRC_SSIO2TB = CACTRL,
        NONE = DC,
        Controller = DC,
        PCB = DC,
        CONTROLLER = DC,
        AttrSRC_Unknown = DC,
        Computed = CTRL,
        APP = CTRL,
        SENSOR_MODULE = CTRL,
        DERIVED = CTRL,
        AttrSRC_IF2 = CTRL,
        MAU = CACTRL,
        CA = CACTRL,
        SmartView = CACTRL,
        SecondaryCntrl = CACTRL,
        SRC_DC = DC,
        SRC_DCT = CTRL,
        SRC_CA = CACTRL,
        ML2_DCX = DC,
        ML2_CONTROLLER = CTRL,
        ML2_PLUS = CACTRL,
        Offline = DC,
    }

    #region Comm Port Enums

    public enum CommunicationType
    {
        Serial = 1,
        USB = 2,
        IP = 3,
        TCP = IP,
        UDP = 4,
        SERIAL = Serial,
        /// <summary>The unit's REST API over HTTP; ConnectionManager gives the network link for its CCN reads</summary>
        RESTAPI = UDP,
        Wired = Serial,
        Wireless = TCP,
        ConnectionLess = RESTAPI,
    }

    public enum ConnectionState
    {

        /// <summary>
        /// The port is not Open
        /// </summary>
        NotConnected = 0,

        /// <summary>
        /// The connection with the port is lost
        /// </summary>
        Disconnected = 1,

        /// <summary>
        /// Waiting for the acknowledgement of port open
        /// </summary>
        Connecting = 2,

        /// <summary>
        /// Port was opened successfully
        /// </summary>
        Connected = 3,
        CONNECTING = Connecting,
        CONNECTED = Connected,
        UNABLE_TO_CONNECT = NotConnected,
        NotConnstate = NotConnected,
        Connstate = Connected,
        ControllerVerified = 4,
        Timeout = 5,
        FirmwareNotConnected = 6,
    }

    public enum MLComponents
    {
        COMP_DC   = 0,
        COMP_CONT = 1,
        COMP_CA   =	2,
        MLAdmin = COMP_DC,
        MLCIFS = COMP_CONT,
        MLCPU = COMP_CA,
        Controller = COMP_CONT,
        COMP_Controller = COMP_CONT,
        ML2_CONTROLLER = COMP_CONT,
    }


    public struct MLComponent
    {
        public MLComponents Component;
        public Byte Address;
        public UInt16 FirstSuppRel;
        public UInt16 LastSuppRel;
    }
    #endregion

    #region System Type Enums

    /// <summary>
    /// This enumeration defines the Temperature Units of Measurement:
    /// (0) Celsius; (1) Fahrenheit
    /// </summary>
    public enum TemperatureUnits
	{
        ///<summary>Used to identify Centigrade</summary> 
        Centigrade=0,
        
        ///<summary>Used to identify Fahrenheit</summary> 
        Fahrenheit=1,
        CELCIUS = Centigrade,
        FAHRENHEIT = Fahrenheit,
        Celcius = Centigrade,
        C = Centigrade,
        Celsius = Centigrade,
        Metric = Centigrade,
        Temp_F = Fahrenheit,
        English = Fahrenheit,
	}

    #endregion

    #region Offset

    public enum RecOffsets
    {
        RECOFF_DATE        = 0x00,
        RECOFF_SETPOINT    = 0x03,
        RECOFF_CFGNUM      = 0x05,
        RECOFF_EVTDATASIZE = 0x07,
        RECOFF_SENSORDATASIZE = 0x09
    }

    #endregion

    #region Alarm Logging Enum

    /// <summary>
    /// Specifies the Alarm Logging State
    /// </summary>
    public enum AlarmLogging : byte
    {
        ///<summary>
        /// Auto
        ///</summary>
        Auto = 0,

        ///<summary>
        /// ON
        ///</summary>
        ON = 1,

        ///<summary>
        /// OFF
        ///</summary>
        OFF = 2,
        LOG_ALARMS = ON,
        DO_NOT_LOG_ALARMS = OFF,
        NoAlarmNoLogging = Auto,
        NoAlarmFullLogging = ON,
        FullAlarmFullLogging = 3,
    };

    #endregion

    #region Date Format Enum
    /// <summary>
    /// This enumeration defines the Date Format
    /// </summary>
    public enum DateFormat
    {
        ///<summary>
        /// MM/DD/YY
        ///</summary>
        MMDDYY = 0,

        ///<summary>
        /// DD/MM/YY
        ///</summary>
        DDMMYY = 1,
    }

    #endregion

    #region STATUSCODES Enum

    /// <summary>
    /// Status Codes for overall error handling system.
    /// </summary>
    public enum StatusCodes
    {
        // Status Codes (normal messages)

        /// <summary>This means all actions were successful.</summary>
        MSG_SUCCESS = 0,


        // Status Codes (user-handled known error)

        /// <summary>One or more required inputs were missing.</summary>
        MSG_DATA_MISSING = -1,
        /// <summary>One or more inputs were the wrong format or otherwise invalid.</summary>
        MSG_INVALID_DATA = -2,
        /// <summary>The user should be prompted to change one or more inputs because of a conflict.</summary>
        MSG_PROMPT_MODIFICATION = -3,


        // Status Codes (unknown-error handled)

        /// <summary>Communications or programming error unrelated to goWeb.</summary>
        MSG_UNKNOWN_ERROR = -4,


        //Status Codes not in API
        MSG_FIELD_NAME  =  -5,
        
        // Status Codes (CCN Communication)
        /// <summary>CCN communication succeeded</summary>
        CCN_SUCCESS = 0,

        /// <summary>CCN communicaton failed</summary>
        CCN_COMM_FAILED = -1300,

        /// <summary>CCN NAK received</summary>
        CCN_NAK = -1301,

        /// <summary>CCN ACK received</summary>
        CCN_ACK = -1302,

        /// <summary>Communications for the selected device is not established</summary>
        CCN_NO_CONNECTION = -1303,

        /// <summary>Communication is already in progress with the selected device</summary>
        CCN_COMMIN_PROGRESS = -1304,

        /// <summary>Communications port is already open</summary>
        CCN_PORT_OPEN = -1305,

        /// <summary>Communications port is open on the given instance of CCN control</summary>
        CCN_CONNECTION_EXISTS = -1306,

        /// <summary>Unknown error</summary>
        CCN_UNKNOWN_ERR = -4,

        // Status codes for BinFile operations
        /// <summary>Operation successful</summary>
        BIN_FILE_SUCCESS = 0,

        /// <summary>Out of Bounds condition met for File Read/Write/Seek operation</summary>
        BIN_FILE_OUTOFBOUND = -1350,

        /// <summary>Reading beyond File End</summary>
        BIN_FILE_EOF_REACHED = -1351,
        
        //Status Codes returned by Generic.dll implementation
        /// <summary>
        /// No problem in conversion from BCD to DateBus Format or vice versa
        /// </summary>
        UTILS_SUCCESS = 0,

        /// <summary>Not a valid year</summary>
        INVALID_YEAR_ERROR = -1400,

        //Status Codes returned by ProgsetHandling.dll implementation
        /// <summary>Progset directory handling successful</summary>
        PROGSET_SUCCESS = 0,

        /// <summary>Missing Exception Thrown by ProgSetHandling</summary>
        PROGSET_MISSING = -1,
        
        /// <summary>Progset directory handling error - unknown error</summary>
        PROGSET_ERR_UNKNOWN = -4,

        /// <summary>Progset directory handling error - no directory exist for given name</summary>
        PROGSET_NODIR_EXISTS = -150,

        /// <summary>Progset directory handling error - trying to remove storage directory</summary>
        PROGSET_REMOVE_STORAGE_DIR = -151,

        /// <summary>Progset directory handling error - extracting a file to named file for local writing</summary>
        PROGSET_NONASCII_DIR = -152,

        //Status codes used by Main Application (USBLibrary implementation)
        /// <summary>Main Application - successful function call</summary>
        MA_SUCCESS = 0,

        /// <summary>Main Application - internal error</summary>
        MA_INTERNAL_ERROR = -100,

        /// <summary>Main application - can't create running instance</summary>
        MA_CANNOT_START_APP = -101,

        /// <summary>Main application - can't start another instance of communication utility</summary>
        MA_ANOTHER_COMMUTIL_IS_OPEN = -102,

        /// <summary>
        /// Returned by function - SearchForDatacorder
        /// </summary>
        DVW_COMMENT_CANCEL = -300,

        // Error codes related to ValidateRecords
        /// <summary>Cannot connect to database</summary>
        DVW_NO_DBCONNECTION = -1450,

        /// <summary>No matching records found in the Database</summary>
        NO_RECS_FOUND = -1451,

        /// <summary>Given SysType not available in the database</summary>
        SYSTYPE_NOT_FOUND = -1452,

        /// <summary>Given Release not supported enough support in the database</summary>
        REL_NO_SUPPORT = -1453,

        /// <summary>Given release contained invalid fields</summary>
        BAD_VERSION = -1454,    

        /// <summary>Given release is a test release</summary>
        TEST_RELEASE = -1455,

        //Error codes returned by Multi_Parser
        /// <summary>Given file output path is wrong</summary>
        CANNOT_CREATE_FILENAME = -1500,

        /// <summary>Attribute is RO instead of WO</summary>
        INVALID_WRITE_ATTRIBUTE= -1501,

        /// <summary>System type and REL do not match</summary>
        SYSTYPE_NO_MATCH=-1502,

        REL_NO_MATCH =-1503,
        Ok = MSG_SUCCESS,
        OK = MSG_SUCCESS,
        SUCCESS = MSG_SUCCESS,
        /// <summary>The action succeeded with a warning</summary>
        OkWithWarning = 1,
        GeneralError = MSG_UNKNOWN_ERROR,
        CommunicationFailed = CCN_COMM_FAILED,
        ERR_COULD_NOT_CONNECT = CCN_NO_CONNECTION,
        CCN_PORT_ALREADY_OPEN = CCN_PORT_OPEN,
        CCN_WRITE_NAK = CCN_NAK,
        /// <summary>No answer came in time</summary>
        TimedOut = -1307,
        /// <summary>The communications port could not be closed</summary>
        CCN_DISCONNECT_FAILED = -1308,
        /// <summary>The device did not answer</summary>
        WARN_NOT_RESPONDING = -1309,
        /// <summary>The data read is missing or shorter than the attribute</summary>
        I2C_DATA_ERROR = -1310,
        /// <summary>The attribute may not be written</summary>
        I2C_INSUFFICIENT_POWER = -1311,
        CMD_OK = MSG_SUCCESS,
        ENGDLL_CMD_OK = MSG_SUCCESS,
        Good = MSG_SUCCESS,
        Success = MSG_SUCCESS,
        Normal = MSG_SUCCESS,
        Failure = MSG_UNKNOWN_ERROR,
        General_Error = MSG_UNKNOWN_ERROR,
        OTHER_ERROR = MSG_UNKNOWN_ERROR,
        ErrorStatus = MSG_UNKNOWN_ERROR,
        NotInitialized = MSG_UNKNOWN_ERROR,
        DATAPLUGIN_NULL_POINTER_ERROR = MSG_UNKNOWN_ERROR,
        EID_NOT_ISSUED = I2C_DATA_ERROR,
        StatusNormal = MSG_SUCCESS,
        SuccessResponse = MSG_SUCCESS,
        ReadOnly = I2C_INSUFFICIENT_POWER,
        CommErrDevRespDataMismatch = MSG_INVALID_DATA,
        UnknownProcessingError = MSG_UNKNOWN_ERROR,
        iFix_GeneralError = MSG_UNKNOWN_ERROR,
        DCX_STATUS_OK = MSG_SUCCESS,
        DCX_STATUS_BADSTATUS = MSG_UNKNOWN_ERROR,
        /// <summary>No configuration is found for a sensor of a .dcx configuration record</summary>
        DCXSENSORCONFIGNOTFOUND = -1583,
        /// <summary>A file could not be written</summary>
        kStatusCodeFileWriteFailure = -1573,
    }

    #endregion

    #region AttribIDs

    /// <summary>
    /// The enumerator list contains Attribute Model numbers
    /// </summary>
    public enum AttribIDs
    {
        /// <summary>Attribute ID for Control Temp Setpoint</summary>
        CONT_TEMP_SETPOINT  = 1,
        /// <summary>Attribute ID for Primary Return Temp</summary>
        PRIMARY_RETURN_TEMP = 2,
        /// <summary>Attribute ID for Primary Supply Temp</summary>
        PRIMARY_SUPPLY_TEMP = 3,
        /// <summary>Attribute ID for Control Mode</summary>
        CONTROL_MODE        = 4,
        /// <summary>Attribute ID for Container ID</summary>
        CONTAINER_ID        = 5,
        /// <summary>Attribute ID for Compressor Hour Meter</summary>
        COMPRESSOR_HOUR_METER= 6,

        /// <summary>Attribute ID for Container Configuration - All Words</summary>
        CONT_CONFIG_ALLWORDS    = 8,
        /// <summary>Attribute ID for Container Configuration - Word 1</summary>
        CONT_CONFIG_WORD1      = 9,
        /// <summary>Attribute ID for Container Configuration - Word 2</summary>
        CONT_CONFIG_WORD2      =10,
        /// <summary>Attribute ID for Container Configuration - Word 3</summary>
        CONT_CONFIG_WORD3      =11,
        /// <summary>Attribute ID for Container Configuration - Word 4</summary>
        CONT_CONFIG_WORD4      =12,
        /// <summary>Attribute ID for Container Configuration - Word 5</summary>
        CONT_CONFIG_WORD5      =13,
        /// <summary>Attribute ID for Container Configuration - Word 6</summary>
        CONT_CONFIG_WORD6      =855,
        /// <summary>Attribute ID for Container Configuration - Word 7</summary>
        CONT_CONFIG_WORD7      =856,
        /// <summary>Attribute ID for Container Configuration - Identifier</summary>
        CONFIG_DB_IDENTIFIER   = 857,

        /// <summary>Attribute ID for Model Number</summary>
        CONFIG_MODEL_NO = 14,                 

        /// <summary>Attribute ID for Container Parmeters (Software Defenitions)</summary>
        CONTPARAM_ALL_PARAMS       = 15,
        /// <summary>Attribute ID for Defrost Interval</summary>
        CONTPARAM_DEFROST_INTERVAL = 16,
        /// <summary>Attribute ID for Temperature Units</summary>
        CONTPARAM_TEMP_UNITS       = 17,
        /// <summary>Attribute ID for Failure Action</summary>
        CONTPARAM_FAILURE_ACTION   = 18,
        /// <summary>Attribute ID for In Range Tolerance</summary>
        CONTPARAM_INRANGE_TOLERANCE = 19,
        /// <summary>Attribute ID for Stagger Start Time</summary>
        CONTPARAM_STAGGER_STARTTIME = 20,
        /// <summary>Attribute ID for Current Limit</summary>
        CONTPARAM_CURRENT_LIMIT    = 21,
        /// <summary>Attribute ID for Humidity Setpoint</summary>
        CONTPARAM_HUMIDITY_SETPOINT= 22,
        /// <summary>Attribute ID for Economy Mode</summary>
        CONTPARAM_ECONOMY_MODE     = 23,
        /// <summary>Attribute ID for Bulb Mode</summary>
        CONTPARAM_BULB_MODE        = 24,
        /// <summary>Attribute ID for Evaporator Fan Speed</summary>
        CONTPARAM_EVAP_FAN_SPEED   = 25,
        /// <summary>Attribute ID for Variable Delta T Supply</summary>
        CONTPARAM_VARIABLE_DTS     = 26,

        /// <summary>Attribute ID for Datacorder Software Revision</summary>
        DATACORDER_SOFTWARE_REV  = 27,        
        /// <summary>Attribute ID for CA Serial Number</summary>
        CA_SERIAL_NUMBER         = 28,
        /// <summary>Attribute ID for Container Serial Number</summary>
        CONT_SERIAL_NUMBER       = 29,
        /// <summary>Attribute ID for Last Trip Start</summary>
        LAST_TRIP_START          = 30,
        /// <summary>Attribute ID for Number of Records Recorded</summary>
        NUM_RECORDS_RECORDED     = 31,
        /// <summary>Attribute ID for First Day Recorded</summary>
        FIRST_DAY_RECORDED       = 32,		

        /// <summary>Attribute ID for Probe Calibration Data - All Probes</summary>
        PROBECAL_ALL_DATA  = 33,
        /// <summary>Attribute ID for Probe Calibration Data - Ice Bath Temp</summary>
        PROBECAL_ICEBATH_TEMP = 34,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 1</summary>
        PROBECAL_USDA1_FLAG   = 35,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 2</summary>
        PROBECAL_USDA2_FLAG   = 36,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 3</summary>
        PROBECAL_USDA3_FLAG   = 37,
        /// <summary>Attribute ID for Probe Calibration Data - Cargo</summary>
        PROBECAL_CARGO_FLAG   = 38,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 1 Offset</summary>
        PROBECAL_USDA1_OFFSET = 39,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 2 Offset</summary>
        PROBECAL_USDA2_OFFSET = 40,
        /// <summary>Attribute ID for Probe Calibration Data - USDA 3 Offset</summary>
        PROBECAL_USDA3_OFFSET = 41,
        /// <summary>Attribute ID for Probe Calibration Data - Cargo Offset</summary>
        PROBECAL_CARGO_OFFSET = 42,

        /// <summary>Attribute ID for Datacorder DateTime</summary>
        DATACORDER_DATETIME      = 43,
        /// <summary>Attribute ID for Container Software Revision</summary>

        CONT_SOFTWARE_REV        = 44,
        
        /// <summary>Attribute ID for Datacorder Configuration</summary>
        DATACORDER_CONFIG        = 45,
        /// <summary>Attribute ID for Container Address</summary>
        DCCONFIG_CONTR_ADDRESS       = 46,
        /// <summary>Attribute ID for CA Address</summary>
        DCCONFIG_CA_ADDRESS          = 47,
        /// <summary>Attribute ID for Configuration Options</summary>
        DCCONFIG_CONFIG_OPTION_NO    = 48,
        /// <summary>Attribute ID for Logging Interval</summary>
        DCCONFIG_LOGGING_INTERVAL    = 49,
        /// <summary>Attribute ID for Sensor Indices</summary>
        DCCONFIG_LOCAL_SENSOR_INDICES  = 50,
        /// <summary>Attribute ID for Network Sensor Indices</summary>
        DCCONFIG_NETWORK_SENSOR_INDICES = 51,
        /// <summary>Attribute ID for Local Sensor Logging Type</summary>
        DCCONFIG_LOCAL_SENSOR_LOG_TYPES  = 52,
        /// <summary>Attribute ID for Network Sensor Logging Type</summary>
        DCCONFIG_NETWORK_SENSOR_LOG_TYPES = 53,
        /// <summary>Attribute ID for Local Sensor Alarm Flags</summary>
        DCCONFIG_LOCAL_SENSOR_ALARM_FLAGS = 54,

        /// <summary>Attribute ID for Datacorder Serial Number</summary>
        DATACORDER_SERIAL_NUMBER = 55,
        /// <summary>Attribute ID for IT Present Probe Temperatures - All Probes</summary>
        CURRPROBE_TEMPS_ALL      = 56,
        /// <summary>Attribute ID for IT Present Probe Temperatures - USDA 1</summary>
        CURRPROBE_TEMPS_USDA1    = 57,
        /// <summary>Attribute ID for IT Present Probe Temperatures - USDA 2</summary>
        CURRPROBE_TEMPS_USDA2    = 58,
        /// <summary>Attribute ID for IT Present Probe Temperatures - USDA 3</summary>
        CURRPROBE_TEMPS_USDA3    = 59,
        /// <summary>Attribute ID for IT Present Probe Temperatures - Cargo</summary>
        CURRPROBE_TEMPS_CARGO    = 60,
        /// <summary>Attribute ID for ISO Trip Header Values</summary>
        ISO_TRIP_HEADER = 61,

        /// <summary>Attribute ID for Probe Calibration Data For Interrogation</summary>
        PCAL_DATA_FOR_INTERR = 62,

        /// <summary>Attribute ID for New Trip Start</summary>
        NEW_TRIP_START           = 101,
        /// <summary>Attribute ID for USDA Trip Comment</summary>
        USDA_TRIP_COMMENT        = 102,
        /// <summary>Attribute ID for In-Range Alarm</summary>
        INACTIVATE_ALARM88       = 103,
        /// <summary>Attribute ID for New Probe Calibration Values</summary>
        NEW_PROBECAL_VALUES      = 104,
        /// <summary>Attribute ID for Override Enable</summary>
        OVERRIDE_ENABLE          = 700,

        /// <summary>Attribute ID for Air Slide Mode</summary>
        CONTPARAM_AIR_SLIDE_MODE  = 105,
        /// <summary>Attribute ID for Air Slide Opening</summary>
        CONTPARAM_AIR_SLIDE_OPENING = 106, 
        /// <summary>Attribute ID for Air Slide Timer</summary>
        CONTPARAM_AIR_SLIDE_TIMER   = 107, 
        /// <summary>Attribute ID for Variable Air Slide</summary>
        CONTPARAM_VAR_AIR_SLIDE_TEMP= 108, 
        /// <summary>Attribute ID for Variable Economy</summary>
        CONTPARAM_VAR_ECON_TEMP = 109,     
        /// <summary>Attribute ID for Max CO2</summary>
        CONTPARAM_MAX_CO2_LIMIT = 110,     
        /// <summary>Attribute ID for Min O2</summary>
        CONTPARAM_MIN_O2_LIMIT  = 111,   

        /// <summary>Attribute ID for Air Flow Display Units</summary>
        CONTPARAM_AIR_FLOW_DISPLAY_UNITS = 778,
        /// <summary>Attribute ID for ML2 DC Container ID</summary>
        ML2_DC_CONTAINER_ID         = 701,
        /// <summary>Attribute ID for Evaporator Fan Pulsing</summary>
        CONTPARAM_EVP_FAN_PULSING   = 779,
        /// <summary>Attribute ID for DUR Low Speed Flag</summary>
        CONTPARAM_DUR_LOW_SPEED_FLAG = 780,
        
        /// <summary>Attribute ID for Custom Container Configuration - Identifier</summary>
        CUSTOM_CONFIG_IDENTIFIER   = 858

    }
    #endregion AttribIDs

    #region AttributeType

    /// <summary>
    /// The enumerator list contains attribute data types
    /// </summary>
    public enum AttributeType
    {
        /// <summary>Attribute 1 Byte BitMap</summary>
        ATT_1_BYTE_BITMAP = 1,
        /// <summary>Attribute 2 Byte BitMap</summary>
        ATT_2_BYTE_BITMAP,
        /// <summary>Attribute Unsigned Byte</summary>
        ATT_UNSIGNED_BYTE,
        /// <summary>Attribute Unsigned Int</summary>
        ATT_UNSIGNED_INT,
        /// <summary>Attribute Unsigned Int Div by 10</summary>
        ATT_UINT_DIV_10,
        /// <summary>Attribute Unsigned Int Div by 100</summary>
        ATT_UINT_100,
        /// <summary>Attribute Signed Int</summary>
        ATT_SIGNED_INT,
        /// <summary>Attribute Signed Int Div by 100</summary>
        ATT_SINT_100,
        /// <summary>Attribute Floating Point</summary>
        ATT_FLOATING_POINT,
        /// <summary>Attribute Byte Array</summary>
        ATT_BYTE_ARRAY,
        /// <summary>Attribute Text</summary>
        ATT_TEXT,
        /// <summary>Attribute Composite</summary>
        ATT_COMPOSITE,
 
        /// <summary>Attribute MM/DD/YY</summary>
        ATT_DC_DATE_MMDDYY = 13,
        /// <summary>Attribute MM/DD/YY HH:MM</summary>
        ATT_DC_DATETIME_MMDDYYHHMM = 14,
        /// <summary>Attribute ISO Trip Header</summary>
        ATT_DC_TIMEDATE_HHMMDOWMMDDYY = 15,
        /// <summary>Attribute Unsigned Division by 10</summary>
        ATT_UINT_10 = 16,
        /// <summary>Attribute Signed Int Div by 100 w/ Composite</summary>
        ATT_SINT_100_COMP = 17,
        BYTE_FORMAT = ATT_1_BYTE_BITMAP,
        BYTE_FORMAT_1D = ATT_2_BYTE_BITMAP,
        INTEGER_FORMAT = ATT_UNSIGNED_BYTE,
        UNSIGNED_INT_FORMAT = ATT_UNSIGNED_INT,
        UNSIGNED_INT_FORMAT_X10 = ATT_UINT_DIV_10,
        UNSIGNED_INT_FORMAT_D100 = ATT_UINT_100,
        INTEGER_FORMAT_D10 = ATT_SIGNED_INT,
        OCTEL_FORMAT = ATT_SINT_100,
        FLOAT_FORMAT = ATT_FLOATING_POINT,
        ATTR_DATA = ATT_BYTE_ARRAY,
        STRING = ATT_TEXT,
        BUFFER = ATT_COMPOSITE,
        MMDDYY = ATT_DC_DATE_MMDDYY,
        DDMMYY = ATT_DC_DATETIME_MMDDYYHHMM,
        TIME = ATT_DC_TIMEDATE_HHMMDOWMMDDYY,
        UNSIGNED_INT_FORMAT_UF100 = ATT_UINT_10,
        BINARY_QUOTIENT = ATT_SINT_100_COMP,
        AA_SCALED_INT_BYTE = ATT_1_BYTE_BITMAP,
        AA_USCALED_BYTE = ATT_UNSIGNED_BYTE,
        AA_SCALED_INT_SHORT = ATT_SIGNED_INT,
        AA_USCALED_SHORT = ATT_UNSIGNED_INT,
        AA_SCALED_SHORT = ATT_SINT_100,
        AA_SCALED_FLOAT = ATT_FLOATING_POINT,
        AA_TEXT = ATT_TEXT,
        AA_TIMEDATE = ATT_DC_TIMEDATE_HHMMDOWMMDDYY,
        AA_BITMAPPED = ATT_2_BYTE_BITMAP,
        AA_RANGED = 18,
        AA_RESET = 19,
        AA_ENUMERATED = 20,
        AA_EVENT_STRING = 21,
        AA_COMMAND = 22,
        AA_EMPTY_INT_BYTE = 23,
        Enumeration = ATT_1_BYTE_BITMAP,
        Enum16 = ATT_2_BYTE_BITMAP,
        UInt8 = ATT_UNSIGNED_BYTE,
        UInt16 = ATT_UNSIGNED_INT,
        Float = ATT_UINT_100,
        Int16 = ATT_SIGNED_INT,
        SFloat = ATT_SINT_100,
        UtcTime = ATT_DC_DATETIME_MMDDYYHHMM,
        TimeOfDay = ATT_DC_TIMEDATE_HHMMDOWMMDDYY,
        Currency32Bit = ATT_UINT_10,
    }

    #endregion

    #region AttributeDataSource

    /// <summary>
    /// The enumerator list contains attribute data source types
    /// in the order they need to be assigned a color
    /// </summary>
    public enum AttributeDataSourceType
    {
        /// <summary>Identifies a temperature data source</summary>
        Temperature,
        /// <summary>Identifies a pressure data source</summary>
        Pressure,
        /// <summary>Identifies a voltage data source</summary>
        Voltage,
        /// <summary>Identifies a current data source</summary>
        Current,
        /// <summary>Identifies a date data source</summary>
        DateTime,
        /// <summary>Identifies a percent data source</summary>
        Percent,
        /// <summary>Identifies a calculated data source</summary>
        Calculated,
        /// <summary>Identifies a flow sensor</summary>
        Flow,
        /// <summary>Undefined</summary>
        UnDefined = 9,
        TEMPERATURE = Temperature,
        ANALOGPRESSURE = Pressure,
        THERMISTORVALUE = Flow,
        UNSPECIFIED = UnDefined,
        TIC = UnDefined,
        String = UnDefined,
        Status = UnDefined,
        DIRECT = UnDefined,
        STRING = UnDefined,
        UTF8String = UnDefined,
        Integer = Temperature,
        NORMAL = Temperature,
        DOUBLE = Temperature,
        AttributeDataSourceType_Unknown = Temperature,
        DegC = Temperature,
        Decimal2 = Voltage,
        BATTERY = Voltage,
        NAVC = Voltage,
        Decimal1 = Pressure,
        BAR = Pressure,
        NAVP = Pressure,
        ASTERISK = Percent,
        NAVPE = Percent,
        Enum_CO2Limit = Percent,
        F = Flow,
        SENSOR = Flow,
        CFM = Flow,
        AirFlow = Flow,
        CMH = Flow,
        Lucid = Temperature,
    }

    #endregion
}
