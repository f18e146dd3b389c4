/*
 * Describes this event with the fixed text "All sensors out of range - Start". Length picks either
 * case 1 or the default, but both append the same words, and eventData is never read.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event102
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			try
			{
				switch (length)
				{
					case (1):
						returnString.Append("All sensors out of range - Start");
						break;
					default:
						returnString.Append("All sensors out of range - Start");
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
