/*
 * Describes a trip-start event from a single byte. Zero means the initial trip start, and any
 * other value is looked up as the way the trip start was entered. Lengths other than 1 ignore the
 * data and always report a keypad entry. Errors are logged and rethrown.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event14
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {

                    case 1:
                        // Byte 0 equal to 0 is handled as the initial trip start, so the "0= By
                        // Unknown" entry below is never reached.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            sb.Append("Initial Trip Start Entered ");
                        }
                        else
                        {
                            sb.Append("Trip Start Entered");
                            // A nonzero source such as 3 is labelled from the list, in that case
                            // "By Timer".
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= By Unknown ,1= By Keypad ,2= By Communication (ML3),3= By Timer ,4= Auto PTI ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        }

                        break;
                    default:
                        // Fixed text; no byte of eventData is read in this branch.
                        sb.Append("Trip Start Entered By Keypad");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
                throw;
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
