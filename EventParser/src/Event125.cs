/*
 * Reports that the controller's alarm list was cleared and names where the clear came from. The
 * whole of byte 0 is looked up in a fixed list. Both switch branches are identical. Exceptions are
 * logged, the builder is cleared and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event125
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        strBlder.Append("Controller Alarm List Cleared");
                        // Byte 0 is matched as one 8-bit code. For example, 1 selects the keypad
                        // entry and 144 selects the Wi-Fi entry.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= By Keypad ,2= By Communications (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        break;

                    // Identical to the length-1 case, so any record length reads byte 0 the same
                    // way.
                    default:
                        strBlder.Append("Controller Alarm List Cleared");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= By Keypad ,2= By Communications (ML3) ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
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
