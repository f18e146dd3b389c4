using System;
using System.Text;
using Common;
using Utilities;
namespace EventParser
{
    public class Event77
    {
        #region Public Member Functions
        /// <summary>
        /// This function will parse the log file and and gather the data to
        /// complete a event,which is logged
        /// </summary>
        /// <param name="length">
        /// Length of the event data byte array, used to determine version
        /// </param>
        /// <param name="eventData">
        /// The event data to be parsed, a byte array
        /// </param>
        /// <param name="strOutput">
        /// The parsed event as a string
        /// </param>
        /// <returns>
        /// The parsed event as a string
        /// </returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder sbStringBuilder = new System.Text.StringBuilder();
            try
            {
                switch (length)
                {
                    case 5:
                    default:
                        //Version 1 parsing
                        sbStringBuilder.Append("CO2/O2 Setpoint Changed");
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET,
                                                 ref sbStringBuilder, 0,
                                                 "0= By Unknown ,1= By Keypad ,2= By Communications (ML3) ,128= By Communication " +
                                                 "RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) "
                                                 + ",144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)"
                                                 , false, true, true, false, false);

                        if(CommonEventParsing.GetValue(eventData, 2, 0, 8, false) == 1)
                        {
                            sbStringBuilder.Append(", CO2%=");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UINT10, ref sbStringBuilder, 0,
                            "", false, true, true, false, false);

                            sbStringBuilder.Append(", O2%=");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UINT10, ref sbStringBuilder, 0,
                            "", false, true, true, false, false);
                        }
                        else
                        {
                            sbStringBuilder.Append(", CO2%=");
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.UBYTE, ref sbStringBuilder, 0,
                            "", false, true, true, false, false);

                            sbStringBuilder.Append(", O2%=");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.UBYTE, ref sbStringBuilder, 0,
                            "", false, true, true, false, false);
                        }
                        break;
                }
            }
            catch (Exception except)
            {
                //Log an exception if one occurs.
                MessageLogger.HandleException(except, LoggingType.Error);
                // Clear what ever was logged as the event code and string
                sbStringBuilder.Clear();
                //Rethrow the exception, callee is responsible for handling the exception and logging the error code
                throw;
            }
            strOutput = sbStringBuilder.ToString();
            return sbStringBuilder.ToString();
        }

        #endregion Public Member Functions 
    }
}
