/*
 * Wraps one monitored controller value for display and forcing. Read fetches the attribute and
 * turns its raw value into DisplayText according to the sensor kind and attribute type. It also
 * sets Units for temperature and airflow, maps enumerated values to text, refreshes
 * OverrideEnabledState from a separate override attribute and divides attributes 900 and 901 by
 * ten on some revisions. Write goes the other way: it parses DisplayText back into
 * MonitorAttribute.AttributeValue, and for read-only attributes it switches the input to test
 * mode, writes through the matching read-write attribute and sets the override flag.
 * ResetOverrideState clears that flag, and every failure is logged and reported through
 * CommonData.CommunicationMessage rather than thrown.
 */
using Common;
using Common.Resources;
using DomainObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Utilities;

namespace OnlineServices.Monitor
{
    /// <summary>
    /// One entry of an enumerated value: when the raw value equals EnumId, Read shows EnumText in
    /// place of the number.
    /// </summary>
    public class SensorValueEnum
    {
        public int EnumId { get; set; }
        public string EnumText { get; set; }

        public SensorValueEnum(int id, string text)
        {
            this.EnumId = id;
            this.EnumText = text;
        }
    }

    public class MonitorSensor : INotifyPropertyChanged
    {
        private const string DLUNITS_PERCENTAGE = "%";
        private const string DLUNITS_AMPERE = "A";
        private const string DLUNITS_VOLTS = "V";
        private const string DLUNITS_CHM = "CHM";
        private const string DLUNITS_HZ = "HZ";
        private const string DLUNITS_PSI = "PSI";

        private string _units;
        private string _displayText;
        private bool _selectedForMonitor;
        private bool _overrideEnabledState;
        private bool _forceInNextRead = false;

        #region Public Properties

        /// <summary>
        /// The attribute that Read reads and Write fills; DisplayText, Units and the write path are
        /// all derived from its value, type, data source, ID and access mode.
        /// </summary>
        public MLAttribute MonitorAttribute { get; set; }
        public SensorType TypeofSensor { get; set; }
        public UnitType UnitsType { get; set; }
        /// <summary>
        /// Text_0 and Text_1 are the labels Read shows for a false and a true digital value.
        /// </summary>
        public string Text_0 { get; set; }
        public string Text_1 { get; set; }
        public string Acronym { get; set; }
        /// <summary>
        /// Number of digits kept when a scaled float is rounded in Read and Write; Read shows one
        /// decimal when this is 1 and two decimals for any other value.
        /// </summary>
        public byte NoOfDecPlaces { get; set; }

        public string Units
        {
            get { return _units; }
            set
            {
                _units = value;
                this.OnPropertyChanged("Units");
            }
        }

        public string DisplayText
        {
            get { return _displayText; }
            set
            {
                _displayText = value;
                this.OnPropertyChanged("DisplayText");
            }
        }

        public bool SelectedForMonitor
        {
            get { return _selectedForMonitor; }
            set
            {
                _selectedForMonitor = value;
                this.OnPropertyChanged("SelectedForMonitor");
            }
        }

        public bool OverrideEnabledState
        {
            get { return _overrideEnabledState; }
            set
            {
                _overrideEnabledState = value;
                this.OnPropertyChanged("OverrideEnabledState");
            }
        }

        /// <summary>
        /// Unlike the other settable properties, this one raises no PropertyChanged.
        /// </summary>
        public bool ForceInNextRead
        {
            get { return _forceInNextRead; }
            set
            {
                _forceInNextRead = value;
            }
        }

        public float MinValue { get; set; }
        public float MaxValue { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When not null, Read replaces the numeric text of an analog sensor with the EnumText
        /// whose EnumId equals the raw value converted to Int16.
        /// </summary>
        public List<SensorValueEnum> Values { get; set; }

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Matched against AttributeAutoNum, not AttributeID, in the active strategy's attribute
        /// list to find the flag that records whether this sensor is overridden.
        /// </summary>
        public int OverRideAttribute { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// forceRead is passed to both the value read and the override-flag read. Read never
        /// throws: exceptions are logged and reported through CommonData.CommunicationMessage, so
        /// DisplayText, Units and OverrideEnabledState keep whatever they held when the failing
        /// step was reached.
        /// </summary>
        public void Read(bool forceRead = false)
        {
            try
            {
                MonitorAttribute.Read(forceRead);

                // A null AttributeValue after the read shows as "XXXX", and none of the
                // formatting, unit, override or scaling steps run.
                if (MonitorAttribute.AttributeValue != null)
                {
                    // Digital inputs and outputs show a label instead of a number: a true value
                    // gives Text_1 and false gives Text_0.
                    if (TypeofSensor == SensorType.DI || TypeofSensor == SensorType.DO)
                    {
                        this.DisplayText = Convert.ToBoolean(MonitorAttribute.AttributeValue) ? this.Text_1 : this.Text_0;
                    }
                    else //AI and AO
                    {
                        // Integer types are converted to their width and printed as they are;
                        // types with an empty case leave DisplayText as it was before this read.
                        switch (MonitorAttribute.AttributeType)
                        {
                            case AttributeType.AA_SCALED_INT_BYTE:
                                this.DisplayText = Convert.ToByte(MonitorAttribute.AttributeValue).ToString();
                                break;
                            case AttributeType.AA_USCALED_BYTE:
                                this.DisplayText = Convert.ToByte(MonitorAttribute.AttributeValue).ToString();
                                break;
                            case AttributeType.AA_SCALED_INT_SHORT:
                                this.DisplayText = Convert.ToInt16(MonitorAttribute.AttributeValue).ToString();
                                break;
                            case AttributeType.AA_USCALED_SHORT:
                                this.DisplayText = Convert.ToUInt16(MonitorAttribute.AttributeValue).ToString();
                                break;
                            case AttributeType.AA_SCALED_SHORT:
                                this.DisplayText = Convert.ToInt16(MonitorAttribute.AttributeValue).ToString();
                                break;
                            case AttributeType.AA_RANGED:
                                break;
                            case AttributeType.AA_TIMEDATE:
                                break;
                            case AttributeType.AA_RESET:
                                break;
                            case AttributeType.AA_SCALED_FLOAT:
                                try
                                {
                                    float floatValue;
                                    // TryParse leaves floatValue at 0 when the text does not
                                    // parse, so such a value shows as zero. Example: 23.456 with
                                    // NoOfDecPlaces 1 rounds to 23.5 and shows "23.5"; with 2 it
                                    // shows "23.46"; with 0 it rounds to 23 but shows "23.00",
                                    // because every value other than 1 uses the two-decimal
                                    // format.
                                    float.TryParse(MonitorAttribute.AttributeValue.ToString(), out floatValue);
                                    double roundedValue = Math.Round(floatValue, this.NoOfDecPlaces);
                                    if (this.NoOfDecPlaces == 1)
                                    {
                                        this.DisplayText = roundedValue.ToString("0.0");
                                    }
                                    else this.DisplayText = roundedValue.ToString("0.00");
                                }
                                catch (Exception ex) { Utilities.MessageLogger.HandleException(ex, LoggingType.All); this.DisplayText = "<float_value>"; }
                                break;
                            case AttributeType.AA_TEXT:
                                break;
                            case AttributeType.AA_ENUMERATED:
                                break;
                            case AttributeType.AA_BITMAPPED:
                                break;
                            case AttributeType.AA_EVENT_STRING:
                                break;
                            case AttributeType.AA_COMMAND:
                                break;
                            case AttributeType.AA_EMPTY_INT_BYTE:
                                break;
                        }

                        // These checks run only for analog sensors. Temperature follows the
                        // selected unit, giving C for Celcius and F otherwise, and airflow uses
                        // the same setting, giving CMH for Celcius and CFM otherwise. Sensors
                        // matching neither keep their existing Units.
                        if (MonitorAttribute.DataSourceType == AttributeDataSourceType.DegC || this.UnitsType == UnitType.Temperature)
                        {
                            this.Units = AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celcius ? "C" : "F";
                        }
                        else if (MonitorAttribute.DataSourceType == AttributeDataSourceType.CMH)
                        {
                            this.Units = AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celcius ? "CMH" : "CFM";
                        }

                        // This runs after the type switch, so the enumeration text replaces the
                        // numeric DisplayText set above.
                        if (this.Values != null)
                        {
                            SensorValueEnum match = this.Values.Find(item => item.EnumId == Convert.ToInt16(MonitorAttribute.AttributeValue));
                            if (match != null) this.DisplayText = match.EnumText;
                        }
                    }

                    //Check for the overide state
                    MLAttribute overRideAttr = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeAutoNum == this.OverRideAttribute);
                    // The override flag is a separate attribute, and ConversionNotRequired is set
                    // on it before the read, as in the other methods. The state changes only when
                    // the read reports Normal and the value parses as a byte: 0 means not
                    // overridden and any other value means overridden. A missing attribute or a
                    // failed read leaves the previous state.
                    if (overRideAttr != null)
                    {
                        overRideAttr.ConversionNotRequired = true;
                        byte value;
                        if (overRideAttr.Read(forceRead) == StatusCodes.Normal && overRideAttr.AttributeValue != null && byte.TryParse(overRideAttr.AttributeValue.ToString(), out value))
                        {
                            this.OverrideEnabledState = value == 0 ? false : true;
                        }
                    }

                    // For attributes 900 and 901, the shown value is divided by ten when the
                    // controller software revision is above 6321, or exactly 6321 with a
                    // controller version above 9601. For example "235" becomes "23.5", while "0"
                    // is kept as it is. This works on whatever DisplayText the steps above
                    // produced, for any sensor type.
                    if (MonitorAttribute.AttributeID == 900 || MonitorAttribute.AttributeID == 901)
                    {
                        if (CommonData.DatacorderSoftwareRev > 6321)
                        {
                            this.DisplayText = Convert.ToDouble(DisplayText) == 0 ? DisplayText : (Convert.ToDouble(DisplayText) / 10).ToString();
                        }
                        else if (CommonData.DatacorderSoftwareRev == 6321 && AppSettings.ControllerVersion > 9601)
                        {
                            this.DisplayText = Convert.ToDouble(DisplayText) == 0 ? DisplayText : (Convert.ToDouble(DisplayText) / 10).ToString();
                        }
                        else
                        {
                            this.DisplayText = DisplayText;
                        }

                    }
                }
                else
                    this.DisplayText = "XXXX";
            }
            catch (CCNException ex1)
            {
                // CCN communication errors get their own message, separate from the message for
                // any other exception below.
                MessageLogger.HandleException(ex1, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_CCNErrorReadingMonitorInfoMessage;
            }
            catch(Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_UnknownErrorReadingMonitorInfoMessage;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears the override by reading the flag attribute with a forced read and writing 0 back
        /// with a forced write. OverrideEnabledState becomes false, and true is returned, only when
        /// both calls report Normal. A missing attribute, a non-Normal status or an exception
        /// returns false and leaves the state unchanged.
        /// </summary>
        public bool ResetOverrideState()
        {
            bool isSuccess = false;
            try
            {
                MLAttribute overRideAttr = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeAutoNum == this.OverRideAttribute);
                if (overRideAttr != null)
                {
                    overRideAttr.ConversionNotRequired = true;
                    if (overRideAttr.Read(true) == StatusCodes.Normal)
                    {
                        overRideAttr.AttributeValue = 0;
                        if (overRideAttr.Write(true) == StatusCodes.Normal)
                        {
                            this.OverrideEnabledState = false;
                            isSuccess = true;
                        }
                    }
                }

                return isSuccess;
            }
            catch (CCNException ex1)
            {
                MessageLogger.HandleException(ex1, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_CCNErrorOverridingMonitorInfoMessage;
                return false;
            }
            catch(Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_UnknownErrorOverridingMonitorInfoMessage;
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Turns DisplayText back into a raw value and forces it onto the controller. Returns true
        /// only when both the value and the override flag were written, or when the value was
        /// written and no override attribute exists. Every other path falls through to return
        /// false, including an attribute whose ReadWrite is not MR_READ. Text that does not
        /// convert, such as "300" for a byte type, throws into the general catch and also returns
        /// false.
        /// </summary>
        public bool Write()
        {
            try
            {
                if (TypeofSensor == SensorType.DI || TypeofSensor == SensorType.DO)
                {
                    MonitorAttribute.AttributeValue = ((this.DisplayText.ToLower() == "yes" || this.DisplayText.ToLower() == "on") ? 1 : 0);
                }
                else
                {
                    // The integer conversions throw on text that is not a number or does not fit
                    // the type. The float case stores a float, which the Single cast in the copy
                    // to the write attribute further down relies on.
                    switch (MonitorAttribute.AttributeType)
                    {
                        case AttributeType.AA_SCALED_INT_BYTE:
                            MonitorAttribute.AttributeValue = Convert.ToByte(this.DisplayText);
                            break;
                        case AttributeType.AA_USCALED_BYTE:
                            MonitorAttribute.AttributeValue = Convert.ToByte(this.DisplayText);
                            break;
                        case AttributeType.AA_SCALED_INT_SHORT:
                            MonitorAttribute.AttributeValue = Convert.ToInt16(this.DisplayText);
                            break;
                        case AttributeType.AA_USCALED_SHORT:
                            MonitorAttribute.AttributeValue = Convert.ToUInt16(this.DisplayText);
                            break;
                        case AttributeType.AA_SCALED_SHORT:
                            MonitorAttribute.AttributeValue = Convert.ToInt16(this.DisplayText);
                            break;
                        case AttributeType.AA_RANGED:
                            break;
                        case AttributeType.AA_TIMEDATE:
                            break;
                        case AttributeType.AA_RESET:
                            break;
                        case AttributeType.AA_SCALED_FLOAT:
                            {
                                try
                                {
                                    float floatValue;
                                    // TryParse leaves 0 when the text does not parse, so such text
                                    // is rounded and stored as 0.
                                    float.TryParse(this.DisplayText, out floatValue);
                                    double roundedValue = Math.Round(floatValue, this.NoOfDecPlaces);
                                    MonitorAttribute.AttributeValue = (float)roundedValue;
                                }
                                catch (Exception ex) { Utilities.MessageLogger.HandleException(ex, LoggingType.All); this.DisplayText = "<float_value>"; }
                            }
                            break;
                        case AttributeType.AA_TEXT:
                            break;
                        case AttributeType.AA_ENUMERATED:
                            break;
                        case AttributeType.AA_BITMAPPED:
                            break;
                        case AttributeType.AA_EVENT_STRING:
                            break;
                        case AttributeType.AA_COMMAND:
                            break;
                        case AttributeType.AA_EMPTY_INT_BYTE:
                            break;
                    }
                }

                // The monitored attribute itself is read-only, so the value is written through the
                // read-write attribute with the same AttributeID in the active strategy.
                if (MonitorAttribute.ReadWrite == Accessbility.MR_READ)
                {
                    MLAttribute writeAttr = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeID == MonitorAttribute.AttributeID && item.ReadWrite == Accessbility.MR_READ_WRITE);
                    if (writeAttr != null)
                    {
                        // The input's mode attribute has ID 700 and the same system type and
                        // source as the write attribute. Its forced read must succeed. A value of
                        // 0 is taken as not in test mode, and 123 is written to switch the input
                        // into it. When the value is already non-zero, system type 256 still gets
                        // 123 written again, while other system types go on without writing.
                        int OD_WRITEPARAMVALUE = 123;
                        MLAttribute inputMonitorModeAttr = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeID == 700 && item.SystemType == CommonData.SysType && item.AttributeSrc == writeAttr.AttributeSrc);
                        inputMonitorModeAttr.ConversionNotRequired = true;

                        bool overrideStateSuccess = false;
                        if (inputMonitorModeAttr.Read(true) == Common.StatusCodes.Normal)
                        {
                            //Not in Test Mode
                            if ((byte)inputMonitorModeAttr.AttributeValue == 0)
                            {
                                inputMonitorModeAttr.AttributeValue = OD_WRITEPARAMVALUE;
                                if (inputMonitorModeAttr.Write(true) == Common.StatusCodes.Normal)
                                {
                                    overrideStateSuccess = true;
                                }
                            } //Already in test mode 
                            else if ((int)CommonData.SysType == 256)
                            {
                                inputMonitorModeAttr.AttributeValue = OD_WRITEPARAMVALUE;
                                if (inputMonitorModeAttr.Write(true) == StatusCodes.Normal)
                                {
                                    overrideStateSuccess = true;
                                }
                            }
                            else
                            {
                                overrideStateSuccess = true;
                            }
                            
                            // The order matters: the value is written only after test mode is set,
                            // and the override flag only after the value write succeeds. A failure
                            // at any step stops the chain, and the method ends with false.
                            if (overrideStateSuccess)
                            {
                                // The write attribute is read with a forced read before its new
                                // value is copied from MonitorAttribute; for scaled floats the
                                // value is unboxed as Single.
                                if (writeAttr.Read(true) == StatusCodes.Normal)
                                {
                                    if (writeAttr.AttributeType == AttributeType.AA_SCALED_FLOAT) writeAttr.AttributeValue = (Single)MonitorAttribute.AttributeValue;
                                    else writeAttr.AttributeValue = MonitorAttribute.AttributeValue;

                                    if (writeAttr.Write(true) == StatusCodes.Normal)
                                    {
                                        // Unlike the lookups in Read and ResetOverrideState, this
                                        // one also matches the system type. Writing 1 marks the
                                        // sensor overridden and sets OverrideEnabledState.
                                        MLAttribute overRideAttr = ServiceFactory.ActiveStrategy.Attributes.Find(item => item.AttributeAutoNum == OverRideAttribute && item.SystemType == CommonData.SysType); 
                                        if (overRideAttr != null)
                                        {
                                            if (overRideAttr.Read(true) == Common.StatusCodes.Normal)
                                            {
                                                overRideAttr.AttributeValue = 1;
                                                overRideAttr.ConversionNotRequired = true;
                                                if (overRideAttr.Write(true) == Common.StatusCodes.Normal)
                                                {
                                                    this.OverrideEnabledState = true;
                                                    return true;
                                                }
                                                else
                                                {
                                                    //Unable to override
                                                }
                                            }
                                            else
                                            {
                                                //Unable to read the override state
                                            }
                                        }
                                        else
                                        {
                                            //The override sensor is not found in the attributes list.
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        //Unable to write
                                    }
                                }
                                else
                                {
                                    //Unable to read the attribute
                                }
                            }
                            else
                            {
                                //Unable to set the test mode state
                            }
                        }
                        else
                        {
                            //Unable to read the test mode state
                        }
                    }
                }
            }
            catch (CCNException ex1)
            {
                // Both catches log the exception and set a message for the user, then fall through
                // to return false.
                MessageLogger.HandleException(ex1, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_CCNErrorWritingMonitorSensorInfoMessage;
            }
            catch(Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.All);
                CommonData.CommunicationMessage = MessageResource.MO_UnknownErrorWritingMonitorSensorInfoMessage;
            }
            finally
            {
            }
            return false;
        }
#endregion
    }
}
