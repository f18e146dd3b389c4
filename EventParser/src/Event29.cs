/*
 * Turns a DataCorder alarm event into text. The first three bytes are treated as 21 alarm flags.
 * When all three bytes are zero, the method writes a single no-alarms sentence. Otherwise it
 * writes a heading and asks CommonEventParsing.GetData to render each flag in turn, mapping a set
 * bit to its alarm number from 70 to 90. The fourth byte of a four-byte record is never read. The
 * text is returned and copied to strOutput, and failures are logged and rethrown.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{

    public class Event29
    {
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    // Four bytes is the size this case expects, but only bytes 0 to 2 feed the
                    // alarm flags below.
                    case 4:


                        // Each byte is read whole, 8 bits from offset 0, so three zero bytes mean
                        // no flag is set. For example, bytes 00 00 00 produce only the no-alarms
                        // text.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                             CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                             CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0)
                        {
                            subResult.Append("No Active DataCorder Alarms");
                        }


                        // This test is the exact negation of the one above, so exactly one of the
                        // two branches writes text. A nonzero bit anywhere in bytes 0 to 2 makes
                        // this branch run.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0 ||
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0 ||
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) != 0)
                        {
                            // The heading is written once, and the calls below follow in a fixed
                            // order, so whatever they add comes after it in bit order.
                            subResult.Append("DataCorder Alarms: ");
                            // Each call reads a single bit: byte 0 at offsets 0 to 7, then byte 1
                            // at offsets 0 to 7, then byte 2 at offsets 0 to 4, for 21 calls in
                            // all. The number tied to value 1 steps up from 70, so the flag at
                            // byte b, offset o carries alarm 70 + 8 × b + o. For example, byte 1,
                            // offset 3 gives 70 + 8 + 3 = 81.
                            CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  70,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  71,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  72,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  73,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  74,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 5, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  75,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  76,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  77,  ", false, true, true);
                            // Byte 1 continues the numbering at 78, right after byte 0's last flag
                            // at offset 7, which is 77.
                            CommonEventParsing.GetData(eventData, 1, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  78,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  79,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  80,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  81,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  82,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 5, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  83,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 6, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  84,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 7, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  85,  ", false, true, true);
                            // Byte 2 contributes only offsets 0 to 4, ending at alarm 90. Its
                            // other three bits have no call.
                            CommonEventParsing.GetData(eventData, 2, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  86,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  87,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  88,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  89,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  90,  ", false, true, true);
                        }
                        break;
                    // The default branch repeats the four-byte logic exactly, so a record of any
                    // length is decoded from bytes 0 to 2 alone.
                    default:


                        // This is the same all-zero test as in the four-byte case.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0 &&
                             CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0 &&
                             CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0)
                        {
                            subResult.Append("No Active DataCorder Alarms");
                        }


                        // This is the same complementary test, so exactly one of the two texts is
                        // produced for a record that reads without error.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0 ||
                            CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0 ||
                            CommonEventParsing.GetValue(eventData, 2, 0, 8) != 0)
                        {
                            subResult.Append("DataCorder Alarms: ");
                            // The mapping is the same as above: the flag at byte b, offset o
                            // yields alarm 70 + 8 × b + o.
                            CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  70,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  71,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  72,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  73,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  74,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 5, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  75,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  76,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  77,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  78,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  79,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  80,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  81,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  82,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 5, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  83,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 6, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  84,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 1, 7, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  85,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 0, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  86,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 1, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  87,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 2, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  88,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 3, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  89,  ", false, true, true);
                            CommonEventParsing.GetData(eventData, 2, 4, 1, DataFormats.STRINGSET, ref subResult, 0, "0=  , 1=  90,  ", false, true, true);
                        }
                        break;
                }
            }

            catch (Exception ex)
            {
                // The exception is logged at error level before the rethrow, so strOutput is never
                // assigned for a failing record.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                subResult.Clear();
                throw;
            }
            // The return value and the out parameter come from the same builder contents, so
            // callers may use either.
            strOutput = subResult.ToString();
            return subResult.ToString();
        }
        #endregion
    }

}
