/*
 * Turns a one-byte operating-mode change into text. It writes the heading 'Operating Mode Changed
 * to', followed by the label CommonEventParsing.GetData selects for byte 0 from the mode list. The
 * same text is returned and written to strOutput, and exceptions are logged and rethrown.
 */
using System;
using Common;
using System.Text;
using Utilities;

namespace EventParser
{
    public class Event25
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
                        // The heading has no trailing space, so any gap before the mode label has
                        // to come from the label text or from GetData.
                        subResult.Append("Operating Mode Changed to");

                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Power Off , 1= Future ,2= Future ,3= High Speed Evaps ,4= Null Mode ,5= Defrost ,6= Dehumidification ,7= Humidification ,8= Alarm Shutdown ,9= Pretrip ,10= Heat Max ,11= Future ,12= Low Speed Evaps Only ,13= Modulated Cool ,14= Cool Reduced ,15= Cool Max ,16= Unknown ", false, true, true);
                        break;
                    // Both branches are identical. The list covers values 0 through 16, and other
                    // byte values are left to GetData.
                    default:
                        subResult.Append("Operating Mode Changed to");

                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref subResult, 0, "0= Power Off , 1= Future ,2= Future ,3= High Speed Evaps ,4= Null Mode ,5= Defrost ,6= Dehumidification ,7= Humidification ,8= Alarm Shutdown ,9= Pretrip ,10= Heat Max ,11= Future ,12= Low Speed Evaps Only ,13= Modulated Cool ,14= Cool Reduced ,15= Cool Max ,16= Unknown ", false, true, true);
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
