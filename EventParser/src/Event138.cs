/*
 * Formats a calibration-performed record that holds two 320-bit text fields: the service center
 * from bytes 0–39 and the location from bytes 40–79. Since 320 bits is 40 bytes, the second field
 * starts where the first ends, and together they fill the 80-byte payload of case 80. Other
 * lengths take the same path. Errors are logged and rethrown.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event138
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 80:
                        sb.Append("Calibration Performed: ");
                        sb.Append("\n      ");
                        sb.Append("Service Center: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 320, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Location: ");
                        // Offset 40 is the first byte after the 40-byte service-center field.
                        CommonEventParsing.GetData(eventData, 40, 0, 320, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        break;
                    default:
                        sb.Append("Calibration Performed: ");
                        sb.Append("\n      ");
                        sb.Append("Service Center: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 320, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        sb.Append("\n      ");
                        sb.Append("Location: ");
                        CommonEventParsing.GetData(eventData, 40, 0, 320, DataFormats.BYTE, ref sb, 0, "", false, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The rethrow leaves strOutput unassigned for the caller.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
                throw;
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
