/*
 * Turns the raw payload bytes of controlled-atmosphere (CA) events into readable text, with one
 * class per event from 60 to 69. Each class exposes a static ParseEvent that builds its text in a
 * local StringBuilder. It appends fixed labels and calls CommonEventParsing.GetData to decode a
 * field and append it. GetValue is used only where a raw number must be tested before anything is
 * printed. The length argument only selects a switch branch, and in every class here both branches
 * read the same fields. On an exception the method logs it through MessageLogger and rethrows;
 * otherwise it returns the text and also writes the same text to strOutput.
 */
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    //***********************************************************
    // CA Configuration Changed CAConfigChange
    //***********************************************************
    public class Event60
    {

        /// <summary>
        /// Decodes a CA configuration change. The three numbers after eventData in each GetData
        /// call act as byte offset, starting bit and bit width. The highest offset read is 7, one
        /// below the case label's length of 8. Bytes 0 and 1 are printed whole as the config word,
        /// and bits 0 and 4 of byte 0 are then printed again as separate named flags.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Every field below is appended to this one builder in sequence, so the order of the
            // calls is the order of the printed text; moving a call moves its line in the output.
            StringBuilder d = new StringBuilder();
            try
            {
                // Both branches hold the same calls with the same offsets, so a length other than
                // 8 produces the same text as a length of 8.
                switch (length)
                {
                    case 8:
                        d.Append("CA Configuration Changed");
                        // The source byte is the last one (offset 7) but is printed first,
                        // straight after the title. The string set turns a raw 0, 1 or 2 into its
                        // "By ..." phrase.
                        CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= By " +
                            "Unknown , 1= By Keypad ,2= By Communication ", false, true, true, false, false);
                        // A newline plus six spaces indents each later line under the title; every
                        // class in this file uses the same separator between groups.
                        d.Append("\n      ");
                        // Information on Config Map 2.
                        d.Append("Config Word: ");
                        // Prints 16 bits from offset 0, that is bytes 0 and 1, as hex. The two
                        // flag lines that follow decode single bits out of this same word.
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.HEX, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Service Hour Meter Display");
                        // Bit 0 of byte 0, one bit wide. The mapping is inverted: a set bit prints
                        // Disabled and a clear bit prints Enabled.
                        CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref d, 0, "1= Disabled ,0= Enabled ", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("Monitor Mode");
                        // Bit 4 of byte 0, with the same inverted mapping as the flag above, where
                        // 1 is Disabled and 0 is Enabled.
                        CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref d, 0, "1= Disabled ,0= Enabled ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("O2 Band: ");
                        //0.1%		
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UINT10, ref d, 1, "", false, true, true, false, false);
                        // Byte 3 uses the same UINT10 format with one decimal as the O2 band. At
                        // the 0.1% step noted above, a raw 15 stands for 1.5%.
                        d.Append(", CO2 Band: ");
                        //0.1%		
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UINT10, ref d, 1, "", false, true, true, false, false);
                        // CO2 span spans offsets 4 and 5 as a signed 16-bit value with no
                        // decimals, which is why the heater setpoint starts at offset 6.
                        d.Append(", CO2 Span: ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("Heater Setpoint: ");
                        // Byte 6 is read as a signed 8-bit value. It is the last field printed,
                        // because byte 7 was already printed as the source near the top.
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        break;
                    // The offsets here are fixed, exactly as in case 8, and are not adjusted to
                    // the length that was passed in.
                    default:
                        d.Append("CA Configuration Changed");
                        CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= By " +
                            "Unknown , 1= By Keypad ,2= By Communication ", false, true, true, false, false);
                        d.Append("\n      ");
                        // Information on Config Map 2.
                        d.Append("Config Word: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.HEX, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Service Hour Meter Display");
                        CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref d, 0, "1= Disabled ,0= Enabled ", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("Monitor Mode");
                        CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref d, 0, "1= Disabled ,0= Enabled ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("O2 Band: ");
                        //0.1%		
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.UINT10, ref d, 1, "", false, true, true, false, false);
                        d.Append(", CO2 Band: ");
                        //0.1%		
                        CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.UINT10, ref d, 1, "", false, true, true, false, false);
                        d.Append(", CO2 Span: ");
                        CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("Heater Setpoint: ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs at Error level and then rethrows. The bare throw keeps the original stack
                // trace, and the caller receives neither a return value nor strOutput.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;
            }
            // Reached only when no exception was thrown. The returned string and strOutput carry
            // identical text.
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Nitrogen Test	CANitrogenTest
    //***********************************************************
    public class Event61
    {

        /// <summary>
        /// Decodes a CA nitrogen test from a payload whose highest offset is 11, matching the case
        /// label of 12. The fields are two purity readings, two flow readings, a range flag and a
        /// membrane temperature, plus the source byte at the end, which is printed first.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 12:
                        d.Append("CA Nitrogen Test");
                        // The source byte sits at offset 11 and is printed right after the title.
                        // Its set maps 0, 1 and 8; a raw 8 prints the pre-trip phrase.
                        CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= By" +
                            " Unknown ,1= By Keypad ,8= By Pre-Trip ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("N2 Purity 1: ");
                        // Two 16-bit purity readings, at bytes 0-1 and bytes 2-3, both in UINT100
                        // format with two decimals.
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT100, ref d, 2, "", false, true, true, false, false);
                        d.Append(", N2 Purity 2: ");
                        CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.UINT100, ref d, 2, "", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("N2 Flow 1: ");
                        // The two flow readings are single signed bytes at offsets 6 and 7, with
                        // no decimals.
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);

                        d.Append(", N2 Flow 2: ");
                        CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("N2 Flag:");
                        // Byte 9 is a whole-byte code, where 0 prints "Out of Range" and 1 prints
                        // "In Range".
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= O" +
                            "ut of Range , 1= In Range ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Membrane Temp: ");
                        //0 is returned for values <= 0.
                        if (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) > 127) //Anything >127 is reported as 127.
                        {
                            d.Append("127");
                        }
                        if (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) < 0)
                        {
                            d.Append("0");
                        }
                        // The middle test is strict at both ends, so a raw 0 or a raw 127 matches
                        // none of the three tests and nothing follows the label. A raw 50 passes
                        // this test and is printed by the call below.
                        if ((CommonEventParsing.GetValue(eventData, 10, 0, 8, false) < 127) && (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) > 0))
                        {
                            // Decodes the same byte 10 again, this time as a signed 8-bit number.
                            // Only values from 1 to 126 reach this call.
                            CommonEventParsing.GetData(eventData, 10, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        }
                        break;
                    // Repeats case 12 line for line, including the three-way membrane temperature
                    // test.
                    default:
                        d.Append("CA Nitrogen Test");
                        CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= By" +
                            " Unknown ,1= By Keypad ,8= By Pre-Trip ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("N2 Purity 1: ");

                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT100, ref d, 2, "", false, true, true, false, false);
                        d.Append(", N2 Purity 2: ");
                        CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.UINT100, ref d, 2, "", false, true, true, false, false);
                        d.Append("\n      ");
                        d.Append("N2 Flow 1: ");
                        CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);

                        d.Append(", N2 Flow 2: ");
                        CommonEventParsing.GetData(eventData, 7, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("N2 Flag:");
                        CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= O" +
                            "ut of Range , 1= In Range ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Membrane Temp: ");
                        //0 is returned for values <= 0.
                        if (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) > 127) //Anything >127 is reported as 127.
                        {
                            d.Append("127");
                        }
                        if (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) < 0)
                        {
                            d.Append("0");
                        }
                        if ((CommonEventParsing.GetValue(eventData, 10, 0, 8, false) < 127) && (CommonEventParsing.GetValue(eventData, 10, 0, 8, false) > 0))
                        {
                            CommonEventParsing.GetData(eventData, 10, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow handling as Event60, so a failure never yields partial
                // text.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            // Both outputs receive the same finished text.
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Service Activity		CAServiceActivity
    //***********************************************************
    public class Event62
    {

        /// <summary>
        /// Decodes CA service counters and flags from 7 bytes. Byte 0 holds bit flags, and three
        /// 16-bit counters follow at offsets 1, 3 and 5, so the last byte read is 6, one below the
        /// case label of 7.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 7:
                        d.Append("CA Service Activity");
                        d.Append("\n      ");

                        d.Append("Filter Hours Expired:");
                        // Bits 0 to 4 of byte 0 are single-bit flags, read one bit each at
                        // starting bits 0, 1, 2, 3 and 4. Each flag has its own two-entry string
                        // set.
                        CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NO ,1= YES ", false, true, true, false, false);
                        d.Append(", Filter Hours Reset:");
                        CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Comp Hours Expired:");
                        CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NO ,1= YES ", false, true, true, false, false);
                        d.Append(", Comp Hours Reset:");
                        CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Comp Minor Service Reset:");
                        CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);

                        d.Append(", O2 Service Life:");
                        // The only two-bit field: bits 5 and 6 of byte 0 give a value from 0 to 3,
                        // and the set names 0, 1 and 2.
                        CommonEventParsing.GetData(eventData, 0, 5, 2, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "Good ,1= Low , 2= Expired ", false, true, true, false, false);

                        d.Append("\n      ");

                        d.Append("Total Comp Run Hours: ");
                        // Bytes 1-2 use the UINT_DIV10 format, unlike the two UINT counters that
                        // follow.
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref d, 0, "", false, true, true, false, false);
                        d.Append(", Filter Service Hours: ");
                        // Bytes 3-4 and then 5-6 are plain unsigned 16-bit counts. Each counter
                        // starts two bytes after the previous one.
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Air Comp Service Hours: ");
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        break;
                    // Same offsets and sets as case 7.
                    default:
                        d.Append("CA Service Activity");
                        d.Append("\n      ");

                        d.Append("Filter Hours Expired:");
                        CommonEventParsing.GetData(eventData, 0, 0, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NO ,1= YES ", false, true, true, false, false);
                        d.Append(", Filter Hours Reset:");
                        CommonEventParsing.GetData(eventData, 0, 1, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Comp Hours Expired:");
                        CommonEventParsing.GetData(eventData, 0, 2, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NO ,1= YES ", false, true, true, false, false);
                        d.Append(", Comp Hours Reset:");
                        CommonEventParsing.GetData(eventData, 0, 3, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Comp Minor Service Reset:");
                        CommonEventParsing.GetData(eventData, 0, 4, 1, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "NOT RESET ,1= YES ", false, true, true, false, false);

                        d.Append(", O2 Service Life:");
                        CommonEventParsing.GetData(eventData, 0, 5, 2, DataFormats.STRINGSET, ref d, 0, "0= " +
                            "Good ,1= Low , 2= Expired ", false, true, true, false, false);

                        d.Append("\n      ");

                        d.Append("Total Comp Run Hours: ");
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT_DIV10, ref d, 0, "", false, true, true, false, false);
                        d.Append(", Filter Service Hours: ");
                        CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        d.Append("\n      ");

                        d.Append("Air Comp Service Hours: ");
                        CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows in the same way as the classes above.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Software Changed		CASWChange
    //***********************************************************
    public class Event63
    {

        /// <summary>
        /// Prints one unsigned 16-bit number from bytes 0-1 after the title. Two bytes match the
        /// case label of 2.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 2:
                        d.Append("CA Software Changed to ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        break;
                    // Reads the same two bytes whatever length was passed.
                    default:
                        d.Append("CA Software Changed to ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Controller Changed		CAControllerChanged
    //***********************************************************
    public class Event64
    {

        /// <summary>
        /// Prints 64 bits from offset 0, all 8 bytes that the case label expects, in BYTE format
        /// after the serial-number label.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 8:
                        d.Append("CA Controller Changed. New Serial #: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 64, DataFormats.BYTE, ref d, 0, "", false, true, true, false, false);
                        break;
                    default:
                        d.Append("CA Controller Changed. New Serial #: ");
                        CommonEventParsing.GetData(eventData, 0, 0, 64, DataFormats.BYTE, ref d, 0, "", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Monitor Mode		CAMonitorMode
    //***********************************************************
    public class Event65
    {

        /// <summary>
        /// Two bytes: byte 0 says whether monitor mode started or ended, and byte 1 what caused it.
        /// The two phrases are appended back to back after the title with no separator between
        /// them.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 2:
                        d.Append("CA Monitor Mode");
                        // Worked example: raw bytes 1 and 2 print the title, the Started phrase
                        // and then the By Communication phrase.
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " Terminated  , 1= Started  ", false, true, true, false, false);
                        // Byte 1 names the source; its set maps 1, 2 and 8.
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref d, 0, "1= By " +
                            "Keypad , 2= By Communication ,8= Due to Pre-Trip Initiation ", false, true, true, false, false);
                        break;
                    // Reads the same two bytes as case 2.
                    default:
                        d.Append("CA Monitor Mode");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " Terminated  , 1= Started ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref d, 0, "1= By " +
                            "Keypad , 2= By Communication ,8= Due to Pre-Trip Initiation ", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Door Locked		CADoorLocked
    //***********************************************************
    public class Event66
    {

        /// <summary>
        /// Carries no fields: eventData is never read, and every length gives the same title text
        /// with a trailing space.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("CA Door Locked ");
                        break;
                    default:
                        d.Append("CA Door Locked ");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow handling as the other classes.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Door Unlocked		CADoorUnlocked
    //***********************************************************
    public class Event67
    {

        /// <summary>
        /// Like Event66, this reads no payload bytes, and each branch appends only the fixed title.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("CA Door Unlocked ");
                        break;
                    default:
                        d.Append("CA Door Unlocked ");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Vent Initiated		CAVentInitiated
    //***********************************************************
    public class Event68
    {

        /// <summary>
        /// Payload-free like Event66: only the title is appended, whatever the length.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("CA Vent Initiated ");
                        break;
                    default:
                        d.Append("CA Vent Initiated ");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
    //***********************************************************
    // CA Vent Terminated		CAVentTerminated
    //***********************************************************
    public class Event69
    {

        /// <summary>
        /// Payload-free like Event66: both branches append only the title text.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("CA Vent Terminated ");
                        break;
                    default:
                        d.Append("CA Vent Terminated ");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
}
