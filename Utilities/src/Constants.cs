using System;

namespace Utilities
{
    public enum FileType
    {
        RAW = 0,
        DCX = 1,
        dcx = DCX,
        dc1 = 2,
    };

    public enum RecTypes
    {
        RECTYPE_STD_HDR = 0x0000,
        RECTYPE_ENH_HDR = 0x000C,
        RECTYPE_RAW = 0x0005,
        RECTYPE_CONFIGURATION = 0x0001,
        RECTYPE_SETPOINT = 0x000E,
        RECTYPE_DCX_DAILY = 0x0002,
        RECTYPE_DCX_DAILY_EXTENDED = 0x000F,
        RecStdHeader = RECTYPE_STD_HDR,
        STDHDRREC_HDR = RECTYPE_STD_HDR,
        TYPE_STDHEADER = RECTYPE_STD_HDR,
        ConfigRec = RECTYPE_CONFIGURATION,
        _CON_CONFIG_REV_REC = RECTYPE_CONFIGURATION,
        RecDaily = RECTYPE_DCX_DAILY,
        _DAILY_REC_OLD = RECTYPE_DCX_DAILY,
        TYPE_RAWRECORD = RECTYPE_RAW,
        RecRawDaily = RECTYPE_RAW,
        recEnhancedHeader = RECTYPE_ENH_HDR,
        TYPE_ENHHEADER = RECTYPE_ENH_HDR,
        DCX_SETPOINT_REC = RECTYPE_SETPOINT,
        _CON_SETPOINT_EVENT_REC = RECTYPE_SETPOINT,
        RecLargeDaily = RECTYPE_DCX_DAILY_EXTENDED,
        _DAILY_REC = RECTYPE_DCX_DAILY_EXTENDED,
        FreshSetPointRecord = RECTYPE_SETPOINT,
        SET_POINT = RECTYPE_SETPOINT,
        TEMP_SETPOINT_RECORD_DCX = RECTYPE_SETPOINT,
        SetPointRec = RECTYPE_SETPOINT,
        DailyRecord = RECTYPE_DCX_DAILY,
        RECORD_DCX = RECTYPE_DCX_DAILY,
        DAILY_RECORD_DCX = RECTYPE_DCX_DAILY,
        DailyRec = RECTYPE_DCX_DAILY,
        recDailyRec = RECTYPE_DCX_DAILY,
        ENHANCED_CFG = RECTYPE_ENH_HDR,
        recHdrRec = RECTYPE_ENH_HDR,
    };

    public enum WaitTables
    {
        RECSRCH_WAIT_TABLE = 16,
        EVTREQ_WAIT_TABLE = 12,
        RECDNLD_WAIT_TABLE = 12,
        /// <summary>The interrogation table: its block 1 holds the daily record's status and block sizes</summary>
        InterrStruct1 = 13,
        DailyRecords = RECSRCH_WAIT_TABLE,
    };

    public enum WaitBlocks
    {
        RECSRCH_WAIT_BLOCK = 1,
        EVTREQ_WAIT_BLOCK = 2,
        RECDNLD_WAIT_BLOCK = EVTREQ_WAIT_BLOCK,
        InterrStruct1Blk1 = 1,
        /// <summary>The record search block of the record search table, written whole (16 bytes) with a date-range request</summary>
        BlocksInEntireTable = 16,
    };

    public enum DCXLoggingTypes   // ref OutputType
    {
        DCX_LOGTYPE_AVERAGE = 0,
        DCX_LOGTYPE_SNAPSHOT = 1,
        DCX_LOGTYPE_USDA = 2,
        LOG_ONLY = DCX_LOGTYPE_AVERAGE,
        LOG_AND_DISP = DCX_LOGTYPE_SNAPSHOT,
        LOGGED_CONTINUOUS = DCX_LOGTYPE_USDA,
        LOGAVERAGE = DCX_LOGTYPE_AVERAGE,
        LOGSNAPSHOT = DCX_LOGTYPE_SNAPSHOT,
        LOGUSDA = DCX_LOGTYPE_USDA,
    };

    public enum FieldOffsetsBlk3   // RECORD HEADER - Databyte defs (Actual RecLen = RECLEN; xfer recLen = RAWHDRLEN; includes hdrId only)
    {
        RAWOFF3_CFGIDXNUM = 0,  // configuration # '0'--'3'
        RAWOFF3_DATE = 2,  // MDYYIII (bytes are incremented by 1) 
        RAWOFF3_SETPOINT = 5,  // setpoint value
        RAWOFF3_O2 = 7,  // O2 Sensor Span value
        RAWOFF3_CO2 = 9,  // CO2 Sensor Span value
        RAWOFF3_SENSORDATALEN = 11, // length of sensor data block that follows
        RAWOFF3_EVENTDATALEN = 13  // length of event data block that follows     
    };

    public enum FieldOffsetsBlk4     // CONFIG HEADER        (Actual RecLen = RAWRECLEN, xfer recLen = RECLEN, includes hdrId)
    {
        RAWOFF4_CFGHDRADDR = 0,  // /* 0-Not used, must be '0000' */
        RAWOFF4_CONTSERIAL = 2,  // /* Container ID -- 8 numeric digits */
        RAWOFF4_CASERIAL = 10, // /* CA = controlling authority */
        RAWOFF4_CONTID = 18, // /* CA ID, assigned CA --> similar to 'port name' in ISClient */
        RAWOFF4_CONTADDR = 29, // /* CA Serial, assigned CA Number */
        RAWOFF4_CAADDR = 30, // /* CA Address, assigned CA address */
        RAWOFF4_CFGOPTIONNUM = 31, // /* configuration number (0-3) */
        RAWOFF4_LOGINTRVL = 32, // /* logging interval; this is a binary val in n*10 min [0-160]*/
        RAWOFF4_LCLINDICES = 33, // /* Indexes of LoggedVar's in [0..LOCALLOGENTRIES-1] */
        RAWOFF4_LCLLOGTYPES = 41, // /* Logging types for LoggedVars [0..LOCALLOGENTRIES-1] */
        RAWOFF4_NWINDICES = 42, // /* Indexes of LoggedVar's in [0..NWOPTIONLOGENTRIES-1] */
        RAWOFF4_NWLOGTYPES = 50, // /* Logging types for LoggedVars [0..NWOPTIONLOGENTRIES-1] */
        RAWOFF4_LCLALARMS = 51 // /* Alarm register for local logged variables (LoggedVars represented as a bit mask) */
    };

    public enum BitMasks
    {

        BIT0_MASK = 0x01,
        BIT1_MASK = 0x02,
        BIT2_MASK = 0x04,
        BIT3_MASK = 0x08,
        BIT4_MASK = 0x10,
        BIT5_MASK = 0x20,
        BIT6_MASK = 0x40,
        BIT7_MASK = 0x80,
        BIT8_MASK = 0x100,
        BIT9_MASK = 0x200,
        BIT10_MASK = 0x400,
        BIT11_MASK = 0x800,
        BIT12_MASK = 0x1000,
        BIT13_MASK = 0x2000,
        BIT14_MASK = 0x4000,
        BIT15_MASK = 0x8000,
        BIT0 = BIT0_MASK,
        BIT1 = BIT1_MASK,
        BIT2 = BIT2_MASK,
        BIT3 = BIT3_MASK,
        BIT4 = BIT4_MASK,
        BIT5 = BIT5_MASK,
        BIT6 = BIT6_MASK,
        BIT7 = BIT7_MASK,
        BIT8 = BIT8_MASK,
        BIT9 = BIT9_MASK,
        BIT10 = BIT10_MASK,
        BIT11 = BIT11_MASK,
        BIT12 = BIT12_MASK,
        BIT13 = BIT13_MASK,
        BIT14 = BIT14_MASK,
        BIT15 = BIT15_MASK,
    }

    public enum NibbleMasks
    {
        NIBBLE0_MASK = 0x0F,
        NIBBLE1_MASK = 0xF0,
        NIBBLE2_MASK = 0xF00,
        NIBBLE3_MASK = 0xF000
    }

    public enum ByteMasks
    {
        BYTE0_MASK = 0xFF,
        BYTE1_MASK = 0xFF00
    }

    public enum HdrRecordFlags
    {
        HDRFLAG_FOUND_NONE = 0,
        HDRFLAG_FOUND_STD = 1,
        HDRFLAG_FOUND_ENH = 2,
        HDRFLAG_FOUND_BOTH = 3,
        HDRRECFLAGS_NOTHING = HDRFLAG_FOUND_NONE,
        HDRRECFLAGS_STANDARDHDR = HDRFLAG_FOUND_STD,
        HDRRECORD_FOUND_STD = HDRFLAG_FOUND_STD,
        BIT_0_IS_STD_HEADER_PRESENT = HDRFLAG_FOUND_STD,
        HDRRECFLAGS_ENHANCEDHDR = HDRFLAG_FOUND_ENH,
        HDRRECORD_FOUND_ENH = HDRFLAG_FOUND_ENH,
        BIT_1_IS_ENH_HEADER_PRESENT = HDRFLAG_FOUND_ENH,
    };

    public enum InterrMgrErrCodes
    {
        UNKNOWN_ERROR = -1,

        DVW_SUCCESS = 0,
        DVW_RECORDNUM_NOT_VALID = -1550,
        DVW_INTERR_NOT_STARTED = -1551,
        DVW_CANNOT_EXTRACT_DATA = -1552,
        DVW_INTERR_WAIT_FAILED = -1554,
        DVW_REC_IS_CORRUPT = -1555,
        DVW_NO_TRIPS_FOUND = -1556,
        DVW_TRIP_DNLD_CANCELLED = -1557,
        DVW_INTERR_DNLD_CANCELLED = -1558,

        DCX_FILESYSTEM_ERROR = -1570,
        DCX_CANT_OPEN_FILE = -1571,             /* Cannot open source file for conversion */
        ML1ERR_CANNOT_OPEN_SRC_FILE = -1572,     /*ML1 Error Msg*/
        DCX_FILE_READ_ERROR = -1572,
        ML1ERR_CANNOT_OPEN_RAW_FILE = -1591,     /*ML1 Error Msg*/
        DCX_FILE_WRITE_ERROR = -1573,           /* Error writing destination file */
        ML1ERR_CANNOT_WRITE_DEST_FILE = -1573,   /*ML1 Error Msg*/
        DCX_UNRECOGNIZED_REC = -1574,           /* Record not std, enh, raw, sp, config, or other expected rec type */
        DCX_INVALID_FILE_STRUCT = -1575,        /* std and/or enh, and/or cfg hdrs missing; cannot parse data for conversion */
        DCX_CANT_FIND_SYSTEMTYPE = -1576,       /* GetSystemType was unable to locate 'ZZ###' system id in input file (file not recognized) */
        DCX_UNSUPPORTED_SYSTEMTYPE = -1577,     /* GetSystemType found 'ZZxxx', but 'xxx' was not a supported System Type (file not recognized) */
        DCX_DATA_ERROR = -1578,                 /* Specified conversion row isn't present in DataType_CodeDef table */
        DCX_OBJ_NOT_INITIALIZED = -1579,        /* DCX COM object not initialized */
        DCX_DBLOAD_ERROR = -1580,               /* ADO unable to load records to table (possibly ado-db errors) */
        DCX_RECORD_NOT_CONVERTED = -1581,       // Failed to convert container record
        DCX_CONFIGS_NOT_EQUAL = -1582,          // got configuration that was not equal to 1st one in file
        DCX_SENSOR_NOT_CONFIGURED = -1583,      // Using a configuration that is not configured for this sensor EX: gas sensor
        DCX_NO_RECS_CONVERTED = -1584,          // No records converted by query
        ML1ERR_DATAPARSE = -1592,              /*ML1 Error Msg*/
        ML1ERR_RAWCONVERSION = -1593,           /*ML1 Error Msg*/

        DCX_CONNVERSION_CANCELLED = -1590,
        ML1ERR_NO_DATA_TO_CONVERT = -1594,      /*ML1 Error Msg*/
        _SUCCESS = DVW_SUCCESS,
        NO_ERROR = DVW_SUCCESS,
        eOK = DVW_SUCCESS,
        INTER_ERR_NONE = DVW_SUCCESS,
        DCRes_Success = DVW_SUCCESS,
        IRMERR_BASE = DVW_SUCCESS,
        Unknown = UNKNOWN_ERROR,
        eErrUnknownError = UNKNOWN_ERROR,
        INTER_ERR_UNDEFINED = UNKNOWN_ERROR,
        INTERROGACTION_ERROR = UNKNOWN_ERROR,
        /// <summary>The end of the file was reached (BinaryFile's end-of-file code)</summary>
        EndOfFile = -1351,
        _NO_MORE_EVENTS = EndOfFile,
        INTER_ERR_RECORDS_NOT_EQUAL = DCX_CONFIGS_NOT_EQUAL,
        DCRes_ConfigChanged = DCX_CONFIGS_NOT_EQUAL,
        DCRes_RawFileOpenFailure = DCX_CANT_OPEN_FILE,
        DCRes_ReadFailure = DCX_FILE_READ_ERROR,
        ERR_READDCX_FILE = DCX_FILE_READ_ERROR,
        INTER_ERR_FILE_IO = DCX_FILE_READ_ERROR,
        DCRes_FailedToWriteConvRecord = DCX_FILE_WRITE_ERROR,
        CANT_WRITE_SETPOINT_REC = DCX_FILE_WRITE_ERROR,
        INTER_ERR_BAD_HEADER = DCX_UNRECOGNIZED_REC,
        DCRes_NoValidHdrRecord = DCX_INVALID_FILE_STRUCT,
        DCRes_InvalidRecSize = DCX_INVALID_FILE_STRUCT,
        NoValidRecAvail = DCX_INVALID_FILE_STRUCT,
        _INVALID_FILE = DCX_INVALID_FILE_STRUCT,
        INCOMPLETE_STDHDR_RECORD = DCX_INVALID_FILE_STRUCT,
        INCOMPLETE_SETPOINT_RECORD = DCX_INVALID_FILE_STRUCT,
        DCRes_DCXConvError = DCX_RECORD_NOT_CONVERTED,
        DCRes_NoValidDailyRecs = DCX_NO_RECS_CONVERTED,
        _CORRUPT_FILE = DVW_REC_IS_CORRUPT,
        INTER_ERR_RECORD_EMPTY = DVW_CANNOT_EXTRACT_DATA,
        /// <summary>The events of a daily record run past the record</summary>
        eErrEventBufferOverflow = -1595,
        /// <summary>A raw record could not be converted; the code takes 1, 3 and 5 from it for the other causes</summary>
        IRMERR_CANAUTOFILEERROR = -1600,
        SUCCESS = DVW_SUCCESS,
        RPT_SUCCESS = DVW_SUCCESS,
    };

    public enum DateTimeConstants
    {
        /* $DOCBEGIN$ REFFREASY
          Contant#: DATEFORMAT_MMDDYYYY
          Contant#: DATEFORMAT_DDMMYYYY
          Contant#: DATEFORMAT_MMDDYY
          Contant#: DATEFORMAT_DDMMYY
          Contant#: DATEFORMAT_MMDDYYYYHHMM
          Contant#: DATEFORMAT_DDMMYYYYHHMM
          Contant#: DATEFORMAT_MMDDYYHHMM
          Contant#: DATEFORMAT_DDMMYYHHMM
          Contant#: TIMEFORMAT_HHMM
          Contant#: TIMEFORMAT_HHMMSS
          Contant#: DATEFORMAT_MMMMDDYYYY
          Contant#: DATEFORMAT_MMMDDYYYYHHMMSS
          Contant#: DATEFORMAT_MMMDDYYYYHHMM
        $DOCEND$
        */

        DATEFORMAT_MMDDYYYY = 0x00,
        DATEFORMAT_DDMMYYYY = 0x01,
        DATEFORMAT_MMDDYY = 0x02,
        DATEFORMAT_DDMMYY = 0x03,
        DATEFORMAT_MMDDYYYYHHMM = 0x04,
        DATEFORMAT_DDMMYYYYHHMM = 0x05,
        DATEFORMAT_MMDDYYHHMM = 0x06,
        DATEFORMAT_DDMMYYHHMM = 0x07,
        TIMEFORMAT_HHMM = 0x08,
        TIMEFORMAT_HHMMSS = 0x09,
        DATEFORMAT_MMMMDDYYYY = 0x0A,
        DATEFORMAT_MMMDDYYYYHHMMSS = 0x0B,
        DATEFORMAT_MMMDDYYYYHHMM = 0x0C,
    }
}
