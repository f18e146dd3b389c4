/*
 * Parses a DCX configuration record into header fields and a list of per-sensor configurations,
 * and writes it back out as a header record followed by data. There are two parse paths.
 * InitFromRawBytes reads a block-4 header and block-5 per-sensor config bytes, then walks 16 fixed
 * sensor slots through MakeSensorCfgPortion and MakeSensorCfgObj. ReadFromFile reads a 32-byte
 * header followed by 4-byte sensor entries from a BinaryFile and fetches each sensor's value from
 * the file. Both paths use static lookup tables shared by all instances, which
 * InitializeSensorData must load before any slot is built; ReadFromFile calls it itself.
 * WriteToFile emits data only after a parse has set IsValid, using the layout ReadFromFile reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using DataPlugin;
using DomainObjects;
using OnlineServices;
using OnlineServices.Configuration;
using Utilities;

namespace OfflineServices
{
    public class ConfigRecordDCX : HeaderRecord
    {
        #region Fields
        /// <summary>
        /// Slot categories assigned by MakeSensorCfgObj from the 1-based slot number: slots 1–2 are
        /// supply/return, 3–8 are network and 9–16 are USDA.
        /// </summary>
        private const int TYPE_SUPPLYRET = 1;
        private const int TYPE_USDA = 2;
        private const int TYPE_NETWORK = 4;
        /// <summary>
        /// Length of the fixed header. Sensor entries start at this offset in the record data, and
        /// InitFromRawBytes also reads the logging interval at this offset within block 4.
        /// </summary>
        private const int MIN_RECSIZE = 32;
        /// <summary>
        /// Bytes per sensor entry after the header, used both when stepping through entries in
        /// ReadFromFile and when sizing the record in WriteToFile.
        /// </summary>
        private const int EACH_SENSOR_INFOSIZE = 4;
        private ushort _configHeaderIndex;
        private DCXConfigTypes _configType;
        private byte _loggingInterval;
        private string _containerID;
        private string _controllerSerialNo;
        private string _CASerialNo;
        /// <summary>
        /// Written to header byte 31 and used by WriteToFile to size the record, so it has to agree
        /// with the number of entries in SensorConfigs.
        /// </summary>
        private byte _numberOfConfiguredSensors;
        /// <summary>
        /// System type whose property and sensor tables are currently loaded; InitializeSensorData
        /// compares against it to decide whether to reload them.
        /// </summary>
        private static SystemType _sensorSysType;
        #endregion
        #region Properties
        public bool IsValid { get; set; }
        public int ConfigHdrAddress
        {
            get
            {
                // Reports the header index only once a parse has succeeded; before that, or after
                // a failed parse, it reads 0.
                if (IsValid) 
                    return _configHeaderIndex;
                return 0;
            }
        }
        public DCXConfigTypes ConfigType { get { return _configType; } set { _configType = value; } }
        public int LoggingInterval { get { return _loggingInterval; } }
        public string ContainerID { get { return _containerID; } }
        public string ControllerSerial { get { return _controllerSerialNo; } }
        public string CASerial { get { return _CASerialNo; } set { _CASerialNo = value; } }
        public int NumSensors { get; set; }
        public List<DCXSensorCfg> SensorConfigs { get; set; }
        /// <summary>
        /// These tables are static, so one InitializeSensorData call replaces them for every
        /// instance, and MakeSensorCfgObj looks sensors up in them by ID and format.
        /// </summary>
        internal static List<SensorProperties> SensorPropertiesList { get; set; }
        internal static List<SensorFormat> SensorFmts { get; set; }
        internal static List<Sensor> Sensors { get; set; }
        #endregion

        #region Constructor
        public ConfigRecordDCX()
        {
            SensorConfigs = new List<DCXSensorCfg>();
        }
        #endregion Constructor

        #region Helper Methods

        /// <summary>
        /// Reads at most targetLength bytes starting at beginOffset and stops at the first zero
        /// byte. Each byte becomes the char with the same code (0–255). Reading past the array end
        /// is logged and rethrown.
        /// </summary>
        private string BytesToString(ref byte[] rawBytes, int beginOffset, int targetLength)
        {
           
            var strValue = new System.Text.StringBuilder();

            try
            {
                for (int i = 0; i < targetLength; i++)
                {
                    if (rawBytes[beginOffset + i] == 0)
                        break; // Null terminator, to break the loop
                    strValue.Append(System.Convert.ToChar(rawBytes[beginOffset + i]));
                }
            }
            catch (Exception ex)
            {
                Utilities.MessageLogger.HandleException(ex);
                throw;
            }
            return strValue.ToString();

        }

        public static StatusCodes InitializeSensorData(SystemType sysType)
        {
            // Formats are reloaded on every call, but properties and the sensor list are reloaded
            // only when missing or when the system type differs from the last load. The method
            // always returns Success.
            SensorFmts = DCXDataPlugin.GetSensorFormat();
            if (SensorPropertiesList == null || Sensors == null || _sensorSysType != sysType)
            {
                _sensorSysType = sysType;
                SensorPropertiesList = DCXDataPlugin.GetSensorFormat(sysType);
                Sensors = DCXDataPlugin.GetSensorList();
            }
            return StatusCodes.Success;
        }
        

        /// <summary>
        /// Fills the header from block 4 and the sensor slots from block 5. IsValid ends true only
        /// when MakeSensorCfgPortion reports IRMERR_BASE; exceptions are logged and rethrown.
        /// SensorPropertiesList, SensorFmts and Sensors must already be loaded.
        /// </summary>
        internal InterrMgrErrCodes InitFromRawBytes(ref byte[] rawBytesr, int block4Offset, int block5Offset, SystemType sysType)
        {
            InterrMgrErrCodes iRetVal = InterrMgrErrCodes.IRMERR_BASE - 1;

            var rawBytes = rawBytesr;
            try
            {
                IsValid = false;
                // Block 4 layout as read here: index at 0, controller serial at 2, CA serial at
                // 10, container ID at 18, config number at 31, logging interval at 32.
                _configHeaderIndex = BitConverter.ToUInt16(rawBytes, block4Offset);
                var configNumber = rawBytes[block4Offset + 31];
                _configType = DCXConfigTypes.USDA;
                // The type is supply-and-return only when the configured list holds an entry with
                // CfgType 0 whose option number equals byte 31. A null list makes the comparison
                // false, which leaves USDA.
                bool isSupplyReturn = OnlineServices.Configuration.DataCoderConfiguration.DCSensorConfigs
                    ?.Find(item => item.CfgType == 0 && item.CfgOptionNum == configNumber) !=
                    null;
                if(isSupplyReturn) _configType = DCXConfigTypes.SUPPLY_AND_RETURN;
                _loggingInterval = rawBytes[block4Offset + MIN_RECSIZE];
                _containerID = BytesToString(ref rawBytes, block4Offset + 18, Common.Constants.MAX_CONTID_LENGTH);
                // Only a non-blank container ID replaces the shared recent ID, so an empty field
                // keeps the previous value.
                if (_containerID != null && !string.IsNullOrEmpty(_containerID.Trim()))
                    CommonData.RecentDcxContainerID = _containerID;

                _controllerSerialNo = BytesToString(ref rawBytes, block4Offset + 2, Common.Constants.MAX_CONTSERIAL_LENGTH);
                _CASerialNo = BytesToString(ref rawBytes, block4Offset + 10, Common.Constants.MAX_CASERIAL_LENGTH);

                iRetVal = MakeSensorCfgPortion(ref rawBytes, block4Offset, block5Offset);

                if (iRetVal == InterrMgrErrCodes.IRMERR_BASE)
                    IsValid = true;
            }
            catch (DCXConversionException ex)
            {
                MessageLogger.HandleException(ex);
                iRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            catch (OffLineDataProcessingException ex)
            {
                MessageLogger.HandleException(ex);
                iRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                iRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            return iRetVal;
        }

        /// <summary>
        /// Field offsets within the record data that ReadFromFile and WriteToFile handle as literal
        /// numbers.
        /// </summary>
        enum enuFieldOffsets
        {
            RECOFF_CFGIDX = 0,
            RECOFF_CFGTYPE = 2,
            RECOFF_LOGINTRV = 3,
            RECOFF_CONTID = 4,
            RECOFF_CONTSERIAL = 15,
            RECOFF_CASERIAL = 23,
            RECOFF_NUMSENSORS = 31,
            RECOFF_SENSORCFG = 32,
        }

        /// <summary>
        /// Builds one slot's configuration from its block-5 config byte and its block-4 ID and type
        /// bytes. An empty slot is signalled by IRMERR_CANAUTOFILEERROR - 5. The two running
        /// offsets are advanced by reference, so slots must be processed in order.
        /// </summary>
        private InterrMgrErrCodes MakeSensorCfgObj(ref DCXSensorCfg sensorDCX, ref byte[] rawBytes, int byte4Offset, int byte5Offset, int sensorNumber, ref byte byRawOffsetRunning, ref byte byDCXOffsetRunning)
        {
            InterrMgrErrCodes irmErrRetVal = InterrMgrErrCodes.IRMERR_BASE - 1;
            try
            {
                LocalSensorIDs[] _USBSensor = { LocalSensorIDs.LOCALSENSORID_201, LocalSensorIDs.LOCALSENSORID_202, LocalSensorIDs.LOCALSENSORID_203, LocalSensorIDs.LOCALSENSORID_204, LocalSensorIDs.LOCALSENSORID_205, LocalSensorIDs.LOCALSENSORID_209 };
                byte sensorID;
                byte byCfg = rawBytes[byte5Offset + sensorNumber - 1];
                const byte TEMP_MASK = 0x70;
                // Config byte layout: bit 7 is the temperature flag, bits 4–6 are the log
                // multiplier, bits 0–3 are the raw format. For 0xA3 the flag is set, the
                // multiplier is (0x20 >> 4) = 2, and the raw format is 3.
                byte byLogMult = (byte)((byCfg & TEMP_MASK) >> 4); // 0x70
                bool isTemperature = (byCfg & 0x80) > 0 ? true : false;
                int iConfigType = TYPE_NETWORK;
                if (sensorNumber > 8)
                    iConfigType = TYPE_USDA;
                else if (sensorNumber <= 2)
                    iConfigType = TYPE_SUPPLYRET;
                // USDA slots 9–16 are renumbered 1–8 so they share the per-position arithmetic
                // below with the other types.
                sensorNumber = sensorNumber <= 8 ? sensorNumber : sensorNumber - 8;

                // Slots 1–2 read IDs at offsets 33–34 and USDA slots 9–16 at 33–40, so slots 1 and
                // 9 use the same byte. Network slots 3–8 read IDs at 44–49. The type byte is at 50
                // for network slots and 41 otherwise.
                var iSensorIDOffset = iConfigType == TYPE_NETWORK ? 42 : 33;
                iSensorIDOffset = iSensorIDOffset + byte4Offset + sensorNumber - 1;
                var iSensorTypeOffset = byte4Offset + (iConfigType == TYPE_NETWORK ? 50 : 41);

                sensorID = rawBytes[iSensorIDOffset];
                // A zero ID marks an unused slot; the caller skips it without counting it.
                if (sensorID == 0)
                {
                    irmErrRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR - 5;
                    return irmErrRetVal;
                }
                bool isAliasedSensor;

                // Supply/return expects ID 1 and USDA expects ID 3. Any other ID is treated as
                // aliased, which picks the high-res log multiplier and skips the default sizes
                // below.
                if (iConfigType == TYPE_SUPPLYRET)
                    isAliasedSensor = sensorID != 1;
                else if (iConfigType == TYPE_USDA)
                    isAliasedSensor = sensorID != 3;
                else
                    isAliasedSensor = false;

                // For network slots the stored ID is only checked for zero and is then replaced by
                // position: slot 3 becomes 201, slot 7 becomes 205 and slot 8 becomes 209.
                if (iConfigType == TYPE_NETWORK)
                    sensorID = (byte)_USBSensor[sensorNumber - 3];

                byte byLogType;
                if (iConfigType != TYPE_USDA)
                {
                    // Isolates bit (sensorNumber - 1) of the type byte. For slot 4 with type byte
                    // 0x08, masking with 8 gives 8, and dividing by 8 gives 1 (continuous).
                    byLogType = (byte)(rawBytes[iSensorTypeOffset] &
                                       DataConversion.XpowerY(2, sensorNumber - 1));
                    byLogType = (byte)(byLogType / DataConversion.XpowerY(2, sensorNumber - 1));
                    // if 1 it is a continuous type
                    byLogType = byLogType == 1 ? (byte)1 : (byte)0;
                }
                else
                    byLogType = 2;

                byte byCfgByte = 0;
                //Actual RawFmt
                byCfgByte = (byte)(byCfg & 0x0F);

                var sensorFmt = SensorFmts.Find(item => item.RawFmt == byCfgByte);
                var sensorProperty = SensorPropertiesList.Find(item => item.SensorNum == sensorID);
                var sd = Sensors.Find(item => item.SensorID == sensorID);
                sensorDCX.SensorID = sensorID;
                sensorDCX.LogType = (DCXLoggingTypes)byLogType;
                sensorDCX.RawFmt = (byte)(byCfg & 0x0F);
                // With no format matching the raw nibble, sizes default to 1 and the output format
                // to the raw format. Only non-aliased IDs below 200 take the sizes from the sensor
                // properties.
                if (sensorFmt == null)
                {
                    sensorDCX.RawSize = 1;
                    sensorDCX.DCXFmt = sensorDCX.RawFmt;
                    sensorDCX.DCXSize = sensorDCX.RawSize;
                    if (sensorID < 200) 
                    // 200+ seem to be an exception related to USB and other Techs...
                    // Also it does not seem to be imperative to get it from here, so will be set by default later
                    {
                        if (!isAliasedSensor)
                        {
                            sensorDCX.RawSize = (byte)sensorProperty.NRawSize;
                            sensorDCX.DCXFmt = (byte)sensorProperty.NDCXFmt;
                            sensorDCX.DCXSize = (byte)sensorProperty.NDCXSize;
                        }
                    }
                }
                else
                {
                    sensorDCX.RawSize = sensorFmt.RawSize;
                    sensorDCX.DCXFmt = sensorFmt.DCXFmt;
                    sensorDCX.DCXSize = sensorFmt.DCXSize;
                }
                if (sd == null)
                {
                    sensorDCX.DCXLogMult = byLogMult;
                    sensorDCX.IsTemp = isTemperature;
                }
                else
                {
                    // The matched Sensor belongs to the shared static list, so rewriting its
                    // normal and high-res formats here affects every later lookup of that ID.
                    sd.NormalFormat = new SensorFormat((byte) sensorProperty.NRawFmt, (byte) sensorProperty.NDCXFmt,
                        (byte) sensorProperty.NRawSize, (byte) sensorProperty.NDCXSize, sensorProperty.NOutRngVal,
                        sensorProperty.NOFFVal, sensorProperty.NLogMult);
                    sd.HighResFormat = new SensorFormat((byte)sensorProperty.HRawFmt, (byte)sensorProperty.HDCXFmt,
                        (byte)sensorProperty.HRawSize, (byte)sensorProperty.HDCXSize, sensorProperty.HOutRngVal,
                        sensorProperty.HOFFVal, sensorProperty.HLogMult);

                    sensorDCX.DCXLogMult = isAliasedSensor ? sd.GetLogMult(DCXSensorResType.HighRes): sd.GetLogMult(DCXSensorResType.Normal);
                    sensorDCX.IsTemp = sd.IsTemp;
                }
                // Offsets chain through the slots. Both counters start at 1, so a first slot with
                // RawSize 2 and DCXSize 2 gets RawOffset 1 and DCXOffset 2, and leaves the
                // counters at 3 and 4. The next slot's DCXOffset is then 5. Values are kept as
                // bytes and wrap past 255.
                sensorDCX.RawOffset = byRawOffsetRunning;
                byRawOffsetRunning = (byte)(sensorDCX.RawOffset + sensorDCX.RawSize);
                sensorDCX.DCXOffset = (byte)(1 + byDCXOffsetRunning);
                byDCXOffsetRunning = (byte)(sensorDCX.DCXOffset + sensorDCX.DCXSize);
                irmErrRetVal = InterrMgrErrCodes.IRMERR_BASE;
            }
            catch (DCXConversionException ex)
            {
                MessageLogger.HandleException(ex);
                irmErrRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            catch (OffLineDataProcessingException ex)
            {
                MessageLogger.HandleException(ex);
                irmErrRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                irmErrRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR;
                throw;
            }
            return irmErrRetVal;
        }
        /// <summary>
        /// Runs all 16 slots in order, appending each non-empty slot to SensorConfigs without
        /// clearing it first, so a second call on the same instance appends to the earlier entries.
        /// </summary>
        private InterrMgrErrCodes MakeSensorCfgPortion(ref byte[] rawBytes, int iB4Offset, int iB5Offset)
        {
            byte byRawOffsetRunning, byDCXOffsetRunning;
            DCXSensorCfg oDCXSensorCfg = null;

            InterrMgrErrCodes irmErrRetVal = InterrMgrErrCodes.IRMERR_BASE - 1;
            _numberOfConfiguredSensors = 0;
            // Both running offsets start at 1 before slot 1; MakeSensorCfgObj derives each slot's
            // offsets from them.
            byRawOffsetRunning = 1;
            byDCXOffsetRunning = 1;
            for (int iSensorCnt = 1; iSensorCnt <= 16; ++iSensorCnt)
            {
                oDCXSensorCfg = new DCXSensorCfg();
                irmErrRetVal = MakeSensorCfgObj(ref oDCXSensorCfg, ref rawBytes, iB4Offset, iB5Offset, iSensorCnt,
                    ref byRawOffsetRunning, ref byDCXOffsetRunning);
                // The empty-slot code is turned back into success so that one unused slot does not
                // fail the record.
                if (irmErrRetVal == InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR - 5)
                {
                    irmErrRetVal = InterrMgrErrCodes.IRMERR_BASE;
                }
                else if (irmErrRetVal != InterrMgrErrCodes.IRMERR_BASE)
                {
                    throw new OffLineDataProcessingException((int)(InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR - 3),
                        $"Could not convert DCX record"
                        , LoggingType.Error);
                }
                else
                {
                    _numberOfConfiguredSensors++;
                    SensorConfigs.Add(oDCXSensorCfg);
                }
            }
            return irmErrRetVal;
        }

        /// <summary>
        /// Reads DCXSize bytes at the given file offset and converts the first two bytes, in the
        /// machine's byte order, to a float. The buffer holds at least two bytes, so for a one-byte
        /// value the second byte stays zero.
        /// </summary>
        private InterrMgrErrCodes GetSensorValue(BinaryFile oFile, ref int sensorValueOffset, ref DCXSensorCfg sensor)
        {
            InterrMgrErrCodes irmErrRetVal = InterrMgrErrCodes.IRMERR_BASE - 1;
            byte[] rawBytes;
            if (sensor.DCXSize >= 2)
                rawBytes = new byte[sensor.DCXSize];
            else
                rawBytes = new byte[2];    // The minimum allocated byte size is 2
            oFile.MoveTo(sensorValueOffset);
            oFile.Read(sensor.DCXSize, rawBytes);

            short val = BitConverter.ToInt16(rawBytes, 0);
            sensor.SensorValue = DataConversion.ConvertShortToFloat(val);
            return irmErrRetVal;
        }

        /// <summary>
        /// Reads RecDataSize bytes of record data from the current file position. It parses the
        /// header and then the 4-byte sensor entries, reading each sensor's value from the file
        /// starting at the header index. Exceptions propagate with IsValid still false.
        /// </summary>
        public StatusCodes ReadFromFile(ref BinaryFile dcxFile, ref RecordHdr recordHdr, SystemType sysType)
        {
            StatusCodes statusOfOperation = StatusCodes.Failure;

            var originalPos = dcxFile.GetCurrLocation();
            byte[] rbytes;
            IsValid = false;
            DCXSensorCfg s;

            int currDCXSeq = 0;
            var currSensorLoc = originalPos;

            try
            {
                if (InitializeSensorData(sysType) != StatusCodes.Success)
                {
                    throw new DCXConversionException(-1580, "Error Initializing Sensor Data", LoggingType.Error);
                }
                // Anything shorter than the 32-byte fixed header cannot hold the fields parsed
                // below.
                if (recordHdr.RecDataSize < MIN_RECSIZE)
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCX_INVALID_FILE_STRUCT, "DCX INVALID FIL STRUCT", LoggingType.Warning);
                }
                rbytes = new byte[recordHdr.RecDataSize];
                statusOfOperation = (StatusCodes)dcxFile.Read(recordHdr.RecDataSize, rbytes);
                // The saved position becomes the one just past the record data, so the finally
                // block leaves the file there rather than at the record start. This does not apply
                // if the read itself throws.
                currSensorLoc = originalPos = dcxFile.GetCurrLocation();
                if (statusOfOperation != StatusCodes.Success)
                {
                    throw new DCXConversionException((int)InterrMgrErrCodes.DCX_FILE_READ_ERROR, "Unable to read from DCX file", LoggingType.Warning);
                }

                _configHeaderIndex = (ushort)BitConverter.ToInt16(rbytes, 0);
                // Byte 2 equal to zero means supply-and-return; any other value is taken as USDA.
                _configType = rbytes[2] == 0 ? DCXConfigTypes.SUPPLY_AND_RETURN : DCXConfigTypes.USDA;
                _loggingInterval = rbytes[3];
                _containerID = BytesToString(ref rbytes, 4, Common.Constants.MAX_CONTID_LENGTH);
                if (_containerID != null && !string.IsNullOrEmpty(_containerID.Trim()))
                    CommonData.RecentDcxContainerID = _containerID;
                // Builds the serial from bytes 15–22. Byte 0 is padded to two digits, byte 1 is
                // padded to two digits, byte 2 is used as a character, and bytes 4–6 form a
                // little-endian number padded to six digits. For example, {5, 12, 'A', _, 0x39,
                // 0x30, 0x00} gives "0512A012345".
                if (sysType == SystemType.AmericanFork)
                {
                    byte[] byteSN = new byte[8];
                    Array.Copy(rbytes, 15, byteSN, 0, 8);
                    string sn = string.Empty;
                    byte[] sn3 = new byte[4];
                    // Only three bytes are copied into a four-byte buffer, so the high byte stays
                    // zero and the value is at most 16777215.
                    Array.Copy(byteSN, 4, sn3, 0, 3);
                    long firstHalfOfSN = BitConverter.ToInt32(sn3, 0);
                    string snSecondHalfStr = string.Empty;
                    if (firstHalfOfSN.ToString().Length < 6)
                    {
                        int numZerosToAppend = 6 - firstHalfOfSN.ToString().Length;
                        snSecondHalfStr = snSecondHalfStr.PadLeft(numZerosToAppend, '0') + firstHalfOfSN;
                    }
                    else
                    {
                        snSecondHalfStr = firstHalfOfSN.ToString();
                    }

                    string snFirstHalfStr = string.Empty;
                    if (byteSN[0].ToString().Length < 2)
                    {
                        int numZerosToAppend = 2 - byteSN[0].ToString().Length;
                        snFirstHalfStr = snFirstHalfStr.PadLeft(numZerosToAppend, '0') + byteSN[0];
                    }
                    else
                    {
                        snFirstHalfStr = byteSN[0].ToString();
                    }
                    string snSecondBitStr = string.Empty;
                    if (byteSN[1].ToString().Length < 2)
                    {
                        int numZerosToAppend = 2 - byteSN[1].ToString().Length;
                        snSecondBitStr = snSecondBitStr.PadLeft(numZerosToAppend, '0') + byteSN[1];
                    }
                    else
                    {
                        snSecondBitStr = byteSN[1].ToString();
                    }
                    sn = snFirstHalfStr + snSecondBitStr + Convert.ToChar(byteSN[2]) + snSecondHalfStr;
                    _controllerSerialNo = sn;
                }
                else
                {
                    _controllerSerialNo = BytesToString(ref rbytes, 15, Common.Constants.MAX_CONTSERIAL_LENGTH);
                }
                _CASerialNo = BytesToString(ref rbytes, 23, Common.Constants.MAX_CASERIAL_LENGTH);

                var currDCXLoc = MIN_RECSIZE;
                // Sensor values are read from the file at the header index, taken as an absolute
                // position, and the position advances by each sensor's DCXSize.
                currSensorLoc = _configHeaderIndex;
                bool isNetwork = false;
                bool isUSDA = false;
               // isUSDA, isNetwork and bFirstCfg are passed by reference across iterations, so
               // whatever InitFromDCXBytes sets for one entry is seen by the next. bFirstCfg is
               // true only for the first entry.
               var bFirstCfg = true;
                // For 40 data bytes, entries are parsed at offsets 32 and 36; at 40 the test is 44
                // <= 41, which fails. With exactly 32 bytes no entry is parsed.
                while (currDCXLoc+ EACH_SENSOR_INFOSIZE <= rbytes.Length+1)
                {
                    s = new DCXSensorCfg();
                    statusOfOperation = (StatusCodes)s.InitFromDCXBytes(ref rbytes, currDCXLoc, ref isUSDA, ref isNetwork, ref bFirstCfg);
                    bFirstCfg = false;
                    if (statusOfOperation == StatusCodes.Success)
                    {
                        GetSensorValue(dcxFile, ref currSensorLoc, ref s);
                        currSensorLoc += s.DCXSize;
                        // Entries without an acronym are kept but marked unselected.
                        if (string.IsNullOrEmpty(s.Acronym))
                            s.Selected = false;
                        else
                            s.Selected = true;

                        SensorConfigs.Add(s);
                        currDCXSeq++;
                    }
                    else if (statusOfOperation == StatusCodes.DCXSENSORCONFIGNOTFOUND)
                    {
                        // Stopping here leaves the not-found status as the method's return value
                        // even though IsValid is then set true. A loop that runs to its end
                        // returns Success.
                        break;
                    }
                    else
                    {
                        throw new DCXConversionException(-1578, "Error while Converting the bytes to SensorData", LoggingType.Debug);
                    }
                    currDCXLoc += EACH_SENSOR_INFOSIZE;
                }
                _numberOfConfiguredSensors = (byte)currDCXSeq;
                IsValid = true;
            }
            finally
            {
                dcxFile.MoveTo(originalPos);
            }
            return statusOfOperation;
        }

        public InterrMgrErrCodes WriteToFile(ref BinaryFile oFile)
        {
            RecordHdr recordSpecific = new RecordHdr();
            int TOTALBYTES2WRITE;
            byte[] rawBytes, configHdrContents;
            InterrMgrErrCodes iRetVal = InterrMgrErrCodes.IRMERR_BASE - 1;

            if (IsValid)
            {
                // The record is sized from the stored count rather than from SensorConfigs. Three
                // sensors give 32 + 12 = 44 bytes.
                TOTALBYTES2WRITE = MIN_RECSIZE + (EACH_SENSOR_INFOSIZE * _numberOfConfiguredSensors);

                recordSpecific.Delimiter = "QQQZZ";
                recordSpecific.RecType = RecTypes.ConfigRec;
                recordSpecific.RecDataSize = (ushort)TOTALBYTES2WRITE;
                // The header carries the config header index as its key and the data size computed
                // above.
                recordSpecific.Key = _configHeaderIndex;

                configHdrContents = new byte[TOTALBYTES2WRITE];

                //Copy configHdrAdress
                Array.Copy(BitConverter.GetBytes(_configHeaderIndex), 0, configHdrContents, 0, 2);
                //Copy configType
                configHdrContents[2] = (byte)_configType;
                //Copy logging interval
                configHdrContents[3] = _loggingInterval;
                // No. of Sensors
                configHdrContents[31] = _numberOfConfiguredSensors;

                // containerID
                StringToBytes(_containerID, ref configHdrContents, 4, Common.Constants.MAX_CONTID_LENGTH);

                //Controller Serial No
                StringToBytes(_controllerSerialNo, ref configHdrContents, 15, Common.Constants.MAX_CONTSERIAL_LENGTH);

                //CA Serial No
                StringToBytes(_CASerialNo, ref configHdrContents, 23, Common.Constants.MAX_CASERIAL_LENGTH);

                int counter = 1;
                foreach (DCXSensorCfg dcxcfg in SensorConfigs)
                {
                    rawBytes = dcxcfg.GetDCXFileBytes();
                    // Entry n goes to offset 32 + (n - 1) * 4. SensorConfigs must not hold more
                    // entries than the stored count, or the copy runs past the buffer.
                    Array.Copy(rawBytes, 0, configHdrContents, MIN_RECSIZE + ((counter - 1) * EACH_SENSOR_INFOSIZE), EACH_SENSOR_INFOSIZE);
                    counter++;
                }

                iRetVal = (InterrMgrErrCodes)recordSpecific.WriteToFile(ref oFile);

                // The data bytes are written only when the header write returned IRMERR_BASE;
                // otherwise the header's error code is returned.
                if (iRetVal == InterrMgrErrCodes.IRMERR_BASE)
                    iRetVal = (InterrMgrErrCodes)oFile.Write(TOTALBYTES2WRITE, configHdrContents);
            }
            else
                iRetVal = InterrMgrErrCodes.IRMERR_CANAUTOFILEERROR - 1; //invalid DCX READ
            return iRetVal;
        }

        /// <summary>
        /// Copies the string's UTF-8 bytes into a fixed-width field and fills the rest up to
        /// targetLength. For example, "ABC" with width 8 gives three bytes followed by five zeros.
        /// A null string throws, and the exception is logged and rethrown.
        /// </summary>
        StatusCodes StringToBytes(string stringToConvert, ref byte[] rawBytes, int startIndex, int targetLength, bool bPadSpaces = false)
        {
            try
            {
                // The copy length is capped by the character count, which equals the byte count
                // only for single-byte characters.
                var actualLen = targetLength < stringToConvert.Length ? targetLength : stringToConvert.Length;
                byte[] bytestoCopy = System.Text.Encoding.UTF8.GetBytes(stringToConvert);

                Array.Copy(bytestoCopy, 0, rawBytes, startIndex, actualLen);
                // The fill byte is 0x14 when bPadSpaces is set and zero otherwise; every caller
                // here uses the zero default.
                var bDefault = (byte)(bPadSpaces ? 0x14 : 0x00);
                //Padd it till the end of the string
                for (int i = actualLen; i < targetLength; i++)
                    rawBytes[startIndex + i] = bDefault;
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex);
                throw;
            }
            return StatusCodes.Success;
        }
        #endregion
    }

}
