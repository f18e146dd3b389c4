using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Represents the LOG_EVENT_CHANGE_HUMIDIFICATION_TO_ON_ENGINEERING event class. Event type value is 8.
    /// </summary>
    public class Event8
    {
        /// <summary>
        /// Parses event 8 data and generates a string representation of the data.
        /// </summary>
        /// <param name="length">Length of data.</param>
        /// <param name="eventData">An array of bytes representing the binary data of this event to parse.</param>
        /// <param name="strOutput">A string buffer which contains the parsed event data in English.</param>
        /// <returns>Formatted event log string.</returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder parsedData = new StringBuilder();

            try
            {
                //Parse this event data
                switch (length)
                {
                    case 3:   //U2U2U2		Experimental

                        #region Code

                        //Humidification Initiated. Setpoint= 0 OFF, Rh= -2
                        parsedData.Append("Humidification Initiated.");

                        // 2,8 File 4 or

                        ///event[2] == 4,2008     4 File 4 or         6 or (default)

                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "4=  Due to Normal Operation ,6=  - Active from Previous Day ",
                            false, true, true, false, false);

                        //Variable: Setpoint  
                        parsedData.Append(" Setpoint= ");
                        // 0,8 value '0' - act as OFF
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            parsedData.Append("OFF");
                        }
                        // other than '0' - put data value as a signed byte
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 0)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.SBYTE, ref parsedData, 0,
                                                        "", false, true, true, false, false);

                        }

                        //Variable: Rh
                        parsedData.Append(", Rh= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.SBYTE, ref parsedData, 0,
                                        "", false, true, true, false, false);
                        #endregion
                        break;

                    default:    // Merano firmware: N/A - Reserved for future use

                        #region Code

                        //Humidification Initiated. Setpoint= 0 OFF, Rh= -2
                        parsedData.Append("Humidification Initiated.");

                        // 2,8 File 4 or 
                        ///event[2] == 4,2008     4 File 4 or         6 or (default)
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "4=  Due to Normal Operation ,6=  - Active from Previous Day  ",
                            false, true, true, false, false);

                        //Variable: Setpoint  
                        parsedData.Append(" Setpoint= ");
                        // 0,8 value '0' - act as OFF
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            parsedData.Append("OFF");
                        }
                        // other than '0' - put data value as a signed byte
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 0)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.SBYTE, ref parsedData, 0,
                                                        "", false, true, true, false, false);

                        }

                        //Variable: Rh
                        parsedData.Append(", Rh= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.SBYTE, ref parsedData, 0,
                                        "", false, true, true, false, false);
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.ApplicationLog); // Application level error logging
                parsedData.Clear();
                throw; // Trace critical logging
            }

            strOutput = parsedData.ToString();
            return parsedData.ToString();
        }

    }
}
