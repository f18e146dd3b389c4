/*
 * Turns the five-byte payload of a supply-air probe calibration event into readable text. Byte 0
 * gives a source label. The primary and secondary probes each use a status byte followed by a
 * signed temperature byte (bytes 1–2 and 3–4), but the text shows each temperature before its
 * status. Each temperature is read into a scratch builder, parsed to an int and then formatted
 * into the result by GetSbyteData. Any failure is logged and rethrown to the caller.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event127
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();
            // Scratch builder reused for both temperature readings; it is emptied after each one
            // so the next parse sees only its own digits.
            StringBuilder sbTemp = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 5:
                        sb.Append("Supply Air Temperature Probe Calibration:");
                        // Byte 0 tells where the calibration was started, and the lookup string
                        // maps its numeric value to a label.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= By Keypad ,2= By Communications (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Primary Supply Temp - ");
                        // The signed byte at position 2 goes to the scratch builder instead of the
                        // output, so it can be parsed and then reformatted by GetSbyteData.
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.SBYTE, ref sbTemp, 2, "", false, true, true);
                        // Int32.Parse throws FormatException if the scratch text is not a plain
                        // integer, which sends control to the catch block.
                        int value1 = Int32.Parse(sbTemp.ToString());
                        CommonEventParsing.GetSbyteData(value1, ref sb);
                        // Without this clear, the secondary reading would be appended to the
                        // primary text, e.g. "-5" then "12" giving "-512".
                        sbTemp.Clear();
                        sb.Append(" ");
                        // Byte 1 is the primary probe's status: 0 fail, 1 pass, 2 not calibrated.
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ,2= Not Calibrated ", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Secondary Supply Temp - ");
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.SBYTE, ref sbTemp, 2, "", false, true, true);
                        int value2 = Int32.Parse(sbTemp.ToString());
                        CommonEventParsing.GetSbyteData(value2, ref sb);
                        sbTemp.Clear();
                        sb.Append(" ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ,2= Not Calibrated ", false, true, true);
                        break;
                    // Other lengths are parsed with the same five-byte layout and labels as case
                    // 5.
                    default:
                        sb.Append("Supply Air Temperature Probe Calibration:");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= By Keypad ,2= By Communications (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Primary Supply Temp - ");
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.SBYTE, ref sbTemp, 2, "", false, true, true);
                        int value23 = Int32.Parse(sbTemp.ToString());
                        CommonEventParsing.GetSbyteData(value23, ref sb);
                        sbTemp.Clear();
                        sb.Append(" ");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ,2= Not Calibrated ", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Secondary Supply Temp - ");
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.SBYTE, ref sbTemp, 2, "", false, true, true);
                        int value24 = Int32.Parse(sbTemp.ToString());
                        CommonEventParsing.GetSbyteData(value24, ref sb);
                        sbTemp.Clear();
                        sb.Append(" ");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ,2= Not Calibrated ", false, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Because the exception is rethrown, strOutput is never assigned on this path and
                // the caller sees only the exception.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
                throw;
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
