/*
 * Turns the data bytes of a QUEST disable event into one line naming the mode and what disabled
 * it, with the layout chosen by the length the caller passes. Byte 0 is the reason in every
 * layout, mapped through a key=text table by CommonEventParsing.GetData. In the two-byte form,
 * byte 1 first picks which mode title is written. Texts are appended to one StringBuilder in call
 * order, and any exception is logged, the builder cleared and the exception rethrown.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// ParseEvent returns the text and also sets strOutput to an equal copy.
    /// </summary>
    public class Event92
    {
        /// <summary> 
        /// 0x92 QUEST Control Disabled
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
                // Length 1 and every length other than 2 share one layout; only length 2 reads
                // byte 1.
                switch (length)
                {
                    case 1:
                        // The reason follows the title with no separator; the table text supplies
                        // the spaces. For example, byte 0 = 18 gives "QUEST Operation Disabled Due
                        // to Shutdown Alarm Active ".
                        strbOutput.Append("QUEST Operation Disabled");
                        // Keys missing from the table, such as 3, appear as the bare number. An
                        // empty eventData leaves just the title, because GetData appends nothing
                        // past the end.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                        ",1= By KeyPad " +
                        ",2= By Communication (ML3) " +
                        ",4= Due to Cool Limit " +
                        ",7= Due to Setpoint too low " +
                        ",8= Due to Pretrip Active " +
                        ",9= Due to CA/Humid active " +
                        ",10= Due to Return Probes Invalid " +
                        ",13= Due to Pulldown in progress " +
                        ",14= Due to ACT active " +
                        ",18= Due to Shutdown Alarm Active " +
                        ",19= Due to Tripstart " +
                        ",128= By Communication RS232 Rear Interrogator (ML5) " +
                        ",136= By Communication RS232 Device (ML5) " +
                        ",144= By Communication Wi-Fi (ML5) " +
                        ",160= By Communication USB (ML5)");
                        break;

                    // Byte 1 selects the mode: 1 is QUEST II, 2 is Frozen Economy and 3 is both.
                    // Any other value matches none of the tests and the output stays empty. This
                    // includes FAILED_VALUE when byte 1 is missing.
                    case 2:
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 1)
                        {
                            strbOutput.Append("QUEST II Operation Disabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",4= Due to Cool Limit " +
                            ",7= Due to Setpoint too low " +
                            ",8= Due to Pretrip Active " +
                            ",9= Due to Humidification active " +
                            ",10= Due to Temperature Probes Invalid " +
                            ",18= Due to Shutdown Alarm Active " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian Mode " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Fan Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        // In this table key 7 reads "Setpoint too high", while the QUEST II and
                        // combined tables read "too low".
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 2)
                        {
                            strbOutput.Append("Frozen Economy mode Operation Disabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By KeyPad " +
                            ",2= By Communication (ML3) " +
                            ",4= Due to Cool Limit " +
                            ",7= Due to Setpoint too high " +
                            ",8= Due to Pretrip Active " +
                            ",9= Due to Humidification active " +
                            ",10= Due to Temperature Probes Invalid " +
                            ",18= Due to Shutdown Alarm Active " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian Mode " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Fan Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8, false) == 3)
                        {
                            strbOutput.Append("QUEST II / Frozen Economy mode Operation Disabled");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                            ",1= By Keypad " +
                            ",2= By Communication (ML3) " +
                            ",4= Due to Cool Limit " +
                            ",7= Due to Setpoint too low " +
                            ",8= Due to Pretrip Active " +
                            ",9= Due to Humidification active " +
                            ",10= Due to Temperature Probes Invalid " +
                            ",18= Due to Shutdown Alarm Active " +
                            ",19= Due to Tripstart " +
                            ",20= Due to Durian Mode " +
                            ",21= Due to Bulb Mode " +
                            ",22= Due to Evap Fan Alarm " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) " +
                            ",136= By Communication RS232 Device (ML5) " +
                            ",144= By Communication Wi-Fi (ML5) " +
                            ",160= By Communication USB (ML5)");
                        }
                        break;

                    // Default repeats the length-1 layout, so lengths 0 and 3 and above print the
                    // QUEST reason from byte 0.
                    default:
                        strbOutput.Append("QUEST Operation Disabled");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "0= By Unknown " +
                        ",1= By KeyPad " +
                        ",2= By Communication (ML3) " +
                        ",4= Due to Cool Limit " +
                        ",7= Due to Setpoint too low " +
                        ",8= Due to Pretrip Active " +
                        ",9= Due to CA/Humid active " +
                        ",10= Due to Return Probes Invalid " +
                        ",13= Due to Pulldown in progress " +
                        ",14= Due to ACT active " +
                        ",18= Due to Shutdown Alarm Active " +
                        ",19= Due to Tripstart " +
                        ",128= By Communication RS232 Rear Interrogator (ML5) " +
                        ",136= By Communication RS232 Device (ML5) " +
                        ",144= By Communication Wi-Fi (ML5) " +
                        ",160= By Communication USB (ML5)");
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so ParseEvent returns no text and
                // strOutput is not set.
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
                throw;
            }
            strOutput = strbOutput.ToString();
            return strbOutput.ToString();
        }
    }
}
