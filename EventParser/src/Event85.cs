/*
 * Builds one log line for an event made of a source byte, a one-byte item selector, a 16-bit new
 * value and a second source byte. Byte 0 is matched against the first set to name which remote
 * user-selectable item changed. The same byte then decides how bytes 1–2 are printed: selector 0
 * prints them as a UINT followed by " mins", and selectors 1 to 3 print them as TEMP100. Byte 3
 * adds the text saying how the change was made. On an exception the text built so far is cleared,
 * the error is logged, and the exception is rethrown to the caller.
 */
using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event85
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
                // The 4-byte case and default run identical steps, so every length, shorter or
                // longer, is read with the same four-byte layout; a change to one branch has to be
                // copied to the other.
                switch (length)
                {
                    case 4:

                        sbOutput.Append("Remote User Selectable Change:");
                        // Byte 0 is printed through the set here and then read again below to
                        // choose the value format; both uses must keep the same selector numbers.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "0= Defrost Interval ,1= Host Frozen Ceiling ,2= Host Min Temp Delta ,3= Remote Min Temp Delta ", false, true, true, false, false);
                        sbOutput.Append(" changed to ");
                        // Each of the four checks reads byte 0 again and compares it with a
                        // different constant, so at most one branch runs. A selector above 3
                        // prints nothing between " changed to " and the source text. Example:
                        // bytes [0, a, b, 2] print "Defrost Interval", then the UINT of bytes 1–2
                        // with " mins", then "By Communication".
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT, ref sbOutput, 0, "", false, true, true, false, false);
                            sbOutput.Append(" mins");
                        }
                        // Selectors 1, 2 and 3 make the same TEMP100 call with 2, so bytes 1–2
                        // print the same way for these three items and only the label from byte 0
                        // tells them apart.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1)
                        {
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2)
                        {
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                        {
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        }
                        // The source set has entries only for 0, 1, 2 and 8.
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "0=  By Unknown , 1=  By Keypad ,2=  By Communication ,8=  Due to Pretrip ", false, true, true, false, false);

                        break;

                    default:
                        {

                            // This block repeats the 4-byte case line for line.
                            sbOutput.Append("Remote User Selectable Change:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "0= Defrost Interval ,1= Host Frozen Ceiling ,2= Host Min Temp Delta ,3= Remote Min Temp Delta ", false, true, true, false, false);
                            sbOutput.Append(" changed to ");
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                            {
                                CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT, ref sbOutput, 0, "", false, true, true, false, false);
                                sbOutput.Append(" mins");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1)
                            {
                                CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2)
                            {
                                CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                            {
                                CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                            }
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "0=  By Unknown , 1=  By Keypad ,2=  By Communication ,8=  Due to Pretrip ", false, true, true, false, false);

                            break;
                        }

                }

            }   // [end try]

            catch (Exception ex)
            {
                // Logs, then clears the builder and rethrows, so when this runs the caller gets
                // the exception, not partial text.
                MessageLogger.HandleException(ex, LoggingType.DebugWrite);
                sbOutput.Clear();
                throw;
            }   // [end catch]

            // strOutput and the return value come from two ToString calls on the same builder, so
            // they hold equal text.
            strOutput = sbOutput.ToString();

            return sbOutput.ToString();
        }	// [end method ParseEvent()]
    }   // [end class Event85]
}
