using System;

namespace EventParser
{
	/// <summary>
	/// Summary description for Event55.
	/// </summary>
	public class Event55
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
			System.Text.StringBuilder WorkingString = new System.Text.StringBuilder();

			try
			{
				switch (length)		//based on the length of the byte array, variations in parsing occur
				{
					case 4:
						WorkingString.Append("CA O2 Air Calibration Initiated");
						CommonEventParsing.GetData(eventData,3,0,8,DataFormats.STRINGSET,ref WorkingString, 0, 
							"0= By Unknown" +
							" ,1= By Keypad" +
							" ,2= By Communication" +
							" ,3= By Timer" +
							" ,8= Due to Pre-Trip Initialization"+
							" ",false,true,true,false, false);
						WorkingString.Append("\n        ");	//indent and move to next line
						WorkingString.Append("Status=");	//append status
						CommonEventParsing.GetData(eventData,0,0,8,DataFormats.STRINGSET,ref WorkingString, 
							0, "0= Passed , 1= Failed , 2= Life Low ",false,true,true,false, false);
						WorkingString.Append(", Calibration Value=");	//append calibration value
						CommonEventParsing.GetData(eventData,1,0,16,DataFormats.UINT10,ref WorkingString, 1,"",false,true,true,false, false);
						break;

					default: 
						WorkingString.Append("CA O2 Air Calibration Initiated");
						CommonEventParsing.GetData(eventData,3,0,8,DataFormats.STRINGSET,ref WorkingString, 0, 
							"0= By Unknown" +
							" ,1= By Keypad" +
							" ,2= By Communication" +
							" ,3= By Timer" +
							" ,8= Due to Pre-Trip Initialization " +
							" ",false,true,true,false, false);
						WorkingString.Append("\n        ");	//indent and move to next line
						WorkingString.Append("Status=");	//append status
						CommonEventParsing.GetData(eventData,0,0,8,DataFormats.STRINGSET,ref WorkingString, 
							0, "0= Passed , 1= Failed , 2= Life Low  ",false,true,true,false, false);
						WorkingString.Append(", Calibration Value=");	//append calibration value
						CommonEventParsing.GetData(eventData,1,0,16,DataFormats.UINT10,ref WorkingString, 1,"",false,true,true,false, false);
						break;
				}

			}
			catch(Exception ex)
			{
				Utilities.MessageLogger.HandleException(ex, Common.LoggingType.Modbus);
				WorkingString.Clear();
				throw;
			}

			strOutput = WorkingString.ToString();
			return WorkingString.ToString();

		}

	}
}
