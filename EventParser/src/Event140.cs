/*
 * Names the controller's power state from byte 0, covering combinations of AC power and backup
 * battery type for values 0 to 5. The length-1 case and every other length read the same byte with
 * the same list. Failures are neither logged nor rethrown: the builder is cleared, and an empty
 * string is returned and also placed in strOutput.
 */
using Common;
using System;
using System.Text;

namespace EventParser
{
    public class Event140
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch(length)
                {
                    case 1:
                        sb.Append("Power State: ");
                        // A single byte at position 0; the length value does not change which byte
                        // is read.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0=AC Power Off without Backup Battery Power , 1=AC Power On without Backup Battery Power , 2=AC Power Off, with Backup Battery Power, Northwind Battery , 3=AC Power On, with Backup Battery Power, Northwind Battery , 4=AC Power Off, with Backup Battery Power, Not Northwind Battery , 5=AC Power On, with Backup Battery Power, Not Northwind Battery", false, true, true);
                        break;
                    default:
                        sb.Append("Power State: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0=AC Power Off without Backup Battery Power , 1=AC Power On without Backup Battery Power , 2=AC Power Off, with Backup Battery Power, Northwind Battery , 3=AC Power On, with Backup Battery Power, Northwind Battery , 4=AC Power Off, with Backup Battery Power, Not Northwind Battery , 5=AC Power On, with Backup Battery Power, Not Northwind Battery", false, true, true);
                        break;
                }
            }
            catch (Exception)
            {
                // Swallowing the exception gives the caller an empty string, which looks the same
                // as an event that produced no text.
                sb.Clear();
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
