using Common;
using DataPlugin;
using DomainObjects;
using OnlineServices;
using System.Collections.Generic;
using Utilities;

namespace OfflineServices
{
    /// <summary>
    /// This is a utility class for DCXConversionLib for actions such as system type find, record header reading etc.,
    /// </summary>
    public class DCXUtils
    {
        #region Fields
        private static SystemType _dcxSystemType;
        #endregion Fields

        #region Properties
        /// <summary>
        /// This gives the system type of current DC unit.
        /// </summary>
        public static SystemType DCXSysType
        {
            get
            {
                return _dcxSystemType;
            }
            set
            {
                _dcxSystemType = value;
                CommonData.DCXSysType = value;
            }
        }

        /// <summary>
        /// List of common events for all units.
        /// </summary>
        public static List<EventAcronym> EventList { get; set; }       
        #endregion Properties

        #region Internal Methods
        /// <summary>
        /// This initializes the common event list for all unit types.
        /// </summary>
        internal static void Initialize()
        {
            EventList = DCXDataPlugin.GetEventList(SystemType.ALL_SYSTEMS);
        }
        #endregion Internal Methods

        #region Public Methods
        /// <summary>
        /// This method gives the System type for a given flag in daily raw data.
        /// </summary>
        /// <param name="byteValue">Flag(Index1 in Daily raw data).</param>
        /// <returns>System type</returns>
        public SystemType GetDCXSystemType(int byteValue)
        {
            SystemType dcxSysType = SystemType.REV_SYSTEM_ERR;
            switch (byteValue)
            {
                case Constants.SYS2000_MODEL:
                    dcxSysType = SystemType.REV_SYSTEM_1;
                    break;
                case Constants.SYS2002_MODEL:
                case Constants.SYS2003_MODEL:
                case Constants.SYS2004_MODEL:
                case Constants.SYS2004ST_MODEL:
                case Constants.SYS2012_MODEL:
                    dcxSysType = SystemType.REV_SYSTEM_3;
                    break;
                case Constants.SYS6325_MODEL:
                case Constants.SYS6800_MODEL:
                    dcxSysType = SystemType.REV_SYSTEM_2;
                    break;
                case Constants.SYS2012_2_MODEL:
                    dcxSysType = SystemType.REV_SYSTEM_4;
                    break;
                case Constants.SYS6326_MODEL:
                    dcxSysType = SystemType.REV_SYSTEM_256;
                    break;
                default:
                    dcxSysType = SystemType.REV_SYSTEM_2;
                    break;
            }
            return dcxSysType;
        }

       /// <summary>
       /// This method is used to read Enhanced header.
       /// </summary>
       /// <param name="rawFile">Raw file</param>
       /// <param name="enhancedHeaderRecord">Enhanced header</param>
       /// <param name="recordHeader">Record header</param>
       /// <returns>Status information</returns>
        private InterrMgrErrCodes ReadEnhHdr(ref BinaryFile rawFile, ref EnhHdrRecord enhancedHeaderRecord, ref RecordHdr recordHeader)
        {
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_UNDEFINED;
            try
            {
                // This will read the rest of the data
                status = enhancedHeaderRecord.ReadFromFile(ref rawFile, ref recordHeader);

                if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                {
                    // bad raw file. no header record.
                    return InterrMgrErrCodes.INTER_ERR_FILE_IO;
                }
            }
            catch (DCXConversionException ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
            return InterrMgrErrCodes.INTER_ERR_NONE;
        }

        /// <summary>
        /// This method is used to read the Record header.
        /// </summary>
        /// <param name="rawFile">Raw file</param>
        /// <param name="recordHeader">Record header</param>
        /// <returns>Status information</returns>
        private InterrMgrErrCodes ReadRecHdr(ref BinaryFile rawFile, ref RecordHdr recordHeader)
        {
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_UNDEFINED;
            try
            {
                status = (InterrMgrErrCodes)recordHeader.ReadFromFile(ref rawFile);

                if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                {
                    // bad raw file. no header record.
                    return InterrMgrErrCodes.INTER_ERR_FILE_IO;
                }
                else if (recordHeader.Delimiter != "QQQZZ")
                {
                    return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }
            }
            catch(DCXConversionException ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
            return InterrMgrErrCodes.INTER_ERR_NONE;
        }

       /// <summary>
       /// This method is used to read Standard and Enhanced headers.
       /// </summary>
       /// <param name="rawFile">Raw data file</param>
       /// <param name="standardHdr">Standard header</param>
       /// <param name="enhancedHdr">Enhanced header</param>
       /// <param name="nextRecordHdr">Next record header</param>
       /// <param name="foundWhat">Flag indicates whether the standard or Enhanced headers are read</param>
       /// <returns>Status information</returns>
        public InterrMgrErrCodes ReadStdAndEnhHdrs(ref BinaryFile rawFile, ref StdHdrRecord standardHdr, ref EnhHdrRecord enhancedHdr, ref RecordHdr nextRecordHdr, ref HdrRecordFlags foundWhat)
        {
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_UNDEFINED;
            try
            {
                foundWhat = HdrRecordFlags.HDRRECFLAGS_NOTHING;
                // Read the next object in the file
                status = ReadRecHdr(ref rawFile, ref nextRecordHdr);
                if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                    return status;
                if (nextRecordHdr.Delimiter != "QQQZZ")
                {
                    return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }

                switch (nextRecordHdr.RecType)
                {
                    case RecTypes.TYPE_STDHEADER:
                        // Read in the rest of the standard record
                        status = ReadStdHdr(ref rawFile, ref standardHdr, ref nextRecordHdr);
                        if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                            return status;
                        foundWhat |= HdrRecordFlags.HDRRECFLAGS_STANDARDHDR;
                        break;
                    case RecTypes.TYPE_ENHHEADER:
                        status = ReadEnhHdr(ref rawFile, ref enhancedHdr, ref nextRecordHdr);
                        if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                            return status;
                        foundWhat |= HdrRecordFlags.HDRRECFLAGS_ENHANCEDHDR;
                        break;
                    default:
                        return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }

                status = ReadRecHdr(ref rawFile, ref nextRecordHdr);
                if (status == InterrMgrErrCodes.INTER_ERR_BAD_HEADER)
                    return status;
                if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                    return InterrMgrErrCodes.INTER_ERR_NONE; // the file ends after this header

                if ((foundWhat & HdrRecordFlags.HDRRECFLAGS_STANDARDHDR) > 0)
                {
                    if (nextRecordHdr.RecType == RecTypes.TYPE_ENHHEADER)
                    {
                        // Pack A and B and up or 6326
                        status = ReadEnhHdr(ref rawFile, ref enhancedHdr, ref nextRecordHdr);
                        if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                            return status;
                        foundWhat |= HdrRecordFlags.HDRRECFLAGS_ENHANCEDHDR;
                        status = ReadRecHdr(ref rawFile, ref nextRecordHdr);
                        if (status == InterrMgrErrCodes.INTER_ERR_BAD_HEADER)
                            return status;
                    }
                    else if (nextRecordHdr.RecType == RecTypes.TYPE_STDHEADER)
                        return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }
                else
                {
                    // packC
                    if (nextRecordHdr.RecType == RecTypes.TYPE_STDHEADER)
                    {
                        status = ReadStdHdr(ref rawFile, ref standardHdr, ref nextRecordHdr);
                        if (status != InterrMgrErrCodes.INTER_ERR_NONE)
                            return status;
                        foundWhat |= HdrRecordFlags.HDRRECFLAGS_STANDARDHDR;
                        status = ReadRecHdr(ref rawFile, ref nextRecordHdr);
                        if (status == InterrMgrErrCodes.INTER_ERR_BAD_HEADER)
                            return status;
                    }
                    else if (nextRecordHdr.RecType == RecTypes.TYPE_ENHHEADER)
                        return InterrMgrErrCodes.INTER_ERR_BAD_HEADER;
                }
                status = InterrMgrErrCodes.INTER_ERR_NONE ;
            }
            catch (DCXConversionException ex)
            {
                status = InterrMgrErrCodes.INTER_ERR_RECORD_EMPTY;
                MessageLogger.HandleException(ex);
                throw;
            }
            return status;
        }

      /// <summary>
      /// This method is used to read Standard header
      /// </summary>
      /// <param name="rawFile"></param>
      /// <param name="standardRec"></param>
      /// <param name="recordHeader"></param>
      /// <returns></returns>
        private InterrMgrErrCodes ReadStdHdr(ref BinaryFile rawFile, ref StdHdrRecord standardRec, ref RecordHdr recordHeader)
        {
            InterrMgrErrCodes status = InterrMgrErrCodes.INTER_ERR_UNDEFINED;
            status = standardRec.ReadFromFile(rawFile, ref recordHeader);
            if (status != InterrMgrErrCodes.INTER_ERR_NONE)
            {
                // bad raw file. no header record.
                return InterrMgrErrCodes.INTER_ERR_FILE_IO;
            }
            return InterrMgrErrCodes.INTER_ERR_NONE;
        }
        #endregion Public Methods
    }
} 
