/*
 * Turns a CSV status event into one line: "CSV Status: " followed by the CLOSED or OPEN label that
 * GetData chooses for the 8-bit value at byte 0.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event152
    {
        public static String ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            var sb = new StringBuilder();
            try
            {

                // Length 2 and every other length run identical calls, so only byte 0 is ever
                // read.
                switch (length)
                {
                    case 2:
                        sb.Append("CSV Status: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= CLOSED , 1= OPEN" , false, true, true);
                        break;
                    default:
                        sb.Append("CSV Status: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= CLOSED , 1= OPEN" , false, true, true);
                        break;
                }
            }
            catch (Exception exc)
            {
                // Any failure is logged and leaves an empty string as the result.
                MessageLogger.HandleException(exc, LoggingType.Error);
                sb.Clear();
            }
            strOutput = sb.ToString();
            return strOutput;
        }
    }
}
