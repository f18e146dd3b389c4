/*
 * Reports a CO2/O2 setpoint change from four bytes. Byte 3 is the change source, byte 2 chooses
 * the number format, byte 1 holds the O2 setpoint and byte 0 the CO2 setpoint. When byte 3 equals
 * 30, nothing is written and the result is an empty string. Failures are logged and swallowed,
 * which also gives an empty string. Length 4 and all other lengths follow the same logic.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event141
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            string strOutput1 = string.Empty;
            StringBuilder sbTemp1 = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 4:
                        // Source value 30 suppresses the event entirely, so the "30= Due to Config
                        // Change" label in the list below is never shown.
                        if (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) != 30)
                        {
                            sbTemp1.Append("CO2/O2 SP Change");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sbTemp1, 0, "0= By Unknown ,1= By Keypad , 2= By Communications (ML3) ,30= Due to Config Change ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            // Byte 2 equal to 1 selects UINT10 for both setpoints; any other
                            // value, including 0, selects UINT.
                            if (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 1)
                            {
                                sbTemp1.Append(", O2 SP= ");
                                // O2 is printed first even though it is at byte 1, after the CO2
                                // byte at 0.
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT10, ref sbTemp1, 1, "", false, true, true);
                                sbTemp1.Append(", CO2 SP= ");
                                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT10, ref sbTemp1, 1, "", false, true, true);
                            }
                            else
                            {
                                sbTemp1.Append(", O2 SP= ");
                                // Same bytes as the branch above, formatted as UINT instead of
                                // UINT10.
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT, ref sbTemp1, 1, "", false, true, true);
                                sbTemp1.Append(", CO2 SP= ");
                                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT, ref sbTemp1, 1, "", false, true, true);
                            }
                        }
                        break;
                    default:
                        // Identical to case 4: same bytes, same format flag and same suppression
                        // rule.
                        if (CommonEventParsing.GetValue(eventData, 3, 0, 8, false) != 30)
                        {
                            sbTemp1.Append("CO2/O2 SP Change");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sbTemp1, 0, "0= By Unknown ,1= By Keypad , 2= By Communications (ML3) ,30= Due to Config Change ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            if (CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 1)
                            {
                                sbTemp1.Append(", O2 SP= ");
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT10, ref sbTemp1, 1, "", false, true, true);
                                sbTemp1.Append(", CO2 SP= ");
                                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT10, ref sbTemp1, 1, "", false, true, true);
                            }
                            else
                            {
                                sbTemp1.Append(", O2 SP= ");
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT, ref sbTemp1, 1, "", false, true, true);
                                sbTemp1.Append(", CO2 SP= ");
                                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT, ref sbTemp1, 1, "", false, true, true);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged but not rethrown; the cleared builder makes both the return value and
                // strOutput empty.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sbTemp1.Clear();
            }

            strOutput1 = sbTemp1.ToString();
            // strOutput and the return value always carry the same string.
            strOutput = strOutput1;
            return strOutput1;
        }
    }
}
