using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event87
    {
        /**
         * Parse the given data and format it for the log file.
         * \param length Length of data
         * \param eventData Array of event data
         * \param strOutput String containing formatted output for the log file.
         * \return string containing formatted output for the log file.
         * (Only used for IntelliSense)
         *
         */
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            // Create the output stringbuilder
            StringBuilder sbOutput = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 1:

                        sbOutput.Append("Automatic Setpoint Change Disabled");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad , 2= By Communication (ML3), 3= By Timer , 4= Due to Pretrip ,8= Due to Pretrip ,14= Due to Automatic Cold Treatment Initiation , 15=  Due to Automatic Setpoint Change ,19= Due to Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);

                        break;

                    default:
                        {

                            sbOutput.Append("Automatic Setpoint Change Disabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad , 2= By Communication (ML3), 3= By Timer , 4= Due to Pretrip ,8= Due to Pretrip ,14= Due to Automatic Cold Treatment Initiation ,15=  Due to Automatic Setpoint Change ,19= Due to Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);

                            break;
                        }

                }

            }   // [end try]

            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.DebugWrite);
                sbOutput.Clear();
                throw;
            }   // [end catch]

            strOutput = sbOutput.ToString();

            return sbOutput.ToString();
        }	// [end method ParseEvent()]
    }   // [end class Event87]
}
