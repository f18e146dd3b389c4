/*
 * Builds a log line for an automatic setpoint change that holds a schedule of setpoints. The
 * payload is a source byte followed by repeating three-byte groups, each a 16-bit setpoint read as
 * TEMP100 and a one-byte day count read as UBYTE. The last setpoint in the payload has no day
 * count. The length chooses how many groups are printed: 6 bytes up to setpoint #1, then each
 * further 3 bytes adds one setpoint, up to setpoint #6 at 21 bytes. Any other length is printed
 * with the 9-byte layout. Unlike the related event parsers, the catch here does not rethrow, so a
 * failure returns an empty string.
 */
using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event86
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
                // Lengths follow 3k + 3: source byte, k full setpoint/day groups, then a final
                // 2-byte setpoint. Example: 12 = 1 + 3 × 3 + 2 gives Initial, #1 and #2 with their
                // days, then #3 at bytes 10–11.
                switch (length)
                {
                    // Six bytes: byte 0 source, bytes 1–2 initial setpoint, byte 3 its days, bytes
                    // 4–5 setpoint #1.
                    case 6:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        // Byte 0 names the source; the set mixes small values with 128, 136, 144
                        // and 160, and any other value is looked up in the same set.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        // Each setpoint starts on a new line with six leading spaces, so every
                        // setpoint in the schedule gets its own indented line.
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        // Bytes 1–2 hold the initial setpoint, printed as TEMP100 with 2 like
                        // every setpoint in this event.
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        // Byte 3 is the day count for the initial setpoint; it is read as UBYTE,
                        // so it prints as 0 to 255.
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        // In the 6-byte case setpoint #1 is the last field, so it prints with no
                        // day count after it.
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Nine bytes: the 6-byte layout, then byte 6 as the days for setpoint #1 and
                    // bytes 7–8 as setpoint #2.
                    case 9:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        // Once a setpoint is no longer the last one, its day count is added here
                        // at the byte right after its two setpoint bytes.
                        sbOutput.Append(", Setpoint #1 Days= ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #2= ");
                        // Bytes 7–8 hold setpoint #2, the last field for this length.
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Twelve bytes: adds byte 9 as the days for setpoint #2 and bytes 10–11 as
                    // setpoint #3.
                    case 12:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #1 Days= ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #2= ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #2 Days= ");
                        // Setpoint #N's days sit at byte 3N + 3 and setpoint #N+1 at bytes 3N + 4
                        // and 3N + 5; for N = 2 that is byte 9 and bytes 10–11.
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #3= ");
                        CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Fifteen bytes: adds byte 12 as the days for setpoint #3 and bytes 13–14 as
                    // setpoint #4.
                    case 15:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #1 Days= ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #2= ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #2 Days= ");
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #3= ");
                        CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #3 Days= ");
                        // Byte 12 is the day count for setpoint #3 (3 × 3 + 3).
                        CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #4= ");
                        CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Eighteen bytes: adds byte 15 as the days for setpoint #4 and bytes 16–17 as
                    // setpoint #5.
                    case 18:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #1 Days= ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #2= ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #2 Days= ");
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #3= ");
                        CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #3 Days= ");
                        CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #4= ");
                        CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #4 Days= ");
                        // Byte 15 is the day count for setpoint #4 (3 × 4 + 3).
                        CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #5= ");
                        CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Twenty-one bytes, the largest layout here: adds byte 18 as the days for
                    // setpoint #5 and bytes 19–20 as setpoint #6.
                    case 21:

                        sbOutput.Append("Automatic Setpoint Change Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Initial Setpoint= ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Initial Setpoint Days= ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #1= ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #1 Days= ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #2= ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #2 Days= ");
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #3= ");
                        CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #3 Days= ");
                        CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #4= ");
                        CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #4 Days= ");
                        CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #5= ");
                        CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                        sbOutput.Append(", Setpoint #5 Days= ");
                        CommonEventParsing.GetData(eventData, 18, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                        sbOutput.Append("\n      ");
                        sbOutput.Append("Setpoint #6= ");
                        // Bytes 19–20, the last two of a 21-byte payload, hold setpoint #6.
                        CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                        break;
                    // Any length other than 6, 9, 12, 15, 18 or 21 lands here and uses the 9-byte
                    // reads, up to byte 8. A longer payload, such as 24 bytes, prints only through
                    // setpoint #2, and a shorter one still gets reads up to byte 8.
                    default:
                        {

                            // This block matches the 9-byte case, so a change to that layout has
                            // to be made here as well.
                            sbOutput.Append("Automatic Setpoint Change Initiated");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sbOutput, 0, "1= By Keypad ,2= By Communication (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                            sbOutput.Append("\n      ");
                            sbOutput.Append("Initial Setpoint= ");
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                            sbOutput.Append(", Initial Setpoint Days= ");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                            sbOutput.Append("\n      ");
                            sbOutput.Append("Setpoint #1= ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);
                            sbOutput.Append(", Setpoint #1 Days= ");
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.UBYTE, ref sbOutput, 0, "", false, true, true, false, false);
                            sbOutput.Append("\n      ");
                            sbOutput.Append("Setpoint #2= ");
                            // As in the 9-byte case, setpoint #2 at bytes 7–8 ends the line with
                            // no day count.
                            CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sbOutput, 2, "", false, true, true, false, false);

                            break;
                        }

                }

            }   // [end try]

            catch (Exception ex)
            {
                // The exception is logged at debug level and not rethrown, so control goes on to
                // the assignments below.
                MessageLogger.HandleException(ex, LoggingType.DebugWrite);
                // Clearing drops any setpoints appended before the failure, so the caller gets an
                // empty string, never half a schedule.
                sbOutput.Clear();
            }   // [end catch]

            // Reached after success and after a caught exception; in the second case strOutput is
            // the empty string from the cleared builder.
            strOutput = sbOutput.ToString();

            // Returns the same text as strOutput through a second ToString call.
            return sbOutput.ToString();
        }	// [end method ParseEvent()]
    }   // [end class Event86]
}
