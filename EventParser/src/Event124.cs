/*
 * Describes a TripWise event by combining two bytes. Byte 0 is the status, where 0 means off, and
 * byte 1 is the trigger or source code. A chain of independent if blocks, each keyed on a
 * different byte 1 value and some also on whether byte 0 is zero, chooses one heading and a status
 * lookup. The conditions never overlap, so at most one heading is written. Some combinations match
 * no block and produce empty text. Both switch branches read the same bytes. Errors are logged,
 * the text is cleared and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event124
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    // Five bytes are expected, but only bytes 0 and 1 are read.
                    case 5:
                        // A zero status means a deactivation unless byte 1 is 4, 19 or 32. Those
                        // three codes have their own blocks below, which handle a zero status
                        // themselves.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            // Here byte 1 is shown through the source list. For example, byte 0 =
                            // 0 and byte 1 = 2 give "TripWise Deactivated" and "By Communication
                            // (ML3)".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 4 && CommonEventParsing.GetValue(eventData, 1, 0, 8) != 19 && CommonEventParsing.GetValue(eventData, 1, 0, 8) != 32)
                            {
                                strBlder.Append("TripWise Deactivated");
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= by Keypad ,2= By Communication (ML3) ,8= Due to Pretrip ,35= Remote User ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                            }
                        }
                        // The keypad, remote (35) and pretrip (8) activation blocks each require a
                        // non-zero status. This keeps them apart from the deactivation block
                        // above, which covers those same byte 1 values when the status is 0.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated by Keypad");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        // Code 32 is shown whatever the status is, so its list includes 0 = OFF,
                        // which the activation lists lack.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 32)
                        {
                            strBlder.Append("TripWise Status Logged by User");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= OFF ,1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 35 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated by Remote User");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        // Example: byte 0 = 3 and byte 1 = 8 give "TripWise Activated Due to
                        // Pretrip" with status "Pass".
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 8 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated Due to Pretrip");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        // Code 19 always writes a heading. The heading says inactive or active
                        // depending on whether byte 0 is 0, and the status list includes OFF so a
                        // zero can be shown.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 19)
                        {
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                            {
                                strBlder.Append("TripWise Inactive at Trip Start");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                            {
                                strBlder.Append("TripWise Active at Trip Start");
                            }
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= OFF ,1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        // Code 4 does not check byte 0. It is excluded from the deactivation
                        // block, so a zero status still lands here, and its status list has no 0
                        // entry.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 4)
                        {
                            strBlder.Append("TripWise Active");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        break;

                    // Same logic as the length-5 case. The only difference is that the "Status: "
                    // label in the code-4 block has a trailing space.
                    default:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 4 && CommonEventParsing.GetValue(eventData, 1, 0, 8) != 19 && CommonEventParsing.GetValue(eventData, 1, 0, 8) != 32)
                            {
                                strBlder.Append("TripWise Deactivated");
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= by Keypad ,2= By Communication (ML3) ,8= Due to Pretrip ,35= Remote User ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                            }
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated by Keypad");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 32)
                        {
                            strBlder.Append("TripWise Status Logged by User");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= OFF ,1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 35 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated by Remote User");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 8 && CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                        {
                            strBlder.Append("TripWise Activated Due to Pretrip");
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 19)
                        {
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                            {
                                strBlder.Append("TripWise Inactive at Trip Start");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8) != 0)
                            {
                                strBlder.Append("TripWise Active at Trip Start");
                            }
                            strBlder.Append("\n      ");
                            strBlder.Append("Status:");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= OFF ,1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 4)
                        {
                            strBlder.Append("TripWise Active");
                            strBlder.Append("\n      ");
                            // This label has a trailing space; the matching label in the length-5
                            // case does not.
                            strBlder.Append("Status: ");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Expired ,2= Check ,3= Pass ", false, true, true, false, false);
                        }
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
