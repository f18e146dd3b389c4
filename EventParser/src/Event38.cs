/*
 * Reports a software change as a fixed prefix followed by the first 16 bits of eventData,
 * formatted as an unsigned integer. Case 2 and the default build the same text, so length does not
 * change the result.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event38
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 2:
                        outputString.Append("DC Software Changed to: ");
                        // GetData reads 16 bits starting at byte 0, bit 0, which spans both bytes
                        // of a 2-byte payload. It appends the number to outputString through the
                        // ref argument, directly after the colon and space.
                        CommonEventParsing.GetData(eventData, 0,0,16, DataFormats.UINT, ref outputString, 0, "", false, true, true, false, false);
                        break;
                    default:
                        outputString.Append("DC Software Changed to: ");
                        CommonEventParsing.GetData(eventData, 0,0,16, DataFormats.UINT, ref outputString, 0, "", false, true, true, false, false);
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
