/*
 * Turns the raw bytes of an automatic cold treatment event into a multi-line English message.
 * ParseEvent reads a phase code at offset 0 and uses it to choose which STRINGSET table translates
 * the source code at offset 7. It then appends the maximum limit ceiling and the final cargo
 * setpoint as temperatures, the probe selection at offset 3 twice (as a count and as probe names),
 * and the day count at offset 4. All reads and formatting go through CommonEventParsing into one
 * StringBuilder, whose text is both returned and handed back through strOutput.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Represents the LOG_EVENT_AUTOMATIC_COLD_TREATMENT_EVENT event class. Event type value is 81.
    /// </summary>
    public class Event81
    {
        /// <summary>
        /// Parses event 81 data and generates a string representation of the data.
        /// </summary>
        /// <param name="length">Length of data.</param>
        /// <param name="eventData">An array of bytes representing the binary data of this event to parse.</param>
        /// <param name="strOutput">A string buffer which contains the parsed event data in English.</param>
        /// <returns>Formatted event log string.</returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Collects the whole message; the header and every field are appended in a fixed
            // order, so moving a call changes the output layout.
            StringBuilder ParsedData = new StringBuilder();

            // A failure in any read or format call goes to the catch below, which logs it, clears
            // the builder and rethrows.
            try
            {
                //Parse this event data
                switch (length)
                {
                    // A length of 8 selects this branch. The reads sit at offsets 0, 1 (width 16),
                    // 3, 4, 5 (width 16) and 7, so the last field read is the eighth byte; any
                    // other length runs the default copy, which makes the same reads.
                    case 8:   //U1 U2 U2 U1 U1 S2

                        #region Code

                        //data string header
                        ParsedData.Append("Automatic Cold Treatment");

                        // 0  File 0, 1, 1, 2,3, 4, 5
                        //put line 1 here
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Initiated , 1= Initiated By Keypad , 2= Initiated By Communication (ML3) , 3= Initiated By Timer , 4= Initiated Due to Pretrip , 14= Initiated , 15= Initiated , 19= Initiated By Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                                false, true, true, false, false);
                        }

                        // The phase checks are separate ifs, each on a new read of offset 0, so at
                        // most one source table is used; a phase above 5 appends nothing after the
                        // header, and the text goes straight on to the ceiling line. Phase 0,
                        // above, names the source, for example source 1 gives "Initiated By
                        // Keypad". Phase 1 lists only sources 0, 1, 2, 4, 14, 15 and 19, and maps
                        // each of them to "Started".
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Started , 1= Started , 2= Started , 4= Started , 14= Started , 15= Started , 19= Started ",
                                false, true, true, false, false);
                        }

                        // Phase 2 is the only other table that names the source, and the only one
                        // with its own wording for 14 and 15; for example, source 15 gives
                        // "Terminated Due to Automatic Setpoint Change Initiation".
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Terminated , 1= Terminated By Keypad , 2= Terminated By Communication (ML3) , 3= Terminated By Timer , 4= Terminated Due to Pretrip , 14= Terminated Due to Auto Cold Treatment , 15= Terminated Due to Automatic Setpoint Change Initiation , 19= Terminated By Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                                false, true, true, false, false);
                        }

                        // Phases 3, 4 and 5 map every listed source to one word. None of these
                        // tables has an entry for source 3 or for 128 and above, which phases 0
                        // and 2 do list.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Passed , 1= Passed , 2= Passed , 4= Passed , 14= Passed , 15= Passed , 19= Passed ",
                                false, true, true, false, false);
                        }

                        // Phase 4 reports a failure, using the same source keys as phase 3.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 4)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Failed , 1= Failed , 2= Failed , 4= Failed , 14= Failed , 15= Failed , 19= Failed ",
                                false, true, true, false, false);
                        }

                        // Phase 5 reports a restart, again with one word for all listed sources.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 5)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Restarted , 1= Restarted , 2= Restarted , 4= Restarted , 14= Restarted , 15= Restarted , 19= Restarted ",
                                false, true, true, false, false);
                        }

                        //new line
                        ParsedData.Append("\n      ");
                        // The ceiling is read at offset 1 with width 16 and formatted as TEMP100
                        // with argument 2, the same call that is used for the final setpoint at
                        // offset 5.
                        ParsedData.Append("Maximum Limit Ceiling = ");

                        //put line 2 here
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref ParsedData, 2,
                             "", false, true, true, false, false);

                        //append, new line
                        ParsedData.Append(", Number of Probes =");

                        //put line 3 here
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                            "0=  0 , 1=  1 ,2=  1 ,3=  2 ,4=  1 ,5=  2 ,6=  2 ,7=  3 ,8=  1 ,9=  2 ,10=  2 ,11=  3 ,12=  2 ,13=  3 ,14=  3 ,15=  4  ",
                            false, true, true, false, false);

                        //new line
                        ParsedData.Append("\n      ");
                        // Offset 3 is read a second time here. Each bit stands for a probe: bit 0
                        // USDA1, bit 1 USDA2, bit 2 USDA3 and bit 3 CARGO. The count table above
                        // is the number of set bits, so value 11 (binary 1011) prints a count of 3
                        // and names USDA1, USDA2 and CARGO. Both tables stop at 15, so values that
                        // use higher bits have no entry.
                        ParsedData.Append("Probes Used =");

                        //put line 4 here
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                            "0=  None , 1=  USDA1 ,2=  USDA2 ,3=  USDA1, USDA2 ,4=  USDA3 ,5=  USDA1, USDA3 ,6=  USDA2, USDA3 ,7=  USDA1, USDA2, USDA3 ,8=  CARGO ,9=  USDA1, CARGO ,10=  USDA2, CARGO ,11=  USDA1, USDA2, CARGO ,12=  USDA3, CARGO ,13=  USDA1, USDA3, CARGO ,14=  USDA2, USDA3, CARGO ,15=  USDA1, USDA2, USDA3, CARGO ",
                            false, true, true, false, false);

                        //new line
                        ParsedData.Append("\n      ");
                        // Offset 4 is printed as an unsigned byte (UBYTE), so the day count is
                        // shown as stored, with no lookup table.
                        ParsedData.Append("Number of Days = ");
                        //put line 5 here
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.UBYTE, ref ParsedData, 0,
                                                    "", false, true, true, false, false);

                        //append
                        ParsedData.Append(", Final Cargo Setpoint = ");

                        //put line 6 here
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.TEMP100, ref ParsedData, 2,
                            "", false, true, true, false, false);

                        #endregion
                        // Ends the length-8 branch. The default below repeats it, with differences
                        // only in the spacing inside some table strings, so any edit has to be
                        // copied there.
                        break;

                    // Any length other than 8 comes here. The length is not compared with
                    // eventData.Length, so the reads run at the same offsets 0 to 7 as in the
                    // length-8 branch.
                    default:    // Merano firmware: N/A - Reserved for future use

                        #region Code

                        //data string header
                        ParsedData.Append("Automatic Cold Treatment");

                        // 0  File 0, 1, 1, 2,3, 4, 5
                        //put line 1 here
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Initiated , 1= Initiated By Keypad , 2= Initiated By Communication (ML3) , 3= Initiated By Timer , 4= Initiated Due to Pretrip , 14= Initiated , 15= Initiated , 19= Initiated By Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                                false, true, true, false, false);
                        }

                        // Same phase 1 table as in the length-8 branch, with every listed source
                        // mapped to "Started".
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Started , 1= Started , 2= Started , 4= Started , 14= Started , 15= Started , 19= Started  ",
                                false, true, true, false, false);
                        }

                        // Same terminated wording as in the length-8 branch; only the spacing
                        // around the ML3 and Tripstart entries differs.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Terminated , 1= Terminated By Keypad , 2= Terminated By Communication (ML3),  3= Terminated By Timer , 4= Terminated Due to Pretrip , 14= Terminated Due to Auto Cold Treatment , 15= Terminated Due to Automatic Setpoint Change Initiation ,19= Terminated By Tripstart ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                                false, true, true, false, false);
                        }

                        // Phases 3 to 5 again use single-word tables without entries for source 3
                        // or 128 and above.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3)
                        {

                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Passed , 1= Passed , 2= Passed , 4= Passed , 14= Passed , 15= Passed , 19= Passed ",
                                false, true, true, false, false);
                        }

                        // Failure phase, with the same keys as phase 3.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 4)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Failed , 1= Failed , 2= Failed , 4= Failed , 14= Failed , 15= Failed , 19= Failed ",
                                false, true, true, false, false);
                        }

                        // Restart phase, with the same keys as phases 3 and 4.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 5)
                        {
                            //put line 7 here
                            CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                                "0= Restarted , 1= Restarted , 2= Restarted , 4= Restarted , 14= Restarted , 15= Restarted , 19= Restarted ",
                                false, true, true, false, false);
                        }

                        //new line
                        ParsedData.Append("\n      ");
                        // Same TEMP100 formatting of the ceiling at offset 1 as in the length-8
                        // branch.
                        ParsedData.Append("Maximum Limit Ceiling = ");

                        //put line 2 here
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref ParsedData, 2,
                             "", false, true, true, false, false);

                        //append, new line
                        ParsedData.Append(", Number of Probes =");

                        //put line 3 here
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                            "0=  0 , 1=  1 ,2=  1 ,3=  2 ,4=  1 ,5=  2 ,6=  2 ,7=  3 ,8=  1 ,9=  2 ,10=  2 ,11=  3 ,12=  2 ,13=  3 ,14=  3 ,15=  4  ",
                            false, true, true, false, false);

                        //new line
                        ParsedData.Append("\n      ");
                        // Same bitmask reading of offset 3 as above, for example 5 (binary 0101)
                        // names USDA1 and USDA3 and is counted as 2.
                        ParsedData.Append("Probes Used =");

                        //put line 4 here
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref ParsedData, 0,
                            "0=  None , 1=  USDA1 ,2=  USDA2 ,3=  USDA1, USDA2 ,4=  USDA3 ,5=  USDA1, USDA3 ,6=  USDA2, USDA3 ,7=  USDA1, USDA2, USDA3 ,8=  CARGO ,9=  USDA1, CARGO ,10=  USDA2, CARGO ,11=  USDA1, USDA2, CARGO ,12=  USDA3, CARGO ,13=  USDA1, USDA3, CARGO ,14=  USDA2, USDA3, CARGO ,15=  USDA1, USDA2, USDA3, CARGO ",
                            false, true, true, false, false);

                        //new line
                        ParsedData.Append("\n      ");
                        // Same unsigned day count at offset 4, followed by the final setpoint at
                        // offset 5.
                        ParsedData.Append("Number of Days = ");
                        //put line 5 here
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.UBYTE, ref ParsedData, 0,
                                                    "", false, true, true, false, false);

                        //append
                        ParsedData.Append(", Final Cargo Setpoint = ");

                        //put line 6 here
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.TEMP100, ref ParsedData, 2,
                            "", false, true, true, false, false);

                        #endregion
                        // Ends the default branch; both branches leave the builder holding the
                        // complete message.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Records the exception in the application log before the builder is cleared and
                // the exception passed on.
                MessageLogger.HandleException(ex, LoggingType.ApplicationLog); // Application level error logging
                // Drops any part-built text; strOutput and the return value are not set on this
                // path.
                ParsedData.Clear();
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw; // Trace critical logging
            }

            // Reached only after every field has been appended; strOutput receives the full
            // message.
            strOutput = ParsedData.ToString();
            // Returns the same text as strOutput, produced by a second ToString call on the
            // builder.
            return ParsedData.ToString();
        }

    }
}
