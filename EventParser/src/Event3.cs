/*
 * Turns a one-byte defrost-terminated event into text. It writes a fixed heading plus the cause
 * CommonEventParsing.GetData labels from byte 0. The text is returned and copied to strOutput, and
 * errors are logged through MessageLogger and rethrown.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event3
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
                        subResult.Append("Defrost Terminated");

                        // The list starts at 2, so values 0 and 1 have no label here. Both switch
                        // branches pass the same list.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "2= By Communication (ML3) ,3= By Timer , 4= Due to Normal Operation ,5= Due to HTT ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
                        break;
                    // This is identical to the length-1 case, so only the first byte of eventData
                    // is read whatever length is reported.
                    default:
                        subResult.Append("Defrost Terminated");

                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "2= By Communication (ML3) ,3= By Timer , 4= Due to Normal Operation ,5= Due to HTT ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)", false, true, true);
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
