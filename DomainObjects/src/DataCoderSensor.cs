/*
 * Holds one data recorder sensor. It has fixed catalogue values that the numeric constructor sets
 * once, plus four user-editable choices: enabled, sample type, resolution and alarm logging. Those
 * four choices raise PropertyChanged so bound views refresh. The constructor turns raw integer
 * codes into SystemType and SensorTypes values, and it derives BitPosition and alarm logging from
 * a few sensor IDs. ResetToDefault clears some of the user choices. DeepCopy builds an independent
 * copy, so edits can be made and thrown away without touching the original.
 */
using System;
using System.ComponentModel;


namespace DomainObjects
{
    /// <summary>
    /// Only Acronym and the four user settings notify; changing any other property raises no event.
    /// </summary>
    public class DataCoderSensor : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor copies these into BitPosition for sensor IDs 200–204 and 209. Any other
        /// ID keeps BitPosition at 0, which is the same value as BIT_POS_USDA3.
        /// </summary>
        const int BIT_POS_SRS = 8;
        const int BIT_POS_RRS = 10;
        const int BIT_POS_USDA1 = 12;
        const int BIT_POS_USDA2 = 14;
        const int BIT_POS_USDA3 = 0;
        const int BIT_POS_CARGO = 2;
        const int BIT_POS_LOC5 = -1;
        const int BIT_POS_LOC6 = -1;


        //This is an enum of type SystemType.
        public Common.SystemType SysType { get; set; }

        //needs to be always unique across the 3 systems
        public byte SensorID { get; set; }

        //Sensor Name, say for ex. Supply Return Temperature or Brine Freeze Point Alarm Setting
        public string SensorName { get; set; }

        //Acronym, say for example SRT or BFPA
        private string _acronym;
        public string Acronym
        {
            get => _acronym;
            set
            {
                _acronym = value;
                OnPropertyChanged("Acronym");
            }
        }

        //Order in which you need to display, you could use autonumber if you have some other order in your DB.
        public byte DispOrder { get; set; }

        //From StatsPwrUp, to determine the type of the value, could be enum or any of the 0x00 -> 0x0E
        public byte ValueType { get; set; }

        //Resolution of the sensor when behind the decimal point is ignored.
        //0: whole #
        //1: tenths 
        //2: hundredths
        //3: hex
        //4>: binary
        public byte NormalResFormat { get; set; }

        //Using log to the base 2 to decode or encode the actual value.
        public byte LogOfMult { get; set; }

        //This is a system invariant, a temperature is a temperature no matter what sysltem it belongs to.
        public Common.SensorTypes SensorType { get; set; }

        //When the resolution is high, say 0.01 rather than normal (0.1), use this attribute instead of NormalResFormat
        public byte HighResFormat { get; set; }

        //When the resolution is high, say 0.01 rather than normal (0.1), use this attribute instead of LogOfMult
        public byte HighResLogOfMult { get; set; }

        //If this datacoder sensor is part of a string.
        public byte BitPosition { get; set; }

        //This is a transient data. Needs implementing INotifyPopertyChanged interface
        private bool _enabled;
        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        //This is also a transient data. Needs implementing INotifyPopertyChanged interface
        private Common.SensorSampleType _sampleType;
        public Common.SensorSampleType SampleType
        {
            get => _sampleType;
            set
            {
                _sampleType = value;
                OnPropertyChanged("SampleType");
            }
        }

        //This is also a transient data. Needs implementing INotifyPopertyChanged interface
        private Common.SensorResolution _resolution;
        public Common.SensorResolution Resolution
        {
            get => _resolution;
            set
            {
                _resolution = value;
                OnPropertyChanged("Resolution");
            }
        }

        //This is also a transient data. Needs implementing INotifyPopertyChanged interface
        private Common.AlarmLogging _alarms;
        public Common.AlarmLogging Alarms
        {
            get => _alarms;
            set
            {
                _alarms = value;
                OnPropertyChanged("Alarms");
            }
        }

        /// <summary>
        /// Every code arrives as an int, and the byte fields are narrowed in the default unchecked
        /// context, so values above 255 wrap; for example, dispOrder 300 becomes 44. A sysType or
        /// sensorType code outside its switch leaves that property at the enum default instead of
        /// throwing.
        /// </summary>
        public DataCoderSensor(int sysType, int sensorID, string sensorName, string acronym, int dispOrder, int valueType, int normalResFormat, int logOfMult, int sensorType, int highResFormat, int highResLogOfMult)
        {
            // Only codes 5–7 and 10–13 are mapped; 8, 9 and anything else leave SysType unset.
            switch (sysType)
            {
                case 5:
                    SysType = Common.SystemType.ML1;
                    break;

                case 6:
                    SysType = Common.SystemType.ML3;
                    break;

                case 7:
                    SysType = Common.SystemType.MLX;
                    break;

                case 10:
                    SysType = Common.SystemType.ML2;
                    break;

                case 11:
                    SysType = Common.SystemType.MLN;
                    break;

                case 12:
                    SysType = Common.SystemType.ML1I;
                    break;

                case 13:
                    SysType = Common.SystemType.ML5;
                    break;
                default:
                    break;
            }
            SensorID = (byte)sensorID;
            SensorName = sensorName;
            Acronym = acronym;
            DispOrder = (byte)dispOrder;
            ValueType = (byte)valueType;
            NormalResFormat = (byte)normalResFormat;
            LogOfMult = (byte)logOfMult;

            // Enabled and Resolution start at fixed defaults here; SampleType is never set and
            // keeps its enum default.
            Enabled = false; //default

            Resolution = Common.SensorResolution.NORMALRESOLUTION;   //default resolution.

            // Only sensors 200 and 201 get alarm logging switched on here. Every other ID,
            // including the other bit-position sensors, leaves Alarms at its enum default.
            switch (sensorID)
            {
                case 200:
                    BitPosition = BIT_POS_SRS;
                    Alarms = Common.AlarmLogging.LOG_ALARMS;
                    break;
                case 201:
                    BitPosition = BIT_POS_RRS;
                    Alarms = Common.AlarmLogging.LOG_ALARMS;
                    break;
                case 202:
                    BitPosition = BIT_POS_USDA1;
                    break;

                case 203:
                    BitPosition = BIT_POS_USDA2;
                    break;

                case 204:
                    BitPosition = BIT_POS_USDA3;
                    break;

                case 209:
                    BitPosition = BIT_POS_CARGO;
                    break;

                default:
                    break;
            }
            // Codes 0–2 map to the three SensorTypes shown; any other code leaves SensorType at
            // its default.
            switch (sensorType)
            {
                case 0:
                    SensorType = Common.SensorTypes.SDGEN;
                    break;
                case 1:
                    SensorType = Common.SensorTypes.SDSENSITIVEWHOLEDEG;
                    break;
                case 2:
                    SensorType = Common.SensorTypes.SDFAHRENHEIT;
                    break;
                default:
                    break;
            }
            HighResFormat = (byte)highResFormat;
            HighResLogOfMult = (byte)highResLogOfMult;
        }

        /// <summary>
        /// DeepCopy's object initializer uses this form; every property stays at its default until
        /// assigned.
        /// </summary>
        public DataCoderSensor() { }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call skips raising when nothing is subscribed, which is always the
        /// case while the constructor assigns Acronym, Enabled, Resolution and Alarms.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Only Enabled, Resolution and Alarms are restored; SampleType, BitPosition and the
        /// catalogue fields keep their values. Each assignment raises PropertyChanged even when the
        /// value is unchanged.
        /// </summary>
        public void ResetToDefault()
        {
            Enabled = false; //default
            Resolution = Common.SensorResolution.NORMALRESOLUTION;   //default resolution.
            Alarms = Common.AlarmLogging.DO_NOT_LOG_ALARMS;
        }

        /// <summary>
        /// Copies every property through the setters into a fresh instance, so the copy starts with
        /// no PropertyChanged subscribers. Strings are shared but immutable, so editing the copy
        /// never alters this object.
        /// </summary>
        public DataCoderSensor DeepCopy()
        {
            return new DataCoderSensor()
            {
                SysType = this.SysType,
                SensorID = this.SensorID,
                SensorName = this.SensorName,
                Acronym = this.Acronym,
                DispOrder = this.DispOrder,
                ValueType = this.ValueType,
                NormalResFormat = this.NormalResFormat,
                LogOfMult = this.LogOfMult,
                SensorType = this.SensorType,
                HighResFormat = this.HighResFormat,
                HighResLogOfMult = this.HighResLogOfMult,
                BitPosition = this.BitPosition,
                Enabled = this.Enabled,
                SampleType = this.SampleType,
                Resolution = this.Resolution,
                Alarms = this.Alarms
            };
        }
    }
}
