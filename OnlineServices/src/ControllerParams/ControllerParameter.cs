/*
 * Wraps one controller attribute so it can be shown and edited as text, then written back. The
 * constructor links the attribute to its list of named choices, if any, from the shared
 * ControllerParams.ParamValues. Read fetches the raw value and decodes it into DisplayText,
 * SelectedCode and ControllerValue. Write sends either the named choice matching ControllerValue
 * or the parsed DisplayText. Read and write failures are reported through
 * CommonData.CommunicationMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Common;
using Common.Resources;
using CommEngine;
using DomainObjects;
using Utilities;

namespace OnlineServices.ControllerParams
{
    /// <summary>
    /// Raises PropertyChanged only for DisplayText, so a bound view refreshes the shown text but
    /// not the other properties.
    /// </summary>
    public class ControllerParameter : INotifyPropertyChanged
    {
        private String _displayText;

        private Boolean _encodeFailed;

        public Int32 AttributeId { get; set; }

        public String ParamName { get; set; }

        public MLAttribute ControllerAttribute { get; set; }

        public List<ParamValue> Values { get; set; }

        public String DisplayText
        {
            get
            {
                return _displayText;
            }
            set
            {
                _displayText = value;
                // Notifies bindings on every assignment, including the one made in the constructor
                // and each Read.
                OnPropertyChanged("DisplayText");
            }
        }

        public Byte SelectedCode { get; set; }

        public Boolean IsVisible { get; set; }

        public Boolean HasFixedValues { get; set; }

        public Object ControllerValue { get; set; }

        public Object MinValue { get; set; }

        public Object MaxValue { get; set; }

        public Object SeedValue { get; set; }

        public String Units { get; set; }

        public List<ParamDependency> DependentParams { get; set; }

        public List<ParamValueDependency> DependentValues { get; set; }


        /// <summary>
        /// Expects attr to be non-null, because its limits and units are copied unconditionally
        /// further down.
        /// </summary>
        public ControllerParameter(Int32 attributeId, String paramName, MLAttribute attr, String displayText)
        {
            AttributeId = attributeId;
            // Strips the prefix from the name, so "ContParam.Setpoint" becomes "Setpoint" in logs
            // and error messages.
            ParamName = paramName.Replace("ContParam.", String.Empty);
            ControllerAttribute = attr;
            // Only these four attribute IDs mark the parameter as having fixed values. Any other
            // ID, or a null attr, leaves the flag false.
            if (attr != null && (attr.AttributeID == 26 || attr.AttributeID == 108
                || attr.AttributeID == 109 || attr.AttributeID == 779))
                HasFixedValues = true;
            else
                HasFixedValues = false;
            
            DisplayText = displayText;
            
            //Initialize the parameter list only if it is each instance, not for every parameter
            if (ControllerParams.ParamValues.Count < 3)
                ControllerParams.InitializeParam();
            // Holds the named choices whose AttributeId matches this parameter, for example the
            // text shown for each code.
            Values = ControllerParams.ParamValues.FindAll(item => item.AttributeId == attributeId);
            // Null rather than empty signals a free-entry parameter, and both Read and Write
            // branch on it.
            if (Values.Count == 0)
                Values = null;

            if (attr.MinValue != null)
                MinValue = attr.MinValue;
            if (attr.MaxValue != null)
                MaxValue = attr.MaxValue;
            if (attr.SeedValue != null)
                SeedValue = attr.SeedValue;
            Units = attr.Units;
        }


        /// <summary>
        /// Decodes whatever value the attribute holds even when the read fails, so the old value
        /// may be shown alongside the error message.
        /// </summary>
        public void Read()
        {
            Int32 attributeValue = 0;
            Common.StatusCodes retValue = ControllerAttribute.Read();
            attributeValue = DecodeAttributeData(ControllerAttribute);
            if (retValue != Common.StatusCodes.Success)
            {
                CommonData.CommunicationMessage = string.Format("{0} {1}", 
                    MessageResource.CP_ErrorReadingCPMessage, ParamName);
            }
            
        }


        /// <summary>
        /// Decode Attribute Data into display strings
        /// </summary>
        /// <param name="attr"></param>
        /// <returns></returns>
        private Int32 DecodeAttributeData(MLAttribute attr)
        {   
            // The value -1 is returned when there is no value or when the type is not decoded as
            // an integer.
            Int32 attrVal = -1;
            Boolean decode = true;

            try
            {
                if (attr.AttributeValue != null)
                {
                    switch (attr.AttributeType)
                    {
                        case Common.AttributeType.Enumeration:
                        case Common.AttributeType.UInt8:
                            // For example, a stored value of 3 becomes 3 here. If a choice has
                            // SendValue 3 and text "High", the display shows "High" and
                            // SelectedCode becomes 3.
                            attrVal = Convert.ToByte(attr.AttributeValue);
                            break;
                        case Common.AttributeType.UInt16:
                        case Common.AttributeType.Enum16:
                            attrVal = Convert.ToInt32((UInt16)attr.AttributeValue);
                            break;
                        case Common.AttributeType.Int16:
                            attrVal = Convert.ToInt32((Int16)attr.AttributeValue);
                            break;
                        case Common.AttributeType.Float:
                        case Common.AttributeType.SFloat:
                            // This assignment is later overwritten by the raw value, so its main
                            // effect is to route the value to one-decimal formatting.
                            ControllerValue = (float)attr.AttributeValue;
                            decode = false;
                            break;
                        case Common.AttributeType.Currency32Bit:
                            ControllerValue =  (float)attr.AttributeValue;
                            decode = false;
                            break;
                        case Common.AttributeType.TimeOfDay:
                        case Common.AttributeType.UtcTime:
                            // Time types skip the lookup in the choice list and are formatted like
                            // floats.
                            decode = false;
                            break;

                    }

                    Int32 selectedAttrId = 0;
                    if (decode)
                    {
                        ParamValue pv = null;
                        if (Values != null && Values.Count > 0)
                        {
                            pv = Values.Find(item => item.SendValue == attrVal);
                            // A value missing from the choice list shows "XXXX" and leaves
                            // SelectedCode and selectedAttrId unchanged.
                            DisplayText = (pv != null ? pv.DisplayText : "XXXX");
                            if(pv != null)
                            {
                                // The cast to Byte keeps only the low 8 bits of a SendValue above
                                // 255.
                                SelectedCode = (Byte)pv.SendValue;
                                selectedAttrId = pv.AttributeId;                                
                            }
                        }
                        else
                        {
                            // A parameter without choices shows the plain integer, for example
                            // "42".
                            DisplayText = attrVal.ToString();
                        }
                    }
                    else
                    {
                        // Formats to one decimal place, so 21.46 becomes "21.5".
                        DisplayText = string.Format("{0:0.0}", attr.AttributeValue);
                        // Only attributes from this data source take their units from the
                        // application's temperature setting, overriding attr.Units.
                        if (attr.DataSourceType == AttributeDataSourceType.Lucid)
                        {
                            Units = (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celsius ? "C" : "F");                        
                        }
                    }

                    // Keeps the raw boxed value, which is what Write later converts to choose an
                    // entry.
                    ControllerValue = attr.AttributeValue;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Both);
                // The exception is logged and then rethrown, so a bad cast stops Read instead of
                // leaving a half-updated display.
                throw;
            }
            return attrVal;
        }


        /// <summary>
        /// Builds a little-endian integer from the first length bytes. For example, {0x34, 0x12}
        /// with length 2 gives 0x1234, which is 4660.
        /// </summary>
        private Object GetValueFromBytes(Byte[] bytes, Int32 length)
        {            
            Int32 getValue = 0;
            for (int i = 0; i < length; i++)
            {
                // Length must not exceed bytes.Length. Beyond 4 bytes the shift count wraps,
                // because C# masks int shifts to 5 bits.
                getValue += bytes[i] << (i * 8);
            }
            return getValue;
        }


        /// <summary>
        /// Encode Display Data to Attribute Data
        /// </summary>
        /// <param name="attr"></param>
        private void EncodeAttributeData(MLAttribute attr)
        {
            _encodeFailed = false;
            try
            {
                // Empty text leaves the attribute's previous value in place.
                if (!String.IsNullOrEmpty(DisplayText))
                {
                    switch (attr.AttributeType)
                    {
                        case Common.AttributeType.Enumeration:
                        case Common.AttributeType.UInt8:
                            // A parse failure, such as "abc" or "300" for a byte, is caught below,
                            // and the attribute keeps its old value.
                            attr.AttributeValue = Byte.Parse(DisplayText);
                            break;
                        case Common.AttributeType.UInt16:
                            attr.AttributeValue = UInt16.Parse(DisplayText);
                            attr.AttributeValue = UInt16.Parse(DisplayText);
                            break;
                        case Common.AttributeType.Int16:
                            attr.AttributeValue = Int16.Parse(DisplayText);
                            break;
                        case Common.AttributeType.Float:
                        case Common.AttributeType.SFloat:
                        case AttributeType.Currency32Bit:
                        case AttributeType.UtcTime:
                            attr.AttributeValue = Single.Parse(DisplayText);
                            break;
                        case AttributeType.TimeOfDay:
                            attr.AttributeValue = Single.Parse(DisplayText);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and flagged, so Write skips sending the old value.
                MessageLogger.HandleException(ex, LoggingType.Both);
                _encodeFailed = true;
            }
        }


        public void Write()
        {
            Common.StatusCodes retValue = StatusCodes.Success;
            bool hasValue = true;
            // A parameter that was never read or set is logged and not written, and no
            // communication message is set.
            if(ControllerValue == null)
            {
                MessageLogger.LogMessage(string.Format("Parameter ({0}) value is Null", ParamName));
            }
            else
            {
                if (Values != null && Values.Count > 0)
                {
                    ParamValue pv;
                    if (AttributeId == 190)
                    {
                        // The choice is matched by numeric value, so ControllerValue must hold a
                        // SendValue, not the display text.
                        pv = Values.Find(item => item.SendValue == Convert.ToInt32(ControllerValue));
                    }
                    else
                    {
                        pv = Values.Find(item => item.SendValue == Convert.ToInt32(ControllerValue));
                        
                    }
                    if (pv != null)
                        ControllerAttribute.AttributeValue = pv.SendValue;
                    else
                    {
                        MessageLogger.LogMessage(string.Format("Parameter ({0}) not selected any value", ParamName));
                        // Skips the write. Because retValue is still Success, no communication
                        // message is set.
                        hasValue = false;
                    }
                }
                else
                {
                    // Free-entry parameters take their value from DisplayText, not from
                    // ControllerValue.
                    EncodeAttributeData(ControllerAttribute);
                    if (_encodeFailed)
                    {
                        hasValue = false;
                        CommonData.CommunicationMessage = string.Format("{0} {1}", 
                            MessageResource.CP_ErrorWrittingCPMessage, ParamName);
                    }
                }
                if(hasValue)
                    retValue = ControllerAttribute.Write(false);
                // Only a failed controller write reaches here, and the message names the
                // parameter.
                if (retValue != Common.StatusCodes.Success)
                {
                    CommonData.CommunicationMessage = string.Format("{0} {1}", 
                        MessageResource.CP_ErrorWrittingCPMessage, ParamName);
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(String propertyName)
        {
            
            // With no subscribers the event is null, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
               
        }
    }
}
