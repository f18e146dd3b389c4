/*
 * Describes a five-byte air compressor runtime event. Byte 0 is labelled from a two-entry table.
 * Then two 16-bit fields starting at bytes 1 and 3 are printed in GetData's UINT_DIV10 format as
 * total hours and reset operating hours.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event156
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();

			try
			{
				switch (length)
				{
					case 5:
						sb.Append("Air Compressor Runtime");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Changed By Keypad ,6= - Activated at Midnight " , false, true, true);
						sb.Append("\n      ");
						sb.Append("Air Compressor Total Hours = ");
						// Width 16 from byte 1 covers bytes 1 and 2, and the next field starts at
						// byte 3 so the two never overlap; 1 + 2 + 2 gives the five bytes of case
						// 5.
						CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref sb, 0, "" , false, true, true);
						sb.Append(", Reset Operating Hours = ");
						CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT_DIV10, ref sb, 0, "" , false, true, true);
						break;
					default:
						sb.Append("Air Compressor Runtime");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Changed By Keypad ,6= - Activated at Midnight " , false, true, true);
						sb.Append("\n      ");
						sb.Append("Air Compressor Total Hours = ");
						CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref sb, 0, "" , false, true, true);
						sb.Append(", Reset Operating Hours = ");
						CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT_DIV10, ref sb, 0, "" , false, true, true);
						break;
				}
			}
			catch (Exception)
			{
				sb.Clear();
			}

			strOutput = sb.ToString();
			return strOutput;
		}
	}
}
