/*
 * Turns one recorder sensor setup into a list of DataCoderSensor entries for display. The setup
 * holds a resolution byte per local sensor and up to sixteen network sensor slots. Each public Get
 * method walks the fixed local IDs 200 to 204 and 209, then the network slots, calling a
 * per-sensor helper for each. The helper looks the ID up in DataCoderConfiguration.DCSensors, sets
 * Enabled, Resolution and SampleType, and appends the entry to one shared list. Sample types come
 * from testing single bits of the logging values passed in, using bit mask arrays built once and
 * shared by all instances. The ML5 paths read sixteen network slots and a 16-bit logging value
 * instead of eight slots and an 8-bit one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Common;
using DomainObjects;
using Communication;
using Utilities;
using System.Security;


namespace OnlineServices.Configuration
{
    /// <summary>
    /// Serialized through ISerializable, so only the values named in GetObjectData and in the
    /// protected constructor make the round trip. The properties with backing fields raise
    /// PropertyChanged on every set.
    /// </summary>
    [Serializable]
    public class DCSensorConfiguration : ISerializable, INotifyPropertyChanged
    {
		#region Properties

		/// <summary>
		/// Held as int, but both numbered constructors cast the argument to byte first, so 256 is
		/// stored as 0.
		/// </summary>
		public int DCSensorCfgNo { get; set; }

		public int CfgOptionNum { get; set; }

		public string Desc { get; set; }

		/// <summary>
		/// Resolution byte for local sensor 200, compared against AlarmLogging values.
		/// NoAlarmNoLogging hides the sensor, NoAlarmFullLogging or FullAlarmFullLogging give Low
		/// resolution, and any other value gives High.
		/// </summary>
		public byte SupplyRes { get; set; }

		/// <summary>
		/// Same meaning as SupplyRes, for local sensor 201.
		/// </summary>
		public byte ReturnRes { get; set; }

        private byte _uSDA1Res;
        /// <summary>
        /// Resolution byte for local sensor 202; USDA2Res and USDA3Res serve 203 and 204. Each set
        /// raises PropertyChanged even when the value is unchanged.
        /// </summary>
        public byte USDA1Res
		{
            get { return _uSDA1Res; }
			set { 
                _uSDA1Res = value; 
				OnPropertyChanged("USDA1Res");
			}
		}

        private byte _uSDA2Res;
        public byte USDA2Res
		{
            get { return _uSDA2Res; }
			set
			{
                _uSDA2Res = value;
				OnPropertyChanged("USDA2Res");
			}
		}

        private byte _uSDA3Res;
        public byte USDA3Res
		{
            get { return _uSDA3Res; }
			set
			{
                _uSDA3Res = value;
				OnPropertyChanged("USDA3Res");
			}
		}

        private byte _cargoRes;
        /// <summary>
        /// Resolution byte for local sensor 209.
        /// </summary>
        public byte CargoRes
		{
            get { return _cargoRes; }
			set
			{
                _cargoRes = value;
				OnPropertyChanged("CargoRes");
			}
		}

		public byte LocalSensor6Res { get; set; }

		public byte LocalSensor7Res { get; set; }

		/// <summary>
		/// Each slot value is used twice: as the sensor ID looked up in DCSensors and as the
		/// resolution byte, so a slot holding zero counts as no logging. Slot n reads bit n of the
		/// network logging value.
		/// </summary>
		public byte NWSensorID0 { get; set; }

		public byte NWSensorID1 { get; set; }

		public byte NWSensorID2 { get; set; }

		public byte NWSensorID3 { get; set; }

		public byte NWSensorID4 { get; set; }

		public byte NWSensorID5 { get; set; }

		public byte NWSensorID6 { get; set; }

		public byte NWSensorID7 { get; set; }

		/// <summary>
		/// Slots 8 to 15 are read by GetActiveDataCoderSensorsForML5 always, and by
		/// GetStandardDataCoderSensors only on ML5 at software revision 6312 or later.
		/// </summary>
		public byte NWSensorID8 { get; set; }

		public byte NWSensorID9 { get; set; }

		public byte NWSensorID10 { get; set; }

		public byte NWSensorID11 { get; set; }

		public byte NWSensorID12 { get; set; }

		public byte NWSensorID13 { get; set; }

		public byte NWSensorID14 { get; set; }

		public byte NWSensorID15 { get; set; }

		public byte CfgType { get; set; }

        private byte _loggingInterval;
        public byte LoggingInterval
		{
            get { return _loggingInterval; }
			set
			{
                _loggingInterval = value;
				OnPropertyChanged("LoggingInterval");
			}
		}

		/// <summary>
		/// Replaced by the list from the last Get method that finished without an exception. It
		/// stays null until then, since no constructor sets it.
		/// </summary>
		public List<DataCoderSensor> ActiveSensors { get; set; }

        private SensorSampleType _dCSensorsSampleType;
        public SensorSampleType DCSensorsSampleType
		{
            get { return _dCSensorsSampleType; }
			set
			{
                _dCSensorsSampleType = value;
				OnPropertyChanged("DCSensorsSampleType");
			}
		}

        private SensorSampleType _cTRLSensorsSampleType;
        public SensorSampleType CTRLSensorsSampleType
		{
            get { return _cTRLSensorsSampleType; }
			set
			{
                _cTRLSensorsSampleType = value;
				OnPropertyChanged("CTRLSensorsSampleType");
			}
		}

        private SensorResolution _resolution;
        public SensorResolution Resolution
		{
            get { return _resolution; }
			set
			{
                _resolution = value;
				OnPropertyChanged("Resolution");
			}
		}

        #endregion

        /// <summary>
        /// Masks for bits 0 to 7, built on first use by GetLocalSensorSample or
        /// sbSetUnsetBitsInByte and shared by every instance. The index is the bit position, so a
        /// position above 7 throws IndexOutOfRangeException.
        /// </summary>
        private static Utilities.BitMasks[] bitMasks;
        /// <summary>
        /// Masks for bits 0 to 15, built on first use by sbSetUnsetBitsInTwoBytes.
        /// </summary>
        private static Utilities.BitMasks[] ml5BitMasks;

        #region Constructors

        /// <summary>
        /// Leaves every number at zero and Desc and ActiveSensors null.
        /// </summary>
        public DCSensorConfiguration() {}

		/// <summary>
		/// Eight-slot form: network slots 8 to 15 stay zero. Every int is narrowed to byte, so in
		/// the default unchecked context only its low eight bits survive; for example, 300 becomes
		/// 44.
		/// </summary>
		public DCSensorConfiguration(int dCSensorCfgNo, int cfgOptionNum, string desc, int supplyRes, int returnRes, int uSDA1Res,
			int uSDA2Res, int uSDA3Res, int cargoRes, int localSensor6Res, int localSensor7Res, int nWSensorID0,
			int nWSensorID1, int nWSensorID2, int nWSensorID3, int nWSensorID4, int nWSensorID5, int nWSensorID6,
			int nWSensorID7, int cfgType)
		{
			this.DCSensorCfgNo = (byte)dCSensorCfgNo;
			this.CfgOptionNum = (byte)cfgOptionNum;
			this.Desc = desc;
			this.SupplyRes = (byte)supplyRes;
			this.ReturnRes = (byte)returnRes;
			this.USDA1Res = (byte)uSDA1Res;
			this.USDA2Res = (byte)uSDA2Res;
			this.USDA3Res = (byte)uSDA3Res;
			this.CargoRes = (byte)cargoRes;
			this.LocalSensor6Res = (byte)localSensor6Res;
			this.LocalSensor7Res = (byte)localSensor7Res;
			this.NWSensorID0 = (byte)nWSensorID0;
			this.NWSensorID1 = (byte)nWSensorID1;
			this.NWSensorID2 = (byte)nWSensorID2;
			this.NWSensorID3 = (byte)nWSensorID3;
			this.NWSensorID4 = (byte)nWSensorID4;
			this.NWSensorID5 = (byte)nWSensorID5;
			this.NWSensorID6 = (byte)nWSensorID6;
			this.NWSensorID7 = (byte)nWSensorID7;
			this.CfgType = (byte)cfgType;
		}

		/// <summary>
		/// Sixteen-slot form; otherwise sets the same properties in the same way as the eight-slot
		/// constructor.
		/// </summary>
		public DCSensorConfiguration(int dCSensorCfgNo, int cfgOptionNum, string desc, int supplyRes, int returnRes, int uSDA1Res,
			int uSDA2Res, int uSDA3Res, int cargoRes, int localSensor6Res, int localSensor7Res, int nWSensorID0,
			int nWSensorID1, int nWSensorID2, int nWSensorID3, int nWSensorID4, int nWSensorID5, int nWSensorID6,
			int nWSensorID7, int nWSensorID8, int nWSensorID9, int nWSensorID10, int nWSensorID11, int nWSensorID12,
			int nWSensorID13, int nWSensorID14, int nWSensorID15, int cfgType)
		{
			this.DCSensorCfgNo = (byte)dCSensorCfgNo;
			this.CfgOptionNum = (byte)cfgOptionNum;
			this.Desc = desc;
			this.SupplyRes = (byte)supplyRes;
			this.ReturnRes = (byte)returnRes;
			this.USDA1Res = (byte)uSDA1Res;
			this.USDA2Res = (byte)uSDA2Res;
			this.USDA3Res = (byte)uSDA3Res;
			this.CargoRes = (byte)cargoRes;
			this.LocalSensor6Res = (byte)localSensor6Res;
			this.LocalSensor7Res = (byte)localSensor7Res;
			this.NWSensorID0 = (byte)nWSensorID0;
			this.NWSensorID1 = (byte)nWSensorID1;
			this.NWSensorID2 = (byte)nWSensorID2;
			this.NWSensorID3 = (byte)nWSensorID3;
			this.NWSensorID4 = (byte)nWSensorID4;
			this.NWSensorID5 = (byte)nWSensorID5;
			this.NWSensorID6 = (byte)nWSensorID6;
			this.NWSensorID7 = (byte)nWSensorID7;
			this.NWSensorID8 = (byte)nWSensorID8;
			this.NWSensorID9 = (byte)nWSensorID9;
			this.NWSensorID10 = (byte)nWSensorID10;
			this.NWSensorID11 = (byte)nWSensorID11;
			this.NWSensorID12 = (byte)nWSensorID12;
			this.NWSensorID13 = (byte)nWSensorID13;
			this.NWSensorID14 = (byte)nWSensorID14;
			this.NWSensorID15 = (byte)nWSensorID15;
			this.CfgType = (byte)cfgType;
		}
        #endregion

        /// <summary>
        /// Called by the formatter on deserialization. Each GetValue throws SerializationException
        /// if its name is missing, so the names must match GetObjectData exactly. Anything not read
        /// here keeps its default value.
        /// </summary>
        protected DCSensorConfiguration(SerializationInfo info, StreamingContext ctxt)
        {
            // DCSensorCfgNo is stored as an int, so it is read back with typeof(int), while the
            // other values are bytes.
            DCSensorCfgNo = (int)info.GetValue("DCSensorCfgNo", typeof(int));
            Desc = (string)info.GetValue("Desc", typeof(string));
            ReturnRes = (byte)info.GetValue("ReturnRes", typeof(byte));
            SupplyRes = (byte)info.GetValue("SupplyRes", typeof(byte));
            USDA1Res = (byte)info.GetValue("USDA1Res", typeof(byte));
            USDA2Res = (byte)info.GetValue("USDA2Res", typeof(byte));
            USDA3Res = (byte)info.GetValue("USDA3Res", typeof(byte));
            CargoRes = (byte)info.GetValue("CargoRes", typeof(byte));
            LocalSensor6Res = (byte)info.GetValue("LocalSensor6Res", typeof(byte));
            LocalSensor7Res = (byte)info.GetValue("LocalSensor7Res", typeof(byte));
            NWSensorID0 = (byte)info.GetValue("NWSensorID0", typeof(byte));
            NWSensorID1 = (byte)info.GetValue("NWSensorID1", typeof(byte));
            NWSensorID2 = (byte)info.GetValue("NWSensorID2", typeof(byte));
            NWSensorID3 = (byte)info.GetValue("NWSensorID3", typeof(byte));
            NWSensorID4 = (byte)info.GetValue("NWSensorID4", typeof(byte));
            NWSensorID5 = (byte)info.GetValue("NWSensorID5", typeof(byte));
            NWSensorID6 = (byte)info.GetValue("NWSensorID6", typeof(byte));
            NWSensorID7 = (byte)info.GetValue("NWSensorID7", typeof(byte));
            CfgType = (byte)info.GetValue("CfgType", typeof(byte));
            // A file saved before the values below were written holds only the nineteen above.
            if (info.MemberCount > 19)
            {
                NWSensorID8 = (byte)info.GetValue("NWSensorID8", typeof(byte));
                NWSensorID9 = (byte)info.GetValue("NWSensorID9", typeof(byte));
                NWSensorID10 = (byte)info.GetValue("NWSensorID10", typeof(byte));
                NWSensorID11 = (byte)info.GetValue("NWSensorID11", typeof(byte));
                NWSensorID12 = (byte)info.GetValue("NWSensorID12", typeof(byte));
                NWSensorID13 = (byte)info.GetValue("NWSensorID13", typeof(byte));
                NWSensorID14 = (byte)info.GetValue("NWSensorID14", typeof(byte));
                NWSensorID15 = (byte)info.GetValue("NWSensorID15", typeof(byte));
                CfgOptionNum = (int)info.GetValue("CfgOptionNum", typeof(int));
                LoggingInterval = (byte)info.GetValue("LoggingInterval", typeof(byte));
            }
        }

        /// <summary>
        /// Writes the values the protected constructor reads back, under the same names. A new
        /// value needs a matching entry in both places, or it is lost on the round trip.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("DCSensorCfgNo", this.DCSensorCfgNo);
            info.AddValue("Desc", this.Desc);
            info.AddValue("ReturnRes", this.ReturnRes);
            info.AddValue("SupplyRes", this.SupplyRes);
            info.AddValue("USDA1Res", this.USDA1Res);
            info.AddValue("USDA2Res", this.USDA2Res);
            info.AddValue("USDA3Res", this.USDA3Res);
            info.AddValue("CargoRes", this.CargoRes);
            info.AddValue("LocalSensor6Res", this.LocalSensor6Res);
            info.AddValue("LocalSensor7Res", this.LocalSensor7Res);
            info.AddValue("NWSensorID0", this.NWSensorID0);
            info.AddValue("NWSensorID1", this.NWSensorID1);
            info.AddValue("NWSensorID2", this.NWSensorID2);
            info.AddValue("NWSensorID3", this.NWSensorID3);
            info.AddValue("NWSensorID4", this.NWSensorID4);
            info.AddValue("NWSensorID5", this.NWSensorID5);
            info.AddValue("NWSensorID6", this.NWSensorID6);
            info.AddValue("NWSensorID7", this.NWSensorID7);
            info.AddValue("CfgType", this.CfgType);
            info.AddValue("NWSensorID8", this.NWSensorID8);
            info.AddValue("NWSensorID9", this.NWSensorID9);
            info.AddValue("NWSensorID10", this.NWSensorID10);
            info.AddValue("NWSensorID11", this.NWSensorID11);
            info.AddValue("NWSensorID12", this.NWSensorID12);
            info.AddValue("NWSensorID13", this.NWSensorID13);
            info.AddValue("NWSensorID14", this.NWSensorID14);
            info.AddValue("NWSensorID15", this.NWSensorID15);
            info.AddValue("CfgOptionNum", this.CfgOptionNum);
            info.AddValue("LoggingInterval", this.LoggingInterval);
        }

		#region INotifyPropertyChanged Members
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when a handler is attached. It is called by the setters that
		/// have backing fields.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		/// <summary>
		/// Tests one bit of the local logging byte by ANDing localSensorValue with the mask at
		/// bitpos. It returns Logged only when that bit is set and the sensor is 200 or 201;
		/// otherwise it returns NoAlarmNoSample. Example: with bits 0 and 1 set, sensor 200 at
		/// position 0 and sensor 201 at position 1 are both Logged.
		/// </summary>
		private SensorSampleType GetLocalSensorSample(DataCoderSensor sensor, byte bitpos, byte localSensorValue)
		{
            SensorSampleType sampleType = SensorSampleType.NoAlarmNoSample;

            byte result = 0;
            // Built here as well as in sbSetUnsetBitsInByte because either may run first.
            if (bitMasks == null)
            {
                bitMasks = new BitMasks[] { BitMasks.BIT0,
                                                        BitMasks.BIT1,
                                                        BitMasks.BIT2,
                                                        BitMasks.BIT3,
                                                        BitMasks.BIT4,
                                                        BitMasks.BIT5,
                                                        BitMasks.BIT6,
                                                        BitMasks.BIT7
                                                      };
            }
            

            // bitpos comes from the caller's fixed order: 0 for sensor 200 and 1 for sensor 201.
            result = (byte)(localSensorValue & (byte)bitMasks[bitpos]); 
            

            if (result > 0)
            {
                if ((sensor.SensorID == 200) || (sensor.SensorID == 201))//This will break every time a new local sensor is added
                    sampleType = SensorSampleType.Logged;
            }

            return sampleType;
		}

        /// <summary>
        /// Builds the entry for one sensor from a deep copy of the catalog entry; an unknown ID
        /// adds nothing. Local sensors are enabled unless resolutionType is NoAlarmNoLogging.
        /// Network sensors take their sample type from bit bitPos of NWSnensorLogging and are
        /// enabled when resolutionType is above NoAlarmNoLogging.
        /// </summary>
        private void GetActiveSensor(byte sensorId, ref List<DataCoderSensor> sensors, byte resolutionType, byte NWSnensorLogging, int bitPos, byte localSensorValue)
		{
            AlarmLogging logging = AlarmLogging.NoAlarmNoLogging;

			// Linear search by ID that returns the first match, or null.
			DataCoderSensor sensor1 = DataCoderConfiguration.DCSensors.Find(item => item.SensorID == sensorId);

			if (sensor1 != null)
			{
                // Changes go to the copy, so the shared catalog and lists built earlier keep their
                // own settings.
                DataCoderSensor sensor = sensor1.DeepCopy();
				if (sensor.SensorType == SensorTypes.Local)
				{
					// A hidden local sensor keeps the resolution and sample type of its catalog
					// entry.
					if (resolutionType == (byte)AlarmLogging.NoAlarmNoLogging)
					{
						sensor.Enabled = false; //Do not display if it is not enabled
					}
					else
					{
						// Full logging in either alarm mode gives Low; any other value above none
						// gives High.
						if ((resolutionType == (byte)AlarmLogging.NoAlarmFullLogging) || (resolutionType == (byte)AlarmLogging.FullAlarmFullLogging))
                            {
							sensor.Resolution = SensorResolution.Low;
                            }
						else
                        {
							sensor.Resolution = SensorResolution.High;
                        }

						//Special case hack for these suckers
						if ((sensorId == 200) || (sensorId == 201))//This will break every time a new local sensor is added
						{
							// Only 200 and 201 read their bit of localSensorValue; the user and
							// cargo sensors are always Logged once enabled.
							sensor.SampleType = GetLocalSensorSample(sensor, (byte)bitPos, localSensorValue);
						}
						else
                        {
							sensor.SampleType = SensorSampleType.Logged;
                        }

						sensor.Enabled = true; //Finally display this sensor

					}
				}
				else
				{
                    // The sample type is set even for a hidden network sensor. Enabled is only
                    // ever set to true here, so with resolutionType at none it keeps whatever the
                    // copied catalog entry had.
                    sensor.SampleType = GetNWSensorSampleType(bitPos, NWSnensorLogging);
					if (resolutionType > (byte)AlarmLogging.NoAlarmNoLogging)//Display if resolution type is greater than none
                    {
						sensor.Enabled = true;
                    }
				}


				// Added whether enabled or not, in call order, so list position follows the fixed
				// sensor order rather than the ID.
				sensors.Add(sensor);

			}
		}

        /// <summary>
        /// Same steps as GetActiveSensor, but the network logging value is 16 bits wide. bitPos may
        /// therefore be 0 to 15, and the ushort overload of GetNWSensorSampleType is picked.
        /// </summary>
        private void GetActiveSensorForML5(byte sensorId, ref List<DataCoderSensor> sensors, byte resolutionType, ushort NWSnensorLogging, int bitPos, byte localSensorValue)
        {
            AlarmLogging logging = AlarmLogging.NoAlarmNoLogging;

            DataCoderSensor sensor1 = DataCoderConfiguration.DCSensors.Find(item => item.SensorID == sensorId);

            if (sensor1 != null)
            {
                DataCoderSensor sensor = sensor1.DeepCopy();
                if (sensor.SensorType == SensorTypes.Local)
                {
                    if (resolutionType == (byte)AlarmLogging.NoAlarmNoLogging)
                    {
                        sensor.Enabled = false; //Do not display if it is not enabled
                    }
                    else
                    {
                        if ((resolutionType == (byte)AlarmLogging.NoAlarmFullLogging) || (resolutionType == (byte)AlarmLogging.FullAlarmFullLogging))
                        {
                            sensor.Resolution = SensorResolution.Low;
                        }
                        else
                        {
                            sensor.Resolution = SensorResolution.High;
                        }

                        //Special case hack for these suckers
                        if ((sensorId == 200) || (sensorId == 201))//This will break every time a new local sensor is added
                        {
                            sensor.SampleType = GetLocalSensorSample(sensor, (byte)bitPos, localSensorValue);
                        }
                        else
                        {
                            sensor.SampleType = SensorSampleType.Logged;
                        }

                        sensor.Enabled = true; //Finally display this sensor

                    }
                }
                else
                {
                    sensor.SampleType = GetNWSensorSampleType(bitPos, NWSnensorLogging);
                    if (resolutionType > (byte)AlarmLogging.NoAlarmNoLogging)//Display if resolution type is greater than none
                    {
                        sensor.Enabled = true;
                    }
                }


                sensors.Add(sensor);

            }
        }

        /// <summary>
        /// With bSetBit true, ORs the mask for BitPos into the byte. With false, ANDs the byte with
        /// that same mask, which keeps only that one bit and clears the rest. GetNWSensorSampleType
        /// uses the false case as a bit test: a value with bits 0 and 2 set stays nonzero after the
        /// bit 2 mask and becomes 0 after the bit 1 mask.
        /// </summary>
        internal static void sbSetUnsetBitsInByte(ref byte byToModify, int BitPos, bool bSetBit)
        {
            // Initialize the colection of bit masks
            if (bitMasks == null)
            {
                bitMasks = new BitMasks[] { BitMasks.BIT0,
                                                        BitMasks.BIT1,
                                                        BitMasks.BIT2,
                                                        BitMasks.BIT3,
                                                        BitMasks.BIT4,
                                                        BitMasks.BIT5,
                                                        BitMasks.BIT6,
                                                        BitMasks.BIT7
                                                      };
            }

            if (bSetBit)
                byToModify = (byte)(byToModify | (byte)bitMasks[BitPos]);// Or it
            else
                byToModify = (byte)(byToModify & (byte)bitMasks[BitPos]); // and it
        }

        /// <summary>
        /// 16-bit twin of sbSetUnsetBitsInByte over ml5BitMasks; a BitPos above 15 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static void sbSetUnsetBitsInTwoBytes(ref ushort byToModify, int BitPos, bool bSetBit)
        {
            // Initialize the colection of bit masks
            if (ml5BitMasks == null)
            {
                ml5BitMasks = new BitMasks[] { BitMasks.BIT0,
                                                        BitMasks.BIT1,
                                                        BitMasks.BIT2,
                                                        BitMasks.BIT3,
                                                        BitMasks.BIT4,
                                                        BitMasks.BIT5,
                                                        BitMasks.BIT6,
                                                        BitMasks.BIT7,
                                                        BitMasks.BIT8,
                                                        BitMasks.BIT9,
                                                        BitMasks.BIT10,
                                                        BitMasks.BIT11,
                                                        BitMasks.BIT12,
                                                        BitMasks.BIT13,
                                                        BitMasks.BIT14,
                                                        BitMasks.BIT15
                                                      };
            }

            if (bSetBit)
                byToModify = (ushort)(byToModify | (ushort)ml5BitMasks[BitPos]);// Or it
            else
                byToModify = (ushort)(byToModify & (ushort)ml5BitMasks[BitPos]); // and it
        }

        /// <summary>
        /// Like GetActiveSensor, this works on a copy of the catalog entry, so each configuration's
        /// list keeps its own Enabled, Resolution and SampleType.
        /// </summary>
        private void GetStdDCConfigSensor(byte sensorId, ref List<DataCoderSensor> sensors, byte alarmLoggingType)
        {
            AlarmLogging logging = AlarmLogging.NoAlarmNoLogging;

            DataCoderSensor sensor = DataCoderConfiguration.DCSensors.Find(item => item.SensorID == sensorId)?.DeepCopy();

            if (sensor != null)
            {
                if (sensor.SensorType == SensorTypes.Local)
                {
                    if (alarmLoggingType == (byte)AlarmLogging.NoAlarmNoLogging)
                    {
                        logging = AlarmLogging.NoAlarmNoLogging;
                        sensor.Enabled = false; 
                    }
                    else
                    {
                        // Sensors 200 and 201 are enabled without touching their resolution or
                        // sample type. The other local sensors get Low or High as in
                        // GetActiveSensor, and Logged.
                        if ((sensorId == 200) || (sensorId == 201))//This will break every time a new local sensor is added
                        {
                            logging = AlarmLogging.NoAlarmFullLogging;
                        }
                        else
                        {
                            logging = AlarmLogging.NoAlarmNoLogging;

                            if ((alarmLoggingType == (byte)AlarmLogging.NoAlarmFullLogging) || (alarmLoggingType == (byte)AlarmLogging.FullAlarmFullLogging))
                            {
                                sensor.Resolution = SensorResolution.Low;
                            }
                            else
                            {
                                sensor.Resolution = SensorResolution.High;
                            }
                            sensor.SampleType = SensorSampleType.Logged;
                        }
                        sensor.Enabled = true; //Finally display this sensor
                    }
                }
                else
                {
                    if (alarmLoggingType > (byte)AlarmLogging.NoAlarmNoLogging)//Display if resolution type is greater than none
                    {
                        sensor.Enabled = true;
                    }
                }
                sensors.Add(sensor);
            }
        }
				
        /// <summary>
        /// Builds the list from the configuration alone, with no logging bits, so network sample
        /// types are left as the catalog has them. On an exception the message is logged,
        /// ActiveSensors is left as it was, and the partial list built so far is returned.
        /// </summary>
        public List<DataCoderSensor> GetStandardDataCoderSensors()
        {
            List<DataCoderSensor> tmp = new List<DataCoderSensor>();

            try
            {
                //local sensors
                GetStdDCConfigSensor(200, ref tmp, SupplyRes);//Supply Temperature
                GetStdDCConfigSensor(201, ref tmp, ReturnRes);//Return Temperature
                //User Defined Analog Sensors user 1 to user 3
                GetStdDCConfigSensor(202, ref tmp, USDA1Res);//User Sensor 1
                GetStdDCConfigSensor(203, ref tmp, USDA2Res);//User Sensor 2
                GetStdDCConfigSensor(204, ref tmp, USDA3Res);//User Sensor 3
                //cargo Sensor
                GetStdDCConfigSensor(209, ref tmp, CargoRes);
                //Network Sensors

                GetStdDCConfigSensor(NWSensorID0, ref tmp, NWSensorID0);
                GetStdDCConfigSensor(NWSensorID1, ref tmp, NWSensorID1);
                GetStdDCConfigSensor(NWSensorID2, ref tmp, NWSensorID2);
                GetStdDCConfigSensor(NWSensorID3, ref tmp, NWSensorID3);
                GetStdDCConfigSensor(NWSensorID4, ref tmp, NWSensorID4);
                GetStdDCConfigSensor(NWSensorID5, ref tmp, NWSensorID5);
                GetStdDCConfigSensor(NWSensorID6, ref tmp, NWSensorID6);
                GetStdDCConfigSensor(NWSensorID7, ref tmp, NWSensorID7);

                // Slots 8 to 15 are added only on ML5 at software revision 6312 or later; every
                // other system gets eight network entries at most.
                if (CommonData.SysType == SystemType.ML5 && CommonData.DatacorderSoftwareRev >= 6312)
                    {
                        GetStdDCConfigSensor(NWSensorID8, ref tmp, NWSensorID8);
                        GetStdDCConfigSensor(NWSensorID9, ref tmp, NWSensorID9);
                        GetStdDCConfigSensor(NWSensorID10, ref tmp, NWSensorID10);
                        GetStdDCConfigSensor(NWSensorID11, ref tmp, NWSensorID11);
                        GetStdDCConfigSensor(NWSensorID12, ref tmp, NWSensorID12);
                        GetStdDCConfigSensor(NWSensorID13, ref tmp, NWSensorID13);
                        GetStdDCConfigSensor(NWSensorID14, ref tmp, NWSensorID14);
                        GetStdDCConfigSensor(NWSensorID15, ref tmp, NWSensorID15);
                    }
                ActiveSensors = tmp; //And make it stick
            }
            catch (Exception e)
            {
                MessageLogger.HandleException(e);
            }
            return tmp;
        }

        /// <summary>
        /// Pairs each sensor with a bit. Local sensors 200, 201, 202, 203, 204 and 209 use bits 0
        /// to 5 of LocalSensorLogging, though only 200 and 201 read theirs. Network slot n uses bit
        /// n of NWSnensorLogging, and only eight slots are read. Example: with bits 0 and 3 set,
        /// slots 0 and 3 are Logged and the rest NoAlarmNoSample.
        /// </summary>
        public List<DataCoderSensor> GetActiveDataCoderSensors(byte NWSnensorLogging, byte LocalSensorLogging)
		{
			List<DataCoderSensor> tmp = new List<DataCoderSensor>();
			
			try
			{
				//local sensors
				GetActiveSensor(200, ref tmp, this.SupplyRes, NWSnensorLogging, 0, LocalSensorLogging);//Supply Temperature
				GetActiveSensor(201, ref tmp, this.ReturnRes, NWSnensorLogging, 1, LocalSensorLogging);//Return Temperature
				//User Defined Analog Sensors user 1 to user 3
				GetActiveSensor(202, ref tmp, this.USDA1Res, NWSnensorLogging, 2, LocalSensorLogging);//User Sensor 1
				GetActiveSensor(203, ref tmp, this.USDA2Res, NWSnensorLogging, 3, LocalSensorLogging);//User Sensor 2
				GetActiveSensor(204, ref tmp, this.USDA3Res, NWSnensorLogging, 4, LocalSensorLogging);//User Sensor 3
				
				//cargo Sensor
				GetActiveSensor(209, ref tmp, this.CargoRes, NWSnensorLogging, 5, LocalSensorLogging);

				//Network Sensors
				GetActiveSensor(this.NWSensorID0, ref tmp, this.NWSensorID0, NWSnensorLogging, 0, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID1, ref tmp, this.NWSensorID1, NWSnensorLogging, 1, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID2, ref tmp, this.NWSensorID2, NWSnensorLogging, 2, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID3, ref tmp, this.NWSensorID3, NWSnensorLogging, 3, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID4, ref tmp, this.NWSensorID4, NWSnensorLogging, 4, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID5, ref tmp, this.NWSensorID5, NWSnensorLogging, 5, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID6, ref tmp, this.NWSensorID6, NWSnensorLogging, 6, LocalSensorLogging);
				GetActiveSensor(this.NWSensorID7, ref tmp, this.NWSensorID7, NWSnensorLogging, 7, LocalSensorLogging);

				// Reached only if every helper call returned, so a failure partway leaves the
				// previous list in ActiveSensors.
				ActiveSensors = tmp; //And make it stick
			}
			catch (Exception e)
			{
				MessageLogger.HandleException(e);
			}
			return tmp;
		}

        /// <summary>
        /// ML5 form: the same walk with all sixteen network slots and a 16-bit logging value, bit n
        /// for slot n. Unlike GetStandardDataCoderSensors, it does not check the system type or
        /// software revision.
        /// </summary>
        public List<DataCoderSensor> GetActiveDataCoderSensorsForML5(ushort NWSnensorLogging, byte LocalSensorLogging)
        {
            List<DataCoderSensor> tmp = new List<DataCoderSensor>();

            try
            {
                //local sensors
                GetActiveSensorForML5(200, ref tmp, this.SupplyRes, NWSnensorLogging, 0, LocalSensorLogging);//Supply Temperature
                GetActiveSensorForML5(201, ref tmp, this.ReturnRes, NWSnensorLogging, 1, LocalSensorLogging);//Return Temperature
                //User Defined Analog Sensors user 1 to user 3
                GetActiveSensorForML5(202, ref tmp, this.USDA1Res, NWSnensorLogging, 2, LocalSensorLogging);//User Sensor 1
                GetActiveSensorForML5(203, ref tmp, this.USDA2Res, NWSnensorLogging, 3, LocalSensorLogging);//User Sensor 2
                GetActiveSensorForML5(204, ref tmp, this.USDA3Res, NWSnensorLogging, 4, LocalSensorLogging);//User Sensor 3

                //cargo Sensor
                GetActiveSensorForML5(209, ref tmp, this.CargoRes, NWSnensorLogging, 5, LocalSensorLogging);

                //Network Sensors
                GetActiveSensorForML5(this.NWSensorID0, ref tmp, this.NWSensorID0, NWSnensorLogging, 0, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID1, ref tmp, this.NWSensorID1, NWSnensorLogging, 1, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID2, ref tmp, this.NWSensorID2, NWSnensorLogging, 2, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID3, ref tmp, this.NWSensorID3, NWSnensorLogging, 3, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID4, ref tmp, this.NWSensorID4, NWSnensorLogging, 4, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID5, ref tmp, this.NWSensorID5, NWSnensorLogging, 5, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID6, ref tmp, this.NWSensorID6, NWSnensorLogging, 6, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID7, ref tmp, this.NWSensorID7, NWSnensorLogging, 7, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID8, ref tmp, this.NWSensorID8, NWSnensorLogging, 8, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID9, ref tmp, this.NWSensorID9, NWSnensorLogging, 9, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID10, ref tmp, this.NWSensorID10, NWSnensorLogging, 10, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID11, ref tmp, this.NWSensorID11, NWSnensorLogging, 11, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID12, ref tmp, this.NWSensorID12, NWSnensorLogging, 12, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID13, ref tmp, this.NWSensorID13, NWSnensorLogging, 13, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID14, ref tmp, this.NWSensorID14, NWSnensorLogging, 14, LocalSensorLogging);
                GetActiveSensorForML5(this.NWSensorID15, ref tmp, this.NWSensorID15, NWSnensorLogging, 15, LocalSensorLogging);

                ActiveSensors = tmp; //And make it stick
            }
            catch (Exception e)
            {
                MessageLogger.HandleException(e);
            }
            return tmp;
        }

        /// <summary>
        /// Tests bit position of LoggingValue: the AND in sbSetUnsetBitsInByte leaves only that
        /// bit, so any nonzero result means the bit was set and the sensor is Logged.
        /// </summary>
        private SensorSampleType GetNWSensorSampleType(int position, byte LoggingValue)
        {
            SensorSampleType sampleType = SensorSampleType.NoAlarmNoSample;
            int bitPos = position;
            byte value = LoggingValue;
            // value is a local copy, so the ref call leaves the caller's LoggingValue unchanged.
            sbSetUnsetBitsInByte(ref value, bitPos, false);

            if (value != 0)
            {
                sampleType = SensorSampleType.Logged;
            }
            else
            {
                sampleType = SensorSampleType.NoAlarmNoSample;
            }

            return sampleType;
        }

        /// <summary>
        /// 16-bit form used by the ML5 path; the same test over bits 0 to 15.
        /// </summary>
        private SensorSampleType GetNWSensorSampleType(int position, ushort LoggingValue)
        {
            SensorSampleType sampleType = SensorSampleType.NoAlarmNoSample;
            int bitPos = position;
            ushort value = LoggingValue;
            sbSetUnsetBitsInTwoBytes(ref value, bitPos, false);

            if (value != 0)
            {
                sampleType = SensorSampleType.Logged;
            }
            else
            {
                sampleType = SensorSampleType.NoAlarmNoSample;
            }

            return sampleType;
        }

		/// <summary>
		/// Returns every catalog entry whose SysType matches the current CommonData.SysType.
		/// FindAll gives a new list, but its entries are the shared catalog objects, not copies.
		/// </summary>
		public List<DataCoderSensor> GetSensorList()
		{
			List<DataCoderSensor> dcSensors = DataCoderConfiguration.DCSensors.FindAll(delegate(DataCoderSensor item) { return item.SysType == CommonData.SysType; });
		
			return dcSensors;	
		}
    }
}
