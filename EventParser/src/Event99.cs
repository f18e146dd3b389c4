/*
 * Formats a high speed evaporator fan event as its title followed by the initiator named by byte
 * 0, for every length the caller passes. Errors are logged, the text cleared and the exception
 * rethrown.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event99
    {
        /// <summary> 
        /// 0x99 High Speed Evaporator Fan Initiated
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
                    case 1:
                        // The title and the table text join with no separator: byte 0 = 144 gives
                        // "High Speed Evaporator Fan Initiated By Communication Wi-Fi (ML5) ".
                        strbOutput.Append("High Speed Evaporator Fan Initiated");

                        // Keys 1, 2, 6, 128, 136, 144 and 160 have texts. A byte such as 0 prints
                        // as "0", and empty data leaves only the title.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= By Keypad (ML3) " +
                        ", 2= By Communication " +
                        ",6= - Active at Midnight " +
                        ",128= By Communication RS232 Rear Interrogator (ML5) " +
                        ",136= By Communication RS232 Device (ML5) " +
                        ",144= By Communication Wi-Fi (ML5) " +
                        ",160= By Communication USB (ML5)");
                        break;

                    // Default covers every length other than 1 with the same text.
                    default:
                        strbOutput.Append("High Speed Evaporator Fan Initiated");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= By Keypad (ML3) " +
                        ", 2= By Communication " +
                        ",6= - Active at Midnight " +
                        ",128= By Communication RS232 Rear Interrogator (ML5) " +
                        ",136= By Communication RS232 Device (ML5) " +
                        ",144= By Communication Wi-Fi (ML5) " +
                        ",160= By Communication USB (ML5)");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Because of the rethrow, strOutput is set only when parsing succeeds.
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
                throw;
            }

            strOutput = strbOutput.ToString();
            return strbOutput.ToString();
        }
    }
}
