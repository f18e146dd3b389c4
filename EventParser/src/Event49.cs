/*
 * Reports the CA power state as a fixed heading followed by the label GetData chooses for byte 0
 * from the table "0= OFF ,1= ON ". The same output is produced for every length.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event49
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 1:
                        outputString.Append("CA System Powered");
                        // No separator is appended before the call, so the leading space in each
                        // table label separates the state from "Powered". For byte 0 = 1 the entry
                        // is " ON".
                        CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "0= OFF ,1= ON ", false, true, true, false, false);
                        break;
                    default:
                        outputString.Append("CA System Powered");
                        CommonEventParsing.GetData(eventData, 0,0,8, DataFormats.STRINGSET, ref outputString, 0, "0= OFF ,1= ON ", false, true, true, false, false);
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
