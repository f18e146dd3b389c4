/*
 * Describes a CA setpoint change. The source of the change comes from byte 5 through a three-entry
 * table. O2 and CO2 setpoints are then read as 16-bit fields at bytes 2 and 0 and formatted as
 * UINT10. Every length produces the same text.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event50
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 6:
                        outputString.Append("CA Setpoint Changed");
                        // Byte 5 is decoded before the gas values, though it is the last payload
                        // byte, so that the source label sits right after the heading. A value of
                        // 2 has the table entry "By Communications".
                        CommonEventParsing.GetData(eventData, 5,0,8, DataFormats.STRINGSET, ref outputString, 0, "0= By Unknown ,1= By Keypad ,2= By Communications ", false, true, true, false, false);
                        outputString.Append(", O2=");
                        // O2 is printed before CO2, even though CO2 is stored first at byte 0.
                        // Both pass 1 as the numeric argument after the builder. Each field spans
                        // two bytes, so bytes 0 to 3 carry the gases and byte 4 is not read.
                        CommonEventParsing.GetData(eventData, 2,0,16, DataFormats.UINT10, ref outputString, 1, "", false, true, true, false, false);
                        outputString.Append(", CO2=");
                        CommonEventParsing.GetData(eventData, 0,0,16, DataFormats.UINT10, ref outputString, 1, "", false, true, true, false, false);
                        break;
                    default:
                        outputString.Append("CA Setpoint Changed");
                        CommonEventParsing.GetData(eventData, 5,0,8, DataFormats.STRINGSET, ref outputString, 0, "0= By Unknown ,1= By Keypad ,2= By Communications ", false, true, true, false, false);
                        outputString.Append(", O2=");
                        CommonEventParsing.GetData(eventData, 2,0,16, DataFormats.UINT10, ref outputString, 1, "", false, true, true, false, false);
                        outputString.Append(", CO2=");
                        CommonEventParsing.GetData(eventData, 0,0,16, DataFormats.UINT10, ref outputString, 1, "", false, true, true, false, false);
                        break;
                }
            }
            catch(Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
            
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
