/*
 * Turns the data bytes of a QUEST enable event into text, choosing the layout by the length the
 * caller passes rather than by eventData.Length. Every field is read through CommonEventParsing:
 * GetValue tests selector bytes, and GetData appends mapped or scaled text to one shared
 * StringBuilder. The output therefore follows the order of the Append and GetData calls. Any
 * exception is logged, the builder cleared and the exception rethrown, so the caller gets either
 * the whole text or the exception.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Static-only parser; ParseEvent returns the text and also sets strOutput to an equal copy.
    /// </summary>
    public class Event91
    {
        /// <summary> 
        /// 0x91 QUEST Control Enabled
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
                // Length 5 and every length other than 2 share one layout: byte 0 as mode or
                // reason, bytes 1 to 4 as settings. Length 2 uses byte 1 as a mode selector and
                // byte 0 as the reason.
                switch (length)
                {
                    case 5:
                        // Byte 0 equal to 3 marks air circulation, which is why the reason table
                        // below has no key 3. If eventData is empty, GetValue returns
                        // FAILED_VALUE, which is not 3, so the enabled branch runs.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                        {
                            strbOutput.Append("Air Circulation Mode Initiated");
                        }
                        // Re-reads byte 0 instead of using else; the two tests exclude each other,
                        // so exactly one of the two branches appends.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 3)
                        {
                            strbOutput.Append("QUEST Operation Enabled");
                            // The reason is appended straight after the title and carries its own
                            // spaces: byte 0 = 1 gives "QUEST Operation Enabled By KeyPad ". A
                            // byte with no entry, such as 5, is appended as its number, giving
                            // "QUEST Operation Enabled5".
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",4= Due to Cool Limit " +
                            ",6= Due to Active at Midnight " +
                            ",7= Due to Setpoint inrange " +
                            ",8= Due to Pretrip " +
                            ",9= Due to CA/Humid inactive " +
                            ",10= Due to Return Probes Valid " +
                            ",13= Due to Pulldown Complete " +
                            ",14= Due to ACT Complete " +
                            ",18= Due to Shutdown Alarm Inactive " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");

                            // Settings go on a new indented line. If the data stops early, GetData
                            // appends nothing for bytes past the end, so the labels still appear
                            // with empty values.
                            strbOutput.Append("\n      ");
                            strbOutput.Append("Tsupsp = ");
                            // UBYTE_DIV05 halves the raw byte and shows two decimals: 0x32 (50)
                            // gives "25.00". Each step is therefore 0.5, and the range runs from
                            // 0.00 to 127.50.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2, "");
                            strbOutput.Append(", Tllim = ");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2);
                            strbOutput.Append(", Thlim = ");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2);
                            strbOutput.Append(", Evap Fan Speed:");
                            // Byte 4 picks the fan speed. The space between the comma and " 1="
                            // still lets the entry split, because LookUp allows whitespace ahead
                            // of a key.
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= Alternating " +
                            ", 1= Low Speed " +
                            ",2= High Speed ");
                        }
                        break;

                    // Two-byte form: byte 1 selects the mode (1, 2 or 3) and byte 0 gives the
                    // reason. Any other byte 1 value matches none of the three tests and leaves
                    // the output empty. This includes FAILED_VALUE when eventData holds only one
                    // byte.
                    case 2:
                        // Byte 1 equal to 1 selects QUEST II.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 1)
                        {
                            strbOutput.Append("QUEST II Operation Enabled");
                            // This table adds key 3 (By Timer) and has no keys 13 or 14, unlike
                            // the five-byte table.
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",3= By Timer " +
                            ",4= Due to Cool Limit " +
                            ",6= Due to Active at Midnight " +
                            ",7= Due to Setpoint In-Range " +
                            ",8= Due to Pretrip " +
                            ",9= Due to Humidification Inactive " +
                            ",10= Due to Temperature Probes Valid " +
                            ",18= Due to  Shutdown Alarm Inactive " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        // Byte 1 equal to 2 selects Frozen Economy; its reason keys match the
                        // QUEST II table.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 2)
                        {
                            strbOutput.Append("Frozen Economy mode Operation Enabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",3= By Timer " +
                            ",4= Due to Cool Limit " +
                            ",6= Due to Active at Midnight " +
                            ",7= Due to Setpoint In-Range " +
                            ",8= Due to Pretrip " +
                            ",9= Due to Humidification Inactive " +
                            ",10= Due to Temperature Probes Valid " +
                            ",18= Due to  Shutdown Alarm Inactive " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        // Byte 1 equal to 3 reports both modes in a single title.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 3)
                        {
                            strbOutput.Append("QUEST II / Frozen Economy mode  Operation Enabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By Keypad " +
                            ",2= By Communication (ML3) " +
                            ",3= By Timer " +
                            ",4= Due to Cool Limit " +
                            ",6= Due to Active at Midnight " +
                            ",7= Due to Setpoint inrange " +
                            ",8= Due to Pretrip " +
                            ",9= Due to Humidification Inactive " +
                            ",10= Due to Temperature Probes Valid " +
                            ",18= Due to  Shutdown Alarm Inactive " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        break;

                    // Lengths other than 5 or 2, including 0 and 1, repeat the five-byte layout.
                    default:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                        {
                            strbOutput.Append("Air Circulation Mode Initiated");
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 3)
                        {
                            strbOutput.Append("QUEST Operation Enabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",4= Due to Cool Limit " +
                            ",6= Due to Active at Midnight " +
                            ",7= Due to Setpoint inrange " +
                            ",8= Due to Pretrip " +
                            ",9= Due to CA/Humid inactive " +
                            ",10= Due to Return Probes Valid " +
                            ",13= Due to Pulldown Complete " +
                            ",14= Due to ACT Complete " +
                            ",18= Due to Shutdown Alarm Inactive " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");

                            strbOutput.Append("\n      ");
                            strbOutput.Append("Tsupsp = ");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2, "");
                            strbOutput.Append(", Tllim = ");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2);
                            strbOutput.Append(", Thlim = ");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UBYTE_DIV05, ref strbOutput, 2);
                            strbOutput.Append(", Evap Fan Speed:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= Alternating " +
                            ", 1= Low Speed " +
                            ",2= High Speed ");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here and then rethrown, so ParseEvent returns no text
                // and strOutput is not set.
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
                throw;
            }

            // strOutput and the return value are built from the same builder, so they hold equal
            // text.
            strOutput = strbOutput.ToString();
            return strbOutput.ToString();
        }
    }
}
