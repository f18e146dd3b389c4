/*
 * Turns a clock-change event into text. A fixed prefix is followed by bytes 0 to 4 of eventData,
 * formatted as month, day, year, hour and minute in the layout "MMM DD, YYYY HH:MM". The same text
 * is returned and also written to strOutput.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event35  
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();
            
            try
            {
                // Length only picks a branch. Case 6 and the default build identical text, so
                // every length reads bytes 0 through 4 and never reads byte 5.
                switch(length)
                {
                    case 6:
                        outputString.Append("Clock Changed. New Date/Time = ");
                        // Each GetData call is given 0,0,8 at its own byte index, 0 to 4. It
                        // appends its formatted value to outputString through the ref argument, so
                        // the separator appends between calls must keep this order.
                        CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.MMM, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(" ");
                        CommonEventParsing.GetData(eventData, 1,0,8, DataFormats.DD, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(", ");
                        CommonEventParsing.GetData(eventData, 2,0,8, DataFormats.YYYY, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(" ");
                        CommonEventParsing.GetData(eventData, 3,0,8, DataFormats.HH, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(":");
                        CommonEventParsing.GetData(eventData, 4,0,8, DataFormats.MM, ref outputString, 0, "", false, true, true, false, false);
                        break;
                    default:
                        outputString.Append("Clock Changed. New Date/Time = ");
                        CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.MMM, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(" ");
                        CommonEventParsing.GetData(eventData, 1,0,8, DataFormats.DD, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(", ");
                        CommonEventParsing.GetData(eventData, 2,0,8, DataFormats.YYYY, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(" ");
                        CommonEventParsing.GetData(eventData, 3,0,8, DataFormats.HH, ref outputString, 0, "", false, true, true, false, false);
                        outputString.Append(":");
                        CommonEventParsing.GetData(eventData, 4,0,8, DataFormats.MM, ref outputString, 0, "", false, true, true, false, false);
                        break;
                }
            }
            catch(Exception ex)
            {
                // On any failure the exception is logged as an error and rethrown with its
                // original stack trace. The caller then receives neither a return value nor
                // strOutput.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
        
            // Both outputs carry the same text, taken from one builder.
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
