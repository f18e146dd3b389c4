/*
 * Formats a communication ports enable event. Byte 1 is labelled as the source (Unknown, Keypad or
 * Timer) and byte 0 as the OFF/ON mode on a second, indented line.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event158
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            var sb = new StringBuilder();
            try
            {
                // Both branches run the same four steps, so events of any length are rendered
                // alike from bytes 0 and 1.
                switch (length)
                {
					case 2:
					sb.Append("Communication Ports Enable Event changed by");
					CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 3= Timer" , false, true, true);
					sb.Append("\n        ");
					sb.Append("Mode:");
					CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON" , false, true, true);
					break;
                    default:
                        sb.Append("Communication Ports Enable Event changed by");
					CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 3= Timer" , false, true, true);
					sb.Append("\n        ");
					sb.Append("Mode:");
					CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON" , false, true, true);
					break;
			}
            }
            catch (Exception)
            {
                // Failures are not logged; the cleared builder makes the result an empty string.
                sb.Clear();
            }
            strOutput = sb.ToString();
            return strOutput;
        }
    }
}
