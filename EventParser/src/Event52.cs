/*
 * Turns an alarm event payload into one line of text that either says no CA alarms are active or
 * lists the alarm numbers whose flags are set. ParseEvent first reads the first three bytes
 * through CommonEventParsing.GetValue to choose between the two messages. It then calls
 * CommonEventParsing.GetData once per flag, and each call appends to the same StringBuilder passed
 * by ref. The switch on length keeps two branches that run the same steps. On failure the
 * exception is logged and rethrown, so a caller gets either the full text, both as return value
 * and out parameter, or an exception.
 */
using System;

namespace EventParser
{
	/// <summary>
	/// Summary description for Event52.
	/// </summary>
	public class Event52
	{
		/// <summary>
		/// Based on requirements, this method parses the event's byte array into readable, understandable data that can be displayed and in messages.
		/// </summary>
		/// <param name="length">The length of the event's data array</param>
		/// <param name="eventData">The event's byte array</param>
		/// <param name="strOutput">An out parameter containing the same data as the return value</param>
		/// <returns>The full event's data parsed out and combined as a single string</returns>
		public static string ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			// Every GetData call below writes into this buffer by ref; appends are positional, so
			// the order of the calls is the order of the alarm numbers in the output.
			System.Text.StringBuilder WorkingString = new System.Text.StringBuilder();
        
			try
			{
				switch (length)		//based on the length of the byte array, variations in parsing occur
				{
					// Length 4 payloads are decoded exactly like the default branch. Only bytes 0
					// to 2 are read, so the fourth byte does not change the text. Any edit to the
					// flag list must be repeated in both branches to keep the two lengths in step.
					case 4:
                        // Each GetValue call reads a whole byte (width 8) at position 0. If bytes
                        // 0, 1 and 2 are all zero, for example 00 00 00, only "No Active CA
                        // Alarms" is appended and the list below is skipped.
                        if(CommonEventParsing.GetValue(eventData,0,0,8,false)==0 && 
                            CommonEventParsing.GetValue(eventData,1,0,8,false) == 0 &&  
                            CommonEventParsing.GetValue(eventData,2,0,8,false)==0)	
                            WorkingString.Append("No Active CA Alarms");
                        // This test is the exact complement of the one above, so exactly one of
                        // the two messages is produced for any input. Example: bytes 00 01 00 make
                        // this true, and the text starts with "CA Alarms: ".
                        if(CommonEventParsing.GetValue(eventData,0,0,8,false) != 0 ||
                            CommonEventParsing.GetValue(eventData,1,0,8,false) != 0 ||
                            CommonEventParsing.GetValue(eventData,2,0,8,false)!=0)
                        {
                            WorkingString.Append("CA Alarms: ");
                            // Twenty reads of width 1 step through byte 0 at positions 0 to 7,
                            // byte 1 at positions 0 to 7 and byte 2 at positions 0 to 3, numbered
                            // 30 to 49 in that order. In each string set, 0 maps to blank text and
                            // 1 maps to the alarm number and a comma, so only set flags contribute
                            // a number. If only the upper four positions of byte 2 are nonzero,
                            // the header is written with no alarm number after it, because those
                            // positions have no call.
                            CommonEventParsing.GetData(eventData,0,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  30,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  31,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  32,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  33,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,4,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  34,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,5,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  35,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,6,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  36,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,7,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  37,  ",false,true,true,false, false);
                            // Byte 1 continues the numbering where byte 0 stopped: its position 0
                            // is alarm 38.
                            CommonEventParsing.GetData(eventData,1,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  38,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  39,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  40,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  41,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,4,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  42,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,5,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  43,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,6,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  44,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,7,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  45,  ",false,true,true,false, false);
                            // Byte 2 is read only at positions 0 to 3 (alarms 46 to 49).
                            CommonEventParsing.GetData(eventData,2,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  46,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  47,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  48,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  49,  ",false,true,true,false, false);
                        }
						break;

					// This branch runs for every length other than 4 and reads the same three
					// bytes as case 4, so a given set of first three bytes gives the same text in
					// both branches.
					default:	//old software versions will only provide 3 bytes of data
						if(CommonEventParsing.GetValue(eventData,0,0,8,false)==0 && 
                            CommonEventParsing.GetValue(eventData,1,0,8,false) == 0 &&  
                            CommonEventParsing.GetValue(eventData,2,0,8,false)==0)	
							WorkingString.Append("No Active CA Alarms");
                        if(CommonEventParsing.GetValue(eventData,0,0,8,false) != 0 ||
                            CommonEventParsing.GetValue(eventData,1,0,8,false) != 0 ||
                            CommonEventParsing.GetValue(eventData,2,0,8,false)!=0)
                        {
                            WorkingString.Append("CA Alarms: ");
                            // These are the same twenty calls, with the same numbering 30 to 49,
                            // as in case 4; the two lists must stay identical.
                            CommonEventParsing.GetData(eventData,0,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  30,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  31,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  32,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  33,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,4,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  34,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,5,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  35,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,6,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  36,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,0,7,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  37,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  38,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  39,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  40,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  41,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,4,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  42,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,5,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  43,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,6,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  44,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,1,7,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  45,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,0,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  46,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,1,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  47,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,2,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  48,  ",false,true,true,false, false);
                            CommonEventParsing.GetData(eventData,2,3,1,DataFormats.STRINGSET,ref WorkingString,0,"0=  , 1=  49,  ",false,true,true,false, false);
                        }
						break;
				}  
			}
			catch(Exception ex)
			{
				// The exception is logged under the Modbus logging type first. Then the buffer is
				// emptied and the same exception is rethrown with its original stack trace, so
				// strOutput is never assigned on this path and no partial text reaches the caller.
				Utilities.MessageLogger.HandleException(ex, Common.LoggingType.Modbus);
				WorkingString.Clear();
				throw;
			}

			// Both outputs are built from the same buffer after parsing has finished, so the out
			// value and the return value always hold equal text.
			strOutput = WorkingString.ToString();
			return WorkingString.ToString();

		}

	}
}
