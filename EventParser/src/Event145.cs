/*
 * Reports the CA fresh air vent as OFF or ON from byte 0; the length is ignored, and errors are
 * logged and then swallowed, so a failure yields an empty string.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event145
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                sb.Append("CA Fresh Air Vent Status:");
                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= ON ", false, true, true);
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
