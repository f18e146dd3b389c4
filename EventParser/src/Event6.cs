using System;

namespace EventParser
{
	/// <summary>
	/// Summary description for Event6.
	/// </summary>
	public class Event6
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
					case 3:		//3 indicates the units that produce this data can run cryo temps
						WorkingString.Append("Dehumidification Initiated");
						CommonEventParsing.GetData(eventData,2,0,8,DataFormats.STRINGSET,ref WorkingString,0,
                            "4= Due to Normal Operation, 6= - Active from Previous Day",false,true,true,false, false);
						WorkingString.Append(" Setpoint= ");
						if(CommonEventParsing.GetValue(eventData,0,0,8,false) == 0)
						{
							WorkingString.Append("OFF");
						}
						if(CommonEventParsing.GetValue(eventData,0,0,8,false) != 0)
						{
							CommonEventParsing.GetData(eventData,0,0,8,DataFormats.SBYTE,ref WorkingString,0,"",false,true,true,false, false);
						}                        
						WorkingString.Append(", Rh= ");
						CommonEventParsing.GetData(eventData,1,0,8,DataFormats.SBYTE,ref WorkingString,0,"",false,true,true,false, false);
						break;
                    case 4:		//4 indicates the evap fan state is logged with this event
                        WorkingString.Append("Dehumidification Initiated");
                        CommonEventParsing.GetData(eventData,2,0,8,DataFormats.STRINGSET,ref WorkingString,0,
                             "4= Due to Normal Operation, 6= - Active from Previous Day",false,true,true,false, false);
                        WorkingString.Append(" Setpoint= ");
                        if(CommonEventParsing.GetValue(eventData,0,0,8,false) == 0)
                        {
                            WorkingString.Append("OFF");
                        }
                        if(CommonEventParsing.GetValue(eventData,0,0,8,false) != 0)
                        {
                            CommonEventParsing.GetData(eventData,0,0,8,DataFormats.SBYTE,ref WorkingString,0,"",false,true,true,false, false);
                        }                        
                        WorkingString.Append(", Rh= ");
                        CommonEventParsing.GetData(eventData,1,0,8,DataFormats.SBYTE,ref WorkingString,0,"",false,true,true,false, false);
                        WorkingString.Append(" ,Evap Fan Speed:");
                        //log evap fan state
                        CommonEventParsing.GetData(eventData,3,0,8,DataFormats.STRINGSET,ref WorkingString,0,
                            "0= Alternating , 1= Low Speed ,2= High Speed  "  ,
                            false,true,true,false, false); 
                        break;

					default:	//all versions of code that write this event also write the basic 3 byte dataset that predates cryoTECH code
						WorkingString.Append("Dehumidification Started Due to Normal Operation");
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
