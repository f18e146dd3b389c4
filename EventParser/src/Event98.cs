/*
 * Formats an Autofresh CO2 zero calibration event. After the title come the initiator from byte 5
 * and the result from byte 0. The start and end readings follow as 16-bit little-endian values at
 * bytes 1 and 3. Length 6 and every other length give the same text. The result is returned from
 * inside the try, and any exception is logged, the builder cleared and the exception rethrown.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event98
    {
        /// <summary> 
        /// 0x98 Autofresh CO2 Zero Calibration Activity Initiated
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
                switch (length)
                {
                    case 6:
                        strbOutput.Append("Autofresh CO2 Zero Calibration Activity Initiated");
                        // Byte 5 is read before byte 0 so that the initiator text comes right
                        // after the title. Only keys 1 and 8 have texts; other values appear as
                        // numbers. With fewer than six bytes, this call appends nothing.
                        CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= By Keypad , 8= By Pretrip ");
                        strbOutput.Append(", Status =");
                        // Status key 2 means no calibration. The table text after "Status ="
                        // brings its own leading space.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0,
                            "0= Failed , 1= Passed ,2= No Cal "
                            );
                        strbOutput.Append("\n        ");
                        strbOutput.Append("Zero Calibration Start (mV) = ");
                        // Plain UINT with no decimals: bytes 0xE8 0x03 read as 1000 and print
                        // "1000".
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT, ref strbOutput);
                        strbOutput.Append(", Zero Calibration End (mV) = ");
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT, ref strbOutput);
                        break;

                    // Other lengths repeat the six-byte layout.
                    default:
                        strbOutput.Append("Autofresh CO2 Zero Calibration Activity Initiated");
                        CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0, "1= By Keypad , 8= By Pretrip ");
                        strbOutput.Append(", Status =");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0,
                            "0= Failed , 1= Passed ,2= No Cal "
                            );
                        strbOutput.Append("\n        ");
                        strbOutput.Append("Zero Calibration Start (mV) = ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT, ref strbOutput);
                        strbOutput.Append(", Zero Calibration End (mV) = ");
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT, ref strbOutput);
                        break;
                }
                // Set inside the try, because the catch always rethrows and never reaches a
                // return.
                strOutput = strbOutput.ToString();
                return strbOutput.ToString();
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
                throw;
            }
        }
    }
}
