/*
 * Renders a raw event payload through CommonEventParsing.GetData in BYTE format and returns that
 * text both as the result and through strOutput.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event20
    {
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    // The width of 1024 is 128 bytes times 8 bits, which matches this case label.
                    // The default branch passes the same 1024 whatever length is given.
                    case 128:
                        CommonEventParsing.GetData(eventData, 0, 0, 1024, DataFormats.BYTE, ref subResult, 0, "", false, true, true);
                        break;
                    default:
                        CommonEventParsing.GetData(eventData, 0, 0, 1024, DataFormats.BYTE, ref subResult, 0, "", false, true, true);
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
