/*
 * Turns a controller-configuration-changed event into text. It writes a fixed heading, then a
 * LOGIC-format rendering of the payload by CommonEventParsing.GetData, with the bit width chosen
 * from the record length.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event23
    {
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    // Each width counts eight bits for every byte except the last two. Length 8
                    // gives (8 - 2) × 8 = 48, length 12 gives 80, and length 16 gives 112.
                    case 8:
                        subResult.Append("Controller Configuration Changed ");

                        CommonEventParsing.GetData(eventData, 0, 0, 48, DataFormats.LOGIC, ref subResult, 0, "", false, true, true);
                        break;
                    case 12:
                        subResult.Append("Controller Configuration Changed ");

                        CommonEventParsing.GetData(eventData, 0, 0, 80, DataFormats.LOGIC, ref subResult, 0, "", false, true, true);
                        break;
                    case 16:
                        subResult.Append("Controller Configuration Changed ");

                        CommonEventParsing.GetData(eventData, 0, 0, 112, DataFormats.LOGIC, ref subResult, 0, "", false, true, true);
                        break;
                    // Any other length falls back to the 80-bit width of a 12-byte record,
                    // regardless of how many bytes eventData holds.
                    default:
                        subResult.Append("Controller Configuration Changed ");

                        CommonEventParsing.GetData(eventData, 0, 0, 80, DataFormats.LOGIC, ref subResult, 0, "", false, true, true);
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
