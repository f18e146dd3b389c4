/*
 * Formats a mode change from up to three bytes. Byte 0 says who made the change, byte 1 gives the
 * new mode, and byte 2 is a duration in hours that is printed only when the mode is PURGE (3).
 * Case 3 and every other length use the same logic. Errors are logged and swallowed, which gives
 * an empty string.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event143
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 3:
                        sb.Append("XtendFRESH Mode changed By");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications (ML3) , 8= Pretrip , 19= TripStart , 34= XtendFRESH ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        // Starts a new indented line so the mode appears beneath the source.
                        sb.Append("\n        ");
                        sb.Append("Mode:");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= XFTST , 02= FRSH , 03= PURGE", false, true, true);
                        // Byte 2 is read only for mode 3; for example, bytes {1, 3, 12} end with
                        // ", 12 hrs", while mode 2 stops at the mode label.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 3)
                        {
                            // The raw value from GetValue is inserted as is, with no scaling.
                            sb.Append($", {CommonEventParsing.GetValue(eventData, 2, 0, 8, false)} hrs");
                        }
                        break;
                    default:
                        sb.Append("XtendFRESH Mode changed By");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications (ML3) , 8= Pretrip , 19= TripStart , 34= XtendFRESH ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        sb.Append("\n        ");
                        sb.Append("Mode:");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= XFTST , 02= FRSH , 03= PURGE", false, true, true);
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 3)
                        {
                            sb.Append($", {CommonEventParsing.GetValue(eventData, 2, 0, 8, false)} hrs");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Not rethrown, so strOutput and the return value both become empty.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
