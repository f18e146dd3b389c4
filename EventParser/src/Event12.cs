/*
 * Formats a "controller replaced" event, showing the eight-byte payload as the new serial number.
 * The length-8 case and the default run the same single read. Failures are logged, the text is
 * cleared and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event12
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 8:
                        strBlder.Append("Container Control Replaced. New Serial #: ");
                        // One 64-bit read starting at byte 0 covers the whole payload, formatted
                        // as DataFormats.BYTE.
                        CommonEventParsing.GetData(eventData, 0, 0, 64, DataFormats.BYTE, ref strBlder, 0, @"", false, true, true, false, false);
                        break;

                    // Same as the length-8 case, so any other length still reads 64 bits from byte
                    // 0.
                    default:
                        strBlder.Append("Container Control Replaced. New Serial #: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 64, DataFormats.BYTE, ref strBlder, 0, @"", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Both);
                strBlder.Clear();
                throw;
            }

            // Return Output
            strOutput = strBlder.ToString();
            return strBlder.ToString();
        }
    }
}
