/*
 * Builds the report text for one enhanced pre-trip event from its raw bytes. Each of bytes 0 to 7
 * is first read as a whole 8-bit value to decide between two mutually exclusive outputs. An
 * all-zero record gives a one-line termination message. Any other record gives a header followed
 * by 28 labelled 2-bit fields taken from bytes 0 to 6, each rendered through the same four-entry
 * string set. The same text is both returned and passed back through the out parameter. Any
 * exception is logged and the partial text is discarded before the exception is rethrown.
 */
using System;
using System.Text;

using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Stateless holder for the parser: the only member is static, so callers use
    /// Event16.ParseEvent without creating an instance.
    /// </summary>
    public class Event16
    {

        /// <summary>
        /// This method parses the Reefer event Nov 09, 200
        /// </summary>
        /// <param name="length">number of bytes in the reefer event</param>
        /// <param name="eventData">actual bytes to be parsed</param>
        /// <param name="strOutput">Parsed output</param>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Single buffer for the whole result, and the only state the method keeps; every
            // branch appends to it, and GetData also writes into it through its ref parameter.
            StringBuilder sb = new StringBuilder();

            // Everything that reads eventData sits inside this block, so a failure in any GetValue
            // or GetData call reaches the logging handler below.
            try
            {
                // The switch has two arms, case 8 and default, and their bodies are identical, so
                // the value of length never changes the text; only the contents of eventData do.
                switch (length)
                {
                    // Every read in this arm uses byte indices 0 to 7, so eventData is expected to
                    // hold at least eight bytes whatever length says.
                    case 8:
                        // Reads each of bytes 0 to 7 as a whole value, with start position 0 and
                        // width 8, and takes this branch only when all eight are zero.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 3, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 4, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 5, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 7, 0, 8) == 0)
                        {
                            // An all-zero record carries no step results, so only this short
                            // sentence is written and none of the field labels below are produced.
                            sb.Append("Enhanced Pre-Trip termination.");
                        }
                        // This test is the exact logical complement of the one above: it is true
                        // when any of bytes 0 to 6 is nonzero, or when byte 7 is nonzero. So
                        // exactly one of the two blocks runs. For example, bytes 0 to 6 all zero
                        // with byte 7 equal to 1 skips the short message and lands here. Every
                        // field below then reads 0, the first entry of the string set.
                        if (!(CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 3, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 4, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 5, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0) ||
                            CommonEventParsing.GetValue(eventData, 7, 0, 8) != 0)
                        {
                            // The colon form of the header tells the reader that a field listing
                            // follows, unlike the full stop used for the all-zero case.
                            sb.Append("Enhanced Pre-Trip termination: ");
                            // Every line break in the listing is followed by eight spaces, so each
                            // group of results is indented under the header.
                            sb.Append("\n        ");

                            // Fields are 2 bits wide and taken in order from positions 0, 2, 4 and
                            // 6 of each byte, four per byte. Width 2 gives exactly the values 0 to
                            // 3, which matches the four entries in the string set passed to every
                            // call.
                            sb.Append("P1-0:");
                            CommonEventParsing.GetData(eventData, 0, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P1-1:");
                            CommonEventParsing.GetData(eventData, 0, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // P2 takes the upper two positions of byte 0, 4 and 6, after P1 used
                            // positions 0 and 2, so byte 0 is fully used by the P1 and P2 results.
                            sb.Append("P2-0:");
                            CommonEventParsing.GetData(eventData, 0, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P2-1:");
                            CommonEventParsing.GetData(eventData, 0, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 1 carries the P3 and P4 results, using the same position layout
                            // as byte 0.
                            sb.Append("P3-0:");
                            CommonEventParsing.GetData(eventData, 1, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P3-1:");
                            CommonEventParsing.GetData(eventData, 1, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P4-0:");
                            CommonEventParsing.GetData(eventData, 1, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P4-1:");
                            CommonEventParsing.GetData(eventData, 1, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 2 is split between groups: positions 0 and 2 hold P5, and
                            // positions 4 and 6 start the P6 group.
                            sb.Append("P5-0:");
                            CommonEventParsing.GetData(eventData, 2, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // The P6 group has nine results, P6-0 to P6-8. It runs from byte 2 at
                            // position 4 through byte 4 at position 4, and its output spans three
                            // lines of three labels each.
                            sb.Append("P6-0:");
                            CommonEventParsing.GetData(eventData, 2, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-1:");
                            CommonEventParsing.GetData(eventData, 2, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-2:");
                            // P6-2 is the first field taken from byte 3, yet it is printed on the
                            // same line as P6-0 and P6-1, so output lines do not follow byte
                            // boundaries.
                            CommonEventParsing.GetData(eventData, 3, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 3 positions 2, 4 and 6 give P6-3 to P6-5, which fills byte 3.
                            sb.Append("P6-3:");
                            CommonEventParsing.GetData(eventData, 3, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-4:");
                            CommonEventParsing.GetData(eventData, 3, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-5:");
                            CommonEventParsing.GetData(eventData, 3, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 4 holds the last three P6 results at positions 0, 2 and 4; its
                            // final position is used by P7-0 below.
                            sb.Append("P6-6:");
                            CommonEventParsing.GetData(eventData, 4, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-7:");
                            CommonEventParsing.GetData(eventData, 4, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-8:");
                            CommonEventParsing.GetData(eventData, 4, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // P7 straddles a byte boundary: P7-0 is byte 4 at position 6 and P7-1
                            // is byte 5 at position 0.
                            sb.Append("P7-0:");
                            CommonEventParsing.GetData(eventData, 4, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P7-1:");
                            CommonEventParsing.GetData(eventData, 5, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 5 positions 2, 4 and 6 give the three P8 results.
                            sb.Append("P8-0:");
                            CommonEventParsing.GetData(eventData, 5, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P8-1:");
                            CommonEventParsing.GetData(eventData, 5, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P8-2:");
                            CommonEventParsing.GetData(eventData, 5, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // P9 has a single result at byte 6 position 0, printed on a line of
                            // its own.
                            sb.Append("P9-0:");
                            CommonEventParsing.GetData(eventData, 6, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            // Byte 6 positions 2, 4 and 6 give the three P10 results, completing
                            // 28 fields over bytes 0 to 6.
                            sb.Append("P10-0:");
                            CommonEventParsing.GetData(eventData, 6, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P10-1:");
                            CommonEventParsing.GetData(eventData, 6, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P10-2:");
                            // This is the last field read; byte 7 only takes part in the zero
                            // tests and never produces a field. No line break or full stop
                            // follows, so the text ends right after the P10-2 value.
                            CommonEventParsing.GetData(eventData, 6, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                        }
                        // Leaves the switch so the text is converted and returned below.
                        break;
                    // Any length other than 8 takes this arm. It repeats the case 8 logic step for
                    // step, so a change to the field layout has to be made in both arms to keep
                    // them in step.
                    default:
                        // Same all-eight-bytes-zero test as in the case 8 arm.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 3, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 4, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 5, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 7, 0, 8) == 0)
                        {
                            // Same short message as in the case 8 arm for an all-zero record.
                            sb.Append("Enhanced Pre-Trip termination.");
                        }
                        // Same complement test as in the case 8 arm; exactly one of these two
                        // blocks runs.
                        if (!(CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 3, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 4, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 5, 0, 8) == 0 &&
                            CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0) ||
                            CommonEventParsing.GetValue(eventData, 7, 0, 8) != 0)
                        {
                            // From here the header, labels, byte indices and positions match the
                            // case 8 arm one to one.
                            sb.Append("Enhanced Pre-Trip termination: ");
                            sb.Append("\n        ");
                            sb.Append("P1-0:");
                            CommonEventParsing.GetData(eventData, 0, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P1-1:");
                            CommonEventParsing.GetData(eventData, 0, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P2-0:");
                            CommonEventParsing.GetData(eventData, 0, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P2-1:");
                            CommonEventParsing.GetData(eventData, 0, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P3-0:");
                            CommonEventParsing.GetData(eventData, 1, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P3-1:");
                            CommonEventParsing.GetData(eventData, 1, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P4-0:");
                            CommonEventParsing.GetData(eventData, 1, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P4-1:");
                            CommonEventParsing.GetData(eventData, 1, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P5-0:");
                            CommonEventParsing.GetData(eventData, 2, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P6-0:");
                            CommonEventParsing.GetData(eventData, 2, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-1:");
                            CommonEventParsing.GetData(eventData, 2, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P6-3:");
                            CommonEventParsing.GetData(eventData, 3, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-4:");
                            CommonEventParsing.GetData(eventData, 3, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-5:");
                            CommonEventParsing.GetData(eventData, 3, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P6-6:");
                            CommonEventParsing.GetData(eventData, 4, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-7:");
                            CommonEventParsing.GetData(eventData, 4, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P6-8:");
                            CommonEventParsing.GetData(eventData, 4, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P7-0:");
                            CommonEventParsing.GetData(eventData, 4, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P7-1:");
                            CommonEventParsing.GetData(eventData, 5, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P8-0:");
                            CommonEventParsing.GetData(eventData, 5, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P8-1:");
                            CommonEventParsing.GetData(eventData, 5, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P8-2:");
                            CommonEventParsing.GetData(eventData, 5, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P9-0:");
                            CommonEventParsing.GetData(eventData, 6, 0, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append("\n        ");
                            sb.Append("P10-0:");
                            CommonEventParsing.GetData(eventData, 6, 2, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P10-1:");
                            CommonEventParsing.GetData(eventData, 6, 4, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                            sb.Append(" P10-2:");
                            // Ends the field listing for this arm, again leaving byte 7 unread as
                            // a field.
                            CommonEventParsing.GetData(eventData, 6, 6, 2, DataFormats.STRINGSET, ref sb, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ");
                        }
                        // Falls through to the shared conversion below the try block.
                        break;
                }
            }
            /// Case 16 Enhanced Pre-Trip
            catch (Exception e)
            {
                // Records the failure in the error log before anything else, so the cause is kept
                // even though the caller also receives the exception.
                MessageLogger.HandleException(e, LoggingType.ERROR_LOG);
                // Drops any partly built text. Because the exception is rethrown, no partial
                // report leaves the method, and strOutput is never assigned on this path.
                sb.Clear();
                // Rethrows the same exception object, keeping its original stack trace, so the
                // caller decides how to recover.
                throw;
            }
            // Reached only when no exception occurred. The out parameter and the return value
            // receive the same text from two separate ToString calls.
            strOutput = sb.ToString();
            // Returns the report; an all-zero record gives just the one sentence, and any other
            // gives the header plus the 28 labelled fields.
            return sb.ToString();
        }


    }// end of class Event16




}
