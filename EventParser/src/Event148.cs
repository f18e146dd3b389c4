/*
 * Renders an N2 control mode change as a fixed caption followed by the OFF/ON label that GetData
 * picks for the 8-bit value in byte 0.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event148
	{
		public static String ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			string pMessage = String.Empty;
			var sb = new StringBuilder();
			try
			{

				switch (length)
				{
					case 2:
						sb.Append("N2 Control Mode Status Change. N2 Control: ");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON ", false, true, true);
						break;
					default:
						sb.Append("N2 Control Mode Status Change. N2 Control: ");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON ", false, true, true);
						break;
				}
			}
			catch (Exception exc)
			{
				// The error is logged before the builder is cleared, so a failure yields an empty
				// string instead of a partial caption.
				MessageLogger.HandleException(exc, LoggingType.Error);
				sb.Clear();
			}

			pMessage = sb.ToString();
			strOutput = pMessage;
			return pMessage;
		}
	}
}
