using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event90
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

                        sbOutput.Append("Remote Evaporator Operation Disabled");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication ", false, true, true, false, false);

                        break;

                    default:
                        {

                            sbOutput.Append("Remote Evaporator Operation Disabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication ", false, true, true, false, false);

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
    }   // [end class Event90]
}
