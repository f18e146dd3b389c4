/*
 * Reports a Pharma mode change only when byte 1 equals 1 and byte 0 is 1 or 2. Every other
 * combination leaves the builder empty and returns an empty string. When the check passes, byte 1
 * is labelled as the source and byte 0 as Initiated or Terminated.
 */
using System;
using System.Text;
using Common;
using Utilities;


namespace EventParser
{
	public class Event155
	{
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{
				switch (length)
				{
					case 2:
						{
							// Byte 1 must be 1, the only entry in the source table used below.
							if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1)
							{
								if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1 || CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
								{
									sb.Append("Pharma Mode changed By");
									CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Keypad" , false, true, true);
									sb.Append("\n        ");
									sb.Append("Mode:");
									CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Initiated , 2= Terminated" , false, true, true);
								}
							}
						}
						break;
					default:
						{
							if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1)
							{
								if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1 || CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
								{
									sb.Append("Pharma Mode changed By");
									CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Keypad" , false, true, true);
									sb.Append("\n        ");
									sb.Append("Mode:");
									CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Initiated , 2= Terminated" , false, true, true);
								}
							}
						}
						break;
				}
			}
			catch (Exception)
			{
				// The exception is swallowed without logging and the output becomes empty.
				sb.Clear();
			}
			strOutput = sb.ToString();
			return strOutput;
		}
	}
}
