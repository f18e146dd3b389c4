/*
 * Turns the raw payload bytes of dehumidification, daily record, power phasing, humidity setpoint,
 * autofresh and fresh-air vent events into readable text, with one class per event and a static
 * ParseEvent in each. Each method appends labels and GetData-decoded fields to a local
 * StringBuilder. It calls GetValue first where certain raw codes must print as words rather than
 * numbers. The length only picks a switch branch: Event7's default skips all field reads, while
 * the other classes repeat the reads of their main case. Exceptions are logged through
 * MessageLogger and rethrown, and on success the same text is both returned and written to
 * strOutput.
 */
using System;
using System.Text;
using Utilities;

namespace EventParser
{
    //***********************************************************
    // Dehumidification Terminated		Dehum
    //***********************************************************
    public class Event7
    {

        /// <summary>
        /// With a 2-byte payload, prints the setpoint from byte 0 and the relative humidity from
        /// byte 1. Any other length prints only the title, without the trailing period, and reads
        /// no bytes.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 2:
                        d.Append("Dehumidification Terminated.");
                        d.Append(" Setpoint= ");
                        //Setpoint can be 65to100, or OFF
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) == 0)
                        {
                            // A raw setpoint of 0 prints OFF in place of a number.
                            d.Append("OFF");
                        }
                        // This test is the exact opposite of the one above, so exactly one of OFF
                        // or the number is appended. A raw 80, inside the 65 to 100 range noted
                        // above, goes to the signed-byte decode.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8, false) != 0)
                        {
                            CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        }
                        d.Append(", Rh= ");
                        // Byte 1 is printed as a signed byte with no special cases.
                        CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.SBYTE, ref d, 0, "", false, true, true, false, false);
                        break;
                    default:
                        d.Append("Dehumidification Terminated");
                        // Reads no bytes at all, so a short or empty payload still produces a
                        // title.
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
    // Daily Report Problem		DlyRptPrlm
    //***********************************************************
    public class Event70
    {

        /// <summary>
        /// Prints the problem kind from byte 0, where 0 is a corrupt header, 1 a record/config
        /// header mismatch and 2 a rebuilt event buffer. Both branches read the same byte.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("Daily Record Problem :");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " Corrupt Header , 1= Record / Config header mismatch , 2= Event buffer rebuilt ", false, true, true, false, false);

                        break;
                    default:
                        d.Append("Daily Record Problem :");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " Corrupt Header , 1= Record / Config header mismatch , 2= Event buffer rebuilt ", false, true, true, false, false);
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
    // Power Switched to				SwPhase
    //***********************************************************
    public class Event72
    {

        /// <summary>
        /// Byte 0 chooses Normal or Reversed, and that word is printed between "Power Switched to"
        /// and " phasing.". A raw 1 yields a line about reversed phasing.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 1:
                        d.Append("Power Switched to");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= No" +
                            "rmal , 1= Reversed ", false, true, true, false, false);
                        d.Append(" phasing.");
                        break;
                    default:
                        d.Append("Power Switched to");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0= No" +
                            "rmal , 1= Reversed ", false, true, true, false, false);
                        d.Append(" phasing.");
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
    // Humidity Setpoint Changed to	EvHum
    //***********************************************************
    public class Event73
    {

        /// <summary>
        /// Three bytes: a 16-bit setpoint code at bytes 0-1 and a source byte at offset 2. The code
        /// is tested before anything is printed. A code of 2 replaces the whole title, and 0, 1 and
        /// 101 print as words instead of numbers.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 3:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 2)// HUM in OFF
                        {
                            d.Append("Humidity Sensor disabled ");
                        }
                        else
                        {
                            d.Append("Humidity Setpoint Changed to ");
                            // The codes 0, 1 and 101 are mutually exclusive, so at most one of
                            // these three ifs appends a word. The last if prints a number only
                            // when none of them matched.
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 0)
                            {
                                d.Append("OFF ");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 1)
                            {
                                d.Append("TEST ");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 101)
                            {
                                d.Append("HUM TEST ");
                            }
                            // Any other code is shown as a percentage; a raw 85 prints the signed
                            // 16-bit value followed by "%". A code of 2 never reaches this point
                            // because the outer else excludes it.
                            if ((CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 0) && (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 1) && (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 101))
                            {
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.SINT, ref d, 0, "", false, true, true, false, false);
                                d.Append("%");
                            }
                        }
                        // The source is appended after either title, including the sensor-disabled
                        // one. Codes 128 and above name ML5 channels, and the list has gaps, such
                        // as 3 and 5.
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=By " +
                            "Unknown , 1=By Keypad ,2=By Communication (ML3) ,4=Due to Normal Operation, 6=Activated " +
                            "at Midnight,  8=Due to Pre-Trip Initialization, 23=Due to QUEST II Activation " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) ,136= By " +
                            "Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By " +
                            "Communication USB (ML5)", false, true, true, false, false);
                        break;
                    // Reads the same bytes as case 3. The only differences are a trailing space
                    // after "%" and some spacing in the source list.
                    default:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 2)// HUM in OFF
                        {
                            d.Append("Humidity Sensor disabled ");
                        }
                        else
                        {
                            d.Append("Humidity Setpoint Changed to ");
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 0)
                            {
                                d.Append("OFF ");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 1)
                            {
                                d.Append("TEST ");
                            }
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) == 101)
                            {
                                d.Append("HUM TEST ");
                            }
                            if ((CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 0) && (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 1) && (CommonEventParsing.GetValue(eventData, 0, 0, 16, false) != 101))
                            {
                                CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.SINT, ref d, 0, "", false, true, true, false, false);
                                d.Append("% ");
                            }
                        }
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=By " +
                            "Unknown , 1=By Keypad ,2=By Communication (ML3), 4=Due to Normal Operation, 6=Activated " +
                            "at Midnight,  8=Due to Pre-Trip Initialization, 23=Due to QUEST II Activation " +
                            ",128= By Communication RS232 Rear Interrogator (ML5) ,136= By " +
                            "Communication RS232 Device (ML5) ,144= By Communication Wi-Fi (ML5) ,160= By " +
                            "Communication USB (ML5)", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a caller never receives a half-built humidity line.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }

    //***********************************************************
    // Autofresh Mode Changed to		EvAM
    //***********************************************************
    public class Event75
    {

        /// <summary>
        /// Five bytes: the mode is at byte 0, a 16-bit value at bytes 1-2 and the source at byte 4.
        /// The printed order is mode, then source, then value with " CMH".
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 5:
                        d.Append("Autofresh Mode Changed to");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " OFF ,1= DELAY ,2= USER ,3= TEST ,4= gASLM ", false, true, true, false, false);
                        // The source phrase comes straight after the mode and before the value,
                        // even though it is stored last, at offset 4.
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                            " By Unknown , 1= By Auto ,2= By Keypad ,3= Due to Pre-Trip Initialization ,4= " +
                            "By Communications ,5= By Test Communications ,6= Due to Frozen Mode ,7= By " +
                            "Defrost ,24= Due to No CO2 Sensor ", false, true, true, false, false);
                        d.Append(". Value =");
                        // Reads bytes 1-2 in UINT100 format with no decimals. Unlike the two calls
                        // above, this call passes false for the second and third flags.
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT100, ref d, 0, "", false, false, false, false, false);
                        d.Append(" CMH");
                        break;
                    default:
                        d.Append("Autofresh Mode Changed to");
                        CommonEventParsing.GetData(eventData, 0, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                             " OFF ,1= DELAY ,2= USER ,3= TEST ,4= gASLM ", false, true, true, false, false);
                        CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                             " By Unknown , 1= By Auto ,2= By Keypad ,3= Due to Pre-Trip Initialization ,4= " +
                             "By Communications ,5= By Test Communications ,6= Due to Frozen Mode ,7= By " +
                             "Defrost ,24= Due to No CO2 Sensor ", false, true, true, false, false);
                        d.Append(". Value =");
                        // Same value read and " CMH" suffix as case 5.
                        CommonEventParsing.GetData(eventData, 1, 0, 16, DataFormats.UINT100, ref d, 0, "", false, false, false, false, false);
                        d.Append(" CMH");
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
    // Fresh Air vent position		FreshAirVentPosition or EvVentPosition
    //***********************************************************
    public class Event76
    {

        /// <summary>
        /// Three bytes: a 16-bit unsigned vent value at bytes 0-1, printed with " CMH", then a
        /// source byte at offset 2.
        /// </summary>
        public static string ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            StringBuilder d = new StringBuilder();
            try
            {
                switch (length)
                {
                    case 3:
                        d.Append("Fresh Air Vent Position ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        d.Append(" CMH");
                        // The source set maps 0, 1, 3, 4, 5 and 6; a raw 4 adds the Trip Start
                        // phrase after " CMH".
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                             "  By Unknown , 1=  By Manual ,3=  By Timer (Autofresh) ,4=  By Trip Start ,5=  " +
                             "By Power On ,6=  By Midnight Logging " + "", false, true, true, false, false);
                        break;
                    // Same reads as case 3; only the spacing at the end of the source list
                    // differs.
                    default:
                        d.Append("Fresh Air Vent Position ");
                        CommonEventParsing.GetData(eventData, 0, 0, 16, DataFormats.UINT, ref d, 0, "", false, true, true, false, false);
                        d.Append(" CMH");
                        CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref d, 0, "0=" +
                             "  By Unknown , 1=  By Manual ,3=  By Timer (Autofresh) ,4=  By Trip Start ,5=  " +
                             "By Power On ,6=  By Midnight Logging  " + "", false, true, true, false, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow handling as every other class in these files.
                MessageLogger.HandleException(ex, Common.LoggingType.Error);
                d.Clear();
                throw;

            }
            strOutput = d.ToString();
            return d.ToString();
        }
    }
}
