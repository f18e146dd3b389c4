/*
 * Turns the raw bytes of a user-selectable setting change event into one line of English text.
 * ParseEvent reads a setting selector at offset 0 and names it through a STRINGSET lookup. It then
 * uses the same selector to choose which label table translates the value read at offset 1 with
 * width 16; selector 6 is printed as a temperature instead. After that it names who made the
 * change from offset 3 and may add a Frozen Economy note. All reads and formatting go through
 * CommonEventParsing, and the text gathers in one StringBuilder that is both returned and handed
 * back through strOutput.
 */
using System;
using System.Linq;
using System.Text;
using Common;
using Utilities;

namespace EventParser
{
    /// <summary>
    /// Represents the LOG_EVENT_USER_SELECTABLE_CHANGE_EVENT event class. Event type value is 79.
    /// </summary>
    public class Event79
    {
        /// <summary>
        /// Parses event 79 data and generates a string representation of the data.
        /// </summary>
        /// <param name="length">Length of data.</param>
        /// <param name="eventData">An array of bytes representing the binary data of this event to parse.</param>
        /// <param name="strOutput">A string buffer which contains the parsed event data in English.</param>
        /// <returns>Formatted event log string.</returns>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Every fragment of the message is appended here in a fixed order, and nothing is
            // written to strOutput until the whole event has been decoded, so moving a call
            // changes the layout of the output text.
            StringBuilder parsedData = new StringBuilder();

            // Any exception from a read or a format call goes to the catch below, which logs it,
            // empties the builder and rethrows, so a caller gets either the complete text or an
            // exception.
            try
            {
                //Parse this event data
                switch (length)
                {
                    // Only a length of 4 selects this branch; every other value, including 0 or a
                    // negative length, falls to default, which runs the same decoding. The reads
                    // here use offsets 0, 1 (width 16) and 3, so the last field read is the fourth
                    // byte.
                    case 4:   //U2 U2		T3 or T4 Controller

                        #region Code

                        //New Event due to FLASH change

                        parsedData.Append("User Selectable Change:");

                        //Defrost Interval
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= Defrost Interval ,1= Temp. Units ,2= Failure Action ,3= In Range Tolerance ,4= Stagger Start Time ,5= Current Limit ,6= Evaporator Fan Pulsing Temperature ,7= Durian Low Speed Evap Pulldown flag ,8= AutoFresh XTendFRESH state ",
                            false, true, true, false, false);
                        // Everything appended after this depends on the selector at offset 0. Each
                        // block below tests it again with its own if, so at most one block
                        // matches. A selector above 8 adds no value text after "changed to ",
                        // though the Who field and the Frozen Economy check further down still
                        // run.
                        parsedData.Append("changed to ");

                        /// 0,8 defrost interval  0,1,2,3,4,5
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) // Defrost Interverl
                        {
                            // Selector 0 maps the offset-1 value to a defrost interval label. Each
                            // test reads the field again instead of keeping it in a variable, and
                            // because the compared values are all different, at most one label is
                            // appended; a value outside 0 to 10 appends nothing.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("3hours");
                            // Value 1 gives "6hours"; values 0 to 4 step through 3, 6, 9, 12 and
                            // 24 hours, so the label cannot be worked out from the number and has
                            // to stay a table.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("6hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("9hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("12hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("24hours");
                            // Value 5 turns defrost off; it is the same word that selector 8
                            // prints for its value 0.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("OFF");
                            // Value 6 gives "AUTO", for example a selector byte of 0 and a value
                            // of 6 produces "changed to AUTO".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("AUTO");
                            // Values 8 to 10 follow Pulse; value 10 maps to "2hours", which is
                            // shorter than value 0, so the list is not ordered by duration. Value
                            // 9 ("AUTO3") also triggers the Frozen Economy line added further
                            // down.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 7)
                                parsedData.Append("Pulse");
                            //USDA Cold treatment change
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 8)
                                parsedData.Append("AUTO2");
                            //USDA Cold treatment extension
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 9)
                                parsedData.Append("AUTO3");
                            //Quiet Mode
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 10)
                                parsedData.Append("2hours");
                        }
                        /// 0,8 units 0,1
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1) // Temp. Units
                        {
                            // Selector 1 is temperature units: 0 gives C and 1 gives F. Any other
                            // value, for example 2, leaves the setting without a value after
                            // "changed to ".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("C");
                            // These unit letters are text only; they do not change how selector 6
                            // formats its temperature in this method.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("F");
                        }
                        /// 0,8 faillure action 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2) // Failure Action
                        {
                            // Selector 2 is the failure action, with four labels for values 0 to 3
                            // and nothing for higher values.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("FullCool");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("PartCool");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("EvapOnly");
                            // Value 3 gives "AllOff", the last entry of this table.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("AllOff");
                        }
                        /// 0,8 in range tolarance 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3) // In Range Tolerance
                        {
                            // Selector 3 is the in-range tolerance. The labels rise by half a
                            // degree per step, so value 2 prints "1.5C"; value 0 prints ".5C"
                            // without a leading zero.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append(".5C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("1C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("1.5C");
                            // Value 3 gives "2C"; values above 3 append nothing.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("2C");
                        }
                        /// 0,8 stagger start time 0,1,2,3,4,5,6,7
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 4) // Stagger Start Time
                        {
                            // Selector 4 is the stagger start time. Each step adds three seconds,
                            // so value 5 prints "15Secs" and value 7, the last one listed, prints
                            // "21Secs".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("0Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("3Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("6Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("9Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("12Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("15Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("18Secs");
                            // Values from 8 up append no stagger label; value 9 still picks up the
                            // Frozen Economy line added below.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 7)
                                parsedData.Append("21Secs");
                        }
                        ///0,8 current limit 0,1,2,3,4,5,6
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 5) // Current limit
                        {
                            // Selector 5 is the current limit. Values 0 to 4 rise by 2/4 amps per
                            // step from 15/30, while 5 and 6 give 13.5/27 and 18/36, which fall
                            // outside that sequence, so the table has to stay exactly as written.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("15/30Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("17/34Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("19/38Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("21/42Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("23/46Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("13.5/27Amps");
                            // Value 6 gives "18/36Amps"; higher values append nothing.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("18/36Amps");
                        }
                        /// 0,8 temp value -84.0 to 180.0    1,16
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 6) //6 - ( - 84 to 180 )
                        {
                            // Selector 6 is the evaporator fan pulsing temperature. Instead of a
                            // label table, the offset-1 field is passed to GetData with
                            // DataFormats.TEMP100 and argument 2, so the shared formatter produces
                            // the number text.
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref parsedData, 2,
                            "", false, true, true, false, false);
                        }
                        /// 0,8 Durian Low Speed Evap Pulldown flag 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 7) // Durian Low Speed Evap Pulldown flag
                        {
                            // Selector 7 has four labels for values 0 to 3 and appends nothing for
                            // any other value.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("Disabled");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("Enabled");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("AutoFresh");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("XTendFRESH");
                        }
                        /// 0,8 autoFresh XTendFRESH state 0,1,2,3,4                         
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 8) // AutoFresh XTendFRESH state
                        {
                            // Selector 8 lists values 0 to 4 and then jumps to 16, which prints
                            // "----"; values 5 to 15 and anything above 16 append nothing.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("OFF");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("DELAY");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("USER");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("TEST");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("FRESH");
                            // The test for 16 is the only one in this method that skips values, so
                            // anyone adding a state between 5 and 15 has to add a separate if.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 16)
                                parsedData.Append("----");
                        }

                        /// 3.0 Who  0       8
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= By Unknown , 1= By Keypad ,2= By Communications (ML3) ,8= By Pretrip ,19= By Trip Start ,23= By QuestII ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                            false, true, true, false, false);

                        // Frozen Economy mode Disabled     1       16
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 9)
                        {
                            // The test above reads the offset-1 value again without checking the
                            // selector, so it fires for any setting whose value is 9. For example,
                            // selector 0 with value 9 produces "changed to AUTO3", then the Who
                            // text, then this line; selector 4 with value 9 gets no stagger label
                            // but still gets this line.
                            parsedData.Append("\n      Frozen Economy mode Operation Disabled");

                        }
                        #endregion
                        // Ends the length-4 branch. The default branch below repeats the same
                        // steps, so a change to one branch has to be copied to the other to keep
                        // their output the same.
                        break;

                    // Any length other than 4 runs this copy of the length-4 decoding. The length
                    // is not compared with eventData.Length here, so the same reads at offsets 0,
                    // 1 and 3 are made whatever the array holds.
                    default:    // Merano firmware: N/A - Reserved for future use

                        #region Code

                        //New Event due to FLASH change

                        parsedData.Append("User Selectable Change:");

                        //Defrost Interval
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= Defrost Interval ,1= Temp. Units ,2= Failure Action ,3= In Range Tolerance ,4= Stagger Start Time ,5= Current Limit ,6= Evaporator Fan Pulsing Temperature ,7= Durian Low Speed Evap Pulldown flag ,8= AutoFresh XTendFRESH state ",
                            false, true, true, false, false);
                        // From here on, the selector blocks match the length-4 branch label for
                        // label.
                        parsedData.Append("changed to ");

                        /// 0,8 defrost interval  0,1,2,3,4,5
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0) // Defrost Interverl
                        {
                            // Same defrost interval table as in the length-4 branch: value 0 gives
                            // "3hours", and value 10 gives "2hours".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("3hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("6hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("9hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("12hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("24hours");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("OFF");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("AUTO");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 7)
                                parsedData.Append("Pulse");
                            //USDA Cold treatment change
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 8)
                                parsedData.Append("AUTO2");
                            //USDA Cold treatment extension
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 9)
                                parsedData.Append("AUTO3");
                            //Quiet Mode
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 10)
                                parsedData.Append("2hours");
                        }
                        /// 0,8 units 0,1
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 1) // Temp. Units
                        {
                            // Same unit letters as in the length-4 branch; only values 0 and 1
                            // produce text.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("F");
                        }
                        /// 0,8 faillure action 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 2) // Failure Action
                        {
                            // Same four failure action labels for values 0 to 3.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("FullCool");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("PartCool");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("EvapOnly");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("AllOff");
                        }
                        /// 0,8 in range tolarance 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 3) // In Range Tolerance
                        {
                            // Same half-degree tolerance steps, from ".5C" up to "2C".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append(".5C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("1C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("1.5C");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("2C");
                        }
                        /// 0,8 stagger start time 0,1,2,3,4,5,6,7
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 4) // Stagger Start Time
                        {
                            // Same three-second stagger steps, with value 7 giving "21Secs".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("0Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("3Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("6Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("9Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("12Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("15Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("18Secs");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 7)
                                parsedData.Append("21Secs");
                        }
                        ///0,8 current limit 0,1,2,3,4,5,6
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 5) // Current limit
                        {
                            // Same current limit table, including the out-of-sequence entries for
                            // 5 and 6.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("15/30Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("17/34Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("19/38Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("21/42Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("23/46Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 5)
                                parsedData.Append("13.5/27Amps");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 6)
                                parsedData.Append("18/36Amps");
                        }
                        /// 0,8 temp value -84.0 to 180.0    1,16
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 6) //6 - ( - 84 to 180 )
                        {
                            // Same temperature formatting path as selector 6 in the length-4
                            // branch; no label table applies.
                            CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.TEMP100, ref parsedData, 2,
                            "", false, true, true, false, false);
                        }
                        /// 0,8 Durian Low Speed Evap Pulldown flag 0,1,2,3
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 7) // Durian Low Speed Evap Pulldown flag
                        {
                            // Same four labels for values 0 to 3.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("Disabled");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("Enabled");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("AutoFresh");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("XTendFRESH");
                        }
                        /// 0,8 autoFresh XTendFRESH state 0,1,2,3,4                         
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 8) // AutoFresh XTendFRESH state
                        {
                            // Same state table, including the jump from 4 to 16 for "----".
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 0)
                                parsedData.Append("OFF");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 1)
                                parsedData.Append("DELAY");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 2)
                                parsedData.Append("USER");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 3)
                                parsedData.Append("TEST");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 4)
                                parsedData.Append("FRESH");
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 16)
                                parsedData.Append("----");
                        }

                        /// 3.0 Who  0       8
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref parsedData, 0,
                            "0= By Unknown , 1= By Keypad ,2= By Communications (ML3) ,8= By Pretrip, 19= By Trip Start ,23= By QuestII ,128= By Communication RS232 Rear Interrogator (ML5) ,136= By Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By Communication USB (ML5)",
                            false, true, true, false, false);

                        // Frozen Economy mode Disabled     1       16
                        if (CommonEventParsing.GetValue(eventData, 1, 0, 16, false) == 9)
                        {
                            // Same value-9 check as in the length-4 branch; it does not depend on
                            // the selector read at offset 0.
                            parsedData.Append("\n      Frozen Economy mode Operation Disabled");

                        }
                        #endregion
                        // Ends the default branch; only the spacing around the Pretrip entry of
                        // the Who table differs from the length-4 branch.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Records the exception in the application log before the builder is cleared, so
                // the failure is logged even though it is then passed on.
                MessageLogger.HandleException(ex, LoggingType.ApplicationLog); // Application level error logging
                // Empties the builder so no part-built text remains; on this path strOutput and
                // the return value are never set, because the rethrow below leaves the method.
                parsedData.Clear();
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw; // Trace critical logging
            }

            // Reached only when every read and format call succeeded; strOutput gets the full
            // message.
            strOutput = parsedData.ToString();
            // Returns the same text as strOutput, produced by a second ToString call on the
            // finished builder.
            return parsedData.ToString();
        }

    }
}
