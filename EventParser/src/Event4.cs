/*
 * Turns a pre-trip start event into text. For a one-byte payload, byte 0 is compared against six
 * groups of codes, and the group it falls in chooses a heading: Manual, AUTO1, AUTO2, AUTO3,
 * GENSET or AUTOCA. That heading is followed by a label GetData picks from the group's own value
 * table. Any other length skips eventData and yields a fixed keypad message, and the text is both
 * returned and written to strOutput.
 */
using System;
using System.Text;
using Utilities;
using Common;

namespace EventParser
{
    public class Event4  
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();
            try
            {
                // Only a length of 1 decodes eventData; every other length, including 0, takes the
                // default branch.
                switch(length)
                {
                    case 1:
                        // The six ifs are independent rather than chained, but their code sets do
                        // not overlap, so at most one heading is appended. A byte in none of the
                        // sets, such as 0 or 3, leaves outputString empty and the method returns
                        // an empty string. Each condition calls GetValue again on the same full
                        // byte 0.
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 1 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 2 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 6)
                        {
                            outputString.Append("Manual Pre-Trip Initiated");
                            // The label table is written as "value= text" pairs separated by
                            // commas. For byte 0 = 2 the matching entry is "By Communication
                            // (ML3)", and nothing is appended between the heading and GetData's
                            // text.
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "1= By Keypad ,2= By Communication (ML3) ,6= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 17 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 18 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 22)
                        {
                            // Worked case: byte 0 = 17 fails the first test and matches here. It
                            // yields "AUTO1 Pre-Trip Initiated" followed by GetData's text for 17,
                            // whose entry in this table is "By Keypad".
                            outputString.Append("AUTO1 Pre-Trip Initiated");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "17= By Keypad ,18= By Communication (ML3) ,22= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 33 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 34 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 38)
                        {
                            outputString.Append("AUTO2 Pre-Trip Initiated");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "33= By Keypad ,34= By Communication (ML3) ,38= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 49 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 50 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 54)
                        {
                            outputString.Append("AUTO3 Pre-Trip Initiated");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "49= By Keypad ,50= By Communication (ML3) ,54= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 65 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 66 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 70)
                        {
                            outputString.Append("GENSET Pre-Trip Initiated");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "65= By Keypad ,66= By Communication (ML3) ,70= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        if(CommonEventParsing.GetValue(eventData, 0,0,8, false) == 81 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 82 || CommonEventParsing.GetValue(eventData, 0,0,8, false) == 88)
                        {
                            outputString.Append("AUTOCA Pre-Trip Initiated");
                            CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "81= By Keypad ,82= By Communication (ML3) ,88= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        }
                        break;
                    default:
                        // Without a length-1 payload the method never touches eventData and always
                        // reports the keypad wording.
                        outputString.Append("Auto Pre-Trip Initiated By Keypad");
                        break;
                }
            }
            catch(Exception ex)
            {
                // Failures are logged as errors and rethrown with the original stack trace, so
                // strOutput is not returned to the caller.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }

            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
