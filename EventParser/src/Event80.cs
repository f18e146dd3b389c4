using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Represents the LOG_EVENT_REMOTE_MONITORING_TEST_STRIP_EVENT event class. Event type value is 80.
    /// </summary>
    public class Event80
    {
        /// <summary>
        /// Parses event 80 data and generates a string representation of the data.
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
                    case 3:   //S4		ML5fig, Experimental

                        #region Code

                        // Membrane Pressure when test (pretrip) Started:
                        parsedData.Append("Membrane Pressure when test (pretrip) Started: ");

                        // 0,8
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT, ref parsedData, 0,
                                                    "", false, true, true, false, false);

                        parsedData.Append("\n        ");

                        //Membrane Pressure when test (pretrip) Ended:
                        parsedData.Append("Membrane Pressure when test (pretrip) Ended: ");

                        // ByteToUInt(1,0,8)
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT, ref parsedData, 0,
                                                    "", false, true, true, false, false);

                        parsedData.Append("\n        ");

                        // Status:
                        parsedData.Append("Status:");

                        // 2,8   0= Passed , 1= Failed
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= Passed ,1= Failed ",
                            false, true, true, false, false);

                        #endregion
                        break;

                    default:    // Merano firmware: N/A - Reserved for future use

                        #region Code

                        // Membrane Pressure when test (pretrip) Started:
                        parsedData.Append("Membrane Pressure when test (pretrip) Started: ");

                        // 0,8
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT, ref parsedData, 0,
                                                    "", false, true, true, false, false);

                        parsedData.Append("\n        ");

                        //Membrane Pressure when test (pretrip) Ended:
                        parsedData.Append("Membrane Pressure when test (pretrip) Ended: ");

                        // ByteToUInt(1,0,8)
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT, ref parsedData, 0,
                                                    "", false, true, true, false, false);

                        parsedData.Append("\n        ");

                        // Status:
                        parsedData.Append("Status:");

                        // 2,8   0= Passed , 1= Failed
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= Passed ,1= Failed ",
                            false, true, true, false, false);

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
