/*
 * Renders an XtendFRESH status record as an indented multi-line report. Both switch branches read
 * the same layout. Single-bit fields in byte 0 give the vent and scrubber states and a set of
 * flags, and two of those flags also decide whether a concentration line or a "not valid" line
 * appears. Four 16-bit percentage values at bytes 1, 3, 5 and 7 are formatted with
 * DataFormats.TEMP100. The two setpoints are always printed. Errors are logged, the text is
 * cleared and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event119
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    // Nine bytes hold the flag byte 0 plus the four 16-bit values at offsets 1, 3,
                    // 5 and 7.
                    case 9:
                        strBlder.Append("XtendFRESH Status:");
                        strBlder.Append("\n        ");
                        strBlder.Append("Fresh Air Vent Status:");
                        // Each status line reads a 1-bit field of byte 0, chosen by its bit offset
                        // (7 here, 6 next), and maps 0 or 1 through a two-entry list.
                        CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref strBlder, 0, @"0= Closed , 1= Open ", false, true, true, false, false);
                        strBlder.Append("\n        ");
                        strBlder.Append("Scrubber Status:");
                        CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref strBlder, 0, @"0= Off , 1= Running ", false, true, true, false, false);
                        // The setpoint-changed flags at offsets 5 and 4 add a line only when set;
                        // a 0 adds nothing.
                        if (CommonEventParsing.GetValue(eventData, 0, 5, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Setpoint Changed");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 4, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Setpoint Changed");
                        }
                        // The flags at offsets 3 and 2 are each tested twice. A 0 here adds
                        // "Sensor Not Valid", and a 1 further down adds that gas's concentration,
                        // so every sensor shows exactly one of the two lines.
                        if (CommonEventParsing.GetValue(eventData, 0, 3, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Sensor Not Valid");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 2, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Sensor Not Valid");
                        }
                        // The range flags at offsets 1 and 0 add an out-of-range line when clear
                        // and nothing when set.
                        if (CommonEventParsing.GetValue(eventData, 0, 1, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 is not in range");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 is not in range");
                        }
                        // Example: with the offset-3 flag at 1 and the offset-2 flag at 0, the
                        // flag lines include "O2 Sensor Not Valid". The report then shows the CO2
                        // concentration from bytes 1-2, no O2 concentration, and both setpoints.
                        if (CommonEventParsing.GetValue(eventData, 0, 3, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Concentration:");
                            // All four percentage reads pass DataFormats.TEMP100 with 2 as the
                            // seventh argument and false as the eleventh, where the status lookups
                            // pass 0 and true.
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                            strBlder.Append("%");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 2, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Concentration:");
                            CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                            strBlder.Append("%");
                        }
                        // The setpoints from bytes 5-6 and 7-8 are appended whatever the flags
                        // say. They always close the report, after any concentration lines.
                        strBlder.Append("\n        ");
                        strBlder.Append("CO2 Setpoint: ");
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                        strBlder.Append("%");
                        strBlder.Append("\n        ");
                        strBlder.Append("O2 Setpoint: ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                        strBlder.Append("%");
                        break;

                    // Identical to the length-9 case, so records of any other length are read with
                    // the same nine-byte layout.
                    default:
                        strBlder.Append("XtendFRESH Status:");
                        strBlder.Append("\n        ");
                        strBlder.Append("Fresh Air Vent Status:");
                        CommonEventParsing.GetData(eventData, 0, 7, 1, DataFormats.STRINGSET, ref strBlder, 0, @"0= Closed , 1= Open ", false, true, true, false, false);
                        strBlder.Append("\n        ");
                        strBlder.Append("Scrubber Status:");
                        CommonEventParsing.GetData(eventData, 0, 6, 1, DataFormats.STRINGSET, ref strBlder, 0, @"0= Off , 1= Running ", false, true, true, false, false);
                        if (CommonEventParsing.GetValue(eventData, 0, 5, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Setpoint Changed");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 4, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Setpoint Changed");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 3, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Sensor Not Valid");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 2, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Sensor Not Valid");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 1, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 is not in range");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 1) == 0)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 is not in range");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 3, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("CO2 Concentration:");
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                            strBlder.Append("%");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 2, 1) == 1)
                        {
                            strBlder.Append("\n        ");
                            strBlder.Append("O2 Concentration:");
                            CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                            strBlder.Append("%");
                        }
                        strBlder.Append("\n        ");
                        strBlder.Append("CO2 Setpoint: ");
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                        strBlder.Append("%");
                        strBlder.Append("\n        ");
                        strBlder.Append("O2 Setpoint: ");
                        CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref strBlder, 2, "", false, true, false, false, false);
                        strBlder.Append("%");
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
