/*
 * Writes "Container ID Changed to " followed by an 88-bit field, which is 11 bytes from position 0
 * and matches the length-11 case. Every other length takes the identical default path, and errors
 * are logged and rethrown.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event13
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 11:
                        sb.Append("Container ID Changed to ");
                        CommonEventParsing.GetData(eventData, 0, 0, 88, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        break;
                    default:
                        sb.Append("Container ID Changed to ");
                        CommonEventParsing.GetData(eventData, 0, 0, 88, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The rethrow leaves strOutput unassigned, so the caller receives only the
                // exception.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
                throw;
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
