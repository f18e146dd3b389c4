/*
 * Lists active controller alarms by reading eventData two bytes at a time; a length of 0 or 1
 * gives "No Active Controller Alarms". Unlike the other parsers, an exception is logged and
 * swallowed, leaving an empty result.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	/// <summary>
	/// Event 112 lists the active controller alarms as a sequence of 16-bit alarm numbers.
	/// </summary>
	public class Event112
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
            var returnString = new StringBuilder();

            try
			{
				if (length > 1)
				{
					returnString.Append("Controller Alarms: ");
                    // The loop walks eventData.Length rather than length; the check below skips a
                    // trailing odd byte.
                    for (int i = 0; i < eventData.Length; i = i + 2)
                    {
                        if (i + 1 < eventData.Length)
                        {
                            // BitConverter uses the machine's byte order and the value is signed,
                            // so on a little-endian machine bytes 05 00 give 5 and FF FF give -1.
                            var alarmNumber = BitConverter.ToInt16(eventData, i);
                            returnString.Append(alarmNumber.ToString() + ", ");
                        }
                    }
                }
				else
				{
					returnString.Append("No Active Controller Alarms");
				}
			}
			catch (Exception Ex)
			{
				MessageLogger.HandleException(Ex, LoggingType.DebugLog);
				returnString.Clear();
			}

            // Trim drops the final space and TrimEnd(',') the last comma, so "Controller Alarms:
            // 5, 7, " becomes "Controller Alarms: 5, 7". An empty array leaves "Controller
            // Alarms:".
            strOutput = returnString.ToString().Trim().TrimEnd(',');
            return strOutput;
		}
	}
}
