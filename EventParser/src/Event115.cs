/*
 * Reports the water-cooled condensing state from byte 0. The length does not matter, because case
 * 1 and the default are identical.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event115
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			int databytepos = 0;
			try
			{
				switch (length)
				{
					case (1):
						returnString.Append("Water Cooled Condensing");
						// Byte 0 is read as a whole 8-bit value. The set string names only 4
						// ("Initiated") and 6 ("Active at Midnight"), and the match is appended
						// after the fixed prefix.
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "4= Initiated ,6= Active at Midnight ", false, true, true, false, false);
						break;
					default:
						returnString.Append("Water Cooled Condensing");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "4= Initiated ,6= Active at Midnight ", false, true, true, false, false);
						break;
				}


			}
			catch (Exception Ex)
			{
				MessageLogger.HandleException(Ex, LoggingType.DebugLog);
				returnString.Clear();
				throw;
			}

			strOutput = returnString.ToString();
			return returnString.ToString();
		}
	}
}
