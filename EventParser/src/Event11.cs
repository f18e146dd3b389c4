/*
 * Reports a controller software change by appending a revision number to a fixed prefix; every
 * length takes the same path.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event11
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			int databytepos = 0;
			try
			{
				switch (length)
				{
					case (2):
						returnString.Append("Controller Software Changed to Rev ");
						// Reads from byte 0 with a width of 16 bits, so bytes 0 and 1 form one
						// unsigned revision number and the payload needs at least two bytes. Their
						// byte order is decided inside GetData.
						CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref returnString, databytepos, "", false, true, true, false, false);
						break;
					default:
						returnString.Append("Controller Software Changed to Rev ");
						CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref returnString, databytepos, "", false, true, true, false, false);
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
