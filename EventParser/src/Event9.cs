using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event9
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
                    case 2:

                        sbOutput.Append("Humidification Terminated.");
                        sbOutput.Append(" Setpoint= ");
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            sbOutput.Append("OFF");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 0)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.SBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        }
                        sbOutput.Append(", Rh= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.SBYTE, ref sbOutput, 0, "", false, true, true, false, false);

                        break;

                    default:
                        {

                            sbOutput.Append("Humidification Terminated.");
                            sbOutput.Append(" Setpoint= ");
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                            {
                                sbOutput.Append("OFF");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 0)
                            {
                                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.SBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                            }
                            sbOutput.Append(", Rh= ");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.SBYTE, ref sbOutput, 0, "", false, true, true, false, false);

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
    }   // [end class Event9]
}
