/*
 * Formats event 78 as text. Each byte pair becomes an unsigned number in a comma-separated list,
 * and a length under two gives the no-alarm message. Errors are logged and rethrown.
 */
using System;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	/// <summary>
	/// Event 78 lists the sensor failure alarms as a sequence of 16-bit alarm numbers.
	/// </summary>
	public class Event78
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
            var returnString = new StringBuilder();

            try
			{
				if (length > 1)
				{
					returnString.Append("Sensor Failure Alarms: ");
                    // A trailing odd byte is skipped, so length 5 reads only the pairs at 0 and 2.
                    for (int i = 0; i + 1 < length; i = i + 2)
                    {
                        CommonEventParsing.GetData(eventData, i, 0, 16, DataFormats.UINT, ref returnString, 0, "", false, true, true, false, false);
                        returnString.Append(", ");
                    }
                }
				else
				{
					returnString.Append("No Active Sensor Failure Alarms");
				}
			}
			catch (Exception Ex)
			{
				MessageLogger.HandleException(Ex, LoggingType.Error);
				returnString.Clear();
				throw;
			}

            // Trim drops the space after the last comma, and TrimEnd then drops that comma.
            strOutput = returnString.ToString().Trim().TrimEnd(',');
            return strOutput;
		}
	}
}
