using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// 0x144 XtendFRESH Scubber Status
    /// </summary>
    public class Event144
    {
        /// <summary> 
        /// 0x144 XtendFRESH Scubber Status
        /// </summary> 
        /// <param name="length">Event Data Length</param>
        /// <param name="eventData">Event Data</param>
        /// <param name="strOutput">Parsed Data</param>
        /// <returns>Parsed Data</returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            var strbOutput = new StringBuilder();
            try
            {
                strbOutput.Append("XtendFRESH Scrubber Status:");
                strbOutput.Append("\n        Scrubber:");

                CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref strbOutput, 0,
                    "0= OFF , 1= ON "
                        );
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Error);
                strbOutput.Clear();
            }

            strOutput = strbOutput.ToString();
            return strbOutput.ToString();
        }
    }
}
