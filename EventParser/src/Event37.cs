/*
 * Emits the fixed message "RTC Battery Replaced". eventData is not read, and case 1 and the
 * default branch give identical output.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event37
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 1:
                        outputString.Append("RTC Battery Replaced");
                        break;
                    default:
                        outputString.Append("RTC Battery Replaced");
                        break;
                }
            }
            catch(Exception ex)
            {
                // A failure is logged at error level and then rethrown, so strOutput is never
                // handed back to the caller.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
            
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
