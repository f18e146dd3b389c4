/*
 * Turns a six-byte bulb-mode event record into readable text. The first byte chooses the heading:
 * a value of 3 marks a status change, and any other value is read as the source that started bulb
 * mode and is labelled from its list. Both layouts then render the same three fields: an
 * evaporator speed from byte 1, a 16-bit TEMP100 value starting at byte 2, and a 16-bit unsigned
 * value starting at byte 4. The text is returned and copied to strOutput, and exceptions are
 * logged and rethrown.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event21
    {
        
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    // Six bytes cover the fields read below: byte 0, byte 1, then two 16-bit
                    // fields starting at bytes 2 and 4.
                    case 6:
                        // The two tests on byte 0 are exact complements, so exactly one heading
                        // and one set of fields is written. Byte 0 is read again for each test.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
                        {
                            subResult.Append("Bulb Mode Status Change. Evap=");

                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Alternating , 1= Low Speed ,2= High Speed ", false, true, true);
                            subResult.Append(", DTT= ");

                            // This field is 16 bits wide and starts at byte 2, so it spans bytes 2
                            // and 3, and the next field begins at byte 4.
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true);
                            subResult.Append(", RH Spt= ");

                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref subResult, 0, "", false, true, true);
                        }

                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 3)
                        {
                            subResult.Append("Bulb Mode Initiated");

                            // Value 3 is absent from this list because a byte 0 equal to 3 never
                            // reaches this branch.
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "1= By Keypad , 2= By Communications (ML3),6= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            // This separator begins with a period because the source label comes
                            // between the heading and Evap. In the status-change text, Evap
                            // follows the heading directly.
                            subResult.Append(". Evap=");

                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Alternating , 1= Low Speed ,2= High Speed ", false, true, true);
                            subResult.Append(", DTT= ");

                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true);
                            subResult.Append(", RH Spt= ");

                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref subResult, 0, "", false, true, true);
                        }
                        break;
                    default:
                        // The default branch repeats the six-byte logic unchanged, so a record of
                        // any other length is decoded as if it had six bytes.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
                        {
                            subResult.Append("Bulb Mode Status Change. Evap=");

                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Alternating , 1= Low Speed ,2= High Speed ", false, true, true);
                            subResult.Append(", DTT= ");

                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true);
                            subResult.Append(", RH Spt= ");

                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref subResult, 0, "", false, true, true);
                        }

                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 3)
                        {
                            subResult.Append("Bulb Mode Initiated");

                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "1= By Keypad , 2= By Communications (ML3),6= - Active from Previous Day ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                            subResult.Append(". Evap=");

                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Alternating , 1= Low Speed ,2= High Speed ", false, true, true);
                            subResult.Append(", DTT= ");

                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true);
                            subResult.Append(", RH Spt= ");

                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref subResult, 0, "", false, true, true);
                        }
                        break;
                }
            }

            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                subResult.Clear();
                throw;
            }
            strOutput = subResult.ToString();
            return subResult.ToString();
        }
        #endregion
    }

}
