/*
 * Reports an economy-mode status change. Byte 1 picks the heading and byte 0 gives the status.
 * Byte 1 is then shown again through its own list as the source. Both switch branches are
 * identical. Exceptions are logged, the text is cleared and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event123
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        // Byte 1 chooses the heading: 0 gives "Frozen Economy Mode" and 1 gives
                        // "FuelWise". Any other value adds no heading, but both lookups below
                        // still run.
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0)
                        {
                            strBlder.Append("Frozen Economy Mode");
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1)
                        {
                            strBlder.Append("FuelWise");
                        }
                        // Example: byte 0 = 4 and byte 1 = 1 produce "FuelWise", then "Active"
                        // from this lookup, then "By EEM" from the next one.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Disabled ,2= Suspended ,4= Active ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= By Quest ,1= By EEM ", false, true, true, false, false);
                        break;

                    // Same reads as the length-1 case.
                    default:
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 0)
                        {
                            strBlder.Append("Frozen Economy Mode");
                        }
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 8) == 1)
                        {
                            strBlder.Append("FuelWise");
                        }
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Disabled ,2= Suspended ,4= Active ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"0= By Quest ,1= By EEM ", false, true, true, false, false);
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
