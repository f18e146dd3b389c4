/*
 * Returns the fixed text "DC Communications Failure". The payload bytes are ignored, and every
 * length gives the same output.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event39
    {
        public static string ParseEvent(int length, Byte[] eventData, out string strOutput)
        {
            StringBuilder outputString = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 1:
                        outputString.Append("DC Communications Failure");
                        break;
                    default:
                        outputString.Append("DC Communications Failure");
                        break;
                }
            }
            catch(Exception ex)
            {
                // Exceptions are logged as errors and rethrown with their stack trace, so the
                // caller receives no string when one occurs.
                MessageLogger.HandleException(ex, LoggingType.Error);
                outputString.Clear();
                throw;
            }
            
            strOutput = outputString.ToString();
            return outputString.ToString();
        }
    }
}
