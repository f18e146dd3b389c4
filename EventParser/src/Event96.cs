/*
 * Formats an hour meter change event. Byte 0 says how the change came about. Two 16-bit
 * little-endian counters at bytes 1 and 3 follow, each shown divided by ten. Both length cases
 * produce the same text, and failures are logged and rethrown.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event96
    {
        /// <summary> 
        /// 0x96 Hour Meter Changed
        /// </summary> 
        /// <param name="length">Event Data Length</param>
        /// <param name="eventData">Event Data</param>
        /// <param name="strOutput">Parsed Data</param>
        /// <returns>Parsed Data</returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            var strbOutput = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 5:
                        strbOutput.Append("Compressor & Unit Operating Hours");
                        // Only keys 1 and 6 have texts; any other byte 0 value is appended as its
                        // number right after the title.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= Changed By Keypad " +
                        ",6= - Activated at Midnight ");

                        strbOutput.Append("\n      ");
                        strbOutput.Append("Compressor Hours = ");
                        // UINT_DIV10 uses integer division, so the tenths are dropped: bytes 0x39
                        // 0x30 make 12345, shown as "1234". If byte 1 is present but byte 2 is
                        // not, reading this field throws, and the catch below rethrows.
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref strbOutput);
                        strbOutput.Append(", Operating Hours = ");
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT_DIV10, ref strbOutput);
                        break;

                    // Any length other than 5 gets the same layout.
                    default:
                        strbOutput.Append("Compressor & Unit Operating Hours");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= Changed By Keypad " +
                        ",6= - Activated at Midnight ");

                        strbOutput.Append("\n      ");
                        strbOutput.Append("Compressor Hours = ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref strbOutput);
                        strbOutput.Append(", Operating Hours = ");
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT_DIV10, ref strbOutput);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logging comes before the rethrow, so the caller receives the original exception
                // and strOutput is left unset.
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
                throw;
            }

            strOutput = strbOutput.ToString();
            return strbOutput.ToString();
        }
    }
}
