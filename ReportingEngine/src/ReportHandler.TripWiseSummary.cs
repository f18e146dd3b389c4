/*
 * Renders the ordered trip-wise test list into fixed-width rows for both the text report and the
 * styled grid. GetTripwiseSummaryText walks the tests in report order and keeps a list of PTI
 * identifiers already printed, so each group shows its identifier once. Each test becomes either a
 * not-available row or a row whose details are decoded from fixed byte offsets in TestData, chosen
 * by test identifier. It depends on IntervalStatus, ReportIntervalDate, RecordStartDate and
 * RTDSTATUSLIST having been set by GenerateTripWiseReport. The DCXUtils system type and the unit
 * variant decide which tests appear.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;

using EventParser;
using DataPlugin;

using Utilities;
using Common;
using Common.ReportClass;
using Common.Resources;
using OfflineServices;
using DomainObjects;
using OnlineServices;

namespace ReportingEngine
{
    public partial class ReportHandler
    {




        /// <summary>
        /// Each test identifier is expected to have a status entry for variantSelected, because
        /// tripDetails is used directly for the name and PTI column. Rows are appended to the
        /// class-level lists rather than to the ref parameters, which are only assigned at the end.
        /// </summary>
        private void GetTripwiseSummaryText(List<TripWiseTest> _rtdOrderCollection, UnitVariant variantSelected, ref List<SensorList> datacollection, ref List<ReportTextViewObjects> gridtripCollection)
        {
            try
            {

                string selectedUnit = string.Empty;
                // Sets the unit letter appended to temperature values; any setting other than
                // Celsius is shown as F.
                if (Utilities.AppSettings.SelectedTemperatureUnits == TemperatureUnits.Celcius)
                {
                    selectedUnit = "C";
                }
                else
                {
                    selectedUnit = "F";
                }

                // Records which PTI identifiers already have a row, so only the first row of a PTI
                // group shows the identifier. For example, two tests sharing PTI "P1" print "P1"
                // on the first row and a blank column on the second.
                List<PTIPrinted> _lstPTIPrinted = new List<PTIPrinted>();
                RTDStatusDetails tripDetails;

                PTIPrinted pTIPrinted = null;
                // Tests arrive sorted by ReportOrder, so rows appear in that order. A PTI
                // registered earlier stays registered for the rest of the list, even when tests of
                // other groups come between its members.
                foreach (TripWiseTest rtdInstance in _rtdOrderCollection)
                {
                    // This is the default shown result. GetResult only overwrites it for Pass,
                    // zero, Check or Skip, or with Expired, so any other raw result keeps
                    // PretripPass.
                    TestResult testResult = TestResult.PretripPass;
                    pTIPrinted = null;
                    bool isPTIPrinted = false;
                    // These scratch values are reset for every test. In most cases lowtemp and
                    // stststemp hold the first and second decoded 16-bit values.
                    float lowPSI = 0;
                    float highPSI = 0;
                    double lowtemp = 0;
                    double hightemp = 0;
                    double stststemp = 0;

                    // Two-byte buffers that receive slices of TestData before BitConverter
                    // decoding.
                    byte[] tempArr = new byte[2];
                    byte[] tempArr1 = new byte[2];
                    // The status entry for this test ID and variant supplies the test name and PTI
                    // identifier printed in the row.
                    tripDetails = RTDSTATUSLIST.Find(item => item.TestId == rtdInstance.Identifier && item.VariantType == variantSelected);
                    StringBuilder sbTripResult = new StringBuilder();
                    // isPTIPrinted is decided before this test registers its PTI, so the first
                    // test of a group still prints the identifier.
                    pTIPrinted = _lstPTIPrinted.Find(item => item.PTIRef == rtdInstance.PTIdentifier);
                    if (pTIPrinted != null)
                        isPTIPrinted = true;


                    // This branch handles placeholder tests that had no event. None are printed
                    // for the PLUSPLUS_TAF variant, and the PLUSPLUS_FSD variant never prints
                    // TEST_ID_5 here.
                    if (!(rtdInstance.IsAvailable))
                    {

                        // The decision tree matches the branch below, but the PTI column is left
                        // blank and nothing is registered, since the group's identifier is already
                        // on an earlier row.
                        if (isPTIPrinted)
                        {

                            if (!(variantSelected == UnitVariant.PLUSPLUS_FSD && rtdInstance.Identifier == (int)TestIdentifier.TEST_ID_5))
                            {

                                // For SystemI and SystemIII, a missing test is listed only if its
                                // ID is TEST_ID_11, TEST_ID_12, TEST_ID_14 to TEST_ID_17 or
                                // TEST_ID_20 to TEST_ID_23. The records must also start before the
                                // interval, meaning ReportIntervalDate is later than
                                // RecordStartDate. The result column then reads None.
                                if (DCXUtils.DCXSysType == SystemType.SystemI || DCXUtils.DCXSysType == SystemType.SystemIII)
                                {
                                    if (variantSelected != UnitVariant.PLUSPLUS_TAF && ReportIntervalDate > RecordStartDate)
                                    {
                                        if ((tripDetails.TestId == (int)TestIdentifier.TEST_ID_11)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_12)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_14)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_15)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_16)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_17)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_20)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_21)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_22)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_23))

                                        {

                                            // The placeholder row uses the same column layout as
                                            // AddResulttoGrid, with the NotAvailable text in the
                                            // date column and None in the result column.
                                            _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty) });
                                            _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }
                                else
                                {
                                    // Other system types list every missing test unless the
                                    // variant is PLUSPLUS_TAF. The result reads Expired when
                                    // IntervalStatus is OFF, Expired or Check and the records
                                    // start before the interval, and None otherwise. Example: with
                                    // the interval starting at day 10 and status "Expired", a
                                    // first record at day 5 gives Expired and a first record at
                                    // day 12 gives None.
                                    if ((IntervalStatus == "OFF" || IntervalStatus == "Expired" || IntervalStatus == "Check") && (ReportIntervalDate > RecordStartDate) && !(variantSelected == UnitVariant.PLUSPLUS_TAF))
                                    {
                                        _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_Expired, string.Empty) });
                                        _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_Expired, string.Empty), Style = StyleType.None.ToString() });
                                    }
                                    else
                                    {
                                        if (!(variantSelected == UnitVariant.PLUSPLUS_TAF))
                                        {
                                            _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty) });
                                            _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", string.Empty, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // This is the first row for the PTI group, so the identifier is
                            // printed. The PTI is registered only when a row is actually written,
                            // so a suppressed placeholder leaves the next test of the group free
                            // to print it.
                            if (!(variantSelected == UnitVariant.PLUSPLUS_FSD && rtdInstance.Identifier == (int)TestIdentifier.TEST_ID_5))
                            {

                                if (DCXUtils.DCXSysType == SystemType.SystemI || DCXUtils.DCXSysType == SystemType.SystemIII)
                                {
                                    if (variantSelected != UnitVariant.PLUSPLUS_TAF && ReportIntervalDate > RecordStartDate)
                                    {
                                        if ((tripDetails.TestId == (int)TestIdentifier.TEST_ID_11)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_12)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_14)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_15)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_16)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_17)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_20)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_21)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_22)
                                            || (tripDetails.TestId == (int)TestIdentifier.TEST_ID_23))
                                        {
                                            _lstPTIPrinted.Add(new PTIPrinted { PTIRef = rtdInstance.PTIdentifier, IsPrinted = true });
                                            _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty) });
                                            _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }
                                else
                                {
                                    if ((IntervalStatus == "OFF" || IntervalStatus == "Expired" || IntervalStatus == "Check") && (ReportIntervalDate > RecordStartDate) && !(variantSelected == UnitVariant.PLUSPLUS_TAF))
                                    {
                                        _lstPTIPrinted.Add(new PTIPrinted { PTIRef = rtdInstance.PTIdentifier, IsPrinted = true });
                                        _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_Expired, string.Empty) });
                                        _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_Expired, string.Empty), Style = StyleType.None.ToString() });
                                    }
                                    else

                                    {
                                        if (!(variantSelected == UnitVariant.PLUSPLUS_TAF))
                                        {
                                            _lstPTIPrinted.Add(new PTIPrinted { PTIRef = rtdInstance.PTIdentifier, IsPrinted = true });
                                            _TripWiseCollection.Add(new SensorList { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty) });
                                            _TripWisegridCollection.Add(new ReportTextViewObjects { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", tripDetails.PTIId, tripDetails.TestName, MessageResource.ViewData_TripWise_NotAvailable, MessageResource.ViewData_TripWise_None, string.Empty), Style = StyleType.None.ToString() });
                                        }
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // Available results register their PTI before the switch. Even an
                        // identifier that writes no row therefore blanks the PTI column for later
                        // tests of the same group. Examples are TEST_ID_0, TEST_ID_24 to
                        // TEST_ID_26 on excluded system types, and unlisted identifiers.
                        if (!isPTIPrinted)
                            _lstPTIPrinted.Add(new PTIPrinted { PTIRef = rtdInstance.PTIdentifier, IsPrinted = true });
                        // Most cases follow one pattern. GetResult fixes the displayed result, a
                        // PretripPass result adds the pretrip message, and Check or Pass decodes
                        // details from TestData. Bytes 0 and 1 hold the identifier and result
                        // code, so details start at byte 2.
                        switch (rtdInstance.Identifier)
                        {
                            // TEST_ID_0 produces no row.
                            case (int)TestIdentifier.TEST_ID_0:
                                    break;
                            case (int)TestIdentifier.TEST_ID_1:
                                // testResult may become Expired for an old pass, while the details
                                // below still depend on the raw rtdInstance.Result, so an expired
                                // row still shows its decoded value.
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                    || (rtdInstance.Result == TestResult.Pass))
                                {

                                    // A byte 2 of 0 reads as not present and 1 as present; any
                                    // other value leaves the details column empty.
                                    if (rtdInstance.TestData[2] == 0)
                                        sbTripResult.Append(MessageResource.ViewData_TripWise_NotPresent);
                                    else if (rtdInstance.TestData[2] == 1)
                                        sbTripResult.Append(MessageResource.ViewData_TripWise_Present);
                                }
                                // The row is written for every result, including ones that decode
                                // nothing. A Skip result therefore appears with an empty details
                                // column.
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_2:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    // Byte 2 is scaled by GetUnsignedByteValue, so 125 prints as
                                    // 12.5 followed by the UnitA text.
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            // TEST_ID_3 through TEST_ID_7 decode byte 2 exactly as TEST_ID_2 does.
                            case (int)TestIdentifier.TEST_ID_3:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);

                                break;
                            case (int)TestIdentifier.TEST_ID_4:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);

                                break;
                            case (int)TestIdentifier.TEST_ID_5:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_6:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_7:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                if ((rtdInstance.Result == TestResult.Check)
                                        || (rtdInstance.Result == TestResult.Pass))
                                {
                                    GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                    sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_8:
                                // Set only when values were decoded, so the continuation row
                                // appears only for Check or Pass.
                                bool isvalidTestData8 = false;
                                string testdata8 = string.Empty;
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    // Bytes 2-3 and 4-5 are two signed 16-bit values in hundredths
                                    // of a degree. For example, 0xE2 0x04 read little-endian gives
                                    // 1250, which becomes 12.5.
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    Buffer.BlockCopy(rtdInstance.TestData, 4, tempArr1, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    GetUnsignedtwoByteValue(tempArr1, ref stststemp);
                                    isvalidTestData8 = true;
                                    // Decoded values are treated as Celsius and converted only
                                    // when Fahrenheit is selected, through
                                    // DataConversion.ConvertCtoF and rounded to one decimal.
                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                    {
                                        lowtemp = Math.Round((float)DataConversion.ConvertCtoF(lowtemp), 1);
                                        stststemp = Math.Round((float)DataConversion.ConvertCtoF(stststemp), 1);
                                    }
                                    // The first value goes on the test's own row with an "STS:"
                                    // label. The second is held for a continuation row labelled
                                    // "SRS:" written right after it.
                                    sbTripResult.Append(string.Format("{0} {1}{2}", "STS:", string.Format("{0:0.0}", lowtemp), selectedUnit));

                                    testdata8 = string.Format("{0} {1}{2}", "SRS:", string.Format("{0:0.0}", stststemp), selectedUnit);
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                if (isvalidTestData8)
                                {
                                    // Continuation row: every column is blank except the details,
                                    // because the identifier passed is empty and the result is
                                    // null.
                                    AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, testdata8, ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            // TEST_ID_9 decodes exactly like TEST_ID_8, with the labels RTS and
                            // RRS.
                            case (int)TestIdentifier.TEST_ID_9:
                                bool isvalidTestData9 = false;
                                string testdata9 = string.Empty;
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    Buffer.BlockCopy(rtdInstance.TestData, 4, tempArr1, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    GetUnsignedtwoByteValue(tempArr1, ref stststemp);
                                    isvalidTestData9 = true;
                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                    {
                                        lowtemp = Math.Round((float)DataConversion.ConvertCtoF(lowtemp), 1);
                                        stststemp = Math.Round((float)DataConversion.ConvertCtoF(stststemp), 1);
                                    }
                                    sbTripResult.Append(string.Format("{0} {1}{2}", "RTS:", string.Format("{0:0.0}", lowtemp), selectedUnit));
                                    testdata9 = string.Format("{0} {1}{2}", "RRS:", string.Format("{0:0.0}", stststemp), selectedUnit);
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                if (isvalidTestData9)
                                {
                                    AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, testdata9, ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                    break;
                            case (int)TestIdentifier.TEST_ID_10:
                                {
                                    // TEST_ID_10 resets its scratch values locally because it
                                    // decodes five readings instead of two.
                                    bool isvalidTestData10 = false;
                                    lowtemp = 0;
                                    double rtstemp = 0;
                                    stststemp = 0;
                                    hightemp = 0;
                                    double srstemp =0;
                                    bool isBit0 = false;
                                    bool isBit1 = false;
                                    bool isBit2 = false;
                                    bool isBit3 = false;
                                    bool isBit4 = false;
                                    GetResult(rtdInstance, ref testResult);
                                    // A pretrip result produces a single row with the pretrip
                                    // message and nothing else.
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                        AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                    }
                                    else
                                    {

                                        // Every non-pretrip result, not only Check and Pass,
                                        // decodes five 16-bit values at offsets 3, 5, 7, 9 and 11,
                                        // so TestData must hold at least 13 bytes. Byte 2 holds
                                        // the bit flags read below.
                                        byte[] tempArr2 = new byte[2];
                                        byte[] tempArr3 = new byte[2];
                                        byte[] tempArr4 = new byte[2];
                                        byte[] tempArr5 = new byte[2];
                                        byte[] tempArr6 = new byte[2];

                                        Buffer.BlockCopy(rtdInstance.TestData, 3, tempArr2, 0, 2);
                                        Buffer.BlockCopy(rtdInstance.TestData, 5, tempArr3, 0, 2);
                                        Buffer.BlockCopy(rtdInstance.TestData, 7, tempArr4, 0, 2);
                                        Buffer.BlockCopy(rtdInstance.TestData, 9, tempArr5, 0, 2);
                                        Buffer.BlockCopy(rtdInstance.TestData, 11, tempArr6, 0, 2);

                                        // Offsets map to labels as follows: 3 to STS, 5 to SRS, 7
                                        // to RTS, 9 to RRS and 11 to DTS.
                                        GetUnsignedtwoByteValue(tempArr2, ref lowtemp);
                                        GetUnsignedtwoByteValue(tempArr3, ref srstemp);

                                        GetUnsignedtwoByteValue(tempArr4, ref rtstemp);
                                        GetUnsignedtwoByteValue(tempArr5, ref stststemp);
                                        GetUnsignedtwoByteValue(tempArr6, ref hightemp);
                                        if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                        {
                                            lowtemp = Math.Round((float)DataConversion.ConvertCtoF(lowtemp), 1);
                                            srstemp = Math.Round((float)DataConversion.ConvertCtoF(srstemp), 1);
                                            rtstemp = Math.Round((float)DataConversion.ConvertCtoF(rtstemp), 1);
                                            stststemp = Math.Round((float)DataConversion.ConvertCtoF(stststemp), 1);
                                            hightemp = Math.Round((float)DataConversion.ConvertCtoF(hightemp), 1);
                                        }
                                        // For Check, bits 0 to 4 of byte 2 each select one reading
                                        // to pass to AddCase10String, in the order STS, SRS, RTS,
                                        // RRS, DTS.
                                        if (rtdInstance.Result == TestResult.Check)
                                        {
                                            isBit0 = BitValueFromByte(rtdInstance.TestData[2], 0);
                                            isBit1 = BitValueFromByte(rtdInstance.TestData[2], 1);
                                            isBit2 = BitValueFromByte(rtdInstance.TestData[2], 2);
                                            isBit3 = BitValueFromByte(rtdInstance.TestData[2], 3);
                                            isBit4 = BitValueFromByte(rtdInstance.TestData[2], 4);


                                            // isvalidTestData10 records whether an earlier bit was
                                            // already reported: the first set bit is passed false
                                            // and later ones true. With byte 2 equal to 0x06, the
                                            // SRS call gets false and the RTS call gets true.
                                            if (isBit0)
                                            {
                                                isvalidTestData10 = true;


                                                AddCase10String(tripDetails, false, testResult, rtdInstance, MessageResource.ViewData_TripWise_STS);
                                            }
                                            if (isBit1)
                                            {
                                                AddCase10String(tripDetails, isvalidTestData10, testResult, rtdInstance, MessageResource.ViewData_TripWise_SRS);
                                                if (!isvalidTestData10)
                                                    isvalidTestData10 = true;
                                            }
                                            if (isBit2)
                                            {
                                                AddCase10String(tripDetails, isvalidTestData10, testResult, rtdInstance, MessageResource.ViewData_TripWise_RTS);
                                                if (!isvalidTestData10)
                                                    isvalidTestData10 = true;
                                            }
                                            if (isBit3)
                                            {
                                                AddCase10String(tripDetails, isvalidTestData10, testResult, rtdInstance, MessageResource.ViewData_TripWise_RRS);
                                                
                                                if (!isvalidTestData10)
                                                    isvalidTestData10 = true;
                                            }
                                            if (isBit4)
                                            {
                                                AddCase10String(tripDetails, isvalidTestData10, testResult, rtdInstance, MessageResource.ViewData_TripWise_DTS);
                                            }
                                        }
                                        // Pass prints STS on the test's own row, while Check
                                        // prints it as a continuation row. Other non-pretrip
                                        // results get no row from this case that carries the test
                                        // name, only the four continuation rows below.
                                        if (rtdInstance.Result == TestResult.Pass)
                                        {
                                            sbTripResult.Append(string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_STS, string.Format("{0:0.0}", lowtemp), selectedUnit));
                                            AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                        }
                                        else if (rtdInstance.Result == TestResult.Check)
                                            AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_STS, string.Format("{0:0.0}", lowtemp), selectedUnit), ref _TripWiseCollection, ref _TripWisegridCollection);

                                        // SRS, RTS, RRS and DTS are listed as continuation rows
                                        // for every non-pretrip result.
                                        AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_SRS, string.Format("{0:0.0}", srstemp), selectedUnit), ref _TripWiseCollection, ref _TripWisegridCollection);
                                        AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_RTS, string.Format("{0:0.0}", rtstemp), selectedUnit), ref _TripWiseCollection, ref _TripWisegridCollection);
                                        AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_RRS, string.Format("{0:0.0}", stststemp), selectedUnit), ref _TripWiseCollection, ref _TripWisegridCollection);
                                        AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}{2}", MessageResource.ViewData_TripWise_DTS, string.Format("{0:0.0}", hightemp), selectedUnit), ref _TripWiseCollection, ref _TripWisegridCollection);
                                        
                                    }
                                }

                                break;
                            // TEST_ID_11 decodes the same two temperature values as TEST_ID_8,
                            // labelled Pri and Sec.
                            case (int)TestIdentifier.TEST_ID_11:
                                bool isvalidTestData11 = false;
                                string testdata11 = string.Empty;
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    Buffer.BlockCopy(rtdInstance.TestData, 4, tempArr1, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    GetUnsignedtwoByteValue(tempArr1, ref stststemp);
                                    isvalidTestData11 = true;
                                    if (AppSettings.SelectedTemperatureUnits == TemperatureUnits.Fahrenheit)
                                    {
                                        lowtemp = Math.Round((float)DataConversion.ConvertCtoF(lowtemp), 1);
                                        stststemp = Math.Round((float)DataConversion.ConvertCtoF(stststemp), 1);
                                    }
                                        sbTripResult.Append(string.Format("{0} {1}{2}", "Pri:", string.Format("{0:0.0}", lowtemp), selectedUnit));
                                        testdata11 = string.Format("{0} {1}{2}", "Sec:", string.Format("{0:0.0}", stststemp), selectedUnit);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                if (isvalidTestData11)
                                {
                                    AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, testdata11, ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            case (int)TestIdentifier.TEST_ID_12:
                                bool isvalidTestData12 = false;
                                string testdata12 = string.Empty;
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                       || (rtdInstance.Result == TestResult.Pass))
                                {
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    Buffer.BlockCopy(rtdInstance.TestData, 4, tempArr1, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    GetUnsignedtwoByteValue(tempArr1, ref stststemp);
                                    isvalidTestData12 = true;
                                    // TEST_ID_12 values are not temperature-converted. They get a
                                    // "psig" suffix, except on PLUSPLUS_TAF, where no unit is
                                    // shown.
                                    if (variantSelected == UnitVariant.PLUSPLUS_TAF)
                                    {
                                        sbTripResult.Append(string.Format("{0} {1}", "SPT:", string.Format("{0:0.0}", lowtemp)));
                                        testdata12 = string.Format("{0} {1}", "EPT:", string.Format("{0:0.0}", stststemp));
                                    }
                                    else
                                    {
                                        sbTripResult.Append(string.Format("{0} {1}{2}", "SPT:", string.Format("{0:0.0}", lowtemp), "psig"));
                                        testdata12 = string.Format("{0} {1}{2}", "EPT:", string.Format("{0:0.0}", stststemp), "psig");
                                    }
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                if (isvalidTestData12)
                                {
                                    AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, testdata12, ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            case (int)TestIdentifier.TEST_ID_13:
                                // Set only for codes that also carry a second reading.
                                bool isvalidTestData13=false;
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                        || (rtdInstance.Result == TestResult.Pass))
                                {
                                    byte Rbyte = 0;
                                    // Only the low three bits of byte 2 select the text: 1 or 5
                                    // gives Missing, 2 or 6 Detected, 3 Present and 7 Invalid,
                                    // while 0 and 4 add nothing. For example, 0x0D masks to 5 and
                                    // reads Missing.
                                    Rbyte = (byte)(rtdInstance.TestData[2] & 0x7);
                                    switch (Rbyte)
                                    {
                                        case 1:
                                        case 5:
                                            sbTripResult.Append(MessageResource.ViewData_TripWise_Missing);
                                            break;
                                        case 2:
                                        case 6:
                                            sbTripResult.Append(MessageResource.ViewData_TripWise_Detected);
                                            break;
                                        case 3:
                                            sbTripResult.Append(MessageResource.ViewData_TripWise_Case13Present);
                                            break;
                                        case 7:
                                            sbTripResult.Append(MessageResource.ViewData_TripWise_Invalid);
                                            break;
                                    }
                                    // Codes 1, 2, 5, 6 and 7 also decode bytes 3-4 and add a
                                    // continuation row with the value and a "V" suffix. For
                                    // example, 1230 prints as 12.3V.
                                    if (Rbyte == 1 || Rbyte == 2 || Rbyte == 5 || Rbyte == 6 || Rbyte == 7)
                                    {
                                        isvalidTestData13 = true;
                                        Buffer.BlockCopy(rtdInstance.TestData, 3, tempArr, 0, 2);
                                        GetUnsignedtwoByteValue(tempArr, ref stststemp);

                                    }
                                }
                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);

                                if(isvalidTestData13)
                                {
                                    AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, string.Format("{0}{1}", string.Format("{0:0.0}", stststemp), "V"), ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            // TEST_ID_14 to TEST_ID_19 show only the result, plus the pretrip
                            // message when it applies; no data bytes are read.
                            case (int)TestIdentifier.TEST_ID_14:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_15:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_16:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_17:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_18:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_19:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_20:
                                {
                                    GetResult(rtdInstance, ref testResult);
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                    }
                                    else if ((rtdInstance.Result == TestResult.Check)
                                            || (rtdInstance.Result == TestResult.Pass))
                                    {
                                        // Bytes 2-3 hold a 16-bit value in hundredths, with no
                                        // temperature conversion. PLUSPLUS_TAF prints the bare
                                        // number; other variants append UnitDelta.
                                        Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                        GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                        if (variantSelected == UnitVariant.PLUSPLUS_TAF)
                                        {
                                            sbTripResult.Append(string.Format("{0:0.0}", lowtemp));
                                        }
                                        else
                                        {
                                            sbTripResult.Append(string.Format("{0}{1}", string.Format("{0:0.0}", lowtemp), MessageResource.ViewData_TripWise_UnitDelta));
                                        }
                                    }

                                    AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;

                            case (int)TestIdentifier.TEST_ID_21:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Skip))
                                {
                                    testResult = TestResult.Skip;
                                }
                                else if ((rtdInstance.Result == TestResult.Check) || (rtdInstance.Result == TestResult.Pass))
                                    {
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    // Shows the value from bytes 2-3 followed by the Delta text.
                                    sbTripResult.Append(string.Format("{0}{1}", string.Format("{0:0.0}", lowtemp), MessageResource.ViewData_TripWise_Delta));
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_22:
                                {
                                    GetResult(rtdInstance, ref testResult);
                                    bool isvalidTestData22 = false;
                                    string testdata22 = string.Empty;
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                    }
                                    else if ((rtdInstance.Result == TestResult.Check)
                                            || (rtdInstance.Result == TestResult.Pass))
                                    {
                                        // Load and unload values come from bytes 2-3 and 4-5,
                                        // labelled Ld and ULd. PLUSPLUS_TAF omits the UnitDelta
                                        // suffix.
                                        Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                        Buffer.BlockCopy(rtdInstance.TestData, 4, tempArr1, 0, 2);
                                        GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                        GetUnsignedtwoByteValue(tempArr1, ref stststemp);
                                        isvalidTestData22 = true;
                                        if (variantSelected == UnitVariant.PLUSPLUS_TAF)
                                        {
                                            sbTripResult.Append(string.Format("{0} {1}", "Ld:", string.Format("{0:0.0}", lowtemp)));
                                            testdata22 = string.Format("{0} {1}", "ULd:", string.Format("{0:0.0}", stststemp));
                                        }
                                        else
                                        {
                                            sbTripResult.Append(string.Format("{0} {1}{2}", "Ld:", string.Format("{0:0.0}", lowtemp), MessageResource.ViewData_TripWise_UnitDelta));
                                            testdata22 = string.Format("{0} {1}{2}", "ULd:", string.Format("{0:0.0}", stststemp), MessageResource.ViewData_TripWise_UnitDelta);
                                        }

                                    }

                                    // The main row carries Ld, followed by a continuation row with
                                    // ULd when values were decoded.
                                    AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                    if (isvalidTestData22)
                                    {
                                        AddResulttoGrid(false, string.Empty, string.Empty, string.Empty, null, testdata22, ref _TripWiseCollection, ref _TripWisegridCollection);
                                    }
                                    break;
                                }
                            case (int)TestIdentifier.TEST_ID_23:
                                GetResult(rtdInstance, ref testResult);
                                if (rtdInstance.Result == TestResult.PretripPass)
                                {
                                    sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                }
                                else if ((rtdInstance.Result == TestResult.Check)
                                    || (rtdInstance.Result == TestResult.Pass))
                                {
                                    Buffer.BlockCopy(rtdInstance.TestData, 2, tempArr, 0, 2);
                                    GetUnsignedtwoByteValue(tempArr, ref lowtemp);
                                    // The value, the Delta text and the word Ratio are joined with
                                    // no separators.
                                    sbTripResult.Append(string.Format("{0}{1}{2}", string.Format("{0:0.0}", lowtemp), MessageResource.ViewData_TripWise_Delta, "Ratio"));
                                }

                                AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                break;
                            case (int)TestIdentifier.TEST_ID_24:
                                // TEST_ID_24 and TEST_ID_25 produce rows only for SystemI and
                                // SystemIII. On other systems the test is dropped, though its PTI
                                // has already been registered.
                                if (DCXUtils.DCXSysType == SystemType.SystemIII || DCXUtils.DCXSysType == SystemType.SystemI)
                                {
                                    GetResult(rtdInstance, ref testResult);
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                    }
                                    else if ((rtdInstance.Result == TestResult.Check)
                                        || (rtdInstance.Result == TestResult.Pass))
                                    {
                                        GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                        sbTripResult.Append(string.Format("{0:0.0}{1}", lowPSI, MessageResource.ViewData_TripWise_UnitA));
                                    }

                                    AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            case (int)TestIdentifier.TEST_ID_25:
                                if (DCXUtils.DCXSysType == SystemType.SystemIII || DCXUtils.DCXSysType == SystemType.SystemI)
                                {
                                    GetResult(rtdInstance, ref testResult);
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                    }
                                    else if ((rtdInstance.Result == TestResult.Check)
                                        || (rtdInstance.Result == TestResult.Pass))
                                    {
                                        // Two single-byte values are each divided by ten. Bytes
                                        // 120 and 35 print as 12.0 followed by UnitA, then 3.5
                                        // followed by UnitDelta.
                                        GetUnsignedByteValue(rtdInstance.TestData[2], ref lowPSI);
                                        GetUnsignedByteValue(rtdInstance.TestData[3], ref highPSI);
                                        sbTripResult.Append(string.Format("{0:0.0}{1}, {2:0.0}{3}", lowPSI, MessageResource.ViewData_TripWise_UnitA, highPSI, MessageResource.ViewData_TripWise_UnitDelta));
                                    }

                                    AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                            case (int)TestIdentifier.TEST_ID_26:
                                // TEST_ID_26 is shown for SystemI to SystemIV; other system types
                                // produce no row.
                                if ((DCXUtils.DCXSysType == SystemType.SystemIII)
                                     || (DCXUtils.DCXSysType == SystemType.SystemI)
                                    || (DCXUtils.DCXSysType == SystemType.SystemIV) || (DCXUtils.DCXSysType == SystemType.SystemII))
                                {

                                    GetResult(rtdInstance, ref testResult);
                                    if (rtdInstance.Result == TestResult.PretripPass)
                                    {
                                        sbTripResult.Append(MessageResource.ViewData_Trip_Pretrip_Msg);
                                    }

                                    AddResulttoGrid(isPTIPrinted, tripDetails.PTIId, tripDetails.TestName, rtdInstance.TestTime.ToString(MessageResource.ViewData_TripWise_DateFormat), testResult, sbTripResult.ToString(), ref _TripWiseCollection, ref _TripWisegridCollection);
                                }
                                break;
                        }
                    }
                }
                // The ref outputs are set to the class-level lists themselves, so the caller
                // receives the same list instances rather than copies.
                datacollection = _TripWiseCollection;
                gridtripCollection = _TripWisegridCollection;

            }
            catch (Exception ex)
            {
                // Logged at Debug level, unlike the file logging in GenerateTripWiseReport, then
                // rethrown, so that method's handler logs it again and passes it on.
                MessageLogger.HandleException(ex, LoggingType.Debug);
                throw;
            }
        }



    }
}
