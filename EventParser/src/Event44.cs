/*
 * Renders a probe calibration event as four indented lines, for USDA 1, USDA 2, USDA 3 and Cargo,
 * each holding a 16-bit value in the TEMPOFF100 format. Lengths 13 and 17 differ only in the
 * heading, "Probes Calibrated: " versus "Probe Calibration: ". Every other length uses the
 * length-17 wording. Bytes 0 to 4 of eventData are never read.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event44
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    // With length 13 the last value starts at byte 11 and covers bytes 11 and 12,
                    // the final two bytes of the payload. The offsets step by 2 because each field
                    // is 16 bits wide.
                    case 13:
                        outputString.Append("Probes Calibrated: ");
                        // Each probe line begins with a newline and six spaces, so the readings
                        // appear indented under the heading.
                        outputString.Append("\n      ");
                        outputString.Append("USDA 1 - ");
                        // GetData reads 16 bits from byte 5, bit 0, and appends them in the
                        // TEMPOFF100 format. It passes 2 as the numeric argument after the
                        // builder, as every reading in this file does.
                        CommonEventParsing.GetData(eventData, 5,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 2 - ");
                        CommonEventParsing.GetData(eventData, 7,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 3 - ");
                        CommonEventParsing.GetData(eventData, 9,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("Cargo - ");
                        CommonEventParsing.GetData(eventData, 11,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        break;
                    // Length 17 reads the same offsets 5, 7, 9 and 11 as length 13, so bytes 13 to
                    // 16 of a 17-byte payload are not shown.
                    case 17:
                        outputString.Append("Probe Calibration: ");
                        outputString.Append("\n      ");
                        outputString.Append("USDA 1 - ");
                        CommonEventParsing.GetData(eventData, 5,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 2 - ");
                        CommonEventParsing.GetData(eventData, 7,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 3 - ");
                        CommonEventParsing.GetData(eventData, 9,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("Cargo - ");
                        CommonEventParsing.GetData(eventData, 11,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        break;
                    default:
                        // Unlisted lengths reuse the length-17 layout and still read up to byte 12
                        // for the cargo value.
                        outputString.Append("Probe Calibration: ");
                        outputString.Append("\n      ");
                        outputString.Append("USDA 1 - ");
                        CommonEventParsing.GetData(eventData, 5,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 2 - ");
                        CommonEventParsing.GetData(eventData, 7,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("USDA 3 - ");
                        CommonEventParsing.GetData(eventData, 9,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        outputString.Append("\n      ");
                        outputString.Append("Cargo - ");
                        CommonEventParsing.GetData(eventData, 11,0,16, DataFormats.TEMPOFF100, ref outputString, 2, "", false, true, true, false, false);
                        break;
                }
            }
            catch(Exception ex)
            {
                // A failure in any reading discards the text built so far, logs the exception as
                // an error and rethrows it.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
            
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
