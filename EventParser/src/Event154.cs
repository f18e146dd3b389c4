/*
 * Decodes an eight-byte time based defrost change. Byte 7 names the source, byte 0 the number of
 * daily defrost times, and bytes 1 to 6 hold up to three hour and minute pairs. The frequency
 * decides how many pairs are printed, each as hour:minute. Numbers are read through
 * CommonEventParsing.GetValue and the labelled source through GetData.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event154
	{
		public static String ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{
				// The default branch copies case 8 step for step, so the length only selects
				// between two identical paths.
				switch (length)
				{
					case 8:
						{
							sb.Append("Time Based Defrost is changed by");
							CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Keypad " , false, true, true);
							sb.Append("\n        ");
							// Frequency is printed raw even when it is not 1, 2 or 3. Such values
							// print no times, so the text ends after the line break.
							sb.Append(string.Format("{0} {1}", "Frequency:", CommonEventParsing.GetValue(eventData, 0, 0, 8)));
							sb.Append("\n        ");
							// Frequency 3 prints Time1 from bytes 1 and 2, Time2 from bytes 3 and
							// 4, and Time3 from bytes 5 and 6.
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
							{
								// The "{0:00}" format pads the minute, so hour 6 and minute 5
								// print as "Time1 6:05"; the hour gets no padding.
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
								sb.Append("\n        ");
								sb.Append("Time2 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 3, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 4, 0, 8)));
								sb.Append("\n        ");
								sb.Append("Time3 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 5, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 6, 0, 8)));
							}
							// Frequency 2 prints only the first two pairs. For bytes 0 to 4 of 2,
							// 6, 5, 18, 30 the lines read "Frequency: 2", "Time1 6:05" and "Time2
							// 18:30".
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
							{
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
								sb.Append("\n        ");
								sb.Append("Time2 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 3, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 4, 0, 8)));
							}
							// Frequency 1 prints Time1 only and ignores bytes 3 to 6.
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
							{
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
							}
						}
						break;
					default:
						{
							sb.Append("Time Based Defrost is changed by");
							CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= Keypad " , false, true, true);
							sb.Append("\n        ");
							sb.Append(string.Format("{0} {1}", "Frequency:", CommonEventParsing.GetValue(eventData, 0, 0, 8)));
							sb.Append("\n        ");
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
							{
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
								sb.Append("\n        ");
								sb.Append("Time2 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 3, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 4, 0, 8)));
								sb.Append("\n        ");
								sb.Append("Time3 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 5, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 6, 0, 8)));
							}
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
							{
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
								sb.Append("\n        ");
								sb.Append("Time2 " + string.Format("{0}", CommonEventParsing.GetValue(eventData, 3, 0, 8)) + ":" + string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 4, 0, 8)));
							}
							if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
							{
								var value = string.Format("{0:00}", CommonEventParsing.GetValue(eventData, 2, 0, 8));
								sb.Append(string.Format("{0} {1}:{2}", "Time1", CommonEventParsing.GetValue(eventData, 1, 0, 8), value));
							}
						}
						break;
				}
			}
			catch (Exception exc)
			{
				// On failure the error is logged and all partly built text is dropped.
				MessageLogger.HandleException(exc, LoggingType.Error);
				sb.Clear();
			}
			strOutput = sb.ToString();
			return strOutput;
		}
	}
}
