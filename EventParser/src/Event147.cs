/*
 * Turns a temperature set point lock event into text. Byte 1 is labelled as the source of the
 * change and byte 0 as the OFF/ON status. Each label is picked from an inline value table by
 * CommonEventParsing.GetData, which appends it to the shared builder.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event147
	{
		public static String ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{

				switch (length)
				{
					case 2:
						sb.Append("Temperature Set Point Lock changed By");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications , 8= Pretrip" + " , 19= TripStart " , false, true, true);
						sb.Append("\n        ");
						sb.Append("Status:");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON" , false, true, true);
						break;
					default:
						sb.Append("Temperature Set Point Lock changed By");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications , 8= Pretrip" + " , 19= TripStart " , false, true, true);
						sb.Append("\n        ");
						sb.Append("Status:");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON" , false, true, true);
						break;
				}
			}
			catch (Exception)
			{
				// Any exception empties the builder, so both the return value and strOutput come
				// back as an empty string.
				sb.Clear();
			}
			strOutput = sb.ToString();
			return sb.ToString();
		}
	}
}
