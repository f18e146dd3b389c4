/*
 * Builds a backup battery status line from three bytes: byte 0 the reason for the update, byte 1
 * the test result, and byte 2 the RSOC value as an unsigned number. The length-3 case and the
 * default differ only in the label for reason 1, "By User Initiated" versus "By Keypad". Errors
 * are logged and then swallowed, which leaves an empty result.
 */
using System;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    public class Event142
    {
        public static String ParseEvent(int length, Byte[] eventData, out String strOutput)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 3:
                        sb.Append("Controller Backup Battery Status modified");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= By Unknown ,1= By User Initiated ,2= By Result Change ", false, true, true);
                        sb.Append(", Result =");
                        // Result codes 0 to 6 map to labels such as Pass, Fail and EOL.
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Pass ,1= Fail ,2= EOL ,3= Non Northwind ,4=  No Battery ,5=  Test Running ,6= TOOR", false, true, true);
                        sb.Append(", RSOC = ");
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UINT, ref sb, 1, "", false, true, true);
                        break;
                    default:
                        sb.Append("Controller Backup Battery Status modified");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= By Unknown ,1= By Keypad ,2= By Result Change ", false, true, true);
                        sb.Append(", Result =");
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Pass ,1= Fail ,2= EOL ,3= Non Northwind ,4=  No Battery ,5=  Test Running ,6= TOOR", false, true, true);
                        sb.Append(", RSOC = ");
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UINT, ref sb, 1, "", false, true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                // No rethrow here, so the cleared builder yields an empty string for both outputs.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                sb.Clear();
            }

            strOutput = sb.ToString();
            return sb.ToString();
        }
    }
}
