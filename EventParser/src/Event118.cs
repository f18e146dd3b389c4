/*
 * Turns an XtendFresh calibration event record into readable text. ParseEvent switches on the
 * record length, but the length-7 case and the default do the same reads. Byte 0 picks the
 * calibration kind and byte 1 the result, then byte 0 is checked again to choose which measurement
 * lines follow from bytes 2 to 6. All text builds up in one StringBuilder, which is both returned
 * and handed back through strOutput. On any exception the builder is cleared, the error is logged
 * through MessageLogger and rethrown, so the caller gets no partial text.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event118
    {
        /// <summary>
        /// Both the return value and strOutput carry the same string. Every field is read at a
        /// fixed offset in eventData, so the record must be at least seven bytes long to hold all
        /// of them.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    // Seven bytes cover every offset read below: bytes 0 and 1, the 16-bit fields
                    // starting at bytes 2 and 4, and byte 6.
                    case 7:
                        strBlder.Append("XtendFresh");
                        // The whole of byte 0 (8 bits from bit 0) is looked up in this list to
                        // name the calibration kind. This list has the 03 scrubber-test entry,
                        // which the default branch's list does not.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= CO2 Calibration , 1= O2 Gas Calibration , 2= O2 Air Calibration , 03= Scrubber test ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= Failed , 1= Passed  ", false, false, true, false, false);
                        // A result byte of 2 adds a second lookup of byte 0, this time against a
                        // list of reasons, so byte 0 is shown twice. For example, byte 0 = 0 and
                        // byte 1 = 2 gives "CO2 Calibration" followed by "Skipped".
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 2)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= Skipped , 1= Not run due to no calibration gas , 2= Sensor Life Low ", false, false, true, false, false);
                        }
                        strBlder.Append("\n      ");
                        // The three detail blocks test byte 0 against 0, 1 and 2, so at most one
                        // of them runs. Any other value, such as 3, gets only the line break
                        // above.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            strBlder.Append("Calibration Starting Voltage: ");
                            // The starting voltage at bytes 2-3 is formatted as DataFormats.SINT,
                            // while the ending voltage at bytes 4-5 uses DataFormats.UINT.
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV");
                            strBlder.Append("\n      ");
                            strBlder.Append("Calibration Ending Voltage: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV");
                            strBlder.Append("\n      ");
                            // Byte 6 is looked up to say what started the calibration; only 1 and
                            // 8 have entries in this list.
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1=Calibration initiated by Keypad. , 8=Calibration initiated by Pretrip. ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
                        {
                            strBlder.Append("Gas Calibration Value: ");
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV.");
                            // In the O2 branches it is a byte 6 of 0, not the 1 used in the list
                            // above, that adds the keypad line.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0)
                            {
                                strBlder.Append("\n      ");
                                strBlder.Append("O2 Calibration initiated by Keypad.");
                            }
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
                        {
                            strBlder.Append("Air Calibration Value: ");
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV.");
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0)
                            {
                                strBlder.Append("\n      ");
                                strBlder.Append("O2 Calibration initiated by Keypad.");
                            }
                        }
                        break;

                    // Same reads as the length-7 case, with two differences: the first list has no
                    // scrubber-test entry, and the skip-reason lookup passes true instead of false
                    // as its tenth argument.
                    default:
                        strBlder.Append("XtendFresh");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= CO2 Calibration , 1= O2 Gas Calibration , 2= O2 Air Calibration ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= Failed , 1= Passed  ", false, false, true, false, false);
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 2)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= Skipped , 1= Not run due to no calibration gas , 2= Sensor Life Low ", false, true, true, false, false);
                        }
                        strBlder.Append("\n      ");
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            strBlder.Append("Calibration Starting Voltage: ");
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV");
                            strBlder.Append("\n      ");
                            strBlder.Append("Calibration Ending Voltage: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV");
                            strBlder.Append("\n      ");
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1=Calibration initiated by Keypad. , 8=Calibration initiated by Pretrip. ", false, true, true, false, false);
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
                        {
                            strBlder.Append("Gas Calibration Value: ");
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV.");
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0)
                            {
                                strBlder.Append("\n      ");
                                strBlder.Append("O2 Calibration initiated by Keypad.");
                            }
                        }
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
                        {
                            strBlder.Append("Air Calibration Value: ");
                            CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT, ref strBlder, 0, @"", false, true, true, false, false);
                            strBlder.Append("mV.");
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) == 0)
                            {
                                strBlder.Append("\n      ");
                                strBlder.Append("O2 Calibration initiated by Keypad.");
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Both);
                // The builder is cleared before the rethrow, so none of the text built so far
                // survives the failure.
                strBlder.Clear();
                throw;
            }

            // Return Output
            strOutput = strBlder.ToString();
            return strBlder.ToString();
        }
    }
}
