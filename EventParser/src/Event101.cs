/*
 * Yields the fixed text "Unknown (Bad) Event" for every length. Case 1 and the default branch
 * append the same words, and eventData is never read.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event101
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			try
			{
				switch (length)
				{
					case (1):
						returnString.Append("Unknown (Bad) Event");
						break;
					default:
						returnString.Append("Unknown (Bad) Event");
						break;
				}


			}
			catch (Exception Ex)
			{
				MessageLogger.HandleException(Ex, LoggingType.DebugLog);
				returnString.Clear();
				// The exception is logged and rethrown, so no text reaches the caller on failure.
				throw;
			}

			strOutput = returnString.ToString();
			return returnString.ToString();
		}
	}
}
