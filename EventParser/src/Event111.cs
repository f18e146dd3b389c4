/*
 * Always yields "VFD Communication Recovery Initiated " with its trailing space. Case 0 and the
 * default append the same text, and eventData is not read.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
	public class Event111
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			StringBuilder returnString = new StringBuilder();
			try
			{
				switch (length)
				{
					case (0):
						returnString.Append("VFD Communication Recovery Initiated ");
						break;
					default:
						returnString.Append("VFD Communication Recovery Initiated ");
						break;
				}


			}
			catch (Exception Ex)
			{
				MessageLogger.HandleException(Ex, LoggingType.DebugLog);
				returnString.Clear();
				throw;
			}

			// strOutput and the return value keep the trailing space, since nothing here trims
			// them.
			strOutput = returnString.ToString();
			return returnString.ToString();
		}
	}
}
