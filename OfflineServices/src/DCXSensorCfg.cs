/*
 * Holds one sensor's entry from a DCX record's sensor configuration table and converts it between
 * its four raw bytes and typed properties. InitFromDCXBytes reads the sensor ID, format nibble,
 * log-type byte and data offset at a given position, remaps the ID between the 6325 and 6326
 * numbering when needed, and fills size, multiplier, range and display values from the matching
 * entries in ConfigRecordDCX. GetDCXFileBytes rebuilds the four bytes from the properties, with
 * GetDCXFormatWithMult packing format, multiplier and temperature flag into the second byte. The
 * remapping flags are passed by ref so the caller keeps them from one sensor entry to the next.
 */
using Common;
using DomainObjects;
using System;
using Utilities;

namespace OfflineServices
{
    /// <summary>
    /// This class represents configuration data for each sensor.
    /// </summary>
    public class DCXSensorCfg : NotifyPropertyChangedBase
    {
        #region Fields
        /// <summary>
        /// Backs Selected; it is not part of the DCX bytes and DeepCopy does not copy it, so a copy
        /// starts unselected.
        /// </summary>
        private bool _selected;
        #endregion Field

        #region Property
        /// <summary>
        /// For binding it in the view.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                this._selected = value;
                // Raises the notification on every set, even when the value does not change.
                this.OnPropertyChanged("Selected");
            }
        }
        public byte SensorID { get; set; }
        public DCXLoggingTypes LogType { get; set; }
        public DCXSensorResType Resolution { get; set; }

        public byte RawFmt { get; set; }
        public byte RawSize { get; set; }
        public byte RawOffset { get; set; }

        public byte DCXFmt { get; set; }
        public byte DCXSize { get; set; }
        public byte DCXOffset { get; set; }
        public byte DCXLogMult { get; set; }
        public bool IsTemp { get; set; }
        public Int32 OutRngVal { get; set; }
        public Int32 OffVal { get; set; }
        public Int32 DispOrder { get; set; }
        public string Desc { get; set; }
        public string Acronym { get; set; }

        // Added to account for changes in Dashboard that 
        // allow us to update raw value readings
        public float SensorValue { get; set; }
        #endregion Property

        #region Methods
        /// <summary>
        /// This method gets the configuration data for the given sensor ID
        /// </summary>
        /// <param name="rawBytes">Daily raw data</param>
        /// <param name="beginOff">Sensor configration data offset value in the daily raw data</param>
        /// <returns>Status information</returns>
        internal InterrMgrErrCodes InitFromDCXBytes(ref byte[] rawBytes, int beginOff, ref bool isMappingRequiredFor201, ref bool isMappingRequiredFor21, ref bool isFirstIndex)
        {
            // Stays undefined unless the whole read succeeds; exceptions, such as an index past
            // the end of rawBytes, are not caught and reach the caller.
            InterrMgrErrCodes lRet = InterrMgrErrCodes.INTER_ERR_UNDEFINED;
            try
            {
                Sensor sensor;
                SensorProperties sensorProp;
                Byte fmtInByte = 0;
                bool hiRes;
                Byte logType;

                
                // The entry is four bytes from beginOff: sensor ID, format byte, log-type byte and
                // data offset, in the same order GetDCXFileBytes writes them.
                SensorID = rawBytes[beginOff];

                //setting the flag true for conversion purpose.
                if (isFirstIndex)
                {
                    // Only the first entry of a REV_SYSTEM_256 file sets a flag, and a flag set
                    // here stays true in the caller's variable for the following entries.
                    if (SensorID == 201 && (DCXUtils.DCXSysType == Common.SystemType.REV_SYSTEM_256)) //idertify 6325 DCX file having sensor ID 201 or 21 at index 0.
                        isMappingRequiredFor201 = true;
                    else if (SensorID == 21 && (DCXUtils.DCXSysType == Common.SystemType.REV_SYSTEM_256))
                        isMappingRequiredFor21 = true;
                }

                if (isMappingRequiredFor201 || isMappingRequiredFor21)
                {
                    //mapping of sensor ID for 6325 to 6326
                    byte sensorId;

                    // The 201 flag looks the ID up in the 6325-to-6326 table and the 21 flag in
                    // the reverse table; an ID missing from the table is kept as read.
                    if (isMappingRequiredFor201)
                    {
                        if (SensorMapping.MappedIds6325To6326.TryGetValue(SensorID, out sensorId))
                            SensorID = sensorId;
                    }
                    else
                    {
                        if (SensorMapping.MappedIds6326To6325.TryGetValue(SensorID, out sensorId))
                            SensorID = sensorId;
                    }
                }

                // Both lookups use the remapped ID, and the sensor must also match the current
                // system type.
                sensor = ConfigRecordDCX.Sensors.Find(item => (item.SysType == DCXUtils.DCXSysType && item.SensorID == SensorID));
                sensorProp = ConfigRecordDCX.SensorPropertiesList.Find(item => (item.SensorNum == SensorID));

                if (sensor != null)
                {
                    // Only the low four bits of the format byte are used; the high bits are not
                    // read here.
                    fmtInByte = (Byte)(rawBytes[beginOff + 1] & 0x0F);

                    sensor.HighResFormat = new SensorFormat((byte)sensorProp.HRawFmt, (byte)sensorProp.HDCXFmt, (byte)sensorProp.HRawSize, (byte)sensorProp.HDCXSize, sensorProp.HOutRngVal, sensorProp.HOFFVal, sensorProp.HLogMult);
                    sensor.NormalFormat = new SensorFormat((byte)sensorProp.NRawFmt, (byte)sensorProp.NDCXFmt, (byte)sensorProp.NRawSize, (byte)sensorProp.NDCXSize, sensorProp.NOutRngVal, sensorProp.NOFFVal, sensorProp.NLogMult);

                    // A nibble that matches neither format falls back to the normal format, so it
                    // is never taken as high resolution.
                    if (fmtInByte != sensor.GetDCXFmt(DCXSensorResType.DCX_HIGHRESOLUTION)
                        && fmtInByte != sensor.GetDCXFmt(DCXSensorResType.DCX_NORMALRESOLUTION))
                        fmtInByte = sensor.GetDCXFmt(DCXSensorResType.DCX_NORMALRESOLUTION);

                    // Determine if the file is high res
                    hiRes = fmtInByte == sensor.GetDCXFmt(DCXSensorResType.DCX_HIGHRESOLUTION);
                    // Example: high format 5, normal format 3 and nibble 5 give high resolution;
                    // nibble 3, or an unknown nibble such as 9, gives DCX_LOWRESOLUTION.
                    if (hiRes)
                        this.Resolution = DCXSensorResType.DCX_HIGHRESOLUTION;
                    else
                        this.Resolution = DCXSensorResType.DCX_LOWRESOLUTION;
                    // A non-local sensor is always treated as normal resolution, whatever its
                    // format nibble says.
                    if (sensor.IsLocal == false)
                    {
                        this.Resolution = DCXSensorResType.DCX_NORMALRESOLUTION;
                    }
                    // For the four test IDs the log-type byte is ignored; for all others a zero
                    // byte means log only and any other value means log and display.
                    logType = rawBytes[beginOff + 2];
                    // Check for Manual/Numeric or Continuous/DELPH-RTD tests
                    if (SensorID == 202 || SensorID == 203 || SensorID == 204 || SensorID == 209)
                        this.LogType = DCXLoggingTypes.LOGGED_CONTINUOUS;
                    else
                        // Otherwise determine if log only or log and disp
                        this.LogType = logType == 0 ? DCXLoggingTypes.LOG_ONLY : DCXLoggingTypes.LOG_AND_DISP;
                   
                    this.DCXFmt = fmtInByte;
                    // Size, multiplier, out-of-range value and off value all follow the chosen
                    // Resolution, so it must be set first.
                    this.DCXSize = sensor.GetDCXSize(this.Resolution);
                    this.DCXLogMult = sensor.GetLogMult(this.Resolution);
                    this.OutRngVal = sensor.GetOutOfRangeValue(this.Resolution);
                    this.OffVal = sensor.GetOffValue(this.Resolution);
                    this.DispOrder = sensor.DispOrder;
                    this.Desc = sensor.Desc;
                    this.Acronym = sensor.Acronym;
                    this.IsTemp = sensor.IsTemp;
                }
                else
                {
                    // An unknown sensor gets a two-byte size and keeps default values for format,
                    // multiplier and description.
                    this.DCXSize = 2;
                }

                // The data offset is read for known and unknown sensors alike.
                this.DCXOffset = rawBytes[beginOff + 3];
                lRet = InterrMgrErrCodes.INTER_ERR_NONE;
            }
            finally
            {
            }

            return lRet;
        }

        /// <summary>
        /// This method gets the configuration data that is formatted into one byte.
        /// </summary>
        /// <returns></returns>
        internal byte GetDCXFormatWithMult()
        {
            // Layout: bits 0 to 3 format, bits 4 to 6 multiplier, bit 7 temperature flag.
            Byte retVal = 0;
            try
            {
                retVal = (byte)(this.DCXFmt & 0x0F);
                //bits6 to 4
                byte LogMult = (byte)(0x70);
                // Only the low three bits of the multiplier are kept: a multiplier of 2 gives
                // 0x20, and 9 gives 144 & 0x70 = 0x10.
                retVal |= (byte)((this.DCXLogMult * 16) & LogMult);
                //	bits7
                if (this.IsTemp == true)
                {
                    // Example: format 3, multiplier 2 and a temperature sensor give 0x03 | 0x20 |
                    // 0x80 = 0xA3.
                    retVal |= 0x80;
                }
            }
            finally
            {
            }
            return retVal;
        }

        /// <summary>
        /// This method gets the configuration data that is in Byte array
        /// </summary>
        /// <returns>DCX file bytes</returns>
        internal byte[] GetDCXFileBytes()
        {
            byte[] retVal = new byte[4];
            try
            {
                // The ID written is the remapped one, not necessarily the ID that was read.
                retVal[0] = this.SensorID;
                retVal[1] = this.GetDCXFormatWithMult();
                // Writes the numeric value of the LogType enum, which can differ from the log-type
                // byte that was read.
                retVal[2] = (byte)this.LogType;
                retVal[3] = this.DCXOffset;
            }
            finally
            {
            }
            return retVal;
        }

        public DCXSensorCfg DeepCopy()
		{
			// Copies every property except Selected; the strings are shared, which is harmless
			// because strings cannot be changed.
			return new DCXSensorCfg()
			            {
			                SensorID = this.SensorID,
			                LogType = this.LogType,
			                Resolution = this.Resolution,
			                RawFmt = this.RawFmt,
			                RawSize = this.RawSize,
			                RawOffset = this.RawOffset,
			                DCXFmt = this.DCXFmt,
			                DCXSize = this.DCXSize,
			                DCXOffset = this.DCXOffset,
			                DCXLogMult = this.DCXLogMult,
			                IsTemp = this.IsTemp,
			                OutRngVal = this.OutRngVal,
			                OffVal = this.OffVal,
			                DispOrder = this.DispOrder,
			                Desc = this.Desc,
			                Acronym = this.Acronym,
			                SensorValue = this.SensorValue
			            };
		}

        #endregion Methods
    }
}
