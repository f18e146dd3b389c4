/*
 * Turns the payload of one controller-alarm event into text, choosing the byte layout from the
 * length argument rather than from eventData.Length. Lengths 4, 5 and 6 treat the first 3, 4 or 5
 * bytes as bit fields. When all of those bytes are zero the text is "No Active Controller Alarms";
 * otherwise it is "Controller Alarms:" followed by one looked-up entry per bit. Any other length
 * yields "Container Alarm Activity" without reading eventData. The same text is both returned and
 * written to strOutput, and an exception is logged and rethrown, so the caller never gets partial
 * text.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
    /// <summary>
    /// This class is used to parse the event as indicated by the class name (Event10 in this case)
    /// </summary>
    public class Event10
    {
        /// <summary>
        /// This method parses the event for this eventId
        /// and then returns a string which describes the event.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Every branch appends into this single builder, which becomes the output string only
            // after the switch finishes without an exception.
            StringBuilder returnString = new StringBuilder();
            // Stays 0 for the whole method and nothing here advances it, so every GetData call
            // receives the same value.
            int databytepos = 0;

            // The catch below logs, empties the builder and rethrows, so a failed lookup never
            // yields a half-built description.
            try
            {
                // Each length has its own bit map, and the same bit position carries different
                // labels under different lengths, so a new layout needs its own case rather than
                // an edit to an existing one.
                switch (length)
                {
                    // A one-byte payload gets the same generic text as the default branch, and
                    // eventData is not read.
                    case 1:
                        returnString.Append("Container Alarm Activity");
                        break;
                    // Four-byte layout: only bytes 0 to 2 are examined, and byte 3 is never read
                    // in this branch.
                    case 4:
                        // Each byte is read as a full 8-bit value, so any set bit makes that byte
                        // non-zero. Example: bytes 00 00 00 pass this test and give "No Active
                        // Controller Alarms".
                        if (
                        (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 0)
                        )
                        {
                            returnString.Append("No Active Controller Alarms");
                        }
                        // This test is the exact negation of the one above. !(b0 == 0 && b1 == 0)
                        // || b2 != 0 is true whenever any of bytes 0 to 2 is non-zero, so exactly
                        // one of the two headings is appended. Example: bytes 04 00 00 fail the
                        // first test and pass this one.
                        if (
                        !((CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0)) ||
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) != 0)
                        )
                        {
                            // After the heading, all 24 single-bit calls run whether or not their
                            // bit is set. Each call looks its one-bit value up in its own set
                            // string, which has separate entries for 0 and 1.
                            returnString.Append("Controller Alarms:");
                            // The position arguments follow the pattern byte, bit offset, bit
                            // count. Here byte 0 is walked through bit offsets 0 to 7, one bit at
                            // a time.
                            CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  21,  ", false, true, true, false, false);
                            // Compared with the five-byte layout, the labels for bits 0 and 1 of
                            // byte 0 are swapped: here bit 0 carries 21 and bit 1 carries 20.
                            CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  20,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  22,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  23,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  24,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  25,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  26,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  27,  ", false, true, true, false, false);

                            // Byte 1 bits 0 to 7 map in order to labels 51 through 58.
                            CommonEventParsing.GetData(eventData, 1, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  51,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  52,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  53,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  54,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  55,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  56,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  57,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  58,  ", false, true, true, false, false);

                            // Byte 2 bits 0 to 7 continue the run with labels 59 through 66.
                            CommonEventParsing.GetData(eventData, 2, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  59,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  60,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  61,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  62,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  63,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  64,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  65,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  66,  ", false, true, true, false, false);
                        }
                        // Falls out of the switch to the shared assignment of strOutput.
                        break;
                    // Five-byte layout: bytes 0 to 3 are examined, and byte 4 is never read.
                    case 5:
                        // All four bytes must be zero for the "no alarms" text, so a set bit in
                        // byte 3 alone is enough to fail this test.
                        if (
                        (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) == 0)
                        )
                        {
                            returnString.Append("No Active Controller Alarms");
                        }
                        // Complement of the test above, grouped as !(b0, b1, b2 all zero) || b3 !=
                        // 0. It holds exactly when some byte from 0 to 3 is non-zero. Example:
                        // bytes 00 00 00 01 skip the first heading and take this one.
                        if (
                        !((CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 0)) ||
                        (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) != 0)
                        )
                        {
                            // 30 bit lookups follow: eight each for bytes 0 to 2 and six for byte
                            // 3.
                            returnString.Append("Controller Alarms:");
                            // Unlike the four-byte case, bit 0 of byte 0 maps to label 20 and bit
                            // 1 to label 21.
                            CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  20,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  21,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  22,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  23,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  24,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  25,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  26,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  27,  ", false, true, true, false, false);
                            // Bytes 1 and 2 repeat the four-byte mapping, labels 51 through 66.
                            CommonEventParsing.GetData(eventData, 1, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  51,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  52,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  53,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  54,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  55,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  56,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  57,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  58,  ", false, true, true, false, false);

                            CommonEventParsing.GetData(eventData, 2, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  59,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  60,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  61,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  62,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  63,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  64,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  65,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  66,  ", false, true, true, false, false);

                            // Byte 3 is the extra byte of this layout. Only its bits 0 to 5 are
                            // looked up, so bits 6 and 7 add nothing to the text.
                            CommonEventParsing.GetData(eventData, 3, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  67,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  68,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  69,  ", false, true, true, false, false);
                            // From bit 3 of byte 3 onward the labels drop back to 11, 12 and 7
                            // instead of continuing after 69.
                            CommonEventParsing.GetData(eventData, 3, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  11,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  12,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  7   ", false, true, true, false, false);
                        }
                        break;
                    // Six-byte layout: bytes 0 to 4 are examined, and byte 5 is never read.
                    case 6:
                        // Five zero bytes give the "no alarms" text. A single non-zero byte among
                        // them, byte 4 included, sends control to the next test instead.
                        if (
                        (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 4, 0, 8, false) == 0)
                        )
                        {
                            returnString.Append("No Active Controller Alarms");
                        }
                        // Same complement pattern as in the shorter layouts, with byte 4 as the
                        // separately tested byte, so exactly one heading is appended.
                        if (
                        !((CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 0) &&
                        (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) == 0)) ||
                        (CommonEventParsing.GetValue(eventData, 4, 0, 8, false) != 0)
                        )
                        {
                            // 40 bit lookups follow, eight for each of bytes 0 to 4.
                            returnString.Append("Controller Alarms:");
                            // Labels are shifted relative to the shorter layouts: byte 0 bits 0 to
                            // 6 map to 14 through 20.
                            CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  14,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  15,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  16,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  17,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  18,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  19,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  20,  ", false, true, true, false, false);
                            // Bit 7 of byte 0 is the only bit in this layout whose 1 entry carries
                            // no number.
                            CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=   ", false, true, true, false, false);
                            // Byte 1 continues the run at 21 through 28, so labels 21 to 27 sit
                            // one byte later than in the four- and five-byte layouts.
                            CommonEventParsing.GetData(eventData, 1, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  21,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  22,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  23,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  24,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  25,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  26,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  27,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 1, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  28,  ", false, true, true, false, false);
                            // Bytes 2 and 3 carry labels 51 through 66, the same labels that bytes
                            // 1 and 2 carry in the shorter layouts.
                            CommonEventParsing.GetData(eventData, 2, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  51,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  52,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  53,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  54,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  55,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  56,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  57,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 2, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  58,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  59,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  60,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  61,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  62,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  63,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  64,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  65,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 3, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  66,  ", false, true, true, false, false);

                            // Byte 4 bits 0 to 4 match byte 3 of the five-byte layout (67, 68, 69,
                            // 11, 12). Bit 5 maps to 13 where that layout has 7, and bits 6 and 7
                            // add 70 and 71.
                            CommonEventParsing.GetData(eventData, 4, 0, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  67,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 1, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  68,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 2, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  69,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 3, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  11,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 4, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  12,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 5, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  13,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 6, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  70,  ", false, true, true, false, false);
                            CommonEventParsing.GetData(eventData, 4, 7, 1, DataFormats.STRINGSET, ref returnString, databytepos, "0=  , 1=  71,  ", false, true, true, false, false);
                        }
                        break;
                    // Lengths 0, 2, 3, anything above 6 and any negative value end here, and
                    // eventData is not read.
                    default:
                        returnString.Append("Container Alarm Activity");
                        break;
                }


            }
            catch (Exception Ex)
            {
                // The exception is logged to the debug log first, then the builder is cleared and
                // the exception rethrown.
                MessageLogger.HandleException(Ex, LoggingType.DebugLog);
                returnString.Clear();
                // Rethrowing leaves the method without assigning strOutput or returning, so
                // callers see only the exception; Event112 instead swallows it.
                throw;
            }

            // Both outputs come from the same finished builder, so strOutput and the return value
            // hold equal text.
            strOutput = returnString.ToString();
            return returnString.ToString();
        }

    }
}
