/*
 * Turns a one-byte power-management-initiated event into text. It appends a fixed heading and the
 * label CommonEventParsing.GetData picks for byte 0 from a three-entry list, then returns that
 * text and copies it to strOutput.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event26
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
                        subResult.Append("Power Management Initiated by");

                        // The list has labels only for 1, 2 and 3, so zero and every other byte
                        // value has no entry here.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "1= All Off , 2= Low Speed Fans Only ,3= Cool with Low Speed Fans ", false, true, true);
                        break;
                    // This branch is the same as the length-1 case, so the stated length never
                    // changes the output.
                    default:
                        subResult.Append("Power Management Initiated by");

                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "1= All Off , 2= Low Speed Fans Only ,3= Cool with Low Speed Fans ", false, true, true);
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
