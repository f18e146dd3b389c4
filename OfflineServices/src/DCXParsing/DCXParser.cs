/*
 * Reads a DCX binary file into a list of header records, set-point records and daily records, and
 * builds a summary for the report header and footer. DoBasicParse opens the file and reads the
 * standard and enhanced headers through DCXUtils. It then settles the platform type and the
 * controller and DC release numbers, and hands the open file and the first record header to
 * DoFullParse. DoFullParse walks the remaining records until no more events are found, and it can
 * learn release numbers from sensor events inside daily records when the headers lack them. The
 * static DCXUtils.DCXSysType and the static record counter carry state between these steps, and
 * StoreRptHdrFtrInfo runs last so it sees the final revisions, dates and record count.
 */
using Common;
using Common.Resources;
using System;
using System.Collections.Generic;
using Utilities;
using System.Reflection;
using System.Linq;
using DomainObjects;

namespace OfflineServices.DCXParsing
{

    /// <summary>
    /// This class has implementation for handling Basic Parse of DCX File in OFFLINE.
    /// </summary>
    public class DCXParser
    {
        #region CONSTANT

        /// <summary>
        /// Error codes private to this parser that are not part of InterrMgrErrCodes; they are cast
        /// to int when a DCXParsingException is raised.
        /// </summary>
        public enum enuDCXFileErrorCode
        {
            /// <summary>
            /// Raised at the end of DoFullParse when no DC release number could be found in the
            /// headers or in any daily record.
            /// </summary>
            DCX_DCREL_UNKNOWN = -899,
        }

        /// <summary>
        /// Marks a release number as not yet known. InitMembers sets every revision field to it,
        /// and DoFullParse checks for it to decide whether a release found in a daily record should
        /// be adopted.
        /// </summary>
        private const int UNSUPPORTED_RELEASE = -9999;
        /// <summary>
        /// Size of the record header: 1 type byte plus three 4-byte fields, or 1 + 4 + 4 + 4 = 13.
        /// DoFullParse subtracts it from the current position to get the position where a record
        /// starts.
        /// </summary>
        private const int REC_HDR_LENGTH = 13; //offset of record data from begin of record.
        #endregion

        #region Member Variables

        /// <summary>
        /// The single open file handle used by every read in this class. DoBasicParse closes it in
        /// its finally block, so a second parse must open it again.
        /// </summary>
        BinaryFile _DCXFile;
        SystemType _SysType;
        string _DCXFilePath;
        /// <summary>
        /// These hold the release numbers as mapped by CheckRelSupported. Until a release is known
        /// they hold UNSUPPORTED_RELEASE, which the loop in DoFullParse tests for.
        /// </summary>
        int _contRev;
        int _DCRev;
        /// <summary>
        /// These hold the release values as read, before mapping. DoBasicParse copies them from the
        /// enhanced header, and DoFullParse copies them from the second byte of the release event
        /// data.
        /// </summary>
        int _contRevRaw;
        int _DCRevRaw;
        DateTime _startDate;
        DateTime _DCXEndDate;
        DateTime _LastTripDate;
        /// <summary>
        /// Running minimum and maximum of daily record dates. InitMembers seeds them with a
        /// far-future value and a far-past value so that the first real record replaces both.
        /// </summary>
        DateTime _firstDailyRecDate;
        DateTime _lastDailyRecDate;
        ReportHeaderFooterInfo _headerFooter;
        /// <summary>
        /// Static, so it is shared by every DCXParser instance. DoFullParse resets it to zero and
        /// increments it once for each accepted daily record; the final value becomes
        /// TotalNumberOfRecords.
        /// </summary>
        static int _recordNumber;
        #endregion

        #region Class properties
        /// <summary>
        /// Filled from the enhanced or standard header by DoBasicParse; InitMembers does not reset
        /// it.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }
        /// <summary>
        /// ML container platform for record
        /// </summary>
        public SystemType SystemType { get; set; }

        /// <summary>
        /// first record date in record
        /// </summary>
        public DateTime FirstRecDate { get; set; }

        /// <summary>
        /// last record date in record
        /// </summary>
        public DateTime LastRecDate { get; set; }

        /// <summary>
        /// Last Trip date in record
        /// </summary>
        public DateTime LastTripDate { get; set; }

        /// <summary>
        /// Sensors : array of sensors parsed from record container platform
        /// </summary>
        public int[] Sensors { get; set; }

        /// <summary>
        /// SystemType for record
        /// </summary>
        public SystemType RecSysType { get; set; }

        /// <summary>
        /// DC Release number for the record
        /// </summary>
        public int RecDCRel { get; set; }

        /// <summary>
        /// Controller Release number for the record
        /// </summary>
        public int RecContRel { get; set; }
        /// <summary>
        /// Read-only view of the summary that StoreRptHdrFtrInfo builds at the end of a successful
        /// DoBasicParse.
        /// </summary>
        public ReportHeaderFooterInfo HeaderFooter
        {
            get
            {
                return _headerFooter;
            }
        }
        #endregion

        /// <summary>
        /// This method is required to assign a running sequence number to each record parsed.
        /// </summary>
        /// <returns>returns a number after incrementing by one</returns>
        private static int GetNextRecordNumber()
        {
            // The increment happens before the return, so the first record after a reset is
            // numbered 1.
            return ++_recordNumber;
        }

        /// <summary>
        /// This is the only Constructor of this class
        /// Gets instance of BinaryFile class 
        /// Intializes the DCX Utility class 
        /// Intialize all member variables
        /// </summary>
        public DCXParser()
        {
            _DCXFile = new BinaryFile();
            InitMembers();
            // Runs after InitMembers, so the DCXUtils setup does not depend on this instance's
            // fields.
            DCXUtils.Initialize();
        }

        /// <summary>
        /// Performs the Basic Parsing operation by invoking number of other functions
        /// </summary>
        /// <param name="DCXFilePath">DCX file Complete path</param>
        /// <param name="recordsList">On completion of parsing, this is updated with parsed records list </param>
        /// <returns></returns>
        public InterrMgrErrCodes DoBasicParse(string DCXFilePath, out List<HeaderRecord> recordsList)
        {
            // Cleared at the start of every parse, so a failed parse does not leave the previous
            // file's container ID behind.
            CommonData.RecentDcxContainerID = string.Empty;
            InterrMgrErrCodes interrResponse = InterrMgrErrCodes._SUCCESS;
            List<HeaderRecord> HeaderRecords = new List<HeaderRecord>();
            RecordHdr recHdr = new RecordHdr();
            StdHdrRecord stdHdrRecord = new StdHdrRecord();
            EnhHdrRecord enhHdrRecord = new EnhHdrRecord();
            HdrRecordFlags headerFlags;
            // Set to true when the enhanced header's release numbers cannot be mapped. It is
            // recomputed before DoFullParse and passed to it as findSysType.
            bool bCheckStd = false;
            int controllerRel = 0;
            int DCRel = 0;
            int dcxSysType;
            DCXUtils dcxUtils = new DCXUtils();

            try
            {
                InitMembers();

                DateTime startTime = DateTime.Now;
                MessageLogger.LogMessage("ZZZZ >>Enter DoBasicParse");

                bCheckStd = false;

                //Open the DCX file
                interrResponse = OpenDCXFile(DCXFilePath);
                // OpenDCXFile already throws DCX_CANT_OPEN_FILE when the open fails. This check
                // maps any other non-success result to _CORRUPT_FILE.
                if (interrResponse != InterrMgrErrCodes._SUCCESS)
                {
                    throw new DCXParsingException((int)InterrMgrErrCodes._CORRUPT_FILE, InterrMgrErrCodes._CORRUPT_FILE.ToString(), LoggingType.DebugLog);
                }

                //Read the Standard and Enhanced headers
                headerFlags = 0;
                // Reads both headers and the first record header. recHdr is left pointing at the
                // first data record, which is where DoFullParse begins. headerFlags reports which
                // headers were found.
                interrResponse = dcxUtils.ReadStdAndEnhHdrs(ref _DCXFile, ref stdHdrRecord, ref enhHdrRecord, ref recHdr, ref headerFlags);
                if (interrResponse != InterrMgrErrCodes._SUCCESS)
                {
                    throw new DCXParsingException((int)interrResponse, InterrMgrErrCodes._CORRUPT_FILE.ToString(), LoggingType.DebugLog);
                }

                // The enhanced header takes precedence. Its dates and revisions are taken first,
                // and the standard header overrides them only in the case below.
                if ((headerFlags & HdrRecordFlags.BIT_1_IS_ENH_HEADER_PRESENT) == HdrRecordFlags.BIT_1_IS_ENH_HEADER_PRESENT)
                {
                    _startDate = enhHdrRecord.FirstRecDate;
                    _DCXEndDate = enhHdrRecord.LastRecDate;
                    _contRev = enhHdrRecord.ControllerSWRev;
                    _DCRev = enhHdrRecord.DCSWRev;

                    if ((headerFlags & HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT) == HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT)
                    {
                        // bCheckStd is still false here, so the standard header's dates are used
                        // only when the enhanced header gives system type 0.
                        if (!bCheckStd && enhHdrRecord.DCXSystemType == 0)
                        {
                            _startDate = stdHdrRecord.FirstRecDate;
                            _DCXEndDate = stdHdrRecord.LastRecDate;
                            _LastTripDate = stdHdrRecord.TripStartDate;
                        }
                    }

                    // The raw system type byte is first mapped by DCXUtils and then may be refined
                    // by the DC release lookup below.
                    dcxSysType = enhHdrRecord.DCXSystemType;
                    DCXUtils.DCXSysType = dcxUtils.GetDCXSystemType(dcxSysType);

                    // Maps the DC software revision to a release number and possibly a more
                    // specific system type. If the lookup fails, bCheckStd is set, and the fields
                    // stay unset so that DoFullParse can find the release in daily records
                    // instead.
                    interrResponse = CheckRelSupported(enhHdrRecord.DCSWRev, ref dcxSysType, ref DCRel, MLComponents.COMP_DC);
                    // A lookup that still answers _OFFLINE_ANY leaves the type from
                    // GetDCXSystemType in place; any specific type replaces it.
                    if (dcxSysType != (int)SystemType._OFFLINE_ANY) { DCXUtils.DCXSysType = (SystemType)dcxSysType; }

                    if (interrResponse != InterrMgrErrCodes._SUCCESS)
                    {
                        bCheckStd = true;
                    }

                    // Only ML2 files are checked for a separate controller release. For other
                    // types the controller revision is taken to equal the DC revision, as the
                    // branch below shows.
                    if (DCXUtils.DCXSysType == SystemType._OFFLINE_ML2)
                    {
                        interrResponse = CheckRelSupported(enhHdrRecord.ControllerSWRev, ref dcxSysType, ref controllerRel, MLComponents.COMP_Controller);
                        if (interrResponse != InterrMgrErrCodes._SUCCESS)
                        {
                            bCheckStd = true;
                        }
                    }

                    // Revisions and type are committed only when every lookup succeeded. Otherwise
                    // they keep the UNSUPPORTED_RELEASE values set by InitMembers.
                    if (!bCheckStd)
                    {
                        _SysType = DCXUtils.DCXSysType;

                        // Example: for ML2, _contRev becomes the mapped controller release; for
                        // any other type it copies the raw DC software revision.
                        if (_SysType == SystemType._OFFLINE_ML2)
                            _contRev = controllerRel;
                        else
                            _contRev = enhHdrRecord.DCSWRev;
                        _DCRev = enhHdrRecord.DCSWRev;

                        _DCRevRaw = enhHdrRecord.DCSWRev;
                        _contRevRaw = enhHdrRecord.ControllerSWRev;
                    }
                }
                else if ((headerFlags & HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT) == HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT)
                {
                    // With only a standard header present, no release is known from the headers.
                    // DoFullParse must find it in daily records, or it fails with
                    // DCX_DCREL_UNKNOWN.
                    bCheckStd = true;
                    _startDate = stdHdrRecord.FirstRecDate;
                    _DCXEndDate = stdHdrRecord.LastRecDate;
                }
                else
                {
                    // Neither header flag is set, so the file is not treated as a DCX file at all.
                    throw new DCXParsingException((int)InterrMgrErrCodes._INVALID_FILE, "", LoggingType.DebugLog);
                }

                //Update the ML container platform value in Report Header and Footer object
                enhHdrRecord.SysType = DCXUtils.DCXSysType;
                //Update the class variables
                _SysType = DCXUtils.DCXSysType;

                //Check for unsupported platform
                if (DCXUtils.DCXSysType == SystemType._OFFLINE_ML5 
                    && !Utilities.AppSettings.IsML5Enabled)
                {
                    // ML5 files are refused unless AppSettings.IsML5Enabled is true. The catch
                    // block below shows this message to the user instead of the generic text.
                    throw new DCXParsingException(0, "UnSupported System Type", LoggingType.TraceTools);
                }

                // Only ML5 files above a controller revision threshold get a serial number rebuilt
                // from raw header bytes. Examples: 6300 fails, while 6301 and 9600 pass.
                if (enhHdrRecord.SysType == SystemType._OFFLINE_ML5 && (_contRev >= 9600 || (!_contRev.ToString().StartsWith("96") && _contRev >= 6301)))
                {

                    byte[] headerData = enhHdrRecord.FieldData;
                    // Reads the serial text stored in the header field data, which is compared
                    // with the marker value below.
                    string controllerSerialString = Convert.ToString(enhHdrRecord.BytesToObject(0, ref headerData, -10, -10));
                    // When the header holds the marker text, that text is stored as both serials
                    // and the raw-byte rebuild is skipped.
                    if (controllerSerialString == "9999-000")
                    {
                        //Assign the value received from header if bytes are invalid
                        enhHdrRecord.ControllerSerial = controllerSerialString;
                        enhHdrRecord.DCSerial = controllerSerialString;
                    }
                    else
                    {
                        // Rebuilds the serial from raw header bytes and writes it to both
                        // ControllerSerial and DCSerial.
                        ProcessControllerSerialNo(enhHdrRecord);
                    }
                }
                

                // The enhanced header record is always placed first in the list, even when only a
                // standard header was found.
                HeaderRecords.Add(enhHdrRecord);

                // An unread standard header keeps the default DateTime, whose year is 1. It is
                // added to the list only when a real date was parsed.
                if (stdHdrRecord.RecordDate.Year > 1)
                    HeaderRecords.Add(stdHdrRecord);


                //Perform the Full Parsing operation
                _SysType = DCXUtils.DCXSysType;
                // When the platform is still _OFFLINE_ANY, DoFullParse is told to find the system
                // type from daily records.
                bCheckStd = DCXUtils.DCXSysType == SystemType._OFFLINE_ANY;
                // Passes the current type and revisions as the starting values. DoFullParse may
                // replace them from release events in the records.
                interrResponse = DoFullParse(ref recHdr, ref HeaderRecords, ref bCheckStd, (int)_SysType, _DCRev, _contRev);

                // _NO_MORE_EVENTS counts as a normal end of file, just like _SUCCESS.
                if (interrResponse != InterrMgrErrCodes._NO_MORE_EVENTS && interrResponse != InterrMgrErrCodes._SUCCESS)
                {
                    throw new DCXParsingException((int)interrResponse, "", LoggingType.DebugLog);
                }

                // Stored only after a successful full parse, so a later OpenDCXFile call with no
                // path reopens this file.
                _DCXFilePath = DCXFilePath;
                StoreRptHdrFtrInfo((int)headerFlags, enhHdrRecord, stdHdrRecord);
            }
            catch (DCXParsingException exDCXParsing)
            {
                // Generic text shown to the user unless one of the two cases below supplies a more
                // specific message.
                string displayError = "Error parsing DCX File";
                // For a refused ML5 file, the "UnSupported System Type" message from the throw
                // above is kept.
                if (!Utilities.AppSettings.IsML5Enabled && DCXUtils.DCXSysType == SystemType._OFFLINE_ML5)
                    displayError = exDCXParsing.Message;
                // When the last response code was _INVALID_FILE, the resource text for an
                // unloadable file is used instead.
                if (interrResponse == InterrMgrErrCodes._INVALID_FILE)
                {
                    displayError = MessageResource.DCX_UanbleToLoad;
                }

                exDCXParsing.Message = displayError;

                //Handle any error detected in the Parsing process.
                MessageLogger.HandleException(exDCXParsing, LoggingType.DebugLog);

                //Initialize the class members with default values
                InitMembers();

                // Every catch logs the error, resets the fields and rethrows, so callers never see
                // partial revisions or dates in the fields.
                throw;
            }
            catch (DCXConversionException dcxConvEx)
            {
                //Handle any error detected in the Parsing process.
                MessageLogger.HandleException(dcxConvEx, LoggingType.DebugLog);

                //Initialize the class members with default values
                InitMembers();

                throw;
            }
            catch (OffLineDataProcessingException oflException)
            {
                //Handle any error detected in the Parsing process.
                MessageLogger.HandleException(oflException, LoggingType.DebugLog); 

                //Initialize the class members with default values
                InitMembers();

                throw;
            }
            catch (Exception ex)
            {
                //Handle any error detected in the Parsing process.
                MessageLogger.HandleException(ex, LoggingType.DebugLog);

                //Initialize the class members with default values
                InitMembers();

                throw;
            }
            finally
            {
                //Return the List of Header records lists before leaving.
                recordsList = HeaderRecords;

                // Runs on success and on failure, after recordsList has been given whatever
                // records were collected before an exception.
                _DCXFile.Close();
                DateTime endTime = DateTime.Now;
                MessageLogger.LogMessage(string.Format("ZZZZ <<Exit DoBasicParse, RecCount: {0} ", _recordNumber));
            }

            return interrResponse;
        }



        /// <summary>
        /// Opens the DCX File
        /// In case of any error, throws a critical error
        /// </summary>
        /// <param name="strDCXPath"></param>
        /// <returns></returns>
        public InterrMgrErrCodes OpenDCXFile(string strDCXPath = "")
        {
            // Starts as _SUCCESS and is replaced by the open result cast to InterrMgrErrCodes.
            InterrMgrErrCodes OpenDCXFileResponse = InterrMgrErrCodes._SUCCESS;
            int opcode = 0;
            try
            {
                if (_DCXFile == null)
                {
                    _DCXFile = new BinaryFile();
                }

                // An empty path reopens the path stored by the last successful DoBasicParse. After
                // InitMembers that stored path is empty too.
                if (strDCXPath == "")
                {
                    opcode = _DCXFile.Open(_DCXFilePath, true);
                }
                else
                {
                    opcode = _DCXFile.Open(strDCXPath, true);
                }

                // Any result other than _SUCCESS throws, so this method only ever returns
                // _SUCCESS.
                OpenDCXFileResponse = (InterrMgrErrCodes)opcode;
                if (OpenDCXFileResponse != InterrMgrErrCodes._SUCCESS)
                {
                    throw new DCXParsingException((int)InterrMgrErrCodes.DCX_CANT_OPEN_FILE, "Unable to open the DCX file", LoggingType.DebugLog);
                }
            }
            finally
            {
            }
            return OpenDCXFileResponse;
        }

        /// <summary>
        /// Closes the already open DCX file
        /// </summary>
        public void CloseDCXFile()
        {
            // Closes the handle opened by OpenDCXFile; DoBasicParse closes it itself in its
            // finally block.
            _DCXFile.Close();
        }



        /// <summary>
        /// this method takes the enhHdrRecord object as a parameter and extracts the 
        /// 8 bytes section starting after 5 bytes from the beginning and generate serial number.
        /// </summary>
        /// <param name="enhHdrRecord"></param>
        private void ProcessControllerSerialNo(EnhHdrRecord enhHdrRecord)
        {
            try
            {
                byte[] headerData = enhHdrRecord.FieldData;
                // Working copy of the 8 header bytes starting at offset 5, that is, bytes 5 to 12
                // of FieldData.
                byte[] headerDataNew = new byte[8];
                // Array.Copy(Source array, source index, destination array, index d, length);
                System.Array.Copy(headerData, 5, headerDataNew, 0, 8);

                string controllerSerialString = string.Empty;

                // A 4-byte buffer whose top byte stays zero, so the 3 bytes copied into it read as
                // an unsigned 24-bit value.
                byte[] tempStr = new byte[4];
                // Bytes 5 to 7 of the slice, which are header bytes 10 to 12, supply the six-digit
                // serial part.
                System.Array.Copy(headerDataNew, 5, tempStr, 0, 3);
                // BitConverter uses machine byte order. On a little-endian machine, the bytes 0x39
                // 0x30 0x00 give 12345.
                long sixDigitNumber = BitConverter.ToInt32(tempStr, 0);
                string sixdigstr = string.Empty;
                // Left-pads to six digits: PadLeft on an empty string yields only the zeros.
                // Example: 12345 has 5 digits, so 1 zero is added, giving "012345". Values with
                // six or more digits are used as they are.
                if (sixDigitNumber.ToString().Length < 6)
                {
                    int numberOfRepeats = 6 - sixDigitNumber.ToString().Length;
                    sixdigstr = sixdigstr.PadLeft(numberOfRepeats, '0') + sixDigitNumber.ToString();
                }
                else
                {
                    sixdigstr = sixDigitNumber.ToString();
                }

                string str1 = string.Empty;
                // Slice bytes 1 and 2 each become two decimal digits. Example: 7 becomes "07" and
                // 15 stays "15".
                if (headerDataNew[1].ToString().Length < 2)
                {
                    int numberOfRepeats = 2 - headerDataNew[1].ToString().Length;
                    str1 = str1.PadLeft(numberOfRepeats, '0') + headerDataNew[1].ToString();
                }
                else
                {
                    str1 = headerDataNew[1].ToString();
                }
                string str2 = string.Empty;
                if (headerDataNew[2].ToString().Length < 2)
                {
                    int numberOfRepeats = 2 - headerDataNew[2].ToString().Length;
                    str2 = str2.PadLeft(numberOfRepeats, '0') + headerDataNew[2].ToString();
                }
                else
                {
                    str2 = headerDataNew[2].ToString();
                }

                // Example: bytes 1 = 7, 2 = 15, 3 = 65 and a six-digit part of "012345" give
                // "0715A012345". Byte 3 is taken as a character code.
                controllerSerialString = str1 + str2 + Convert.ToChar(headerDataNew[3]) + sixdigstr;

                //Assign the same to controllerserial field in enhHdrRecord. And assign it to DCSerial.
                enhHdrRecord.ControllerSerial = controllerSerialString;
                enhHdrRecord.DCSerial = controllerSerialString;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This method is the heart of DCX Parsing and real Parsing happens here.
        /// </summary>
        /// <param name="recHdr"></param>
        /// <param name="dcxRecords"></param>
        /// <param name="findSysType"></param>
        /// <param name="sysType"></param>
        /// <param name="DCRelNo"></param>
        /// <param name="contRelNo"></param>
        /// <returns></returns>
        private InterrMgrErrCodes DoFullParse(ref RecordHdr recHdr, ref List<HeaderRecord> dcxRecords, ref bool findSysType, int sysType=(int)SystemType._OFFLINE_ANY, int DCRelNo = UNSUPPORTED_RELEASE, int contRelNo = UNSUPPORTED_RELEASE)
        {

            // Carries the status of the last read or release lookup. The loop ends when it becomes
            // _NO_MORE_EVENTS, and the final value is returned to DoBasicParse.
            InterrMgrErrCodes DoFullParseResponse = InterrMgrErrCodes._SUCCESS;
            DateTime startTime = DateTime.Now;
            SetPointRecordDCX setpointRec;

            DailyRecordDCX dailyRecord = new DailyRecordDCX();
            ConfigRecordDCX configRecord = new ConfigRecordDCX();

            List<EventInstance> sensEvList;
            EventInstance sensEvInst;
            byte[] releaseData;
            int contSysType;
            SystemType ltSysType;
            int totalRecordSize = 0;
            int currentLoc = 0;
            int headLength = 0;
            // The same sum as REC_HDR_LENGTH: 1 + 4 + 4 + 4 = 13.
            int rec_Hdr_Length = 1 + 4 + 4 + 4;
            int contRelNumRaw = 0;
            int DCRelNumRaw = 0;
            bool parseRecord = true;
            bool parseContUnsurported = false;
            bool parseDCUnsurported = false;
            bool isDailyRecord = false;

            // Resets the static counter so that record numbers restart at 1 for this file.
            _recordNumber = 0;

            EventInstance tempBatteryVoltage = null;
            DailyRecordDCX tempDailyRecord = null;
            DateTime? currDate = null;
            // Hours of sensor events seen for the current calendar day. The ML5 merge step below
            // uses it to check whether any event after midnight exists for that day.
            List<int> hour_has_probe_data = new List<int>();

            try
            {


                //Read record after the Application header record.
                while (DoFullParseResponse != InterrMgrErrCodes._NO_MORE_EVENTS)
                {
                    // While the platform is unknown, config records are read using the _ML6_15
                    // layout.
                    if (_SysType == SystemType._OFFLINE_ANY)
                        ltSysType = SystemType._ML6_15;
                    else
                        ltSysType = _SysType;

                    isDailyRecord = false;

                    //config rec DCX
                    if (recHdr.RecType == RecTypes._CON_CONFIG_REV_REC)
                    {
                        //parse the config record first.
                        currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                        // The position where the record starts, 13 header bytes before the current
                        // location.
                        headLength = currentLoc - REC_HDR_LENGTH;
                        configRecord = new ConfigRecordDCX();
                        // The most recent config record is kept and passed to every later daily
                        // record read.
                        DoFullParseResponse = (InterrMgrErrCodes)configRecord.ReadFromFile(ref _DCXFile, ref recHdr, ltSysType);

                        if (DoFullParseResponse == InterrMgrErrCodes._NO_MORE_EVENTS)
                        {
                            break;//Forcefully break the loop only when DC log shows dirty bytes in many cases
                        }
                        else if (DoFullParseResponse != InterrMgrErrCodes._SUCCESS)
                        {
                            throw new DCXParsingException((int)DoFullParseResponse, "", LoggingType.DebugLog);
                        }
                    }

                    //set pt rec DCX  
                    if (recHdr.RecType == RecTypes._CON_SETPOINT_EVENT_REC)
                    {
                        try
                        {
                            currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                            setpointRec = new SetPointRecordDCX();
                            setpointRec.ReadFromFile(ref _DCXFile, ref recHdr);

                            dcxRecords.Add(setpointRec);
                        }
                        catch (Exception)
                        {
                            // A set-point record that fails to read is dropped. The next header is
                            // read here because continue skips the header read at the bottom of
                            // the loop.
                            currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                            _DCXFile.MoveTo(currentLoc);
                            recHdr.ReadFromFile(ref _DCXFile);
                            continue;
                        }
                    }

                    if (recHdr.RecType == RecTypes._DAILY_REC_OLD)
                    {
                        try
                        {
                            // Accepted unless a release event below is present but empty or
                            // unmappable.
                            parseRecord = true;
                            currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                            dailyRecord = new DailyRecordDCX();
                            DoFullParseResponse = dailyRecord.ReadFromFile(ref _DCXFile, ref recHdr, ref configRecord, false);
                            if (DoFullParseResponse == InterrMgrErrCodes._NO_MORE_EVENTS)
                            {
                                break;//Forcefully break the loop only when DC log shows dirty bytes in many cases
                            }
                            else if (DoFullParseResponse != InterrMgrErrCodes._SUCCESS)
                            {
                                throw new DCXParsingException((int)DoFullParseResponse, "", LoggingType.DebugLog);
                            }

                            //record the first and last date of the "daily" records for trip
                            if (dailyRecord.RecordDate < _firstDailyRecDate)
                                _firstDailyRecDate = dailyRecord.RecordDate;
                            // Keeps the running first and last daily dates used in the report.
                            if (dailyRecord.RecordDate > _lastDailyRecDate)
                                _lastDailyRecDate = dailyRecord.RecordDate;

                            sensEvList = dailyRecord.SensorEventList;
                            // Event 11 carries the controller release: byte 0 is looked up as a
                            // version, and byte 1 is the raw release number.
                            sensEvInst = sensEvList.Find(item => item.ID == 11);
                            if (sensEvInst != null)
                            {
                                if (sensEvInst.DataLen > 0)
                                {
                                    releaseData = new byte[sensEvInst.DataLen];
                                    releaseData = sensEvInst.Data;
                                    // The type starts at 0xff before the lookup; CheckRelSupported
                                    // writes back whatever type it settles on.
                                    contSysType = 0xff;
                                    contRelNumRaw = UNSUPPORTED_RELEASE;
                                    // Example: when the headers gave no controller release,
                                    // _contRev is still UNSUPPORTED_RELEASE. A successful lookup
                                    // here then sets parseContUnsurported, and the block after the
                                    // record types adopts the values.
                                    DoFullParseResponse = CheckRelSupported(releaseData[0], ref contSysType, ref contRelNumRaw, MLComponents.COMP_Controller);
                                    if (DoFullParseResponse == InterrMgrErrCodes._SUCCESS)
                                    {
                                        //default contrRel = UNSUPPORTED_RELEASE, code will have false value if controller release appeared later in the record stream
                                        if (_contRev == UNSUPPORTED_RELEASE)
                                        {
                                            // Clearing findSysType allows the adoption blocks
                                            // after the record-type checks to update the fields.
                                            parseContUnsurported = true;
                                            findSysType = false;
                                            contRelNumRaw = releaseData[1];
                                        }
                                        contRelNo = contRelNumRaw;
                                        sysType = contSysType;
                                    }
                                    else
                                        parseRecord = false;
                                }
                                else
                                    parseRecord = false;//no controller release recorded, drop this record as it could be of non ML.
                            }

                            // The DC release event 38 is consulted only when the type is ML2 or
                            // still unknown, matching the header logic in DoBasicParse.
                            if (sysType == (int)SystemType._OFFLINE_ML2 || sysType == (int)SystemType._OFFLINE_ANY)
                            {
                                sensEvInst = sensEvList.Find(item => item.ID == 38);
                                if (sensEvInst != null)
                                {
                                    if (sensEvInst.DataLen > 0)
                                    {
                                        releaseData = new byte[sensEvInst.DataLen];
                                        releaseData = sensEvInst.Data;
                                        contSysType = 0xff;
                                        DCRelNumRaw = UNSUPPORTED_RELEASE;
                                        DoFullParseResponse = CheckRelSupported(releaseData[0], ref contSysType, ref DCRelNumRaw, MLComponents.COMP_DC);
                                        if (DoFullParseResponse == InterrMgrErrCodes._SUCCESS)
                                        {
                                            //default DCRel = UNSUPPORTED_RELEASE, code will have false value if DC release appeared later in the record stream
                                            if (_DCRev == UNSUPPORTED_RELEASE)
                                            {
                                                parseDCUnsurported = true;
                                                findSysType = false;
                                                DCRelNumRaw = releaseData[1];
                                            }
                                            parseRecord = true;
                                            DCRelNo = DCRelNumRaw;
                                            sysType = contSysType;
                                        }
                                        else
                                            parseRecord = false;
                                    }
                                    else
                                        parseRecord = false;//no DC release recorded, drop this record as it could be of non ML.
                                }
                            }
                            // Marks the record for numbering and for adding to the list below. It
                            // is skipped when an exception jumps to the catch.
                            isDailyRecord = true;
                        }
                        catch (Exception)
                        {
                            currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                            _DCXFile.MoveTo(currentLoc);
                            recHdr.ReadFromFile(ref _DCXFile);
                            continue;
                        }
                    }

                    //ProcessHandlingEvent
                    if (recHdr.RecType == RecTypes._DAILY_REC)
                    {
                        // The current record layout. Unlike the old layout above, a read failure
                        // here is not skipped but ends the parse with an error.
                        isDailyRecord = true;

                        parseRecord = true;
                        currentLoc = _DCXFile.GetCurrLocation(currentLoc);
                        dailyRecord = new DailyRecordDCX();
                        DoFullParseResponse = dailyRecord.ReadFromFile(ref _DCXFile, ref recHdr, ref configRecord, true);
                        if (DoFullParseResponse == InterrMgrErrCodes._NO_MORE_EVENTS)
                        {
                            break;//Forcefully break the loop only when DC log shows dirty bytes in many cases
                        }
                        else if (DoFullParseResponse != InterrMgrErrCodes._SUCCESS)
                        {
                            throw new DCXParsingException((int)DoFullParseResponse, "", LoggingType.DebugLog);
                        }

                        //record the hours holding probe data for the current day
                        if (currDate == null)
                        {
                            // The first daily record starts the per-day hour list, using the date
                            // part only.
                            currDate = dailyRecord.RecordDate;
                            currDate = currDate.Value.Date;
                            if (dailyRecord.SensorEventList != null && dailyRecord.SensorEventList.Count > 0)
                            {
                                foreach (EventInstance evt in dailyRecord.SensorEventList)
                                {
                                    hour_has_probe_data.Add(evt.Hour);
                                }
                            }
                        }
                        else if (currDate == dailyRecord.RecordDate.Date)
                        {
                            if (dailyRecord.SensorEventList != null && dailyRecord.SensorEventList.Count > 0)
                            {
                                foreach (EventInstance evt in dailyRecord.SensorEventList)
                                {
                                    hour_has_probe_data.Add(evt.Hour);
                                }
                            }
                        }
                        else
                        {
                            // A new calendar day resets the hour list to this record's event
                            // hours.
                            hour_has_probe_data.Clear();
                            currDate = dailyRecord.RecordDate;
                            currDate = currDate.Value.Date;
                            foreach (EventInstance evt in dailyRecord.SensorEventList)
                            {
                                hour_has_probe_data.Add(evt.Hour);
                            }
                        }

                        if (dailyRecord.RecordDate < _firstDailyRecDate)
                            _firstDailyRecDate = dailyRecord.RecordDate;
                        if (dailyRecord.RecordDate > _lastDailyRecDate)
                            _lastDailyRecDate = dailyRecord.RecordDate;

                        // An hour-0 event held back from the previous ML5 record is placed at the
                        // front of this record's events.
                        if (tempBatteryVoltage != null)
                        {
                            dailyRecord.SensorEventList.Insert(0, tempBatteryVoltage);
                            tempBatteryVoltage = null;
                        }

                        sensEvList = dailyRecord.SensorEventList;
                        // Same release checks as the old-layout branch: event 11 for the
                        // controller, and event 38 for DC when the type is ML2 or unknown.
                        sensEvInst = sensEvList.Find(item => item.ID == 11);
                        if (sensEvInst != null)
                        {
                            if (sensEvInst.DataLen > 0)
                            {
                                releaseData = new byte[sensEvInst.DataLen];
                                releaseData = sensEvInst.Data;
                                contSysType = 0xff;
                                contRelNumRaw = UNSUPPORTED_RELEASE;
                                DoFullParseResponse = CheckRelSupported(releaseData[0], ref contSysType, ref contRelNumRaw, MLComponents.COMP_Controller);
                                if (DoFullParseResponse == InterrMgrErrCodes._SUCCESS)
                                {
                                    //default contrRel = UNSUPPORTED_RELEASE, code will have false value if controller release appeared later in the record stream
                                    if (_contRev == UNSUPPORTED_RELEASE)
                                    {
                                        parseContUnsurported = true;
                                        findSysType = false;
                                        contRelNumRaw = releaseData[1];
                                    }
                                    contRelNo = contRelNumRaw;
                                    sysType = contSysType;
                                    // Re-accepts the record, since a previous record may have left
                                    // parseRecord false.
                                    parseRecord = true;
                                }
                                else
                                    parseRecord = false;
                            }
                            else
                                parseRecord = false;//no controller release recorded, drop this record as it could be of non ML.
                        }

                        if (sysType == (int)SystemType._OFFLINE_ML2 || sysType == (int)SystemType._OFFLINE_ANY)
                        {
                            sensEvInst = sensEvList.Find(item => item.ID == 38);
                            if (sensEvInst != null)
                            {
                                if (sensEvInst.DataLen > 0)
                                {
                                    releaseData = new byte[sensEvInst.DataLen];
                                    releaseData = sensEvInst.Data;
                                    contSysType = 0xff;
                                    DCRelNumRaw = UNSUPPORTED_RELEASE;
                                    DoFullParseResponse = CheckRelSupported(releaseData[0], ref contSysType, ref DCRelNumRaw, MLComponents.COMP_DC);
                                    if (DoFullParseResponse == InterrMgrErrCodes._SUCCESS)
                                    {
                                        //default DCRel = UNSUPPORTED_RELEASE, code will have false value if DC release appeared later in the record stream
                                        if (_DCRev == UNSUPPORTED_RELEASE)
                                        {
                                            parseDCUnsurported = true;
                                            findSysType = false;
                                            DCRelNumRaw = releaseData[1];
                                        }

                                        parseRecord = true;
                                        DCRelNo = DCRelNumRaw;
                                        sysType = contSysType;
                                    }
                                    else
                                        parseRecord = false;
                                }
                                else
                                    parseRecord = false;//no DC release recorded, drop this record as it could be of non ML.
                            }
                        }
                    }

                    // Adopts a controller release learned from a record the first time one
                    // appears. For the ML6 types the DC revision mirrors the controller revision;
                    // for other types it takes the DC release from event 38.
                    if ((parseContUnsurported && findSysType == false) && parseRecord)
                    {
                        _SysType = (SystemType)sysType;
                        _contRev = contRelNo;
                        _contRevRaw = contRelNumRaw;

                        if (_SysType == SystemType._ML6_15 || _SysType == SystemType._ML6_30)
                        {
                            _DCRev = _contRev;
                            _DCRevRaw = _contRevRaw;
                        }
                        else
                        {
                            _DCRev = DCRelNo;
                            _DCRevRaw = DCRelNumRaw;
                        }
                        parseContUnsurported = false;
                    }

                    // Adopts a DC release learned from event 38. This runs after the controller
                    // block, so the DC value found here wins.
                    if ((parseDCUnsurported && findSysType == false) && parseRecord)
                    {
                        _SysType = (SystemType)sysType;
                        _DCRev = DCRelNo;
                        parseDCUnsurported = false;
                        _DCRevRaw = DCRelNumRaw;

                    }
                    // Only accepted daily records are numbered and added; config and set-point
                    // records take other paths.
                    if (parseRecord && isDailyRecord)
                    {
                        // ML5 only: moves a midnight event so that each day's data stays in one
                        // record. tempDailyRecord is the previous accepted daily record.
                        if (_SysType == SystemType._OFFLINE_ML5)//LPR data begins on midnight hour which is split over two raw data events. This creates an extra record so we merge them here
                        {
                            if (dailyRecord.SensorEventList.Count > 0)
                            {
                                if (dailyRecord.SensorEventList.Count == 1 && tempDailyRecord != null && tempDailyRecord.RecordDate == dailyRecord.RecordDate)
                                {
                                    // A lone hour-0 event with the same date as the previous
                                    // record belongs to the next day, so the date moves forward by
                                    // one.
                                    if (dailyRecord.SensorEventList[0].Hour == 0)
                                    {
                                        DateTime date = dailyRecord.RecordDate;
                                        dailyRecord.RecordDate = date.AddDays(1);
                                    }
                                }
                                else
                                {
                                    int count = 0;
                                    bool movedSensors = false;
                                    foreach (EventInstance tmp in dailyRecord.SensorEventList)
                                    {
                                        count++;
                                        // Only the last event is checked: it is held back when it
                                        // is at hour 0 and the day already has data after hour 0.
                                        if (count == dailyRecord.SensorEventList.Count && dailyRecord.SensorEventList.Count > 0 && tmp.Hour == 0 && hour_has_probe_data.Any(x => x > 0))
                                        {
                                            //Create a new instance because the SensorEvent object contains properties that could have been changed by a previous operation.
                                            tempBatteryVoltage = new EventInstance
                                            {
                                                Data = tmp.Data,
                                                DataLen = tmp.DataLen,
                                                EventOrder = tmp.EventOrder,
                                                ID = tmp.ID,
                                                IsParsed = tmp.IsParsed,
                                                IsReverse = tmp.IsReverse,
                                                IsValid = tmp.IsValid,
                                                Hour = tmp.Hour,
                                                Minute = tmp.Minute,
                                                TimeStamp = tmp.TimeStamp,
                                                TimeStampOrder = tmp.TimeStampOrder
                                            };
                                            // Removes the original event. The copy in
                                            // tempBatteryVoltage is inserted at the front of the
                                            // next daily record.
                                            dailyRecord.SensorEventList.RemoveAt(count - 1);
                                            movedSensors = true;
                                            // The loop stops right after RemoveAt, so the foreach
                                            // does not go on over the changed list.
                                            break;
                                        }
                                    }
                                    // When nothing was held back, any earlier pending event is
                                    // cleared so that it cannot move into a later record.
                                    if (!movedSensors)
                                    {
                                        tempBatteryVoltage = null;
                                    }
                                }
                            }
                        }
                        // Numbers are given out in file order to accepted daily records only, so
                        // the final counter equals the number of daily records added.
                        dailyRecord.RecordNumber = GetNextRecordNumber();
                        // Remembered for the next record's ML5 same-date check.
                        tempDailyRecord = dailyRecord;
                        dcxRecords.Add(dailyRecord);

                        // For the ML6 types, the next record's DC release follows the controller
                        // release.
                        if (sysType == (int)SystemType._ML6_15 || sysType == (int)SystemType._ML6_30)
                            DCRelNo = contRelNo;
                    }
                    // The only bogus record seen to date is the last record. Just break on bogus record now.
                    DoFullParseResponse = (InterrMgrErrCodes)recHdr.ReadFromFile(ref _DCXFile);
                    // Reaching the end of the file ends the loop normally. Any other failure to
                    // read a header is reported as _CORRUPT_FILE.
                    if (DoFullParseResponse == InterrMgrErrCodes._NO_MORE_EVENTS)
                    {
                        break;
                    }
                    else if (DoFullParseResponse != InterrMgrErrCodes._SUCCESS)
                    {
                        throw new DCXParsingException((int)InterrMgrErrCodes._CORRUPT_FILE, "", LoggingType.DebugLog);
                    }

                } // End while loop

                // No DC release was found in the headers or in any record, so the parse fails with
                // DCX_DCREL_UNKNOWN.
                if (_DCRev == UNSUPPORTED_RELEASE)
                    throw new DCXParsingException((int)enuDCXFileErrorCode.DCX_DCREL_UNKNOWN, "", LoggingType.DebugLog);

                //default contrRel = UNSUPPORTED_RELEASE, code will have false value if controller release appeared late in the record stream
                if (_contRev == UNSUPPORTED_RELEASE)
                {
                    // The loops end with _NO_MORE_EVENTS, so in that case the throw carries
                    // _NO_MORE_EVENTS. The catch returns that code, and DoBasicParse accepts it as
                    // a normal end.
                    if (DoFullParseResponse == InterrMgrErrCodes._SUCCESS)
                    {
                        // Falls back to the last controller release passed in or found.
                        _contRev = contRelNo;
                        _contRevRaw = _contRev;
                    }
                    else
                        throw new DCXParsingException((int)DoFullParseResponse, "", LoggingType.DebugLog);
                }
            }
            catch (OffLineDataProcessingException oflException)
            {
                // Every exception is turned into a return code. DoBasicParse then decides whether
                // that code is fatal.
                MessageLogger.HandleException(oflException, LoggingType.DebugLog);
                DoFullParseResponse = (InterrMgrErrCodes)oflException.ErrorNumber;
            }
            catch (DCXConversionException dcxConversionEx)
            {
                MessageLogger.HandleException(dcxConversionEx, LoggingType.DebugLog);
                DoFullParseResponse = (InterrMgrErrCodes)dcxConversionEx.ErrorNumber;
            }
            catch (DCXParsingException dcxParsingException)
            {
                MessageLogger.HandleException(dcxParsingException, LoggingType.DebugLog);
                DoFullParseResponse = (InterrMgrErrCodes)dcxParsingException.ErrorNumber;
            }
            catch(Exception exception)
            {
                MessageLogger.HandleException(exception, LoggingType.DebugLog);
                // Exceptions that carry no error number are reported as a corrupt file.
                DoFullParseResponse = InterrMgrErrCodes._CORRUPT_FILE;
            }
            // Returns _NO_MORE_EVENTS or _SUCCESS on a normal end, or an error code otherwise.
            return DoFullParseResponse;
        }



        #region Parse Header


        /// <summary>
        /// Function for checking trying to identify the SystemType.
        /// </summary>
        /// <param name="versionNo">Version</param>
        /// <param name="sysTypeByteValue"></param>
        /// <param name="releaseNo"></param>
        /// <param name="componentType"></param>
        /// <returns></returns>
        private InterrMgrErrCodes CheckRelSupported(int versionNo, ref int sysTypeByteValue, ref int releaseNo, MLComponents componentType)
        {
            // C8 support - The DC/CNTL loadable versions are no longer used to determine the SystemType.  The MLCodeVer is now used.
            // However, we are keeping most of the SystemType naming so the CommonData.GetVerToSysTypeAndRel() function is using the MLCodeVer
            // to set the SystemType.
            SystemType systemType = (SystemType)sysTypeByteValue;
            InterrMgrErrCodes responseCode = InterrMgrErrCodes._SUCCESS;
            try
            {
                // The component is passed as AttrSRC. The lookup fills in the system type and the
                // release number, and returns a status code.
                responseCode = (InterrMgrErrCodes)CommonData.GetVerToSysTypeAndRel((AttrSRC)componentType, versionNo, ref systemType, ref releaseNo);
            }
            finally
            {
                // Written back in finally, so the caller's type is updated even when the lookup
                // throws.
                sysTypeByteValue = (int)systemType;
            }
            return responseCode;
        }

        /// <summary>
        /// This function initializes the class members with default values
        /// </summary>
        public void InitMembers()
        {
            try
            {


                //Initialize the class members with default values
                _SysType = SystemType._OFFLINE_ANY;
                // Clearing the path means that OpenDCXFile without a path has nothing to reopen
                // until the next successful parse.
                _DCXFilePath = "";
                // All four revision fields return to the unknown marker. DoFullParse relies on
                // this to tell whether a release still needs to be learned from records.
                _contRev = UNSUPPORTED_RELEASE;
                _DCRev = UNSUPPORTED_RELEASE;
                _contRevRaw = UNSUPPORTED_RELEASE;
                _DCRevRaw = UNSUPPORTED_RELEASE;

                // Sentinel bounds: any real record date falls between them, so the first record
                // sets both. When there are no daily records, the sentinels reach the report
                // unchanged.
                _firstDailyRecDate = new DateTime(2079, 12, 31, 0, 0, 0);
                _lastDailyRecDate = new DateTime(1979, 1, 1, 0, 0, 0);

            }
            catch (Exception Ex)
            {
                //Handle any error detected in the Parsing process.
                MessageLogger.HandleException(Ex, LoggingType.DebugLog);
            }
            finally
            {
            }


        }

        #region "Report Header Footer Related"
        private void StoreRptHdrFtrInfo(int iWhich, EnhHdrRecord oEnhHdr, StdHdrRecord oStdHdr)
        {

            // Built locally and published in finally, so HeaderFooter is replaced even when
            // filling a field throws.
            ReportHeaderFooterInfo rptHdrFtr = new ReportHeaderFooterInfo();

            // The version of the running assembly, shown in the report as the message box title
            // followed by "v" and the version.
            string dvwVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            try
            {
                //Common for both Std Hdr and Enh Hdr
                rptHdrFtr.FilePath = _DCXFilePath;
                rptHdrFtr.TempUnits = AppSettings.SelectedTemperatureUnits;
                rptHdrFtr.DvwVersionInfo = string.Format("{0} v{1}", MessageResource.MessageBoxTitle, dvwVersion);
                // Revisions, dates and count come from the fields set during parsing, not from the
                // headers.
                rptHdrFtr.ContSWVersion = _contRev;
                rptHdrFtr.DCSWVersion = _DCRev;
                rptHdrFtr.Platform = CommonData.GetSystemTypeName(oEnhHdr.SysType);

                rptHdrFtr.DateOfFirstRecord = _firstDailyRecDate;
                rptHdrFtr.DateOfLastRecord = _lastDailyRecDate;
                // Equals the number of daily records that were numbered in DoFullParse.
                rptHdrFtr.TotalNumberOfRecords = _recordNumber;



                // iWhich holds the header flags. The enhanced header is preferred, as it is in
                // DoBasicParse.
                if ((iWhich & (int)HdrRecordFlags.BIT_1_IS_ENH_HEADER_PRESENT) == (int)HdrRecordFlags.BIT_1_IS_ENH_HEADER_PRESENT)
                {
                    rptHdrFtr.DCSerNum = oEnhHdr.DCSerial;
                    rptHdrFtr.ContainerID = oEnhHdr.ContainerID;
                    rptHdrFtr.ColdTreatInit = oEnhHdr.TripStartDate;
                    rptHdrFtr.InterrDate = oEnhHdr.PCDate;
                    rptHdrFtr.InterrogationComment = oEnhHdr.Comment;

                    rptHdrFtr.USDA1Reading = oEnhHdr.ProbeCalValue(ProbePosition.PROBE_USDA1);
                    rptHdrFtr.USDA2Reading = oEnhHdr.ProbeCalValue(ProbePosition.PROBE_USDA2);
                    rptHdrFtr.USDA3Reading = oEnhHdr.ProbeCalValue(ProbePosition.PROBE_USDA3);
                    rptHdrFtr.CargoReading = oEnhHdr.ProbeCalValue(ProbePosition.PROBE_CARGO);

                    rptHdrFtr.ExtractedBy = oEnhHdr.InterrogationSrc;

                    rptHdrFtr.ContSerNum = oEnhHdr.ControllerSerial;
                    rptHdrFtr.LastTripStartDate = oEnhHdr.TripStartDate;                    
                    rptHdrFtr.SysType = oEnhHdr.SysType; 
                    _LastTripDate = oEnhHdr.TripStartDate;
                }
                else if ((iWhich & (int)HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT) == (int)HdrRecordFlags.BIT_0_IS_STD_HEADER_PRESENT)
                {
                    rptHdrFtr.DCSerNum = oStdHdr.DCSerial;
                    rptHdrFtr.ContainerID = oStdHdr.ContainerID;
                    rptHdrFtr.ColdTreatInit = oStdHdr.TripStartDate;
                    rptHdrFtr.InterrDate = oStdHdr.PCDate;
                    rptHdrFtr.InterrogationComment = oStdHdr.Comment;

                    rptHdrFtr.USDA1Reading = oStdHdr.ProbeCalValue(ProbePosition.PROBE_USDA1);
                    rptHdrFtr.USDA2Reading = oStdHdr.ProbeCalValue(ProbePosition.PROBE_USDA2);
                    rptHdrFtr.USDA3Reading = oStdHdr.ProbeCalValue(ProbePosition.PROBE_USDA3);
                    rptHdrFtr.CargoReading = oStdHdr.ProbeCalValue(ProbePosition.PROBE_CARGO);

                    // The standard header has no source field, so the report shows "[Unknown]".
                    rptHdrFtr.ExtractedBy = "[Unknown]";
                    // For these three platforms the standard header's DC serial also serves as the
                    // controller serial. Other platforms leave ContSerNum unset.
                    if (_SysType == SystemType._ML6_15 || _SysType == SystemType._ML6_30 || _SysType == SystemType._OFFLINE_ML4)
                        rptHdrFtr.ContSerNum = oStdHdr.DCSerial;

                    rptHdrFtr.LastTripStartDate = oStdHdr.TripStartDate;
                    _LastTripDate = oStdHdr.TripStartDate;
                }
                else
                {
                    // With no header flags, only the controller serial gets a placeholder.
                    rptHdrFtr.ContSerNum = "[Unknown]";
                }
            }
            finally
            {
                // Published even after a failure partway through, so HeaderFooter may hold a
                // partly filled summary.
                _headerFooter = rptHdrFtr;
            }
        }
        #endregion

        #region Sensor Parcing
        /// <summary>
        /// Looks up sensor metadata by ID and platform from the static ConfigRecordDCX list.
        /// </summary>
        public DomainObjects.Sensor GetSensorbyID(int sensorID, SystemType sysType)
        {
            // The list is loaded for the given type only when it is still null. A later call with
            // another type searches the list already loaded.
            if(ConfigRecordDCX.Sensors==null)
            {
                //Load the Sensors based on the Sytem Type and Controller Rel.
                ConfigRecordDCX.InitializeSensorData(sysType);
            }
            // Both ID and system type must match; Find returns null when no entry does.
            return ConfigRecordDCX.Sensors.Find(item => (item.SensorID == sensorID && item.SysType == sysType));
        }
        #endregion


        #endregion
    }


}
