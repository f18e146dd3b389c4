using System;
using System.IO;
using Common;
using OnlineServices.Configuration;
using Utilities;

namespace OfflineServices
{
    /// <summary>
    /// class for converting a raw a file to a dcx file
    /// </summary>
    public class RawToDCXConverter
    {
        // Private members
        private BinaryFile _rawFile;
        private BinaryFile _DCXFile;
        private bool _isDCXFileOpen;
        private SystemType _sysType;
        private int _DCRel;
        private EnhHdrRecord _enhancedHdr;
        private StdHdrRecord _standardHdr;
        private DCXUtils _rawDCXUtils;

        /// <summary>
        /// Number of successful daily record conversions
        /// </summary>
        public int NumSuccessful { get; set; }

        /// <summary>
        /// Number of failed daily record conversions
        /// </summary>
        public int NumFailed { get; set; }

        /// <summary>
        /// DCXFile name
        /// </summary>
        public string DCXFileName { get; set; }

        /// <summary>
        /// DCX file path and name
        /// </summary>
        public string FullDCXFilePath { get; set; }

        /// <summary>
        /// Display successful conversion result;
        /// raw and dcx file names, record range
        /// </summary>
        public bool SuccConversion { get; set; }

        /// <summary>
        /// Converts the raw daily records into DCX records
        /// </summary>
        /// <param name="recordHeader"></param>
        /// <returns></returns>
        private InterrMgrErrCodes ConvertDailyRecords(RecordHdr recordHeader)
        {
            DailyRecordRaw rawDailyRec = null, prevRawRecord = null;
            ConfigRecordDCX newConfigRec = null;
            SetPointRecordDCX newSetpointRec = null;
            DailyRecordDCX dcxDailyRec = null;
            bool isValidConversion;
            InterrMgrErrCodes retVal = InterrMgrErrCodes.Unknown;

            try
            {
                prevRawRecord = null;
                do
                {
                    isValidConversion = true;

                    // Read raw daily record from a raw forecast file
                    rawDailyRec = new DailyRecordRaw();
                    retVal = rawDailyRec.ReadFromFile(_rawFile, ref recordHeader);
                    if (retVal != InterrMgrErrCodes.DCRes_Success && retVal != InterrMgrErrCodes.EndOfFile)
                    {
                        // Raw conversion fails (on a specific raw daily record)
                        throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_ReadFailure);
                    }

                    // Compare sensor/event configuration within daily record
                    // If config is differ add config record into a dcx file
                    retVal = rawDailyRec.CompareConfigs(ref prevRawRecord);
                    if (retVal == InterrMgrErrCodes.DCRes_ConfigChanged)
                    {
                        // If new configuration found then do the conversion
                        ConfigRecordDCX cfgRec = rawDailyRec.GetConfigRecDCX(_sysType);

                        if (cfgRec == null)
                        {
                            // Failed to extract config record
                            isValidConversion = false;
                        }
                        else
                        {
                            // Raw to DCX conversion succed
                            newConfigRec = null;
                            newConfigRec = cfgRec;

                            // Add a new configuration record into a file
                            retVal = newConfigRec.WriteToFile(ref _DCXFile);
                            if (retVal != InterrMgrErrCodes.DCRes_Success)
                            {
                                // Failed to write config record into a file
                                throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_FailedToWriteConvRecord);
                            }
                        }
                    }
                    else if (retVal != InterrMgrErrCodes.DCRes_Success)
                    {
                        throw new DCXConversionException((int)retVal);
                    }

                    if (isValidConversion)
                    {
                        // Second conversion (setpoint record & sensor data record)
                        newSetpointRec = null;
                        dcxDailyRec = null;

                        // Convert raw record setpoint bytes to a DCX structure
                        newSetpointRec = rawDailyRec.GetSetpointRecDCX(_sysType);

                         // Convert raw record sensor/event data bytes to a DCX structure
                        dcxDailyRec = rawDailyRec.GetRawDataRecDCX(newConfigRec);

                        if (newSetpointRec == null || dcxDailyRec == null)
                        {
                            // Failed to convert raw setpoint record or raw data record
                            isValidConversion = false;
                        }
                        else
                        {
                             // Add new Setpoint record & raw data record into existing dcx file
                            prevRawRecord = rawDailyRec;
                            rawDailyRec = null;
                            retVal = newSetpointRec.WriteToFile(ref _DCXFile);
                            if (retVal == InterrMgrErrCodes.DCRes_Success)
                                retVal = dcxDailyRec.WriteToFile(ref _DCXFile);
                            if (retVal != InterrMgrErrCodes.DCRes_Success)
                            {
                                // Failed to write raw daily record into a file
                                throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_FailedToWriteConvRecord);
                            }
                        }
                    }

                    if (isValidConversion)
                        NumSuccessful++;
                    else
                        NumFailed++;

                    // Read record header
                    retVal = (InterrMgrErrCodes)recordHeader.ReadFromFile(ref _rawFile);

                    if (retVal == InterrMgrErrCodes.EndOfFile)
                    {
                        break;
                    }

                    if (retVal !=  InterrMgrErrCodes.DCRes_Success)
                        throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_ReadFailure);

                    // Continue while we have valid next record header
                } while (recordHeader.Delimiter == "QQQZZ" && recordHeader.RecType == RecTypes.RecRawDaily);


                rawDailyRec = null;
                prevRawRecord = null;
                newConfigRec = null;
                newSetpointRec = null;
                dcxDailyRec = null;
                if (NumSuccessful > 0)
                    retVal = InterrMgrErrCodes.DCRes_Success;
                else
                    retVal = InterrMgrErrCodes.DCRes_NoValidDailyRecs;
            }
            catch (Common.DCXConversionException x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
            }
            catch (Common.OffLineDataProcessingException x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
            }

            return retVal;
        }

        /// <summary>
        /// Main conversion methode
        /// </summary>
        /// <param name="rawFilePath"></param>
        /// <returns></returns>
        public InterrMgrErrCodes ConvertToDCX(string rawFilePath)
        {
            RecordHdr recordHeader = new RecordHdr();
            HdrRecordFlags foundWhat = 0;
            InterrMgrErrCodes retVal = InterrMgrErrCodes.DCRes_Success;
            
            try
            {

                // first initialize the DataCoderConfiguration object
                DataCoderConfiguration dc = new DataCoderConfiguration();
                dc.InitializeDCSensorConfig();

                // Reset and prepare
                Reset();

                // Create binary files
                _rawFile = new BinaryFile();
                _DCXFile = new BinaryFile();

                _enhancedHdr = new EnhHdrRecord();
                _standardHdr = new StdHdrRecord();

                _rawDCXUtils = new DCXUtils();

                // Compose DCX file name and path
                MakeDCXFilePath(rawFilePath);
                
                // Open raw and DCX files
                retVal = OpenFiles(rawFilePath, FullDCXFilePath);
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // Raw data file open failed
                    return retVal;
                }

                // Find first standard en enhanced record and take system type
                retVal = FindSystemType(recordHeader, ref foundWhat);

                if (_sysType == SystemType.NO_SYSTEM_TYPE)
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_NoValidHdrRecord);
                }

                // Init sensor conversion data
                ConfigRecordDCX.InitializeSensorData(_sysType);

                // Write headers to a dcx file
                if ((foundWhat & HdrRecordFlags.HDRRECORD_FOUND_ENH) > 0
                    || (foundWhat & HdrRecordFlags.HDRRECORD_FOUND_STD) > 0)
                {
                    if ((foundWhat & HdrRecordFlags.HDRRECORD_FOUND_ENH) > 0)
                    {
                        // Write enhanced header first
                        retVal = (InterrMgrErrCodes)_enhancedHdr.WriteToFile(ref _DCXFile);
                    }

                    if ((foundWhat & HdrRecordFlags.HDRRECORD_FOUND_STD) > 0
                        && retVal == InterrMgrErrCodes.DCRes_Success)
                    {
                        // Write standard header
                        retVal = (InterrMgrErrCodes)_standardHdr.WriteToFile(ref _DCXFile);
                    }
                }
                else
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_InvalidRecSize);
                }
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // Failed write result
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_FailedToWriteConvRecord);
                }

                // Need to "rewind" raw file and start from the beginning
                _rawFile.Close();
                OpenFiles(rawFilePath, "", true);
                FindSystemType(recordHeader, ref foundWhat);

                // Convert daily records
                retVal = ConvertDailyRecords(recordHeader);

                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // Conversion failed
                    throw new DCXConversionException((int)retVal);
                }
            }
            catch (Common.DCXConversionException x)
            {
                MessageLogger.HandleException(x);
                retVal = (InterrMgrErrCodes)x.ErrorNumber;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
            }
            finally
            {
                _rawFile.Close();
                if (_isDCXFileOpen)
                    _DCXFile.Close();
            }


            return retVal;
        }

        /// <summary>
        /// Finds first enhanced and standard header records & extract,
        /// process and save needed info (system type)
        /// </summary>
        /// <returns></returns>
        private InterrMgrErrCodes FindSystemType(RecordHdr recordHeader, ref HdrRecordFlags foundWhat)
        {
            InterrMgrErrCodes retVal = InterrMgrErrCodes.Unknown;

            try
            {
                foundWhat = 0;
                retVal = _rawDCXUtils.ReadStdAndEnhHdrs(ref _rawFile, ref _standardHdr, ref _enhancedHdr,
                                                        ref recordHeader, ref foundWhat);
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    throw new DCXConversionException((int)retVal);
                }

                if ((foundWhat & HdrRecordFlags.HDRRECORD_FOUND_ENH) > 0)
                {
                    _sysType = (SystemType)_enhancedHdr.DCXSystemType;
                    _DCRel = _enhancedHdr.DCSWRev;
                }
                else if ((foundWhat & HdrRecordFlags.HDRRECORD_FOUND_STD) > 0)
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_NoValidHdrRecord);
                }
                else
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_InvalidRecSize);
                }

            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                throw;
            }
          
            return retVal;
        }

        /// <summary>
        /// Compose full path DCX file
        /// </summary>
        /// <param name="strRawPath"></param>
        /// <returns></returns>
        private StatusCodes MakeDCXFilePath(string strRawPath)
        {
            StatusCodes retCode = StatusCodes.kStatusCodeFileWriteFailure;

            try
            {
                FileInfo fi = new FileInfo(strRawPath);

                // Change file extension raw -> dcx
                DCXFileName = string.Format("{0}.dcx", Path.GetFileNameWithoutExtension(strRawPath));
                                     
                FullDCXFilePath = Path.Combine(Path.GetDirectoryName(strRawPath), DCXFileName);
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
            }
            return retCode;
        }

        /// <summary>
        /// Open two files; binary raw file and dcx file
        /// </summary>
        /// <param name="rawFilePath"></param>
        /// <param name="DCXFilePath"></param>
        /// <returns></returns>
        private InterrMgrErrCodes OpenFiles(string rawFilePath, string DCXFilePath, bool isOpenRawOnly = false)
        {
            InterrMgrErrCodes retVal = InterrMgrErrCodes.Unknown;

            try
            {       
                // Try to open given raw file
                retVal = (InterrMgrErrCodes)_rawFile.Open(rawFilePath, true);
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // Raw data file open failed
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_RawFileOpenFailure);
                }

                if (!isOpenRawOnly)
                {
                    // Open DCX file
                    if (!File.Exists(DCXFilePath))
                    {
                        // Make empty DCX file
                        Stream s = File.Create(DCXFilePath);
                        s.Close();
                    }

                    retVal = (InterrMgrErrCodes)_DCXFile.Open(DCXFilePath, false);
                    if (retVal != InterrMgrErrCodes.DCRes_Success)
                    {
                        throw new DCXConversionException((int)InterrMgrErrCodes.DCRes_RawFileOpenFailure);
                    }

                    _isDCXFileOpen = true;
                }
            }
            catch (Exception x)
            {
                retVal = InterrMgrErrCodes.Unknown;
                MessageLogger.HandleException(x);
            }

            return retVal;
        }

        private void Reset()
        {
            // Reset and prepare for new conversion
            NumSuccessful = 0;
            NumFailed = 0;

            _sysType = SystemType.NO_SYSTEM_TYPE;
            _DCRel = 9999;
            _isDCXFileOpen = false;

            _rawFile = null;
            _DCXFile = null;

            _enhancedHdr = null;
            _standardHdr =  null;
            _rawDCXUtils = null;

        }
    }
}
