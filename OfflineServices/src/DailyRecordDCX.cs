/*
 * Holds one daily DCX record: setpoint, configuration option number, date, an encoded sensor-data
 * buffer and a raw event buffer. A record is built either from a raw record through
 * InitFromRawBytes, which calls MakeSensorEvents to encode fixed-size raw samples as timestamped
 * sensor events, or from a DCX file through ReadFromFile, which decodes the fixed portion and
 * parses the buffers into two event lists. WriteToFile emits a record header, the fixed portion,
 * then the sensor and event bytes. It needs both the _isValid and _isArraysEmpty flags to allow
 * it, and only a successful InitFromRawBytes sets both. RawToDCXConverter writes each daily record
 * it gets from a raw record this way, after its setpoint record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utilities;
using Common;
using OnlineServices.Configuration;

namespace OfflineServices
{
    /// <summary>
    /// Daily record class. Corresponds to (MES)DailyRecord(ext)_QQQzz DCX file record.
    /// </summary>
    public class DailyRecordDCX : HeaderRecord
    {
        #region protected Fields
        /// <summary>
        /// Count of bytes in use: either the bytes MakeSensorEvents filled in _sensorsBytes, or the
        /// size read from a file's fixed portion.
        /// </summary>
        public int _sensorBufferSize;
        /// <summary>
        /// Filled only by ReadFromFile; InitFromRawBytes leaves it untouched.
        /// </summary>
        public List<EventInstance> SensorEventList;
        public List<EventInstance> EventList;
        #endregion

        #region private Fields

        /// <summary>
        /// Encoded sensor events. It is reallocated on every InitFromRawBytes call and set to null
        /// after a successful write.
        /// </summary>
        private byte[] _sensorsBytes;
        /// <summary>
        /// Holds a copy of the raw event slice. It is set only when the event length is positive,
        /// so it may hold data from an earlier call.
        /// </summary>
        private byte[] _eventsBytes;
        /// <summary>
        /// True until InitFromRawBytes succeeds, and true again once WriteToFile has written and
        /// released the buffers.
        /// </summary>
        private bool _isArraysEmpty;
        /// <summary>
        /// Set by a successful InitFromRawBytes or ReadFromFile; it gates SensorBufferSize and
        /// WriteToFile.
        /// </summary>
        private bool _isValid;

        #endregion

        #region Constructor (s)

        public DailyRecordDCX()
        {
            RecordType = RecTypes.RecDaily;
        }
       
        #endregion

        #region Public Properties
        /// <summary>
        /// Setpoint
        /// </summary>
        public float Setpoint { get; set; }
        /// <summary>
        /// Configuration option number
        /// </summary>
        public Int16 ConfigOptionNum { get; set; }
        /// <summary>
        /// Size of encoded sensor data in bytes (including header records).
        /// </summary>
        public int SensorBufferSize
        {
            get
            {
                // An invalid or half-built record reports zero, so WriteToFile's header size never
                // counts stale sensor bytes.
                return _isValid ? _sensorBufferSize : 0;
            }
        }
        /// <summary>
        /// Size of encoded event data in bytes.
        /// </summary>
        public int EventBufferSize { get; set; }

        /// <summary>
        /// Associated configuration record object
        /// </summary>
        public ConfigRecordDCX AssociatedConfigRecord { get; set; }

        #endregion


        #region  Methods

        /// <summary>
        /// Convert from raw record to DCX record and store on internal data bytes
        /// </summary>
        /// <param name="rawBytes"></param>
        /// <param name="recordDate"></param>
        /// <param name="block3Offset"></param>
        /// <param name="sensorDataOffset"></param>
        /// <param name="sensorDataLength"></param>
        /// <param name="eventDataOffset"></param>
        /// <param name="eventDataLength"></param>
        /// <param name="configRecord"></param>
        /// <returns></returns>
        internal InterrMgrErrCodes InitFromRawBytes(ref byte[] rawBytes, DateTime recordDate, int block3Offset,
                                        int sensorDataOffset, int sensorDataLength, int eventDataOffset, int eventDataLength,
                                        ref  ConfigRecordDCX configRecord)
        {
            // Returned unchanged only when MakeSensorEvents itself reports it, for example when
            // the configuration has no sensors.
            InterrMgrErrCodes procRes = InterrMgrErrCodes.Unknown;

            try
            {
                // The flags are reset before any check, so a failed call also cancels any earlier
                // valid state.
                _isArraysEmpty = true;
                _isValid = false;

                // Default capacity; MakeSensorEvents swaps in a larger array when the sample count
                // needs more.
                _sensorsBytes = new byte[6500];

                // A default recordDate (day 1, month 1, year 1) selects the standard layout, where
                // the date is read at block3Offset + 2. Any other date is taken as given.
                if (!configRecord.IsValid)
                {
                    // Configuration record is not valid. Can't proceed
                    return InterrMgrErrCodes.NoValidRecAvail;
                }

                // Extract the record date
                if (recordDate.Day == 1 && recordDate.Month == 1 && recordDate.Year == 1)
                {
                    // Standard dialy record
                    RecordDate = DateTimeHelper.ConvertMMDDYYToDate(ref rawBytes, block3Offset + 2);
                } else
                    // mes daily record
                    RecordDate = recordDate;

                // Extract configuration option number
                ConfigOptionNum = BitConverter.ToInt16(rawBytes, block3Offset);

                // Extract setpoint
                Int16 oneValue = BitConverter.ToInt16(rawBytes, block3Offset + 5);
                // The raw setpoint is a signed 16-bit count of hundredths read at block3Offset +
                // 5, so 2150 becomes 21.5.
                Setpoint = (float)Math.Round((oneValue / 100f), 2, MidpointRounding.ToEven);
                // Store event data length
                EventBufferSize = (UInt16)eventDataLength;

                // Store event raw data
                if (EventBufferSize > 0)
                {
                    // EventBufferSize holds eventDataLength cast to 16 bits, so a length of 70000
                    // becomes 4464 and only that many bytes are copied.
                    _eventsBytes = new byte[EventBufferSize];
                    Array.Copy(rawBytes, eventDataOffset, _eventsBytes, 0, EventBufferSize);
                }

                // Make sensor events
                procRes = MakeSensorEvents(ref rawBytes, sensorDataOffset, sensorDataLength, ref configRecord);

                // On any other result the record stays invalid, so WriteToFile later returns
                // NoValidRecAvail.
                if (procRes == InterrMgrErrCodes.DCRes_Success)
                {
                    _isArraysEmpty = false;
                    _isValid = true;
                    AssociatedConfigRecord = configRecord;
                }
            }
            catch (Common.DCXConversionException x)
            {
                // Each handler logs and rethrows, so the caller gets the exception rather than a
                // return code.
                MessageLogger.HandleException(x);
                procRes = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Common.OffLineDataProcessingException x)
            {
                MessageLogger.HandleException(x);
                procRes =InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                procRes = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }

            return procRes;
        }

        /// <summary>
        /// Gathers the Sensor data  (inclusive DCXSensorConfig object info)
        /// and fills sensor events into sensor bytes array.
        /// </summary>
        /// <param name="rawBytes"></param>
        /// <param name="beginOffset"></param>
        /// <param name="rawDataLength"></param>
        /// <param name="configRecord"></param>
        private InterrMgrErrCodes MakeSensorEvents(ref byte[] rawBytes, int beginOffset, int rawDataLength, ref  ConfigRecordDCX configRecord)
        {
            // Stays Unknown when the configuration lists no sensors, which leaves InitFromRawBytes
            // unsuccessful.
            InterrMgrErrCodes eventerr = InterrMgrErrCodes.Unknown;
            DCXSensorCfg sensor;

            int curOff = 0;

            try
            {
                if (configRecord.SensorConfigs.Count == 0)
                    return eventerr;

                // The last sensor config's offset plus size is taken as the length of one encoded
                // sample (converSize) and of one raw sample (impSize).
                sensor = configRecord.SensorConfigs[configRecord.SensorConfigs.Count - 1];

                // lengths
                var converSize = sensor.DCXOffset + sensor.DCXSize;
                int impSize = sensor.RawOffset + sensor.RawSize;

                // Ceiling division: rawDataLength 100 with impSize 12 gives (100 + 11) / 12 = 9
                // samples. The buffer then needs 9 × (converSize + EVENTDATA_OVERHEAD) bytes.
                int recCount = impSize > 0 ? (rawDataLength + impSize - 1) / impSize : 0;
                int neededSize = recCount * (converSize + Constants.EVENTDATA_OVERHEAD);
                // The buffer only ever grows; a smaller need keeps the existing array.
                if (neededSize > _sensorsBytes.Length)
                    _sensorsBytes = new byte[neededSize];

                // start at the beginning, add each event to cur list
                curOff = beginOffset;

                int sOff = 0;

                // Each pass consumes one raw sample of impSize bytes and emits one event of
                // converSize + EVENTDATA_OVERHEAD bytes.
                while (curOff < beginOffset + rawDataLength)
                {
                    // The low seven bits of a sample's first byte give its quarter-hour index; the
                    // top bit is dropped.
                    var rawMin15 = (byte)(rawBytes[curOff] & 0x7f);

                    // Indexes 0 to 96 are accepted. A larger one ends the scan early, and the
                    // samples encoded so far are kept.
                    if (rawMin15 > 96)
                    {
                        break;
                    }

                    // Example: index 37 is 555 minutes, so hour 9 and minute 15; index 96 gives
                    // hour 24, minute 0.
                    var hour = (byte)(rawMin15 * 15 / 60);
                    var minute = (byte)(rawMin15 * 15 % 60);

                    // Event header: pseudo event id, hour, minute, then a length byte. The sensor
                    // count sits at EVENTDATA_OVERHEAD, ahead of the sensor slots.
                    _sensorsBytes[sOff] = (byte)Constants.SENSORDATA_PSEUDO_EVENTID;
                    _sensorsBytes[sOff + 1] = hour;
                    _sensorsBytes[sOff + 2] = minute;

                    _sensorsBytes[sOff + 3] = (byte)(converSize + 3); // (MES)DailySensorFmt_QQQzz P10.25

                    _sensorsBytes[sOff + Constants.EVENTDATA_OVERHEAD] = (byte)configRecord.SensorConfigs.Count; // number of sensors in CfgMES_QQQzz

                    foreach (var sensorCfg in configRecord.SensorConfigs)
                    {
                        // The byte just before each sensor's DCXOffset slot holds its format code;
                        // the value bytes follow it.
                        _sensorsBytes[sOff + Constants.EVENTDATA_OVERHEAD + sensorCfg.DCXOffset - 1] = sensorCfg.GetDCXFormatWithMult();
                        
                        try
                        {
                            // DCXSize bytes are copied from the raw sample at RawOffset. A copy
                            // past either array's end returns a conversion error without updating
                            // _sensorBufferSize.
                            Array.Copy(rawBytes, curOff + sensorCfg.RawOffset, _sensorsBytes, sOff + Constants.EVENTDATA_OVERHEAD + sensorCfg.DCXOffset, sensorCfg.DCXSize);
                        } catch (Exception x)
                        {
                            MessageLogger.HandleException(x);
                            return InterrMgrErrCodes.DCRes_DCXConvError;
                        }
                    }

                    // Raw and encoded positions advance by their own strides, since the two sample
                    // sizes differ.
                    curOff = curOff + impSize;
                    sOff = sOff + converSize + Constants.EVENTDATA_OVERHEAD;
                }

                // The cast to UInt16 wraps totals above 65535.
                _sensorBufferSize = (UInt16)sOff;

                // completed
                eventerr = InterrMgrErrCodes.DCRes_Success;
            }
            catch (Common.DCXConversionException x)
            {
                MessageLogger.HandleException(x);
                eventerr = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Common.OffLineDataProcessingException x)
            {
                MessageLogger.HandleException(x);
                eventerr = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                eventerr = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }

            return eventerr;
        }

        /// <summary>
        /// Reads the record from file
        /// </summary>
        /// <param name="binaryFile"></param>
        /// <param name="recHeader"></param>
        /// <param name="configRecord"></param>
        /// <param name="extendedDailyRecord"></param>
        /// <returns></returns>
        public InterrMgrErrCodes ReadFromFile(ref BinaryFile binaryFile,
                                             ref RecordHdr recHeader,
                                             ref ConfigRecordDCX configRecord,
                                              bool extendedDailyRecord = false
                                                )
        {
            InterrMgrErrCodes retVal = InterrMgrErrCodes.Unknown;

            try
            {
                // _isArraysEmpty stays true here, so a record loaded from file is never rewritten
                // by WriteToFile.
                _isValid = false;
                _isArraysEmpty = true;

                if (!configRecord.IsValid)
                {
                    // Checked before reading, so on this path the file position is not advanced.
                    return InterrMgrErrCodes.NoValidRecAvail;
                }

                // Check record length
                if (recHeader.RecDataSize < Constants.FIXED_PORTION_SIZE)
                {
                    // Data size too small
                    return InterrMgrErrCodes.DCRes_InvalidRecSize;
                }

                // The caller must have just read recHeader, because the data is read from the
                // file's current position.
                var recBytes = new byte[recHeader.RecDataSize];
                retVal = (InterrMgrErrCodes)binaryFile.Read(recHeader.RecDataSize, recBytes);
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // EOF ?
                    if (retVal == InterrMgrErrCodes.EndOfFile)
                    {
                        return InterrMgrErrCodes.EndOfFile;
                    }

                    return InterrMgrErrCodes.DCRes_ReadFailure;
                }

                // Extract the record date (yy:mm:dd)
                RecordDate = DateTimeHelper.ConvertDDMMYYToDate(ref recBytes, 0);

                // Extract setpoint
                Int16 oneValue = BitConverter.ToInt16(recBytes, 3);
                Setpoint = (float)Math.Round((oneValue / 100f), 2, MidpointRounding.ToEven);

                // Extract configuration option number
                ConfigOptionNum = BitConverter.ToInt16(recBytes, 5);

                // Extract sensor buffer size
                if (extendedDailyRecord)
                {
                    // Extended layout: event size is a 32-bit value at byte 7 and sensor size a
                    // 32-bit value at byte 11.
                    _sensorBufferSize = BitConverter.ToInt32(recBytes, 11);
                }
                else
                {
                    // Standard layout uses 16-bit sizes at bytes 7 and 9. The UInt16 cast maps
                    // 0xFFFF to 65535, so the negative check matters only for extended records.
                    _sensorBufferSize = (UInt16)BitConverter.ToInt16(recBytes, 9);
                }
                if (_sensorBufferSize < 0) _sensorBufferSize = 0;

                // Extract event buffer size
                if (extendedDailyRecord)
                {
                    EventBufferSize = BitConverter.ToInt32(recBytes, 7);
                }
                else
                {
                    EventBufferSize = (UInt16)BitConverter.ToInt16(recBytes, 7);
                }
                if (EventBufferSize < 0) EventBufferSize = 0;

                // The fixed portion plus both buffers must fit in the data just read, or the
                // record is rejected before parsing.
                if (recHeader.RecDataSize < Constants.FIXED_PORTION_SIZE + EventBufferSize + _sensorBufferSize)
                {
                    // Data size too small
                    return InterrMgrErrCodes.DCRes_InvalidRecSize;
                }

                // New lists each call, so results from an earlier read are not merged in.
                SensorEventList = new List<EventInstance>();
                EventList = new List<EventInstance>();

                // Extract events and sensor data events 

                EventInstanceList listMaker = new EventInstanceList();

                if (extendedDailyRecord)
                {
                    // Sensor and event buffers are parsed as one block; the pseudo event id that
                    // MakeSensorEvents writes is passed so the parser can tell sensor events
                    // apart.
                    retVal = listMaker.InitiateEventInstanceListFromBytes(recBytes, 15,
                                            _sensorBufferSize + EventBufferSize,
                                            ref SensorEventList, ref EventList, Constants.SENSORDATA_PSEUDO_EVENTID);

                }
                else
                {
                    retVal = listMaker.InitiateEventInstanceListFromBytes(recBytes, Constants.FIXED_PORTION_SIZE,
                                            _sensorBufferSize + EventBufferSize,
                                            ref SensorEventList, ref EventList, Constants.SENSORDATA_PSEUDO_EVENTID);
                }
                         
                if (retVal != InterrMgrErrCodes.DCRes_Success)
                {
                    // A parse failure returns with _isValid still false and the previous
                    // AssociatedConfigRecord kept.
                    return retVal;
                }

                // Done, set flags and exit
                AssociatedConfigRecord = configRecord;
                // Only a full parse reaches here.
                _isValid = true;
                retVal = InterrMgrErrCodes.DCRes_Success;
            }
            catch (Common.DCXConversionException x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Common.OffLineDataProcessingException x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                retVal = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }

            return retVal;
        }
        /// <summary>
        /// Writes the daily record to a file
        /// </summary>
        /// <param name="binaryFile"></param>
        /// <returns></returns>
        public InterrMgrErrCodes WriteToFile(ref BinaryFile binaryFile)
        {
            // Writes the daily record to a common file

            InterrMgrErrCodes errCode = InterrMgrErrCodes.Unknown;

            try
            {
                // Requires a record built by InitFromRawBytes and not yet written; otherwise the
                // call writes nothing.
                if (!_isArraysEmpty && _isValid)
                {
                    // Standard layout: DDMMYY date at 0, setpoint × 100 at 3, option number at 5,
                    // and event and sensor sizes at 7 and 9. Only two bytes of each 32-bit size
                    // are copied, which is the low-order half on little-endian machines.
                    Byte[] fixedData = new Byte[Constants.FIXED_PORTION_SIZE];

                    // Create a header
                    RecordHdr hdr = new RecordHdr();
                    hdr.Delimiter = "QQQZZ";
                    hdr.RecType = RecTypes.RecDaily;
                    // The data size matches what ReadFromFile checks: fixed portion plus both
                    // buffers, truncated to 16 bits.
                    hdr.RecDataSize = (UInt16)(Constants.FIXED_PORTION_SIZE + EventBufferSize + SensorBufferSize);
                    hdr.Key = RecordDate;

                    // Fill our own header structure
                    // Insert the date and time
                    DateTimeHelper.ConvertDateToDDMMYY(RecordDate, ref fixedData, 0);

                    // Insert setpoint
                    Array.Copy(BitConverter.GetBytes(Convert.ToInt16(Setpoint * 100)), 0, fixedData, 3, 2);

                    // Configuration option number
                    Array.Copy(BitConverter.GetBytes(ConfigOptionNum), 0, fixedData, 5, 2);

                    // event buffer size
                    Array.Copy(BitConverter.GetBytes(EventBufferSize), 0, fixedData, 7, 2);

                    // 15 sec event data
                    Array.Copy(BitConverter.GetBytes(_sensorBufferSize), 0, fixedData, 9, 2);


                    // Write the header into the DCX file
                    errCode = (InterrMgrErrCodes)hdr.WriteToFile(ref binaryFile);
                    // Each write runs only if the previous one succeeded, keeping the order
                    // header, fixed part, sensor data, event data.
                    if (errCode == InterrMgrErrCodes.DCRes_Success)
                        errCode = (InterrMgrErrCodes)binaryFile.Write(Constants.FIXED_PORTION_SIZE, fixedData);
                    if (errCode == InterrMgrErrCodes.DCRes_Success
                        && _sensorBufferSize > 0)
                        errCode = (InterrMgrErrCodes)binaryFile.Write(_sensorBufferSize, _sensorsBytes);
                    if (errCode == InterrMgrErrCodes.DCRes_Success
                        && EventBufferSize > 0)
                        errCode = (InterrMgrErrCodes)binaryFile.Write(EventBufferSize, _eventsBytes);


                    // Buffers are released only after a complete write, so a failed write leaves
                    // the record writable again.
                    if (errCode == InterrMgrErrCodes.DCRes_Success)
                    {
                        // Destroy arrays
                        _eventsBytes = null;
                        _sensorsBytes = null;
                        _isArraysEmpty = true;
                    }
                }
                else
                {
                    // Also the result of a second call after a successful write.
                    return InterrMgrErrCodes.NoValidRecAvail;
                }
            }
            catch (Common.DCXConversionException x)
            {
                // The code assigned here is not returned, because the exception propagates to the
                // caller.
                MessageLogger.HandleException(x);
                errCode = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Common.OffLineDataProcessingException x)
            {
                MessageLogger.HandleException(x);
                errCode = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }
            catch (Exception x)
            {
                MessageLogger.HandleException(x);
                errCode = InterrMgrErrCodes.DCRes_DCXConvError;
                throw;
            }

            return errCode;
        }


        #endregion
    }
}
