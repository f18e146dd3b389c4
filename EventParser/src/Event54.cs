/*
 * Turns a pre-trip termination event into text: an overall result from the first byte, then eleven
 * test results grouped by test number, one group per line. ParseEvent appends a fixed label to a
 * StringBuilder and then calls CommonEventParsing.GetData, which appends the decoded value by ref,
 * so labels and values interleave in call order. The overall result is a full byte, while each
 * test result is a 2-bit field packed four to a byte across bytes 1 to 3. Length 4 and every other
 * length take the same steps. On failure the exception is logged and rethrown.
 */
using System;

namespace EventParser
{
	/// <summary>
	/// Summary description for Event54.
	/// </summary>
	public class Event54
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
			// Labels and decoded values land in this buffer in strict call order, so moving a call
			// moves its text in the output.
			System.Text.StringBuilder WorkingString = new System.Text.StringBuilder();

			try
			{
				switch (length)		//based on the length of the byte array, variations in parsing occur
				{
					// Byte 0 is read as one 8-bit value. The string set names 0, 2, 3 and 4, so a
					// value of 4 appends "Pass" and a value of 3 appends "Fail", while other
					// values such as 1 have no entry in the set.
					case 4:		//all versions of code that produce this event will produce the dataset provided in length 4
						WorkingString.Append("CA Pre-Trip Termination");
						CommonEventParsing.GetData(eventData,0,0,8,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not Run" +
							" ,2= Aborted" +
							" ,3= Fail" +
							" ,4= Pass" +
							" ",false,true,true,false, false);
						// A new indented line starts before each test group. Tests in the same
						// group, for example 1-0, 1-1 and 1-2, stay on one line separated by ", ".
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 1-0:");
						// Each test result is a 2-bit field, so its value is 0 to 3 and every
						// value has an entry: 3 appends "Pass", 1 appends "Fail", and both 0 and 2
						// append "Not run since power on". Byte 1 holds four fields at positions
						// 0, 2, 4 and 6, for tests 1-0, 1-1, 1-2 and 2-0.
						CommonEventParsing.GetData(eventData,1,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 1-1:");
						CommonEventParsing.GetData(eventData,1,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 1-2:");
						CommonEventParsing.GetData(eventData,1,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 2-0:");
						// Test 2-0 uses the last field of byte 1 but starts its own line, so line
						// breaks follow test numbers rather than byte boundaries.
						CommonEventParsing.GetData(eventData,1,6,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 3-0:");
						// Byte 2 holds tests 3-0, 4-0, 4-1 and 4-2 at positions 0, 2, 4 and 6.
						CommonEventParsing.GetData(eventData,2,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 4-0:");
						CommonEventParsing.GetData(eventData,2,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 4-1:");
						CommonEventParsing.GetData(eventData,2,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 4-2:");
						CommonEventParsing.GetData(eventData,2,6,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 5-0:");
						// Byte 3 holds tests 5-0, 5-1 and 6-0 at positions 0, 2 and 4; positions 6
						// and 7 of byte 3 are not read.
						CommonEventParsing.GetData(eventData,3,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 5-1:");
						CommonEventParsing.GetData(eventData,3,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 6-0:");
						CommonEventParsing.GetData(eventData,3,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						break;

                    // This branch runs for every length other than 4 and reads the same fields
                    // from bytes 0 to 3. Its only difference from case 4 is the trailing space
                    // inside "4= Pass ". Any change to labels, positions or string sets must be
                    // made in both branches.
                    default:		//all versions of code that produce this event will produce the dataset provided in length 4
						WorkingString.Append("CA Pre-Trip Termination");
						CommonEventParsing.GetData(eventData,0,0,8,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not Run" +
							" ,2= Aborted" +
							" ,3= Fail" +
							" ,4= Pass " +
							" ",false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 1-0:");
						CommonEventParsing.GetData(eventData,1,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 1-1:");
						CommonEventParsing.GetData(eventData,1,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 1-2:");
						CommonEventParsing.GetData(eventData,1,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 2-0:");
						CommonEventParsing.GetData(eventData,1,6,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 3-0:");
						CommonEventParsing.GetData(eventData,2,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 4-0:");
						CommonEventParsing.GetData(eventData,2,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 4-1:");
						CommonEventParsing.GetData(eventData,2,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 4-2:");
						CommonEventParsing.GetData(eventData,2,6,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 5-0:");
						CommonEventParsing.GetData(eventData,3,0,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append(", Test 5-1:");
						CommonEventParsing.GetData(eventData,3,2,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						WorkingString.Append("\n      ");
						WorkingString.Append("Test 6-0:");
						CommonEventParsing.GetData(eventData,3,4,2,DataFormats.STRINGSET,ref WorkingString,0,
							"0= Not run since power on"+
							" ,1= Fail"+
							" ,2= Not run since power on"+
							" ,3= Pass"+
							" " , false,true,true,false, false);
						break;
				}
				
			}
			catch(Exception ex)
			{
				// The exception is logged under the Modbus type, the buffer is emptied and the
				// same exception is rethrown, so the caller gets no partial text and strOutput is
				// not set.
				Utilities.MessageLogger.HandleException(ex, Common.LoggingType.Modbus);
				WorkingString.Clear();
				throw;
			}

			// The return value and the out parameter come from the same finished buffer, so they
			// carry equal text.
			strOutput = WorkingString.ToString();
			return WorkingString.ToString();
		}
	}

}
