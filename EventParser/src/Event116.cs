using System;
using System.Text;

// Import Custom Libraries
using Common;
using Utilities;

namespace EventParser
{
    public class Event116
    {
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Declare output
            var strBlder = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 0:
                        // This event indicates termination of water cooled condensing event and does not contain any event data
                        strBlder.Append("Water Cooled Condensing Terminated");
                        break;

                    default:
                        strBlder.Append("Water Cooled Condensing Terminated");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, LoggingType.Both);
                strBlder.Clear();
                throw;
            }

            // Return Output
            strOutput = strBlder.ToString();
            return strBlder.ToString();
        }
    }
}
