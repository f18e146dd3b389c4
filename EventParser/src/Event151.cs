/*
 * Formats an EverFRESH mode change: byte 0 gives who changed it and byte 1 the new mode, each
 * translated by GetData through its own value table. The mode goes on an indented second line. The
 * byte order is the reverse of the set point lock and port enable events, where the source sits in
 * byte 1.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event151
    {
        public static String ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            var sb = new StringBuilder();
            try
            {

                // Case 3 reads only bytes 0 and 1, and the default branch is identical, so the
                // length value does not change the text.
                switch (length)
                {
                    case 3:
                        sb.Append("EverFRESH Mode changed By");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications , 8= Pretrip" + " , 19= TripStart" + ", 34= EverFRESH, 39= Prcon Complete" , false, true, true);
                        sb.Append("\n        ");
                        sb.Append("Mode:");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= FRESH , 02= A-CO2 , 03= PURGE , 04= Prcon" , false, true, true);
                        break;
                    default:
                        sb.Append("EverFRESH Mode changed By");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Unknown , 1= Keypad , 2= Communications , 8= Pretrip" + " , 19= TripStart" + ", 34= EverFRESH, 39= Prcon Complete" , false, true, true);
                        sb.Append("\n        ");
                        sb.Append("Mode:");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= OFF , 1= FRESH , 02= A-CO2 , 03= PURGE , 04= Prcon" , false, true, true);
                        break;
                }
            }
            catch (Exception exc)
            {
                // The error is logged, then the builder is cleared, so the out parameter and the
                // return value are both empty on failure.
                MessageLogger.HandleException(exc, LoggingType.Error);
                sb.Clear();
            }
            strOutput = sb.ToString();
            return strOutput;
        }
    }
}
