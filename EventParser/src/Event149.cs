/*
 * Describes a serviceability self-test event. Byte 0 is labelled from a one-entry table saying how
 * the test was started, and byte 1 from the pass/fail table after the ", Result= " separator. Case
 * 2 and every other length run the same steps.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
	public class Event149
	{
		public static String ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{

				switch (length)
				{
					case 2:
						sb.Append("Serviceability Selftest Initiated");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= By Keypad " , false, true, true);
						sb.Append(", Result= ");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail0 ,1= Fail1 , 2= Fail2, 4= Pass" , false, true, true);
						break;
					default:
						sb.Append("Serviceability Selftest Initiated");
						CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "1= By Keypad " , false, true, true);
						sb.Append(", Result= ");
						CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail0 ,1= Fail1 , 2= Fail2, 4= Pass" , false, true, true);
						break;
				}
			}
			catch (Exception)
			{
				// Clearing here turns any failure into an empty result rather than half a
				// sentence.
				sb.Clear();
			}
			strOutput = sb.ToString();
			return sb.ToString();
		}
	}
}
