/*
 * Turns a defrost-initiated event record into readable text. With a length of 1, ParseEvent
 * appends a heading and lets CommonEventParsing.GetData label byte 0 from the listed causes. Any
 * other length yields a fixed text that reads no data at all.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event2
    {
        
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 1:
                        subResult.Append("Defrost Initiated");

                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "1= By Keypad ,2= By Communication (ML3) ,3= By Timer ,6= - Active from Previous Day ,10= Due to Probe Check ,12= Due to Loss of Cool ,13= Due to Delta Temp ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        break;
                    // Unlike the length-1 case, this branch never touches eventData, so it does
                    // not depend on what the array holds.
                    default:
                        subResult.Append("Defrost Initiated By Timer");
                        break;
                }
            }

            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                subResult.Clear();
                throw;
            }
            strOutput = subResult.ToString();
            return subResult.ToString();
        }
        #endregion
    }

}
