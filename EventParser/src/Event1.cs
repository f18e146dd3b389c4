using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Event 1: the setpoint was changed; bytes 0-1 hold the new setpoint in hundredths of a degree.
    /// The text ends with the value, which the reports take after "to".
    /// </summary>
    public class Event1
    {

        #region Public Member Functions
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder subResult = new StringBuilder();

            try
            {
                switch (length)
                {
                    case 2:
                        subResult.Append("Setpoint Changed to ");

                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true, false, false);
                        break;
                    default:
                        subResult.Append("Setpoint Changed to ");

                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.TEMP100, ref subResult, 2, "", false, true, true, false, false);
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
