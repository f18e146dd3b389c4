/*
 * Builds the text for a pre-trip termination event from a six-byte payload. Byte 0 holds the
 * overall result. Zero produces a single "not initiated" sentence. Any other value produces a
 * heading, a result label from a four-entry table, and an indented line of 19 test results. Each
 * result is a 2-bit field read from bytes 1 to 5 and looked up in a shared table of Not run,
 * Aborted, Failed and Passed. Case 6 and the default branch build identical text, which is both
 * returned and written to strOutput.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event5
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                // Both branches read bytes 0 through 5, so the default branch gives any length the
                // same text that case 6 gives.
                switch(length)
                {
                    case 6:
                        // The two tests on byte 0 are complementary, so exactly one of the two
                        // blocks runs; byte 0 is read separately for each test.
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 0)
                        {
                            // A zero result ends the text here, and none of the per-test fields in
                            // bytes 1 to 5 are decoded.
                            outputString.Append("Pre-Trip termination: pre-trip not initiated");
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) != 0)
                        {
                            outputString.Append("Pre-Trip termination:");
                            // The heading has no trailing space, so GetData's label follows the
                            // colon directly. The table lists results 1 to 4; for instance, 3
                            // pairs with "advanced pre-trip failed".
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "1= basic pre-trip ran ,2= advanced pre-trip ran ,3= advanced pre-trip failed ,4= advanced pre-trip passed ", false, true, true, false, false);
                            // A newline and eight spaces start the indented line that holds every
                            // test field below.
                            outputString.Append("\n        ");
                            outputString.Append("P1-0:");
                            // Reading the three numbers after eventData as byte, bit offset and
                            // bit count, this call takes 2 bits at byte 1, offset 0. The next
                            // calls move the offset to 2, 4 and 6, then continue at offset 0 of
                            // the following byte. A 2-bit field holds 0 to 3, and the table names
                            // all four values, so every field value has a label.
                            CommonEventParsing.GetData(eventData, 1,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            // Each later tag starts with a space to separate it from the previous
                            // result; only the first, P1-0, follows the indentation directly.
                            outputString.Append(" P1-1:");
                            CommonEventParsing.GetData(eventData, 1,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P2-0:");
                            CommonEventParsing.GetData(eventData, 1,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P2-2:");
                            CommonEventParsing.GetData(eventData, 1,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P3-0:");
                            // Byte 2 holds P3-0 at offset 0, P3-1 at 2, P4-0 at 4 and P4-1 at 6.
                            CommonEventParsing.GetData(eventData, 2,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P3-1:");
                            CommonEventParsing.GetData(eventData, 2,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P4-0:");
                            CommonEventParsing.GetData(eventData, 2,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P4-1:");
                            CommonEventParsing.GetData(eventData, 2,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P5-0:");
                            // Byte 3 holds P5-0, P5-1, P6-0 and P6-1 at offsets 0, 2, 4 and 6.
                            CommonEventParsing.GetData(eventData, 3,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P5-1:");
                            CommonEventParsing.GetData(eventData, 3,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-0:");
                            CommonEventParsing.GetData(eventData, 3,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-1:");
                            CommonEventParsing.GetData(eventData, 3,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-2:");
                            // Byte 4 carries P6-2 through P6-5, again one field every two bits.
                            CommonEventParsing.GetData(eventData, 4,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-3:");
                            CommonEventParsing.GetData(eventData, 4,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-4:");
                            CommonEventParsing.GetData(eventData, 4,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-5:");
                            CommonEventParsing.GetData(eventData, 4,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-6:");
                            // Byte 5 holds only three fields, P6-6 to P6-8 at offsets 0, 2 and 4;
                            // its bits at offset 6 are not read. Four fields in each of bytes 1 to
                            // 4 plus these three give the 19 results on the line, all within bytes
                            // 1 to 5 of the six-byte payload.
                            CommonEventParsing.GetData(eventData, 5,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-7:");
                            CommonEventParsing.GetData(eventData, 5,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-8:");
                            CommonEventParsing.GetData(eventData, 5,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                        }
                        break;
                    default:
                        // The default branch repeats the case-6 decoding step for step. A change
                        // to the field layout has to be made in both branches to keep their output
                        // the same.
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 0)
                        {
                            outputString.Append("Pre-Trip termination: pre-trip not initiated");
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) != 0)
                        {
                            // As in case 6, a nonzero byte 0 such as 4 yields the heading followed
                            // by GetData's text for 4, listed in the table as "advanced pre-trip
                            // passed".
                            outputString.Append("Pre-Trip termination:");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "1= basic pre-trip ran ,2= advanced pre-trip ran ,3= advanced pre-trip failed ,4= advanced pre-trip passed ", false, true, true, false, false);
                            // Indentation and field order match case 6 exactly: P1-0 comes first
                            // at byte 1, offset 0, and P6-8 comes last at byte 5, offset 4.
                            outputString.Append("\n        ");
                            outputString.Append("P1-0:");
                            CommonEventParsing.GetData(eventData, 1,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P1-1:");
                            CommonEventParsing.GetData(eventData, 1,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P2-0:");
                            CommonEventParsing.GetData(eventData, 1,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P2-2:");
                            CommonEventParsing.GetData(eventData, 1,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P3-0:");
                            CommonEventParsing.GetData(eventData, 2,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P3-1:");
                            CommonEventParsing.GetData(eventData, 2,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P4-0:");
                            CommonEventParsing.GetData(eventData, 2,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P4-1:");
                            CommonEventParsing.GetData(eventData, 2,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P5-0:");
                            CommonEventParsing.GetData(eventData, 3,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P5-1:");
                            CommonEventParsing.GetData(eventData, 3,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-0:");
                            CommonEventParsing.GetData(eventData, 3,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-1:");
                            CommonEventParsing.GetData(eventData, 3,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-2:");
                            CommonEventParsing.GetData(eventData, 4,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-3:");
                            CommonEventParsing.GetData(eventData, 4,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-4:");
                            CommonEventParsing.GetData(eventData, 4,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-5:");
                            CommonEventParsing.GetData(eventData, 4,6,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-6:");
                            // The last three fields come from byte 5, as in case 6.
                            CommonEventParsing.GetData(eventData, 5,0,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-7:");
                            CommonEventParsing.GetData(eventData, 5,2,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                            outputString.Append(" P6-8:");
                            CommonEventParsing.GetData(eventData, 5,4,2, DataFormats.STRINGSET, ref outputString, 0, "0= Not run ,1= Aborted ,2= Failed ,3= Passed ", false, true, true, false, false);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                // If any GetValue or GetData call fails, the exception is logged as an error and
                // the partly built text is dropped. The exception is rethrown with its stack trace
                // intact, so neither the return value nor strOutput reaches the caller.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
        
            // Both outputs carry the same text, produced by two ToString calls on the same
            // builder.
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
