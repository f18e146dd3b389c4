/*
 * Reports a FuelWise disable or suspend event. It prefixes the feature name and then maps byte 0
 * to a reason through one fixed list. Both switch branches do the same work. Exceptions are
 * logged, the text is discarded and the exception is rethrown.
 */
using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event121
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
                        strBlder.Append("FuelWise");
                        // Byte 0 is matched as a whole 8-bit value. Codes 27 and 29 both map to
                        // plain "Suspended", so the text alone cannot tell them apart. Codes 128
                        // and above name the communication channel, the same as in the enable
                        // handler's list.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Disabled by Keypad ,2= Disabled by Communications (ML3) ,7= Suspended  Due to Setpoint Change ,8= Disabled Due to Pretrip ,9= Disabled Due to Dehumidification ,14= Disabled Due to ACT Enabled ,15= Disabled Due to ASC Activation ,18= Suspended Due to Shutdown Alarm ,19= Disabled Due to Trip Start ,23= Disabled Due to QUEST Enabled ,27= Suspended ,28= Suspended Due to Defrost ,29= Suspended ,30= Disabled Due to Configuration Change ,31= Disabled Due to New Setpoint Range ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
                        break;

                    // Identical to the length-1 case; any other length is parsed the same way.
                    default:
                        strBlder.Append("FuelWise");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strBlder, 0, @"1= Disabled by Keypad ,2= Disabled by Communications (ML3) ,7= Suspended  Due to Setpoint Change ,8= Disabled Due to Pretrip ,9= Disabled Due to Dehumidification ,14= Disabled Due to ACT Enabled ,15= Disabled Due to ASC Activation ,18= Suspended Due to Shutdown Alarm ,19= Disabled Due to Trip Start ,23= Disabled Due to QUEST Enabled ,27= Suspended ,28= Suspended Due to Defrost ,29= Suspended ,30= Disabled Due to Configuration Change ,31= Disabled Due to New Setpoint Range ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true, false, false);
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
