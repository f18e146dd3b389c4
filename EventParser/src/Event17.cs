/*
 * Builds a readable, multi-line text report from the raw payload of a self-test result event.
 * ParseEvent first picks a byte layout from the payload length, then picks a test group from the
 * number in byte 0. It then walks fixed offsets, appending a label and then a field decoded by
 * CommonEventParsing into one shared StringBuilder. Most sub-tests write a status byte first and
 * add their measured values only when that status is not zero. For 52-byte payloads the layout
 * also depends on the shared Common.CommonData.DCXSysType setting. Any exception is logged and
 * produces an empty report.
 */
using System;
using System.Text;
using System.Diagnostics;
using Common;

namespace EventParser
{
    public partial class Event17
    {
        /// <summary>
        /// Returns the report and passes the same text back through strOutput. The length argument
        /// chooses the case; eventData.Length is never checked against it, so callers must pass the
        /// payload's real length. In every call below, the first number after eventData is a byte
        /// offset, the second a bit offset inside it and the third a width in bits: 16-bit fields
        /// step the offset by 2 and 32-bit fields by 4. Lengths without their own case fall to
        /// default, which decodes by group number alone.
        /// </summary>
        public static String ParseEvent(int length, byte[] eventData, out string strOutput)
        {
            // Holds all report text. Every GetData call below takes it by ref and writes its
            // decoded field right after the label appended just before it, so the order of Append
            // and GetData calls is the order of the text.
            StringBuilder sb = new StringBuilder();
            // One try block covers the whole decode, so a failure partway through discards the
            // partial text: the catch clears sb before anything is returned.
            try
            {
                // Layouts are keyed first by payload length because one group number in byte 0 is
                // encoded differently at different lengths. For example, group 5 has 9-, 12-, 17-,
                // 26-, 35-, 38- and 40-byte forms, each shifting or adding fields. A new firmware
                // layout needs a new case here; matching only the group number would misread
                // offsets.
                switch (length)
                {
                    // Two bytes: byte 0 holds the group number and byte 1 the detection status,
                    // which fills the payload exactly.
                    case 2:
                        // Only group 0 is decoded at this length. Any other value in byte 0 adds
                        // nothing, so the report comes back empty rather than an error.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            sb.Append("P0-0: RMU Detection status:");
                            // Offset 1, bit 0, width 8 reads the whole second byte. The STRINGSET
                            // map string pairs raw values with labels and lists 0, 2 and 3. The 0
                            // passed after ref sb is the decimal count, which fits a status code.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Not Present , 3= Present ", false, true, true, false, false);
                        }
                        // Each case ends with break, so only one length layout is applied per
                        // call, and the default block never adds to an explicit case.
                        break;
                    // Nine bytes for group 5: two status bytes at 1 and 2, then three 16-bit
                    // temperatures at 3, 5 and 7. The last temperature occupies bytes 7 and 8,
                    // filling the payload.
                    case 9:
                        // Any group other than 5 in a 9-byte payload yields an empty report,
                        // because this if is the case's only branch.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // P5-1 reads the next single byte. The statuses are packed one byte
                            // each, unlike the two-byte readings that follow.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // A newline plus six spaces indents a continuation line under the test
                            // heading. The same separator is used throughout the file to keep the
                            // report aligned.
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            // Width 16 with TEMP100 and 2 decimals. Throughout this file every
                            // 100-scaled format is paired with 2 decimals, the 10-scaled one with
                            // 1 and the float formats with 4. Offsets step by 2 here (3, 5, 7)
                            // because each field is two bytes wide.
                            CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            // RTS sits directly after STS at offset 5. Moving any earlier field
                            // would shift this one, since offsets are fixed constants rather than
                            // computed.
                            CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            // SRS at 7 is the last field of the 9-byte form; reading any further
                            // would pass the end of this payload.
                            CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                        }
                        break;
                    // Ten bytes for group 9: one status at 1, then four 16-bit fields at 2, 4, 6
                    // and 8. The last field ends at byte 9.
                    case 10:
                        // Other groups give an empty report at this length.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 9)
                        {
                            sb.Append("P9-0 DTT Open/Closed Test:");
                            // The DTT status shares the common not-run, failed and passed map.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // This line break is written even when the status is 0. A not-run test
                            // therefore leaves an empty indented line after its status.
                            sb.Append("\n      ");
                            // Readings are printed only for a non-zero status. A 0 status skips
                            // them, although their bytes are still present in the payload.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("DTT: ");
                                // The DTT temperature is the first 16-bit reading, at bytes 2 and
                                // 3.
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Volts: ");
                                // Volts uses the unsigned 100-scaled format with 2 decimals and an
                                // empty unit string. Its flag pattern differs from the
                                // temperatures around it: the third flag is false and the fourth
                                // true.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, false, true, false);
                                sb.Append(", Freq: ");
                                // Freq and Minutes are plain unsigned integers, so they are read
                                // with 0 decimals and no scaling format.
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", Minutes: ");
                                // Minutes at 8 and 9 closes the 10-byte layout.
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                            }
                        }
                        break;
                    // Eleven bytes for group 7: two sub-tests, each a status byte followed by two
                    // 16-bit readings. The closed test uses 1, 2 and 4; the open test uses 6, 7
                    // and 9, ending at byte 10.
                    case 11:
                        // Only group 7 is decoded at this length.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 7)
                        {
                            sb.Append("P7-0 HPS Closed Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The closed test's readings are gated on byte 1 alone. The open test
                            // below has its own gate on byte 6, so either sub-test can show
                            // readings independently.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                // The ambient temperature is at 2 and 3, directly after the
                                // status.
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Pressure: ");
                                // Pressure uses the unsigned 100-scaled format with the same flag
                                // pattern as Volts in the 10-byte case.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, false, true, false);
                            }
                            // The separator is written whatever byte 1 holds, so P7-1 always
                            // starts on its own line.
                            sb.Append("\n      ");
                            sb.Append("P7-1 HPS Open Test:");
                            // The open test's status at 6 follows the closed test's pressure,
                            // which ends at 5.
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the open test's readings on its own status byte.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Pressure: ");
                                // Pressure at 9 and 10 ends the 11-byte payload.
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, false, true, false);
                            }
                        }
                        break;
                    // Twelve bytes for group 5: three statuses at 1 to 3 and four temperatures at
                    // 4, 6, 8 and 10. Compared with the 9-byte form, the extra P5-2 status moves
                    // every temperature one byte later, and RRS is added at the end.
                    case 12:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // P5-0 status at byte 1, the same place as in every group 5 layout.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            // The third status at 3 is what pushes STS from 3 to 4 relative to the
                            // 9-byte form.
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            // STS now starts at byte 4.
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            // RRS at 10 and 11 ends the 12-byte payload. Later group 5 layouts
                            // keep bytes 0 to 11 identical to this and append more.
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                        }
                        break;
                    // Fourteen bytes carry group 8, 9 or 10. Three separate if statements test
                    // byte 0, and because byte 0 holds one value, at most one block runs.
                    case 14:
                        // Group 8 has three sub-tests with status bytes at 1, 6 and 11. The first
                        // two each carry a temperature and a minute count; the third carries only
                        // a temperature at 12, which ends at byte 13.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 8)
                        {
                            sb.Append("P8-0 Perishable Heat Test:");
                            // Heat test status at byte 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The heat test's temperature and time are skipped when its status is
                            // 0.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                // Temperature at 2 and 3.
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                // Time is read as a plain unsigned integer. The unit is appended
                                // as literal text right after, since the format adds none.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            // Separator written unconditionally so the pulldown test always starts
                            // a new line.
                            sb.Append("\n      ");
                            sb.Append("P8-1 Perishable Pulldown Test:");
                            // The pulldown status is at 6 because the heat test occupies bytes 1
                            // to 5.
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gates the pulldown readings on byte 6 only.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                // Pulldown temperature at 7 and 8.
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                // Pulldown time at 9 and 10.
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P8-2 Perishable Control Test:");
                            // The control test status at 11 follows the pulldown time.
                            CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the single control reading.
                            if (CommonEventParsing.GetValue(eventData, 11, 0, 8) != 0)
                            {
                                sb.Append("- SRS: ");
                                // SRS at 12 and 13 fills the 14-byte payload.
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        // Group 9 at this length extends the 10-byte form with RTS at 10 and RRS
                        // at 12. The first four readings keep the same offsets, so bytes 0 to 9
                        // decode the same as in the 10-byte case.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 9)
                        {
                            sb.Append("P9-0 DTT Open/Closed Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // As in the 10-byte form, the break is written before the gate, so a
                            // not-run status still ends with an indented empty line.
                            sb.Append("\n      ");
                            // All six readings are gated together on byte 1.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("DTT: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Volts: ");
                                // Volts keeps the offset and format of the 10-byte layout.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, true, true, false);
                                sb.Append(", Freq: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", Minutes: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                // RTS at 10 and 11 is one of the two readings this length adds.
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RRS: ");
                                // RRS at 12 and 13 fills the payload.
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        // Group 10 mirrors group 8's byte layout: statuses at 1, 6 and 11, with
                        // the same readings after each. The third sub-test reports RRS where group
                        // 8 reports SRS.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 10)
                        {
                            sb.Append("P10-0 Frozen Heat Test:");
                            // Frozen heat status at byte 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Heat readings only for a non-zero status.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                // Temperature at 2, as in group 8.
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                // Minute count at 4 and 5.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P10-1 Frozen Pulldown Test:");
                            // Frozen pulldown status at 6.
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Pulldown readings gated on byte 6.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                // Pulldown time at 9 and 10.
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P10-2 Frozen Control Test:");
                            // Frozen control status at 11.
                            CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 11, 0, 8) != 0)
                            {
                                sb.Append("- RRS: ");
                                // RRS at 12 and 13 ends the payload.
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        break;
                    // Fifteen bytes carry group 1, 3 or 4, all with one shape: a status at 1 with
                    // three 16-bit readings at 2, 4 and 6, then a status at 8 with readings at 9,
                    // 11 and 13, ending at byte 14.
                    case 15:
                        // Group 1 uses the heater on and off sub-tests.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
                        {
                            sb.Append("P1-0 Heaters On Test:");
                            // Heaters-on status at byte 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // A, B and C are printed only when byte 1 is non-zero.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // A, B and C use the signed 100-scaled format with 2 decimals and
                                // an empty unit string. The third flag is false, unlike the
                                // temperature calls.
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                // B at 4 and 5.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 6 and 7 ends the first sub-test; byte 8 starts the next
                                // one.
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P1-1 Heaters Off Test:");
                            // Heaters-off status at 8.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The off test is gated on its own status byte, so the on test can be
                            // not run while the off test still prints readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // Off-test A at 9; the off readings are one byte later than their
                                // first-block pairs because the status takes byte 8.
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 13 and 14 fills the payload.
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 3 uses the same 15-byte offsets as group 1; only the headings
                        // differ.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
                        {
                            sb.Append("P3-0 Low Evap On Test:");
                            // Low evaporator on status at byte 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the on readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P3-1 Low Evap Off Test:");
                            // Low evaporator off status at 8.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // Last field, bytes 13 and 14.
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 4 here has the same shape as groups 1 and 3 and no Ratio field.
                        // The 17- and 26-byte forms of group 4 add a Ratio at 8, which moves the
                        // off test two bytes later.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 4)
                        {
                            sb.Append("P4-0 High Evap On Test:");
                            // High evaporator on status.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for A, B and C.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-1 High Evap Off Test:");
                            // Off status at 8 in this shorter form.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 13 and 14 ends the payload.
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Sixteen bytes carry group 2 or group 6.
                    case 16:
                        // Group 2 has an extra byte at 2 between the status and the readings, so
                        // A, B and C start at 3 rather than 2. The off test then starts at 9.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
                        {
                            sb.Append("P2-0 Condenser On Test:");
                            // Condenser on status at byte 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // A, B, C and the WPS state are all gated on byte 1.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // A starts at 3 because byte 2 holds the WPS state.
                                CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 7 and 8.
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // The WPS label comes before the word decoded from byte 2.
                                sb.Append(", WPS: ");

                                // Byte 2 is shown as a switch state: exactly 0 prints Off and any
                                // other value prints On. The two ifs are complementary, so exactly
                                // one word is written.
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0)
                                {
                                    sb.Append("Off");
                                }
                                // For example a raw 1 or 255 both print On; only a value of 0
                                // prints Off.
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) != 0)
                                {
                                    sb.Append("On");
                                }
                            }
                            // Separator before the off test, written whatever the on status is.
                            sb.Append("\n      ");
                            sb.Append("P2-1 Condenser Off Test:");
                            // Condenser off status at 9.
                            CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The off test has no WPS byte, so its readings follow the status
                            // directly at 10.
                            if (CommonEventParsing.GetValue(eventData, 9, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // Off A at 10 and 11.
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 14 and 15 ends the payload.
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 6 here has five status bytes at 1 to 5, each on its own line. Only
                        // the compressor current test at byte 5 carries readings: five 16-bit
                        // values at 6 through 14, ending at byte 15.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // The P6 maps use the words Fail and Pass rather than Failed and
                            // Passed; the raw codes 0, 2 and 3 are the same.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            // Suction temperature status at 2.
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            // Discharge pressure status at 3.
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            // Suction pressure status at 4.
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            // Compressor current status at 5, the last status byte.
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Only this test's status gates readings; the four sensor tests above
                            // are status-only.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                // Two compressor currents at 6 and 8 in the signed 100-scaled
                                // format.
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // The three temperatures go on a new indented line.
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                // Ambient at 10 and 11.
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                // Board temperature at 12.
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                // RTS at 14 and 15 fills the payload.
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        break;
                    // Seventeen bytes carry group 2, 4 or 5. Group 2 keeps its 16-byte offsets and
                    // adds byte 16 after all readings, which chooses the sub-test names.
                    case 17:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
                        {
                            // Byte 16 equal to 3 selects the On/Off names; any other value, 0
                            // included, selects the low and high speed names. The data offsets
                            // after the heading are the same either way.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 3)
                            {
                                sb.Append("P2-0 Low Spd Condenser Test: ");
                            }
                            // This check is the exact opposite of the one above, so exactly one
                            // heading is written.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) == 3)
                            {
                                sb.Append("P2-0 Condenser On Test:");
                            }
                            // The status is read only after the heading, so it prints after
                            // whichever name was chosen.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The readings and the WPS state are gated on byte 1.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // A at 3, as in the 16-byte form, because byte 2 holds the WPS
                                // state.
                                CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", WPS: ");

                                // Same rule as the 16-byte form: a 0 in byte 2 prints Off and
                                // anything else prints On.
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0)
                                {
                                    sb.Append("Off");
                                }
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) != 0)
                                {
                                    sb.Append("On");
                                }
                            }
                            sb.Append("\n      ");
                            // The second heading uses the same byte 16 rule, so both headings
                            // always come from the same naming family.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 3)
                            {
                                sb.Append("P2-1 High Spd Condenser Test: ");
                            }
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) == 3)
                            {
                                sb.Append("P2-1 Condenser Off Test:");
                            }
                            // Second sub-test status at 9.
                            CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the second sub-test's readings.
                            if (CommonEventParsing.GetValue(eventData, 9, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 14 and 15; byte 16 is the name selector, not a reading.
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 4 at this length adds a Ratio at 8. That moves the off test's
                        // status to 10 and its readings to 11, 13 and 15, ending at byte 16.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 4)
                        {
                            sb.Append("P4-0 High Evap On Test:");
                            // On status at 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // A, B, C and Ratio are gated on byte 1.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Ratio: ");
                                // Ratio uses the same signed 100-scaled format as the currents, at
                                // 8 and 9.
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-1 High Evap Off Test:");
                            // Off status at 10, two bytes later than in the 15-byte form.
                            CommonEventParsing.GetData(eventData, 10, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 10, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 15 and 16 fills the payload.
                                CommonEventParsing.GetData(eventData, 15, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 5 at this length appends a fan direction test after the 12-byte
                        // layout: a status at 12 and two temperatures at 13 and 15, ending at byte
                        // 16.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // Bytes 1 to 11 decode exactly as in the 12-byte form.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            // RRS at 10 and 11, the last field shared with the 12-byte layout.
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n        ");
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            // Fan direction status at 12.
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // This reading has no label of its own and no gate, so it prints
                            // whatever status byte 12 holds.
                            CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            // RTS at 15 and 16 fills the 17-byte payload.
                            CommonEventParsing.GetData(eventData, 15, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                        }
                        break;
                    // Twenty-two bytes: group 1 adds a remote heater sub-test (status at 15, A and
                    // B at 16 and 18, voltage at 20). Group 3 keeps its 15-byte offsets and leaves
                    // bytes 15 to 21 unread.
                    case 22:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
                        {
                            sb.Append("P1-0 Heaters On Test:");
                            // Bytes 1 to 14 match the 15-byte group 1 layout.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the on readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P1-1 Heaters Off Test:");
                            // Off status at 8.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P1-2 Remote Heater Test:");
                            // Remote heater status at 15, right after the off test's C reading.
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The remote readings are gated on their own status only.
                            if (CommonEventParsing.GetValue(eventData, 15, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // Remote A at 16 and 17.
                                CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                // Remote B at 18 and 19.
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Voltage: ");
                                // Voltage uses the signed 10-scaled format paired with 1 decimal,
                                // at 20 and 21, which fills the payload.
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT10, ref sb, 1, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 3 at 22 bytes uses the same offsets as its 15-byte form.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
                        {
                            sb.Append("P3-0 Low Evap On Test:");
                            // Low evaporator on status.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the on readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P3-1 Low Evap Off Test:");
                            // Off status at 8.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Twenty-six bytes carry group 4 or group 5.
                    case 26:
                        // Group 4 is the 17-byte form plus a remote fan sub-test: status at 17, A
                        // and B at 18 and 20, frequency at 22 and voltage at 24, ending at byte
                        // 25.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 4)
                        {
                            sb.Append("P4-0 High Evap On Test:");
                            // On status at 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for A, B, C and Ratio.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Ratio: ");
                                // Ratio at 8 and 9, as in the 17-byte form.
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-1 High Evap Off Test:");
                            // Off status at 10.
                            CommonEventParsing.GetData(eventData, 10, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 10, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 15, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-2 Remote Evap Fans On Test:");
                            // Remote fan status at 17, after the off readings end at 16.
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The remote fan readings are shown only for a non-zero status at 17.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // Remote A at 18.
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // This sub-test's readings wrap onto a second, further indented
                                // line.
                                sb.Append("\n      ");
                                sb.Append("     Freq: ");
                                // Freq uses the plain signed format with 0 decimals here, while
                                // the DTT test reads its frequency as unsigned.
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", Volt: ");
                                // Voltage is signed and 10-scaled with 1 decimal, at 24 and 25,
                                // which ends the payload.
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT10, ref sb, 1, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 5 at this length has the 12-byte probe block, then the fan
                        // direction test at 12, then a remote probe block: statuses at 15 to 17,
                        // three remote temperatures at 18, 20 and 22, and a delta at 24, ending at
                        // byte 25.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // Bytes 1 to 11 keep the 12-byte layout.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            // Fan direction heading before its status at 12.
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Unlike the 17-byte form, this reading is gated on status byte 12 and
                            // labelled as a delta.
                            if (CommonEventParsing.GetValue(eventData, 12, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                // Delta readings pass true as the last flag while ordinary
                                // temperatures pass false; that is the only argument that differs
                                // between them.
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            // Remote probe statuses at 15, 16 and 17 are packed one byte each.
                            sb.Append("P5 Remote Probe Test: P5-4:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-5:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-6:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            // The remote readings here are printed whatever the remote statuses
                            // hold; the 35-byte and later forms gate them on byte 17.
                            sb.Append("Remote STS: ");
                            // Remote STS at 18.
                            CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", Remote RTS: ");
                            // Remote RTS at 20.
                            CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", Remote SRS: ");
                            // Remote SRS at 22.
                            CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("Remote T Delta: ");
                            // The remote delta at 24 and 25 uses the delta flag and fills the
                            // payload.
                            CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                        }
                        break;
                    // Thirty-one bytes, group 6: the 16-byte sensor layout plus three valve tests.
                    // Status 16 with pressures at 17 and 19, status 21 with 22 and 24, and status
                    // 26 with 27 and 29, ending at byte 30.
                    case 31:
                        // Other groups give an empty report at this length.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // Bytes 1 to 15 match the 16-byte group 6 layout.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The current draw readings are gated on byte 5, the same as in the
                            // 16-byte form.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 ESMV Test:");
                            // ESMV status at 16, directly after RTS ends at 15.
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the two ESMV pressures.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                // Both pressures use the signed 100-scaled format.
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Economizer Valve Test:");
                            // Economizer status at 21.
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the economizer pressures.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("P6-7 Unloader Valve Test:");
                            // Unloader status at 26.
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                // Pressure 1 at 29 and 30 ends the payload.
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Thirty-five bytes for group 5: the 26-byte layout with the remote readings
                    // now gated, followed by P5-7 (status 26, delta 27), P5-8 (status 29, value
                    // 30) and P5-9 (status 32, value 33), ending at byte 34.
                    case 35:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // Bytes 1 to 11 are the 12-byte probe block.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            // Fan direction status at 12.
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the fan direction delta.
                            if (CommonEventParsing.GetValue(eventData, 12, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                // Delta at 13 and 14 with the delta flag set.
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Remote Probe Test: P5-4:");
                            // Remote statuses at 15 to 17.
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-5:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-6:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The remote readings appear only when the last remote status, byte
                            // 17, is non-zero; bytes 15 and 16 do not affect this gate.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("Remote STS: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote RTS: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote SRS: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Remote T Delta: ");
                                // The remote delta at 24 and 25 keeps its 26-byte offset.
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-7:");
                            // P5-7 status at 26, right after the remote delta.
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-7 delta.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                // P5-7 delta at 27 and 28.
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-8:");
                            // The P5-8 map gives value 0 a dashed label instead of Not Run, so an
                            // unrun P5-8 prints dashes.
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= ------ , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-8 value.
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                // The pressure delta is read with the temperature format and an
                                // empty unit, third flag false. It shares the 100-scaling and 2
                                // decimals, but not the temperature flag pattern.
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-9:");
                            // P5-9 status at 32.
                            CommonEventParsing.GetData(eventData, 32, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-9 value.
                            if (CommonEventParsing.GetValue(eventData, 32, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                // P5-9 value at 33 and 34 ends the payload.
                                CommonEventParsing.GetData(eventData, 33, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Thirty-eight bytes: the 35-byte group 5 layout plus three humidity sensor
                    // statuses at 35, 36 and 37, which fill the payload.
                    case 38:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // Bytes 1 to 34 decode as in the 35-byte case.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the fan direction delta.
                            if (CommonEventParsing.GetValue(eventData, 12, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Remote Probe Test: P5-4:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-5:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-6:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // The remote readings are gated on byte 17, as in the 35-byte form.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("Remote STS: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote RTS: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote SRS: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Remote T Delta: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-7:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-7 delta.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-8:");
                            // Dashed label for 0, as in the 35-byte form.
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= ------ , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-9:");
                            CommonEventParsing.GetData(eventData, 32, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-9 value.
                            if (CommonEventParsing.GetValue(eventData, 32, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                CommonEventParsing.GetData(eventData, 33, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            // The humidity statuses are not gated and always print, each from its
                            // own byte.
                            sb.Append("P5 Humidity Sensor Test: P5-10:");
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-11:");
                            CommonEventParsing.GetData(eventData, 36, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-12:");
                            // P5-12 status at 37, the last byte.
                            CommonEventParsing.GetData(eventData, 37, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                        }
                        break;
                    // Forty bytes carry group 5 or group 6.
                    case 40:
                        // Debug.WriteLine is compiled only into debug builds, so release builds
                        // emit nothing here. It does not touch the report.
                        System.Diagnostics.Debug.WriteLine("Length ==" + length.ToString());
                        // Group 5 at forty bytes differs from the 38-byte form only at P5-9. Its
                        // value is a 32-bit field at 33 to 36, which moves the humidity statuses
                        // to 37, 38 and 39.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            // Bytes 1 to 32 decode as in the 35- and 38-byte forms.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 12, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Remote Probe Test: P5-4:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-5:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-6:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Remote gate on byte 17, as in the shorter forms.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("Remote STS: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote RTS: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote SRS: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Remote T Delta: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-7:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-8:");
                            // Dashed label for a zero P5-8 status.
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= ------ , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-9:");
                            // P5-9 status at 32, unchanged.
                            CommonEventParsing.GetData(eventData, 32, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the 32-bit pressure delta.
                            if (CommonEventParsing.GetValue(eventData, 32, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                // Width 32 with FLOAT100 and 4 decimals. This is the only 32-bit
                                // field read through GetData; the 46- and 53-byte layouts read
                                // their floats with GetFloatData.
                                CommonEventParsing.GetData(eventData, 33, 0, 32, DataFormats.FLOAT100, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Humidity Sensor Test: P5-10:");
                            // The humidity statuses start at 37 because the float took bytes 33 to
                            // 36.
                            CommonEventParsing.GetData(eventData, 37, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-11:");
                            CommonEventParsing.GetData(eventData, 38, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-12:");
                            // P5-12 at 39, the last byte of the payload.
                            CommonEventParsing.GetData(eventData, 39, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                        }
                        // Group 6 at forty bytes is the 31-byte layout plus a TXV test: status at
                        // 31 and four ratios at 32, 34, 36 and 38, ending at byte 39.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // Bytes 1 to 30 decode as in the 31-byte case.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 ESMV Test:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the ESMV pressures.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Economizer Valve Test:");
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the economizer pressures.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            // Unlike the 31-byte form, a separator comes before the unloader
                            // heading here, so it gets its own line.
                            sb.Append("\n      ");
                            sb.Append("P6-7 Unloader Valve Test:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test:");
                            // TXV status at 31, directly after the unloader pressure ends at 30.
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The four ratios are gated on byte 31.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                // Ratios use the signed 100-scaled format with 2 decimals.
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // Ratios 2 and 3 go on a new line.
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                // Ratio 3 at 38 and 39 fills the payload.
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Forty-two bytes: a group 6 variant with different sensor names and valve
                    // tests. Each valve test is a status followed by three 16-bit readings.
                    case 42:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            // Discharge thermistor status at 1.
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Evaporator Temperature Sensor Test:");
                            // Byte 2 is labelled as an evaporator sensor at this length, where
                            // other lengths call it the suction temperature sensor.
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Flashtank Pressure Sensor Test:");
                            // Flashtank sensor status at 5; the five sensor statuses occupy bytes
                            // 1 to 5 as usual.
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-5 USV:");
                            // USV status at 6.
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // USV has a status at 6 and three currents at 7, 9 and 11. Each later
                            // test steps by 7 bytes (one status plus three two-byte readings),
                            // giving statuses at 13, 20, 27 and 34.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- Current: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // The unlabelled values are separated only by commas; their order
                                // matches byte order.
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 VFD Test: ");
                            // VFD status at 13.
                            CommonEventParsing.GetData(eventData, 13, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the three VFD pressure differences.
                            if (CommonEventParsing.GetValue(eventData, 13, 0, 8) != 0)
                            {
                                sb.Append("- dPressure: ");
                                // First dPressure at 14.
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 HPXV Test:");
                            // HPXV status at 20.
                            CommonEventParsing.GetData(eventData, 20, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the HPXV readings.
                            if (CommonEventParsing.GetValue(eventData, 20, 0, 8) != 0)
                            {
                                sb.Append("- dPressure: ");
                                // First HPXV reading at 21.
                                CommonEventParsing.GetData(eventData, 21, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 23, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 25, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 EVXV Test:");
                            // EVXV status at 27.
                            CommonEventParsing.GetData(eventData, 27, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EVXV readings.
                            if (CommonEventParsing.GetValue(eventData, 27, 0, 8) != 0)
                            {
                                sb.Append("- dPressure: ");
                                CommonEventParsing.GetData(eventData, 28, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 ESV Test:");
                            // ESV status at 34.
                            CommonEventParsing.GetData(eventData, 34, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the ESV readings.
                            if (CommonEventParsing.GetValue(eventData, 34, 0, 8) != 0)
                            {
                                sb.Append("- dPressure: ");
                                CommonEventParsing.GetData(eventData, 35, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", ");
                                // The last ESV reading occupies 39 and 40, so byte 41, the last
                                // byte of the payload, is not read.
                                CommonEventParsing.GetData(eventData, 39, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Forty-six bytes carry group 11, whose headings print P20.
                    case 46:
                        // Byte 0 must be 11 for this block, although the headings print P20.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 11)
                        {
                            sb.Append("P20-0 Membrane Pressure Transducer Test:");
                            // The membrane transducer status at 1 uses the Fail/Pass map.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Byte 1 gates two sub-checks at bytes 2 and 3. Each is mapped 0 to
                            // Fail and 1 to Pass, a different scale from the 0/2/3 status bytes.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-0 Transducer is valid:");
                                // Validity check at byte 2.
                                CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-0 Transducer reads close to 0 PSIG:");
                                // Zero-reading check at byte 3.
                                CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-1 Air Compressor Test:");
                            // Air compressor status at 4.
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the three compressor floats.
                            if (CommonEventParsing.GetValue(eventData, 4, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-1 Current(Amps):");
                                // GetFloatData reads 32-bit float fields. The offsets 5, 9 and 13
                                // step by 4, and the 4 decimals match the FLOAT format.
                                CommonEventParsing.GetFloatData(eventData, 5, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-1 System Pressure(PSI): ");
                                // System pressure at 9 to 12.
                                CommonEventParsing.GetFloatData(eventData, 9, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-1 Contractor Current(Amps): ");
                                // Contactor current at 13 to 16, the last of the three floats.
                                CommonEventParsing.GetFloatData(eventData, 13, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-2 Fresh Air Solenoid Test:");
                            // Fresh air solenoid status at 17, right after the floats ending at
                            // 16.
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the solenoid floats.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-2 EA Current(Amps): ");
                                // Current at 18 to 21.
                                CommonEventParsing.GetFloatData(eventData, 18, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-2 System Pressure Delta(PSI): ");
                                // Pressure delta at 22 to 25.
                                CommonEventParsing.GetFloatData(eventData, 22, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-3 Water Drain Valve Test:");
                            // Water drain valve status at 26.
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the drain valve floats.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-3 WDV Current(Amps): ");
                                // Current at 27 to 30.
                                CommonEventParsing.GetFloatData(eventData, 27, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-3 System Pressure Delta(PSI): ");
                                // Pressure delta at 31 to 34.
                                CommonEventParsing.GetFloatData(eventData, 31, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-4 CO2 and O2 Sensor Calibration Test:");
                            // Calibration status at 35.
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the span voltage.
                            if (CommonEventParsing.GetValue(eventData, 35, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-4 O2 Calibration Span Voltage(Volts): ");
                                // Span voltage at 36 to 39.
                                CommonEventParsing.GetFloatData(eventData, 36, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-5 N2 Check Test:");
                            // N2 check status at 40.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EN current.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-5 EN Current(Amps): ");
                                // The EN current float is read at 42, so bytes 42 to 45 are the
                                // last four of the payload.
                                CommonEventParsing.GetFloatData(eventData, 42, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // A 49-byte payload decodes to nothing. The case breaks at once and does not
                    // go through default, so the report is empty.
                    case 49:
                        break;
                    // Fifty bytes, group 6: the 40-byte layout plus an LIV test (status at 40,
                    // rates at 41 and 43) and an EVXV test (status at 45, pressures at 46 and 48),
                    // ending at byte 49.
                    case 50:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // Bytes 1 to 39 decode as in the 40-byte group 6 case.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 ESMV Test:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the ESMV pressures.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Economizer Valve Test:");
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass  ", false, true, true, false, false);
                            // Gate for the economizer pressures.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 Unloader Valve Test:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test:");
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the TXV ratios.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 LIV Test:");
                            // LIV status at 40, after the TXV ratios end at 39.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the two change rates.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- Change Rate Suction Pressure 0: ");
                                // Change rates use the signed 100-scaled format, at 41 and 43.
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Change Rate Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-10 EVXV Test:");
                            // EVXV status at 45.
                            CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EVXV pressures.
                            if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                // Pressure 1 at 48 and 49 fills the payload.
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Fifty-one bytes, group 6: a compressor and valve suite with tests placed
                    // back to back. Status 1 with A to C, status 8 with A to C, status 15 with two
                    // temperatures and a flag byte at 20, and so on up to the unloader at 42,
                    // whose readings end at byte 50.
                    case 51:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Compressor Test:");
                            // Compressor status at 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for A, B and C.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-1 Low Speed Compressor Test:");
                            // Low speed status at 8, right after C ends at 7.
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the low speed currents.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            // Open valve status at 15.
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the open valve readings.
                            if (CommonEventParsing.GetValue(eventData, 15, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                // STS at 16.
                                CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                // RTS at 18.
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Status:");
                                // Width 1 at bit 0 reads a single flag from byte 20. Its map uses
                                // 0 and 1, not the 0/2/3 status codes.
                                CommonEventParsing.GetData(eventData, 20, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            // Quench status at 21.
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for ambient and temperature change.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                // Ambient at 22.
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                // Temperature change at 24.
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            // Closed valve status at 26.
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The closed test carries STS at 27, RTS at 29, two differences at 31
                            // and 33, and a flag at 35.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Diff1: ");
                                // Diff1 at 31 uses the temperature format.
                                CommonEventParsing.GetData(eventData, 31, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Diff2: ");
                                CommonEventParsing.GetData(eventData, 33, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Status:");
                                // One-bit status flag at bit 0 of byte 35.
                                CommonEventParsing.GetData(eventData, 35, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test:");
                            // Bypass status at 36.
                            CommonEventParsing.GetData(eventData, 36, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The bypass test carries STS at 37, RTS at 39 and a flag at 41.
                            if (CommonEventParsing.GetValue(eventData, 36, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 39, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Status:");
                                // Flag at bit 0 of byte 41.
                                CommonEventParsing.GetData(eventData, 41, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            // Unloader status at 42.
                            CommonEventParsing.GetData(eventData, 42, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The unloader carries RTS at 43 and A to C at 45, 47 and 49.
                            if (CommonEventParsing.GetValue(eventData, 42, 0, 8) != 0)
                            {
                                sb.Append(" - RTS: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", A: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 49 and 50 fills the payload.
                                CommonEventParsing.GetData(eventData, 49, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Fifty-two bytes is the one layout that also depends on shared state. The
                    // same payload decodes as a sensor and valve suite when
                    // Common.CommonData.DCXSysType is ESTAR and as a compressor suite otherwise,
                    // so that setting must be made before parsing.
                    case 52:
                        // The system type is read on every call, so changing it between calls
                        // changes how later 52-byte events are reported.
                        if (Common.CommonData.DCXSysType == Common.SystemType.ESTAR)
                        {
                            // ESTAR group 6 repeats the 42-byte layout for bytes 1 to 40, then
                            // adds a low charge result.
                            if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                            {
                                sb.Append("P6-0 Discharge Thermistor Test:");
                                CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P6-1 Evaporator Temperature Sensor Test:");
                                CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P6-2 Discharge Pressure Sensor Test:");
                                CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P6-3 Suction Pressure Sensor Test:");
                                CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P6-4 Flashtank Pressure Sensor Test:");
                                CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P6-5 USV:");
                                CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // Gate for the USV currents.
                                if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                                {
                                    sb.Append("- Current: ");
                                    CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                sb.Append("\n      ");
                                sb.Append("P6-6 VFD Test: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // Gate for the VFD readings.
                                if (CommonEventParsing.GetValue(eventData, 13, 0, 8) != 0)
                                {
                                    sb.Append("- dPressure: ");
                                    CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                sb.Append("\n      ");
                                sb.Append("P6-7 HPXV Test:");
                                CommonEventParsing.GetData(eventData, 20, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // Gate for the HPXV readings.
                                if (CommonEventParsing.GetValue(eventData, 20, 0, 8) != 0)
                                {
                                    sb.Append("- dPressure: ");
                                    CommonEventParsing.GetData(eventData, 21, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 23, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 25, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                sb.Append("\n      ");
                                sb.Append("P6-8 EVXV Test:");
                                CommonEventParsing.GetData(eventData, 27, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // Gate for the EVXV readings.
                                if (CommonEventParsing.GetValue(eventData, 27, 0, 8) != 0)
                                {
                                    sb.Append("- dPressure: ");
                                    CommonEventParsing.GetData(eventData, 28, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                sb.Append("\n      ");
                                sb.Append("P6-9 ESV Test:");
                                CommonEventParsing.GetData(eventData, 34, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // Gate for the ESV readings.
                                if (CommonEventParsing.GetValue(eventData, 34, 0, 8) != 0)
                                {
                                    sb.Append("- dPressure: ");
                                    CommonEventParsing.GetData(eventData, 35, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", ");
                                    CommonEventParsing.GetData(eventData, 39, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                sb.Append("\n      ");
                                sb.Append("P6-10 Low Charge Test:");
                                // The low charge result has two sources. A non-zero byte 41 is
                                // shown with a map that has no entry for 0; when byte 41 is 0,
                                // byte 45 is shown instead with the full map.
                                if (CommonEventParsing.GetValue(eventData, 41, 0, 8) != 0)
                                {
                                    // This map lists only 2 and 3, which is enough because this
                                    // branch runs only for a non-zero byte 41.
                                    CommonEventParsing.GetData(eventData, 41, 0, 8, DataFormats.STRINGSET, ref sb, 0, "2= Fail , 3= Pass ", false, true, true, false, false);
                                }
                                else
                                {
                                    // Fallback status from byte 45 when byte 41 is 0. Bytes 42 to
                                    // 44 are not read in either branch.
                                    CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run, 2= Fail , 3= Pass ", false, true, true, false, false);
                                    // Only when byte 45 is also 0 is byte 46 read as a reason
                                    // code.
                                    if (CommonEventParsing.GetValue(eventData, 45, 0, 8) == 0)
                                    {
                                        // The reason map gives 0 an empty label and 1 to 3 a
                                        // dash-prefixed reason, so the reason follows the status
                                        // text on the same line.
                                        CommonEventParsing.GetData(eventData, 46, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= , 1=- Delta Temperature , 2=- Delta Pressure , 3=- System Sensor Condition", false, true, true, false, false);
                                    }
                                }
                            }
                        }
                        else if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            // Non-ESTAR group 6 starts with the compressor test: A, B and C at 2,
                            // 4 and 6 and a flag byte at 8 whose bits 0 to 3 are four separate
                            // one-bit results.
                            sb.Append("P6-0 Compressor Test:");
                            // Compressor status at 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The readings and all four flags are gated on byte 1.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                // Bits 0, 1, 2 and 3 of byte 8 are read one at a time with width
                                // 1. The fourth flag uses a validate/validated map instead of
                                // activate.
                                CommonEventParsing.GetData(eventData, 8, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                // Bit 1 of the same byte 8.
                                CommonEventParsing.GetData(eventData, 8, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                // Bit 2 of byte 8.
                                CommonEventParsing.GetData(eventData, 8, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                // Bit 3 of byte 8; bits 4 to 7 are not read.
                                CommonEventParsing.GetData(eventData, 8, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-1 Low Speed Compressor Test:");
                            // Low speed status at 9. It is one byte later than in the 51-byte form
                            // because of the flag byte at 8.
                            CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the low speed readings and flags.
                            if (CommonEventParsing.GetValue(eventData, 9, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // Low speed A at 10.
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                // The low speed flags occupy byte 16, bits 0 to 3.
                                CommonEventParsing.GetData(eventData, 16, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 16, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 16, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 16, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            // Open valve status at 17.
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Two steps of A to C at 18 through 28, CPC differences at 30 and 32,
                            // and flags at 34, all gated on byte 17.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("- A Step1: ");
                                // Step 1 A at 18; each value advances by 2.
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B Step1: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C Step1: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", A Step2: ");
                                // Step 2 A at 24 follows step 1 C at 22.
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B Step2: ");
                                CommonEventParsing.GetData(eventData, 26, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C Step2: ");
                                CommonEventParsing.GetData(eventData, 28, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Pressure Diff1: ");
                                // CPC difference 1 at 30.
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", CPC Pressure Diff2: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                // Open valve flags in byte 34.
                                CommonEventParsing.GetData(eventData, 34, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 34, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 34, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 34, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            // Quench status at 35.
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the quench readings at 36 and 38.
                            if (CommonEventParsing.GetValue(eventData, 35, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            // Bytes 40, 41 and 42 are consecutive status bytes. The closed valve
                            // and bypass tests print only a status at this layout.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test:");
                            // Bypass status at 41.
                            CommonEventParsing.GetData(eventData, 41, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            // Unloader status at 42.
                            CommonEventParsing.GetData(eventData, 42, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Unloader readings at 43 (RTS) and 45 to 49 (A to C), as in the
                            // 51-byte form.
                            if (CommonEventParsing.GetValue(eventData, 42, 0, 8) != 0)
                            {
                                sb.Append(" - RTS: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", A: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                // C at 49 and 50; byte 51 is not read.
                                CommonEventParsing.GetData(eventData, 49, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Fifty-three bytes carry group 6 (compressor suite) or group 11 (P20 suite).
                    // The else-if makes the two exclusive.
                    case 53:
                        // Group 6 at 53 bytes uses the 51-byte offsets for the first two tests.
                        // The open valve test then stores A, B and a Diff at 16, 18 and 20, with a
                        // flag byte at 22.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Compressor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for A, B and C.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-1 Low Speed Compressor Test:");
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the low speed currents.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the open valve readings and flags.
                            if (CommonEventParsing.GetValue(eventData, 15, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Diff: ");
                                // Diff at 20 and 21.
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                // Flags in byte 22 start at bit 0.
                                CommonEventParsing.GetData(eventData, 22, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 22, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 22, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 22, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current limit when full open:");
                                // Bit 4 of byte 22 adds a fifth flag, so this flag byte has five
                                // one-bit fields where the others have four.
                                CommonEventParsing.GetData(eventData, 22, 4, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            // Quench status at 23.
                            CommonEventParsing.GetData(eventData, 23, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for ambient and temperature change at 24 and 26.
                            if (CommonEventParsing.GetValue(eventData, 23, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 26, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            // Closed valve status at 28.
                            CommonEventParsing.GetData(eventData, 28, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The closed test carries A at 29, B at 31, a pressure difference at
                            // 33 and flags at 35.
                            if (CommonEventParsing.GetValue(eventData, 28, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                // These pressure-labelled readings use the temperature format with
                                // an empty unit and the third flag false.
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 31, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Difference: ");
                                CommonEventParsing.GetData(eventData, 33, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                // Closed valve flags, bits 0 to 3 of byte 35.
                                CommonEventParsing.GetData(eventData, 35, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 35, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 35, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 35, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test:");
                            // Bypass status at 36, matching the 51-byte offsets from here on.
                            CommonEventParsing.GetData(eventData, 36, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the bypass readings and its flag at 41.
                            if (CommonEventParsing.GetValue(eventData, 36, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 39, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Status:");
                                CommonEventParsing.GetData(eventData, 41, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            CommonEventParsing.GetData(eventData, 42, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Unloader readings at 43 to 50, as in the 51-byte form.
                            if (CommonEventParsing.GetValue(eventData, 42, 0, 8) != 0)
                            {
                                sb.Append(" - RTS: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", A: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 49, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        else if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 11)
                        {
                            // Group 11 at 53 bytes repeats the 46-byte float layout up to byte 40,
                            // reads the N2 current at 41, then adds CSV (status at 45, float at
                            // 46) and IPT (status at 50, checks at 51 and 52), ending the payload.
                            sb.Append("P20-0 Membrane Pressure Transducer Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the two transducer checks.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-0 Transducer is valid:");
                                CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-0 Transducer reads close to 0 PSIG:");
                                CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-1 Air Compressor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the air compressor floats at 5, 9 and 13.
                            if (CommonEventParsing.GetValue(eventData, 4, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-1 Current(Amps):");
                                CommonEventParsing.GetFloatData(eventData, 5, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-1 System Pressure(PSI): ");
                                CommonEventParsing.GetFloatData(eventData, 9, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-1 Contractor Current(Amps): ");
                                CommonEventParsing.GetFloatData(eventData, 13, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-2 Fresh Air Solenoid Test:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the solenoid floats at 18 and 22.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-2 EA Current(Amps): ");
                                CommonEventParsing.GetFloatData(eventData, 18, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-2 System Pressure Delta(PSI): ");
                                CommonEventParsing.GetFloatData(eventData, 22, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-3 Water Drain Valve Test:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the drain valve floats at 27 and 31.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-3 WDV Current(Amps): ");
                                CommonEventParsing.GetFloatData(eventData, 27, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-3 System Pressure Delta(PSI): ");
                                CommonEventParsing.GetFloatData(eventData, 31, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-4 CO2 and O2 Sensor Calibration Test:");
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the span voltage float at 36.
                            if (CommonEventParsing.GetValue(eventData, 35, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-4 O2 Calibration Span Voltage(Volts): ");
                                CommonEventParsing.GetFloatData(eventData, 36, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-5 N2 Check Test:");
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EN current.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-5 EN Current(Amps): ");
                                // The EN current float occupies 41 to 44, right after the status
                                // at 40.
                                CommonEventParsing.GetFloatData(eventData, 41, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-6 CSV Test:");
                            // CSV status at 45, after the EN float.
                            CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the CSV current.
                            if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-6 CSV Current(Amps): ");
                                // CSV current float at 46 to 49.
                                CommonEventParsing.GetFloatData(eventData, 46, 0, 32, DataFormats.FLOAT, ref sb, 4, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P20-7 IPT Test:");
                            // IPT status at 50.
                            CommonEventParsing.GetData(eventData, 50, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The IPT's two checks use the same 0 = Fail, 1 = Pass map as the
                            // membrane transducer checks.
                            if (CommonEventParsing.GetValue(eventData, 50, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("P20-7 Transducer is valid:");
                                CommonEventParsing.GetData(eventData, 51, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("P20-7 Transducer reads close to 0 PSIG:");
                                // Check at byte 52 ends the payload.
                                CommonEventParsing.GetData(eventData, 52, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Fail , 1= Pass ", false, true, true, false, false);
                            }
                        }
                        break;
                    // Fifty-four bytes, group 6: the 50-byte layout with two more TXV ratios
                    // stored at 50 and 52, after the EVXV readings. The TXV ratios are therefore
                    // not contiguous in the payload.
                    case 54:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // Bytes 1 to 49 decode as in the 50-byte case.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 ESMV Test:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the ESMV pressures.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Economizer Valve Test:");
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the economizer pressures.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 Unloader Valve Test:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test:");
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // All six ratios are gated on byte 31, although ratios 4 and 5 sit at
                            // the end of the payload.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // This label starts with two spaces and no comma, so ratio 4
                                // continues the line after ratio 3.
                                sb.Append("  Suction Ratio 4: ");
                                // Ratio 4 at 50, past the EVXV pressures.
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 5: ");
                                // Ratio 5 at 52 and 53 fills the payload.
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 LIV Test:");
                            // The LIV status at 40 is printed after the TXV block, although its
                            // bytes lie before ratios 4 and 5.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the change rates at 41 and 43.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- Change Rate Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Change Rate Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-10 EVXV Test:");
                            CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EVXV pressures at 46 and 48.
                            if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Fifty-six bytes, group 6. Offsets here differ from the 51-byte suite: the
                    // compressor test keeps bytes 1 to 7, the open valve test starts at 16, and
                    // bytes 8 to 15 are not read.
                    case 56:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Compressor Test:");
                            // Compressor status at 1.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for A, B and C.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            // Open valve status at 16.
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for STS at 17, RTS at 19 and the flag at 21.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(" Status =");
                                // One-bit flag at bit 0 of byte 21.
                                CommonEventParsing.GetData(eventData, 21, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            // The quench status is read as a 16-bit field at 23 and 24 through the
                            // status map, and the gate reads the same width, so the readings start
                            // at 25.
                            CommonEventParsing.GetData(eventData, 23, 0, 16, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate on the 16-bit status field.
                            if (CommonEventParsing.GetValue(eventData, 23, 0, 16) != 0)
                            {
                                sb.Append("- Amb: ");
                                // Ambient at 25.
                                CommonEventParsing.GetData(eventData, 25, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                // Temperature change at 27 and 28.
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            // Closed valve status at 29.
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Only STS at 30 and RTS at 32 are read for the closed test.
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                // The remaining closed valve values are not read from the payload
                                // at this length. Fixed text reports them as undecodable.
                                sb.Append("Diff1: Cannot be decoded, Diff2: Cannot be decoded, Status: Cannot be decoded");
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test: ");
                            // Bypass status at 34.
                            CommonEventParsing.GetData(eventData, 34, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for STS at 35, RTS at 37 and the flag at 39.
                            if (CommonEventParsing.GetValue(eventData, 34, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 35, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(" Status =");
                                // Flag at bit 0 of byte 39.
                                CommonEventParsing.GetData(eventData, 39, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            // Unloader status at 40.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The unloader's RTS is at 41 and 42, but A, B and C (43, 45, 47)
                            // print before it, so the printed order differs from byte order.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", RTS: ");
                                // RTS read from 41, before A at 43.
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 Second Quench Value Test:");
                            // Second quench status at 49.
                            CommonEventParsing.GetData(eventData, 49, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for ambient at 50 and temperature change at 52.
                            if (CommonEventParsing.GetValue(eventData, 49, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 Supply Temp Change Test:");
                            // Supply temperature change status at 54.
                            CommonEventParsing.GetData(eventData, 54, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the temperature change reading at 55.
                            if (CommonEventParsing.GetValue(eventData, 54, 0, 8) != 0)
                            {
                                sb.Append("- Temp Change: ");
                                CommonEventParsing.GetData(eventData, 55, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        break;
                    // Fifty-seven bytes: the same group 6 offsets as the 56-byte case throughout.
                    // The only difference is the arguments passed for the unloader's RTS.
                    case 57:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Compressor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for A, B and C.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the open valve readings and flag.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(" Status =");
                                CommonEventParsing.GetData(eventData, 21, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            // Quench status read as a 16-bit field at 23, as in the 56-byte case.
                            CommonEventParsing.GetData(eventData, 23, 0, 16, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // The gate uses the same 16-bit width.
                            if (CommonEventParsing.GetValue(eventData, 23, 0, 16) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 25, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for STS and RTS of the closed valve.
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                // Fixed text in place of the closed valve values, as in the
                                // 56-byte case.
                                sb.Append("Diff1: Cannot be decoded, Diff2: Cannot be decoded, Status: Cannot be decoded");
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test:");
                            CommonEventParsing.GetData(eventData, 34, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the bypass readings and flag.
                            if (CommonEventParsing.GetValue(eventData, 34, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 35, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 37, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(" Status =");
                                CommonEventParsing.GetData(eventData, 39, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader readings.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", RTS: ");
                                // RTS here is read with an empty unit and the third flag false,
                                // whereas the 56-byte case uses the temperature flag pattern.
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 Second Quench Value Test:");
                            CommonEventParsing.GetData(eventData, 49, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the second quench readings.
                            if (CommonEventParsing.GetValue(eventData, 49, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 Supply Temp Change Test:");
                            CommonEventParsing.GetData(eventData, 54, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the supply temperature change.
                            if (CommonEventParsing.GetValue(eventData, 54, 0, 8) != 0)
                            {
                                sb.Append("- Temp Change: ");
                                // The supply temperature change at 55 and 56 ends the 57-byte
                                // payload.
                                CommonEventParsing.GetData(eventData, 55, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        break;
                    // Sixty-three bytes, group 6: the 54-byte layout, with byte 54 used as a flag
                    // byte. Its bits switch the P6-5 and P6-6 reports between the standard form
                    // and a pressure-delta form.
                    case 63:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            // Bytes 1 to 15 decode as in the 54-byte case.
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            // Separator before whichever P6-5 form follows.
                            sb.Append("\n      ");
                            // Bit 3 of byte 54 chooses the form. When 0, the ESMV report uses
                            // status byte 16; when 1, the same byte 16 is reported as a compressor
                            // leak-back test with extra readings at 55, 57 and 59.
                            if (CommonEventParsing.GetValue(eventData, 54, 3, 1) != 1)
                            {
                                sb.Append("P6-5 ESMV Test:");
                                CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // The line break comes before the gate here, so the suction
                                // pressures start on their own line.
                                sb.Append("\n      ");
                                // The ESMV readings are gated on byte 16.
                                if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                                {
                                    sb.Append("Suction Pressure 0: ");
                                    CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", Suction Pressure 1: ");
                                    CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                            }
                            // This check is the exact opposite of the one above, so exactly one
                            // P6-5 form is written.
                            if (CommonEventParsing.GetValue(eventData, 54, 3, 1) == 1)
                            {
                                // Width 2 from bit 0 reads bits 0 and 1 together; the status label
                                // is written only when both are 0. For example, bit 0 set and bit
                                // 1 clear skips the status and prints the low ambient text.
                                if (CommonEventParsing.GetValue(eventData, 54, 0, 2) == 0)
                                {
                                    sb.Append("P6-5 Compressor Leak back Test:");
                                    CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                }
                                // Bits 0 and 1 are tested by separate ifs, so each set bit appends
                                // its own text.
                                if (CommonEventParsing.GetValue(eventData, 54, 0, 1) == 1)
                                {
                                    sb.Append("P6-5 P Up/Down: NOT RUN/LOW AMBIENT");
                                }
                                // Bit 1 adds the fail text.
                                if (CommonEventParsing.GetValue(eventData, 54, 1, 1) == 1)
                                {
                                    sb.Append("P6-5 P Up/Down: FAIL");
                                }
                                sb.Append("\n      ");
                                // The leak-back readings print whatever the status, each on its
                                // own indented line: two deltas at 57 and 59, the pressures at 17
                                // and 19 shared with the ESMV form, and a third pressure at 55.
                                sb.Append("     Suction Pressure Delta 0: ");
                                CommonEventParsing.GetData(eventData, 57, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 1: ");
                                // Delta 1 at 59 and 60.
                                CommonEventParsing.GetData(eventData, 59, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                // Pressure 0 at 17, the same bytes the ESMV form uses.
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 2: ");
                                // Pressure 2 at 55 and 56, right after the flag byte 54.
                                CommonEventParsing.GetData(eventData, 55, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            // The P6-6 form follows the same bit 3 of byte 54 as P6-5, so the two
                            // tests always switch together.
                            if (CommonEventParsing.GetValue(eventData, 54, 3, 1) != 1)
                            {
                                sb.Append("P6-6 Economizer Valve Test:");
                                CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                // The standard economizer readings are gated on byte 21.
                                if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                                {
                                    sb.Append("- Suction Pressure 0: ");
                                    CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append(", Suction Pressure 1: ");
                                    CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                            }
                            // Exact opposite of the check above.
                            if (CommonEventParsing.GetValue(eventData, 54, 3, 1) == 1)
                            {
                                // With bit 2 of byte 54 set, the economizer test is reported as
                                // not run for low ambient and byte 21 is not shown; with it clear,
                                // byte 21's status is shown.
                                if (CommonEventParsing.GetValue(eventData, 54, 2, 1) == 1)
                                {
                                    sb.Append("P6-6 Economizer Valve Test: NOT RUN/LOW AMBIENT");
                                }
                                // Exact opposite of the bit 2 check above.
                                if (CommonEventParsing.GetValue(eventData, 54, 2, 1) != 1)
                                {
                                    sb.Append("P6-6 Economizer Valve Test:");
                                    CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                }
                                sb.Append("\n      ");
                                // The delta at 61 is printed whatever bit 2 holds.
                                sb.Append("     Suction Pressure Delta 1: ");
                                CommonEventParsing.GetData(eventData, 61, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                // Pressures at 22 and 24, shared with the standard form.
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            // From here on the 63-byte case uses the 54-byte offsets unchanged.
                            sb.Append("P6-7 Unloader Valve Test:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test:");
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the six TXV ratios.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("  Suction Ratio 4: ");
                                // Ratio 4 at 50 and ratio 5 at 52 end at byte 53, just before the
                                // flag byte 54.
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 5: ");
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 LIV Test:");
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the LIV change rates.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- Change Rate Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Change Rate Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-10 EVXV Test:");
                            CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EVXV pressures at 46 and 48.
                            if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        break;
                    // Seventy-nine bytes, group 6: the 52-byte non-ESTAR compressor suite for
                    // bytes 1 to 50, then five timed valve tests at 52, 57, 62, 67 and 72. Each
                    // timed test is a status, a 16-bit minute count and a 16-bit delta; one extra
                    // temperature sits at 77.
                    case 79:
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Compressor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for A to C and the four flags in byte 8.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                CommonEventParsing.GetData(eventData, 8, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 8, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 8, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 8, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-1 Low Speed Compressor Test:");
                            CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the low speed readings and the flags in byte 16.
                            if (CommonEventParsing.GetValue(eventData, 9, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                CommonEventParsing.GetData(eventData, 16, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 16, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 16, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 16, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-2 Suction Modulation Valve (Open) Test:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the two-step open valve readings and the flags in byte 34.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("- A Step1: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B Step1: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C Step1: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", A Step2: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B Step2: ");
                                CommonEventParsing.GetData(eventData, 26, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C Step2: ");
                                CommonEventParsing.GetData(eventData, 28, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Pressure Diff1: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", CPC Pressure Diff2: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Current Limit Status:");
                                CommonEventParsing.GetData(eventData, 34, 0, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Pressure Limit Status:");
                                CommonEventParsing.GetData(eventData, 34, 1, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("HPS Cycle Status:");
                                CommonEventParsing.GetData(eventData, 34, 2, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not activate , 1= Activated ", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("CPC Sensor Validity:");
                                CommonEventParsing.GetData(eventData, 34, 3, 1, DataFormats.STRINGSET, ref sb, 0, "0= Did not validate , 1= Validated ", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-3 Quench Valve Test:");
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the quench readings at 36 and 38.
                            if (CommonEventParsing.GetValue(eventData, 35, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Temp Change: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-4 Suction Modulation Valve (Closed) Test:");
                            // Bytes 40, 41 and 42 are status-only for the closed valve, bypass and
                            // unloader headings, as in the 52-byte form.
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-5 Bypass Valve Test:");
                            CommonEventParsing.GetData(eventData, 41, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-6 Unloader Test:");
                            CommonEventParsing.GetData(eventData, 42, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Unloader readings at 43 to 50; byte 51 is not read.
                            if (CommonEventParsing.GetValue(eventData, 42, 0, 8) != 0)
                            {
                                sb.Append("- RTS: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", A: ");
                                CommonEventParsing.GetData(eventData, 45, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 47, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 49, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 HLSV Open Test:");
                            // HLSV open status at 52.
                            CommonEventParsing.GetData(eventData, 52, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Each timed test steps by 5 bytes: status, minutes at +1, delta at
                            // +3. For example, the HLSV open test uses 52, then 53 and 54, then 55
                            // and 56.
                            if (CommonEventParsing.GetValue(eventData, 52, 0, 8) != 0)
                            {
                                sb.Append("- Time: ");
                                // Minutes are plain unsigned with the unit appended as text.
                                CommonEventParsing.GetData(eventData, 53, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                                sb.Append(", Delta T: ");
                                // Delta T uses the delta flag pattern.
                                CommonEventParsing.GetData(eventData, 55, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 RLSV Close Test:");
                            // RLSV close status at 57.
                            CommonEventParsing.GetData(eventData, 57, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the RLSV close readings.
                            if (CommonEventParsing.GetValue(eventData, 57, 0, 8) != 0)
                            {
                                sb.Append("- Time: ");
                                CommonEventParsing.GetData(eventData, 58, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                                sb.Append(", Delta T: ");
                                CommonEventParsing.GetData(eventData, 60, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                                sb.Append("\n      ");
                                sb.Append("     Remote Ret T: ");
                                // The remote return temperature at 77 and 78 ends the payload. It
                                // is printed under the RLSV close test only when that test's
                                // status is non-zero.
                                CommonEventParsing.GetData(eventData, 77, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 RLSV Open Test:");
                            // RLSV open status at 62.
                            CommonEventParsing.GetData(eventData, 62, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for minutes at 63 and delta at 65.
                            if (CommonEventParsing.GetValue(eventData, 62, 0, 8) != 0)
                            {
                                sb.Append("- Time: ");
                                CommonEventParsing.GetData(eventData, 63, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                                sb.Append(", Delta T: ");
                                CommonEventParsing.GetData(eventData, 65, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-10 RSMV Close Test:");
                            // RSMV close status at 67.
                            CommonEventParsing.GetData(eventData, 67, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for minutes at 68 and delta at 70.
                            if (CommonEventParsing.GetValue(eventData, 67, 0, 8) != 0)
                            {
                                sb.Append("- Time: ");
                                CommonEventParsing.GetData(eventData, 68, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                                sb.Append(", Delta T: ");
                                CommonEventParsing.GetData(eventData, 70, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-11 HLSV Close Test:");
                            // HLSV close status at 72.
                            CommonEventParsing.GetData(eventData, 72, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for minutes at 73 and delta at 75.
                            if (CommonEventParsing.GetValue(eventData, 72, 0, 8) != 0)
                            {
                                sb.Append("- Time: ");
                                CommonEventParsing.GetData(eventData, 73, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                                sb.Append(", Delta T: ");
                                CommonEventParsing.GetData(eventData, 75, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                        }
                        break;
                    // Seventy-eight bytes, group 6: like the 63-byte case, but with four flag
                    // bytes, 64, 65, 70 and 71. These decide how P6-5, P6-6, P6-7 and P6-10 are
                    // reported.
                    case 78:
                        // Each flag records that one branch of a cascade has already written its
                        // test's line, so later bits of the same flag byte are ignored. foundp20_6
                        // serves the P6-10 cascade, foundp6_10 the P6-6 cascade and foundp6_5 the
                        // P6-5 cascade.
                        bool foundp20_6 = false;
                        bool foundp6_10 = false;
                        bool foundp6_5 = false;
                        // The flags start false for every call, so nothing carries over between
                        // events.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                // This case puts every compressor reading on its own indented line
                                // instead of separating them with commas.
                                sb.Append("\n      ");
                                sb.Append("     Comp Current 0: ");
                                // Current 0 at 6, same offset as other lengths.
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("     RTS: ");
                                // RTS at 14 and 15.
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            // Bits 0 to 3 of byte 64 are checked in order, and the first set bit
                            // decides the P6-5 text. For example, bits 1 and 2 both set give only
                            // the FAIL text, because the bit 1 branch sets foundp6_5 before bit 2
                            // is checked.
                            if (CommonEventParsing.GetValue(eventData, 64, 0, 1) == 1)
                            {
                                sb.Append("P6-5 Compressor Leak back Test: P Up/Down: NOT RUN / LOW AMBIENT");
                                foundp6_5 = true;
                            }
                            // Bit 1 is considered only if bit 0 did not already write the line.
                            if (CommonEventParsing.GetValue(eventData, 64, 1, 1) == 1 && foundp6_5 == false)
                            {
                                sb.Append("P6-5 Compressor Leak back Test: P UP/Down FAIL");
                                foundp6_5 = true;
                            }
                            // Bit 2 is considered only if neither earlier bit matched.
                            if (CommonEventParsing.GetValue(eventData, 64, 2, 1) == 1 && foundp6_5 == false)
                            {
                                sb.Append("P6-5 Compressor Leak back Test: NOT RUN/HIGH P_SUC");
                                foundp6_5 = true;
                            }
                            // With bit 3 set, byte 16 holds the status. A non-zero status is
                            // printed and marks the test found; a zero prints Not Run without
                            // setting the flag, so the readings below are skipped.
                            if (CommonEventParsing.GetValue(eventData, 64, 3, 1) == 1 && foundp6_5 == false)
                            {
                                if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                                {
                                    sb.Append("P6-5 Compressor Leak back Test:");
                                    CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                    foundp6_5 = true;
                                }
                                else
                                {
                                    sb.Append("P6-5 Compressor Leak back Test: Not Run ");
                                }
                            }
                            // Readings follow only if some branch set foundp6_5; when no bit of
                            // byte 64 is set, the P6-5 line stays empty apart from the separator.
                            if (foundp6_5 == true)
                            {
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                // Delta 0 at 57 and 58.
                                CommonEventParsing.GetData(eventData, 57, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 1: ");
                                // Delta 1 at 59.
                                CommonEventParsing.GetData(eventData, 59, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                // Pressure 0 at 17, shared with the status byte 16's test.
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 2: ");
                                // Pressure 2 at 55 and 56.
                                CommonEventParsing.GetData(eventData, 55, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            // Byte 65 runs the same first-set-bit cascade for the economizer test.
                            // Each branch prints its own readings inline instead of sharing one
                            // block.
                            if (CommonEventParsing.GetValue(eventData, 65, 0, 1) == 1)
                            {
                                sb.Append("P6-6 Economizer Valve Test: NOT RUN/HIGH P_SUC");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                // Delta 0 at 61 and 62.
                                CommonEventParsing.GetData(eventData, 61, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // Marks the economizer line as written so bits 1 to 3 of byte 65
                                // are skipped.
                                foundp6_10 = true;
                            }
                            // The FAIL branch prints two more values than the others: a second
                            // delta at 68 and a third pressure at 66.
                            if (CommonEventParsing.GetValue(eventData, 65, 1, 1) == 1 && foundp6_10 == false)
                            {
                                sb.Append("P6-6 Economizer Valve Test: P UP/Down FAIL");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                CommonEventParsing.GetData(eventData, 61, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 1: ");
                                // Delta 1 at 68 and 69, just before flag byte 70.
                                CommonEventParsing.GetData(eventData, 68, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 2: ");
                                // Pressure 2 at 66 and 67, just after flag byte 65.
                                CommonEventParsing.GetData(eventData, 66, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                foundp6_10 = true;
                            }
                            // Bit 2 branch, reached only when bits 0 and 1 did not match.
                            if (CommonEventParsing.GetValue(eventData, 65, 2, 1) == 1 && foundp6_10 == false)
                            {
                                sb.Append(" P6 - 6 Economizer Valve Test: NOT RUN / LOW AMBIENT");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                CommonEventParsing.GetData(eventData, 61, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                foundp6_10 = true;
                            }
                            // Bit 3 prints the status from byte 21, and the readings only when
                            // that byte is non-zero. No flag is set here because no later check
                            // depends on it.
                            if (CommonEventParsing.GetValue(eventData, 65, 3, 1) == 1 && foundp6_10 == false)
                            {
                                if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                                {
                                    sb.Append("P6-6 Economizer Valve Test:");
                                    CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure Delta 0: ");
                                    CommonEventParsing.GetData(eventData, 61, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 0: ");
                                    CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 1: ");
                                    CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                else
                                {
                                    // A zero byte 21 gives only the Not Run text and no readings.
                                    sb.Append("P6-6 Economizer Valve Test: Not Run ");
                                }
                            }
                            sb.Append("\n      ");
                            // Byte 70 uses if/else-if rather than a flag: bit 0 wins over bit 3,
                            // and bits 1 and 2 are not examined. If neither bit is set, nothing is
                            // written for P6-7.
                            if (CommonEventParsing.GetValue(eventData, 70, 0, 1) == 1)
                            {
                                sb.Append("P6-7 Unloader Valve Test: NOT RUN");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                // The unloader pressures at 27 and 29 are printed even in the
                                // not-run branch.
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            else if (CommonEventParsing.GetValue(eventData, 70, 3, 1) == 1)
                            {
                                // With bit 3 set, the unloader status comes from byte 26; zero
                                // gives only the Not Run text.
                                if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                                {
                                    sb.Append("P6-7 Unloader Valve Test: ");
                                    CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 0: ");
                                    CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 1: ");
                                    CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                else
                                {
                                    sb.Append("P6-7 Unloader Valve Test: Not Run ");
                                }
                            }
                            sb.Append("\n      ");
                            // From the TXV test on, this case reads fixed status bytes like the
                            // 63-byte case.
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test:");
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the six TXV ratios.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("  Suction Ratio 4: ");
                                // Ratios 4 and 5 at 50 and 52, as in the 54-byte layout.
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 5: ");
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 LIV Test:");
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the LIV change rates at 41 and 43.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- Change Rate Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Change Rate Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }

                            sb.Append("\n      ");
                            // Byte 71 drives the P6-10 cascade in the same bit order as byte 64.
                            // It reads deltas at 74 and 76, pressures at 46 and 48, and a third
                            // pressure at 72.
                            if (CommonEventParsing.GetValue(eventData, 71, 0, 1) == 1)
                            {
                                sb.Append("P6-10 EVXV Test: NOT RUN / LOW AMBIENT");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                // Delta 0 at 74 and 75.
                                CommonEventParsing.GetData(eventData, 74, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                // Marks the EVXV line as written so bits 1 to 3 of byte 71 are
                                // skipped.
                                foundp20_6 = true;

                            }
                            // Bits 1 and 2 print the same five readings; only the heading differs.
                            if (CommonEventParsing.GetValue(eventData, 71, 1, 1) == 1 && foundp20_6 == false)
                            {
                                sb.Append("P6-10 EVXV Test: P UP/Down FAIL");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                CommonEventParsing.GetData(eventData, 74, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 1: ");
                                // Delta 1 at 76 and 77, the last bytes of the payload.
                                CommonEventParsing.GetData(eventData, 76, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 2: ");
                                // Pressure 2 at 72 and 73, just after flag byte 71.
                                CommonEventParsing.GetData(eventData, 72, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                foundp20_6 = true;
                            }
                            // Reached only when bits 0 and 1 of byte 71 did not match.
                            if (CommonEventParsing.GetValue(eventData, 71, 2, 1) == 1 && foundp20_6 == false)
                            {
                                sb.Append("P6-10 EVXV Test: P Up/Down: NOT RUN / LOW AMBIENT");
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 0: ");
                                CommonEventParsing.GetData(eventData, 74, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure Delta 1: ");
                                CommonEventParsing.GetData(eventData, 76, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Suction Pressure 2: ");
                                CommonEventParsing.GetData(eventData, 72, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                foundp20_6 = true;
                            }
                            // Same bit-3 pattern as the other cascades, using status byte 45.
                            if (CommonEventParsing.GetValue(eventData, 71, 3, 1) == 1 && foundp20_6 == false)
                            {
                                // A non-zero byte 45 prints the status with delta 0 and both
                                // pressures.
                                if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                                {
                                    sb.Append("P6-10 EVXV Test:");
                                    CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure Delta 0: ");
                                    CommonEventParsing.GetData(eventData, 74, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 0: ");
                                    CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                    sb.Append("\n      ");
                                    sb.Append("     Suction Pressure 1: ");
                                    CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                }
                                else
                                {
                                    // A zero byte 45 gives only the Not Run text.
                                    sb.Append("P6-10 EVXV Test: Not Run");
                                }
                            }

                        }
                        break;
                    // Any length not listed above lands here, where only byte 0 chooses the
                    // layout. Each group reuses one of the explicit layouts: for example group 1
                    // the 22-byte form and group 5 the 38-byte form. A byte 0 outside 0 to 10
                    // gives an empty report.
                    default:


                        // Group 0 uses the 2-byte layout.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 0)
                        {
                            sb.Append("P0-0: RMU Detection status:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Not Present , 3= Present ", false, true, true, false, false);
                        }

                        // Group 1 here uses the 22-byte layout, including the remote heater
                        // sub-test at 15 to 21.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 1)
                        {
                            sb.Append("P1-0 Heaters On Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the heaters-on readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P1-1 Heaters Off Test:");
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the heaters-off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P1-2 Remote Heater Test:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the remote heater readings.
                            if (CommonEventParsing.GetValue(eventData, 15, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 16, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Voltage: ");
                                // Voltage at 20 uses the 10-scaled format with 1 decimal.
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT10, ref sb, 1, "", false, true, true, false, false);
                            }
                        }
                        // Group 2 uses the 16-byte layout with the WPS byte at 2 and no byte-16
                        // naming switch.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 2)
                        {
                            sb.Append("P2-0 Condenser On Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the condenser on readings and WPS state.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 3, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 5, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", WPS: ");

                                // A 0 in byte 2 prints Off and anything else prints On.
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) == 0)
                                {
                                    sb.Append("Off");
                                }
                                if (CommonEventParsing.GetValue(eventData, 2, 0, 8) != 0)
                                {
                                    sb.Append("On");
                                }
                            }
                            sb.Append("\n      ");
                            sb.Append("P2-1 Condenser Off Test:");
                            CommonEventParsing.GetData(eventData, 9, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the condenser off readings at 10 to 15.
                            if (CommonEventParsing.GetValue(eventData, 9, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 3 uses the 15-byte layout.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 3)
                        {
                            sb.Append("P3-0 Low Evap On Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the low evaporator on readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P3-1 Low Evap Off Test:");
                            CommonEventParsing.GetData(eventData, 8, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the low evaporator off readings.
                            if (CommonEventParsing.GetValue(eventData, 8, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 4 uses the 26-byte layout, with Ratio at 8, the off test at 10 and
                        // the remote fans at 17.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 4)
                        {
                            sb.Append("P4-0 High Evap On Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the on readings including Ratio.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Ratio: ");
                                // Ratio here passes the temperature-style flag pattern with an
                                // empty unit.
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-1 High Evap Off Test:");
                            CommonEventParsing.GetData(eventData, 10, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the off readings.
                            if (CommonEventParsing.GetValue(eventData, 10, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 11, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", C: ");
                                CommonEventParsing.GetData(eventData, 15, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P4-2 Remote Evap Fans On Test:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the remote fan readings.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("- A: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", B: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("     Freq: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", Volt: ");
                                // Voltage at 24 with 1 decimal.
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT10, ref sb, 1, "", false, true, true, false, false);
                            }
                        }
                        // Group 5 uses the 38-byte layout, with gated remote readings and the
                        // humidity statuses at 35 to 37.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 5)
                        {
                            sb.Append("P5 Probe Test: P5-0:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-1:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-2:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("STS: ");
                            CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RTS: ");
                            CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", SRS: ");
                            CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append(", RRS: ");
                            CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P5-3 Evap Fan Dir Test:");
                            CommonEventParsing.GetData(eventData, 12, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the fan direction delta.
                            if (CommonEventParsing.GetValue(eventData, 12, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 13, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Remote Probe Test: P5-4:");
                            CommonEventParsing.GetData(eventData, 15, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-5:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-6:");
                            CommonEventParsing.GetData(eventData, 17, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Remote readings gated on byte 17.
                            if (CommonEventParsing.GetValue(eventData, 17, 0, 8) != 0)
                            {
                                sb.Append("\n      ");
                                sb.Append("Remote STS: ");
                                CommonEventParsing.GetData(eventData, 18, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote RTS: ");
                                CommonEventParsing.GetData(eventData, 20, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Remote SRS: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append("\n      ");
                                sb.Append("Remote T Delta: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-7:");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the P5-7 delta.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Temp Delta: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, true);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-8:");
                            // A zero P5-8 status prints dashes here too.
                            CommonEventParsing.GetData(eventData, 29, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= ------ , 2= Failed , 3= Passed ", false, true, true, false, false);
                            if (CommonEventParsing.GetValue(eventData, 29, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                CommonEventParsing.GetData(eventData, 30, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5-9:");
                            CommonEventParsing.GetData(eventData, 32, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // P5-9 here is the 16-bit form at 33, not the 32-bit float of the
                            // 40-byte layout.
                            if (CommonEventParsing.GetValue(eventData, 32, 0, 8) != 0)
                            {
                                sb.Append("- Pressure Delta: ");
                                CommonEventParsing.GetData(eventData, 33, 0, 16, DataFormats.TEMP100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P5 Humidity Sensor Test: P5-10:");
                            // Humidity statuses at 35, 36 and 37.
                            CommonEventParsing.GetData(eventData, 35, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-11:");
                            CommonEventParsing.GetData(eventData, 36, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append(", P5-12:");
                            CommonEventParsing.GetData(eventData, 37, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                        }

                        // Group 6 uses the 54-byte layout, without the flag bytes of the 63- and
                        // 78-byte forms.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 6)
                        {
                            sb.Append("P6-0 Discharge Thermistor Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-1 Suction Temperature Sensor Test:");
                            CommonEventParsing.GetData(eventData, 2, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-2 Discharge Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 3, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-3 Suction Pressure Sensor Test:");
                            CommonEventParsing.GetData(eventData, 4, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            sb.Append("\n      ");
                            sb.Append("P6-4 Compressor Current Draw Test:");
                            CommonEventParsing.GetData(eventData, 5, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the current draw readings.
                            if (CommonEventParsing.GetValue(eventData, 5, 0, 8) != 0)
                            {
                                sb.Append("- Comp Current 0: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Comp Current 1: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Amb: ");
                                CommonEventParsing.GetData(eventData, 10, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Board Temp: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", RTS: ");
                                CommonEventParsing.GetData(eventData, 14, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-5 ESMV Test:");
                            CommonEventParsing.GetData(eventData, 16, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the ESMV pressures.
                            if (CommonEventParsing.GetValue(eventData, 16, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 17, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 19, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-6 Economizer Valve Test:");
                            CommonEventParsing.GetData(eventData, 21, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the economizer pressures.
                            if (CommonEventParsing.GetValue(eventData, 21, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 22, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 24, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-7 Unloader Valve Test: ");
                            CommonEventParsing.GetData(eventData, 26, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the unloader pressures.
                            if (CommonEventParsing.GetValue(eventData, 26, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 27, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 29, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-8 TXV Boost/Bypass Circuit Test: ");
                            CommonEventParsing.GetData(eventData, 31, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the six TXV ratios, including ratios 4 and 5 at 50 and 52.
                            if (CommonEventParsing.GetValue(eventData, 31, 0, 8) != 0)
                            {
                                sb.Append("- Suction Ratio 0: ");
                                CommonEventParsing.GetData(eventData, 32, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 1: ");
                                CommonEventParsing.GetData(eventData, 34, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("\n      ");
                                sb.Append("Suction Ratio 2: ");
                                CommonEventParsing.GetData(eventData, 36, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 3: ");
                                CommonEventParsing.GetData(eventData, 38, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append("  Suction Ratio 4: ");
                                CommonEventParsing.GetData(eventData, 50, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Ratio 5: ");
                                CommonEventParsing.GetData(eventData, 52, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-9 LIV Test:");
                            CommonEventParsing.GetData(eventData, 40, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the LIV change rates.
                            if (CommonEventParsing.GetValue(eventData, 40, 0, 8) != 0)
                            {
                                sb.Append("- Change Rate Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 41, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Change Rate Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 43, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P6-10 EVXV Test:");
                            CommonEventParsing.GetData(eventData, 45, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Fail , 3= Pass ", false, true, true, false, false);
                            // Gate for the EVXV pressures.
                            if (CommonEventParsing.GetValue(eventData, 45, 0, 8) != 0)
                            {
                                sb.Append("- Suction Pressure 0: ");
                                CommonEventParsing.GetData(eventData, 46, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                                sb.Append(", Suction Pressure 1: ");
                                CommonEventParsing.GetData(eventData, 48, 0, 16, DataFormats.SINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }

                        }

                        // Group 7 uses the 11-byte layout.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 7)
                        {
                            sb.Append("P7-0 HPS Closed Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the closed test readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Pressure: ");
                                // Pressure here uses the flag pattern of the SINT100 readings,
                                // unlike the 11-byte case.
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                            sb.Append("\n      ");
                            sb.Append("P7-1 HPS Open Test:");
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the open test readings.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- Amb: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Pressure: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, false, false, false);
                            }
                        }
                        // Group 8 uses the 14-byte layout.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 8)
                        {
                            sb.Append("P8-0 Perishable Heat Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the heat test readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P8-1 Perishable Pulldown Test:");
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the pulldown readings.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P8-2 Perishable Control Test:");
                            CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the control reading.
                            if (CommonEventParsing.GetValue(eventData, 11, 0, 8) != 0)
                            {
                                sb.Append("- SRS: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        // Group 9 uses the 10-byte layout with four readings; the 14-byte form's
                        // RTS and RRS are not read here.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 9)
                        {
                            sb.Append("P9-0 DTT Open/Closed Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            sb.Append("\n      ");
                            // Gate for the DTT readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("DTT: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Volts: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT100, ref sb, 2, System.String.Empty, false, true, true, true, false);
                                sb.Append(", Freq: ");
                                CommonEventParsing.GetData(eventData, 6, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(", Minutes: ");
                                CommonEventParsing.GetData(eventData, 8, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                            }
                        }
                        // Group 10 uses the 14-byte layout.
                        if (CommonEventParsing.GetValue(eventData, 0, 0, 8) == 10)
                        {
                            sb.Append("P10-0 Frozen Heat Test:");
                            CommonEventParsing.GetData(eventData, 1, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the frozen heat readings.
                            if (CommonEventParsing.GetValue(eventData, 1, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 2, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                CommonEventParsing.GetData(eventData, 4, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P10-1 Frozen Pulldown Test:");
                            CommonEventParsing.GetData(eventData, 6, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the frozen pulldown readings.
                            if (CommonEventParsing.GetValue(eventData, 6, 0, 8) != 0)
                            {
                                sb.Append("- STS: ");
                                CommonEventParsing.GetData(eventData, 7, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                                sb.Append(", Time: ");
                                CommonEventParsing.GetData(eventData, 9, 0, 16, DataFormats.UINT, ref sb, 0, "", false, true, true, false, false);
                                sb.Append(" min");
                            }
                            sb.Append("\n      ");
                            sb.Append("P10-2 Frozen Control Test:");
                            CommonEventParsing.GetData(eventData, 11, 0, 8, DataFormats.STRINGSET, ref sb, 0, "0= Not Run , 2= Failed , 3= Passed ", false, true, true, false, false);
                            // Gate for the frozen control reading.
                            if (CommonEventParsing.GetValue(eventData, 11, 0, 8) != 0)
                            {
                                sb.Append("- RRS: ");
                                CommonEventParsing.GetData(eventData, 12, 0, 16, DataFormats.TEMP100, ref sb, 2, "", false, true, true, false, false);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any decode call go to the shared logger at error level instead
                // of propagating, so callers get a string back and no exception.
                Utilities.MessageLogger.HandleException(ex, Common.LoggingType.ERROR);
                // Clearing drops whatever was appended before the failure, so a failed parse
                // yields an empty string instead of a partial report.
                sb.Clear();
            }
            // Both the out parameter and the return value are built from the same builder
            // contents, so they always match.
            strOutput = sb.ToString();  
            return sb.ToString();
        }

    }
}
