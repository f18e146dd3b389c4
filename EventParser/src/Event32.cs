/*
 * Produces the fixed text 'Power On (Battery Present)' for this event, returned as the result and
 * also through strOutput.
 */
using Common;
using System;
using System.Text;
using Utilities;

namespace EventParser
{

    public class Event32
    {
        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    // Neither the length nor eventData changes the result, since both branches
                    // append the same sentence without reading the array.
                    case 1:
                        subResult.Append("Power On (Battery Present)");

                        break;
                    default:
                        subResult.Append("Power On (Battery Present)");

                        break;
                }
            }

            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                subResult.Clear();
                throw;
            }
            // The out value and the return value hold the same text.
            strOutput = subResult.ToString();
            return subResult.ToString();
        }
        #endregion
    }

}
