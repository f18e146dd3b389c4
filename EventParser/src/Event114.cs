/*
 * Describes a controller model number or configuration database change from a nine-byte payload.
 * Bytes 4–5 and 6–7 form the two numeric parts of the model number, bytes 0–2 the database date in
 * month/day/year order, byte 3 an optional status code and byte 8 what made the change. Any other
 * length takes the default branch, which reads the same bytes 0 to 7 but leaves out the byte 8
 * line. Output lines are separated by a newline followed by indenting spaces.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event114
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			int databytepos = 0;
			try
			{
				switch (length)
				{
					case (9):
						returnString.Append("Controller Model Number/Configuration Database change");
						returnString.Append("\n      ");
						returnString.Append("Model Number: 69NT40-");
						// Bytes 4 and 5 are read as one 16-bit unsigned number and printed without
						// padding.
						CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("-");
						// Bytes 6 and 7 use the zero-padded format, so this part keeps leading
						// zeros; GetData sets the padding width.
						CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.UINT_PAD_LEFT_ZERO, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("\n      ");
						returnString.Append("Configuration Database Date: ");
						// The date is printed as month, day, year, with each part taken from its
						// own byte and formatted by the MMM, DD and YYYY formats respectively.
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.MMM, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("/");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.DD, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("/");
						CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.YYYY, ref returnString, databytepos, "", false, true, true, false, false);
					    // Byte 3 values 0 and 1 add nothing. Only values above 1 start a new line
					    // with the looked-up text; for example, 4 adds "Configuration Database
					    // Invalid".
					    if (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) > 1)
					    {
					        returnString.Append("\n     ");
					        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref returnString,
					            databytepos,
					            "2= Custom Configuration ,3= Custom Configuration ,4= Configuration Database Invalid ,8= Unrecognized Model Number ,16= Incompatible Model Number ",
					            false, true, true, false, false);
					    }
					    returnString.Append("\n     ");
						// Byte 8 names the source of the change, and it is read only in this
						// nine-byte case.
						CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "0= By Unknown ,1= By Keypad , 128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
						break;
					// Produces the same output as case 9 up to the status line but without the
					// byte 8 line, so payloads of any other length are never asked for byte 8.
					default:
						returnString.Append("Controller Model Number/Configuration Database change");
						returnString.Append("\n      ");
						returnString.Append("Model Number: 69NT40-");
						CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("-");
						CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.UINT_PAD_LEFT_ZERO, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("\n      ");
						returnString.Append("Configuration Database Date: ");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.MMM, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("/");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.DD, ref returnString, databytepos, "", false, true, true, false, false);
						returnString.Append("/");
						CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.YYYY, ref returnString, databytepos, "", false, true, true, false, false);
						if (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) > 1)
						{
							returnString.Append("\n     ");
							CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref returnString, databytepos, "2= Custom Configuration ,3= Custom Configuration ,4= Configuration Database Invalid ,8= Unrecognized Model Number ,16= Incompatible Model Number ", false, true, true, false, false);
						}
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
