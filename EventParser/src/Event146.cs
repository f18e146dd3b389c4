/*
 * Describes a controller software change. Bytes 0–1 hold the software revision as a 16-bit
 * unsigned value, and byte 2 gives the outcome: 0 unknown, 1 success, 2 failure. Length 5 adds
 * byte 3, the communication channel used. Any other length prints the revision as a success
 * without checking byte 2. Failures are swallowed without logging, and the result is then empty.
 */
using System;
using System.Text;
using Common;

namespace EventParser
{
    public class Event146
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 3:
                        // Guards the direct eventData[2] index below, so a null or short array
                        // gives an empty string instead of an exception.
                        if (eventData != null && eventData.Length > 2)
                        {
                            // Status values other than 0, 1 and 2 match no branch, so nothing is
                            // appended and the output is empty.
                            if (eventData[2] == 0) //Undefined
                            {
                                sb.Append("Controller Software Changed status is Unknown");
                            }
                            else if (eventData[2] == 1)  // Successfully upload
                            {
                                sb.Append("Controller Software Changed to Rev ");
                                // Reads 16 bits from position 0, which spans bytes 0 and 1, to get
                                // the revision.
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true);
                            }
                            else if (eventData[2] == 2)  // Failed upload
                            {
                                sb.Append("Controller Software Rev ");
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true);
                                // Failures with length 3 say "upload failed", while the length-5
                                // branch says "upgrade failed".
                                sb.Append(" upload failed");
                            }
                        }
                        break;
                    case 5:
                        if (eventData != null && eventData.Length > 2)
                        {
                            if (eventData[2] == 0) //Undefined
                            {
                                sb.Append("Controller Software Changed status is Unknown");
                            }
                            else if (eventData[2] == 1)  // Successfully upload
                            {
                                sb.Append("Controller Software Changed to Rev ");
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true);
                                // Byte 3 names the channel; only the values 136, 144 and 160 have
                                // labels.
                                CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            }
                            else if (eventData[2] == 2)  // Failed upload
                            {
                                sb.Append("Controller Software Rev ");
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true);
                                sb.Append(" upgrade failed");
                                CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            }
                        }
                        break;
                    // No status or channel check: the revision is always reported as a successful
                    // change.
                    default:
                        sb.Append("Controller Software Changed to Rev ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true);
                        break;
                }
            }
            catch (Exception)
            {
                // The exception is discarded without logging, and strOutput and the return value
                // are empty.
                sb.Clear();
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
