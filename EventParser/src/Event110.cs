/*
 * Describes the end of high-speed evaporator fan operation and names what ended it, using the
 * first payload byte as a code. Case 1 and the default branch are identical, so the length does
 * not change the output.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event110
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
						returnString.Append("High Speed Evaporator Fan Terminated");
						// The whole of byte 0 is read as an 8-bit value and looked up in the set
						// string. That string lists only the codes 1, 2, 8, 19, 7, 128, 136, 144
						// and 160, and the matching text is appended right after "Terminated".
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "1= By Keypad , 2= By Communication (ML3) ,8= By Pretrip Initiation ,19= By Tripstart ,7= By Frozen setpoint ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
						break;
					default:
						returnString.Append("High Speed Evaporator Fan Terminated");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "1= By Keypad , 2= By Communication (ML3) ,8= By Pretrip Initiation ,19= By Tripstart ,7= By Frozen setpoint ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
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
