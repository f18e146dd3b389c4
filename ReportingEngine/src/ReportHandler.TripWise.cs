/*
 * Builds the trip-wise test summary for one selected date and interval length from a list of
 * decoded header records. GenerateTripWiseReport fills the report header and appends intro lines.
 * It then scans daily records for events with ID 122 up to the selected moment, keeping the latest
 * result per test identifier, and adds placeholders for status-list tests never seen. The ordered
 * list goes to GetTripwiseSummaryText. IntervalStatus, ReportIntervalDate and RecordStartDate are
 * set here and read later by GetResult and the summary code, so this method must run before them.
 */
using System;
using System.Linq;
using System.IO;
using Utilities;
using Common;
using Common.ReportClass;
using Common.Resources;
using OwnUtilities = Utilities;
using System.Collections.Generic;
using OfflineServices;
using System.Reflection;

namespace ReportingEngine
{
    /// <summary>
    /// Class contains methods to process the input data and generate the TripWise report
    /// </summary>
    public partial class ReportHandler
    {
        /// <summary>
        /// Generates the Trip Wise Report based on the request.
        /// </summary>
        /// <param name="recordsList">Instance of data gram list</param>
        public void GenerateTripWiseReport(List<HeaderRecord> recordsList, GrenerateReportRequest request, DateTime SelectedDate, int expirationDays, string selectedInstanceStatus
            , ref List<SensorList> datacollection, ref ReportHeader repheader, ref List<ReportTextViewObjects> gridtripCollection, EventParser.UnitVariant variantSelected = EventParser.UnitVariant.Mk4)
        {
            // Any failure outside the per-record handling is logged to file and rethrown. Lines
            // already appended to the class-level lists stay there.
            try
            {
                // GetResult and GetTripwiseSummaryText compare this against the literal strings
                // "OFF", "Expired" and "Check" to decide when a pass or a missing test is shown as
                // expired.
                IntervalStatus = selectedInstanceStatus;
                // Set when at least one status-list test for the variant had no event. Combined
                // with resetratepresent, it decides whether the incomplete-data line is printed.
                bool isTestMissing = false;
                bool resetratepresent = false;
                // True until the first daily record on or before SelectedDate is seen, so
                // RecordStartDate takes that record's date. The order of recordsList therefore
                // matters.
                bool isstartdate = true;
                // Raised once the requested end event has been passed; it stops both the event
                // loop and the record loop.
                bool isend = false;
                DateTime mindate = new DateTime();
                // The status list is rebuilt on every call so entries never pile up across
                // reports. It supplies the PTI identifier, report order and test name for each
                // test ID and variant.
                if (RTDSTATUSLIST == null)
                    InitRTDStatusDetails();
                else { RTDSTATUSLIST.Clear(); InitRTDStatusDetails(); }
                // Holds at most one entry per test identifier; later events for the same test
                // overwrite earlier ones.
                List<TripWiseTest> TripWiseTestList = new List<TripWiseTest>();
                repheader.ReportTitle = string.Format("{0} {1}", MessageResource.ViewData_Header_TripWise, request.ReportHeaderFooterInfo.ContainerID);
                repheader.HeaderTitle = "TripWise Summary Report";
                repheader.SysConfiguration = MessageResource.Report_HDR_SYS;
                repheader.InterrogatedOn = string.Format("{0}{1}", MessageResource.Report_HDR_INTEROGATED, request.ReportHeaderFooterInfo.InterrDate.ToString(MessageResource.ViewData_DATEFORMAT));
                // Trailing NUL characters are stripped from the extracted-by name and, below, from
                // the interrogation comment; the other header values are printed as supplied.
                repheader.ExtractedBy = string.Format("{0}{1}", MessageResource.Report_HDR_EXTRD, request.ReportHeaderFooterInfo.ExtractedBy.TrimEnd('\0'));
                repheader.CntrlSW = string.Format("{0}{1}", MessageResource.Report_HDR_CNTRLSW, request.ReportHeaderFooterInfo.ContSWVersion);
                repheader.CntrlSerial = string.Format("{0}{1}", MessageResource.Report_HDR_CNTRLSERIAL, request.ReportHeaderFooterInfo.ContSerNum);
                repheader.Comment = request.ReportHeaderFooterInfo.InterrogationComment.TrimEnd('\0');
                repheader.TempUnits = string.Format("{0}{1}", MessageResource.Report_HDR_TMPUNITS, AppSettings.SelectedTemperatureUnits);
                // The probe line lists the three USDA readings and the cargo reading, each
                // formatted to one decimal place, so 3.14 prints as 3.1.
                repheader.ProbeCalib = string.Format("{0}{1} {2} {3} {4} {5} {6} {7} {8}", MessageResource.Report_HDR_PROBE, "USDA1", string.Format("{0:0.0}", request.ReportHeaderFooterInfo.USDA1Reading)
                    , "USDA2", string.Format("{0:0.0}", request.ReportHeaderFooterInfo.USDA2Reading), "USDA3", string.Format("{0:0.0}", request.ReportHeaderFooterInfo.USDA3Reading),
                     "Cargo", string.Format("{0:0.0}", request.ReportHeaderFooterInfo.CargoReading));
                // Generator version and revision text are filled only for the Mk4 variant. Other
                // variants leave these header fields as they were.
                if (variantSelected == EventParser.UnitVariant.Mk4)
                {
                    repheader.ReportGeneratedVersion = string.Format("{0} {1}", MessageResource.ViewData_TripWise_Header_Gen, string.Format("Version {0}", AssemblyVersion));
                    repheader.ReportRevisionMsg = MessageResource.ViewData_TripWise_Header_Revision;
                }
                // The text list and the grid list receive the same lines in the same order, the
                // grid copy also carrying a style. Any new line must be added to both so they stay
                // aligned.
                _TripWiseCollection.Add(new SensorList() { ReportLine = MessageResource.Report_DAILY_REC_SEPARATOR });
                _TripWiseCollection.Add(new SensorList() { ReportLine = string.Format("{0} {1}", MessageResource.ViewData_TripWise_Date, SelectedDate.ToString(MessageResource.ViewData_TripWise_DateFormat)) });
                _TripWiseCollection.Add(new SensorList() { ReportLine = string.Format("{0}{1}", MessageResource.ViewData_TripWise_Status, selectedInstanceStatus) });
                _TripWiseCollection.Add(new SensorList() { ReportLine = string.Format("{0} {1} {2}", MessageResource.ViewData_TripWise_Interval, expirationDays, MessageResource.ViewData_TripWise_Expirationdays) });
                _TripWiseCollection.Add(new SensorList() { ReportLine = " " });

                // The separator row is the only intro line styled NewRecord; the rest use None.
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.VD_Report_DAILY_REC_SEPARATOR, Style = StyleType.NewRecord.ToString() });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0} {1}", MessageResource.ViewData_TripWise_Date, SelectedDate.ToString(MessageResource.ViewData_TripWise_DateFormat)), Style = StyleType.None.ToString() });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0}{1}", MessageResource.ViewData_TripWise_Status, selectedInstanceStatus), Style = StyleType.None.ToString() });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0} {1} {2}", MessageResource.ViewData_TripWise_Interval, expirationDays, MessageResource.ViewData_TripWise_Expirationdays), Style = StyleType.None.ToString() });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Empty, Style = StyleType.None.ToString() });


                // mindate is one day before the interval start, and ReportIntervalDate is the
                // interval start. With SelectedDate at day 40 and expirationDays 30, mindate is
                // day 9 and ReportIntervalDate is day 10.
                mindate = SelectedDate.AddDays(-(expirationDays + 1));
                ReportIntervalDate = SelectedDate.AddDays(-expirationDays);
                // Records are processed in list order. A record that throws is logged and skipped,
                // and the loop goes on with the next one.
                foreach (HeaderRecord recordinst in recordsList)
                {
                    try
                    {
                        switch (recordinst.RecordType)
                        {
                            case RecTypes.DailyRecord:
                                // Only daily records dated on or before the selected date
                                // contribute; later records and other record types are ignored.
                                if (recordinst.RecordDate <= SelectedDate)
                                {
                                    DailyRecordDCX recDCXInstance = (DailyRecordDCX)recordinst;

                                    if (isstartdate)
                                    {
                                        // RecordStartDate is only assigned here, so when no
                                        // qualifying daily record exists the field keeps the value
                                        // it already had.
                                        RecordStartDate = recordinst.RecordDate;
                                    }
                                    isstartdate = false;

                                    Eventdata = recDCXInstance.EventList;
                                    foreach (EventInstance eventInst in Eventdata)
                                    {
                                        // The event time is the record's date plus the time-of-day
                                        // part of the event timestamp; the timestamp's own date is
                                        // not used.
                                        DateTime dt = recordinst.RecordDate + eventInst.TimeStamp.TimeOfDay;
                                        DateTime dtselect = SelectedDate;
                                        // In these events the first data byte is read as the test
                                        // identifier and the second as the result code.
                                        if (eventInst.ID == 122)
                                        {
                                            // Events after the selected moment are skipped without
                                            // ending the scan.
                                            if (dt <= dtselect)
                                            {
                                                // An event at exactly the selected moment is the
                                                // boundary case. Within the requested record, an
                                                // event whose order is greater than
                                                // request.TripWiseEventOrder ends the whole scan, so
                                                // events up to and including the requested order are
                                                // still taken.
                                                if (dt == dtselect)
                                                {
                                                    if (request.TripwiseRecordOrder == recordinst.RecordNumber)
                                                    {
                                                        if (request.TripWiseEventOrder < eventInst.EventOrder)
                                                        {
                                                            isend = true;
                                                            // This break leaves only the event loop. The isend
                                                            // check after the switch then leaves the record
                                                            // loop.
                                                            break;
                                                        }
                                                    }
                                                }

                                                byte[] resvalue = eventInst.Data;
                                                // For the Mk44 variant, events whose identifier byte
                                                // is 5 are skipped and never reach the list.
                                                if (variantSelected == EventParser.UnitVariant.Mk44 && resvalue[0] == 5)
                                                    continue;
                                                // The PTI identifier and report order come from the
                                                // status entry that matches this test ID and
                                                // variant.
                                                TripWiseTest tripwiseInstance = new TripWiseTest
                                                {
                                                    Identifier = resvalue[0],
                                                    Result = (TestResult)resvalue[1],
                                                    TestTime = recordinst.RecordDate + eventInst.TimeStamp.TimeOfDay,
                                                    TestData = new byte[eventInst.DataLen],
                                                    IsAvailable = true,
                                                    PTIdentifier = RTDSTATUSLIST.Find(x => x.TestId == resvalue[0] && x.VariantType == variantSelected).PTIId,
                                                    ReportOrder = RTDSTATUSLIST.Find(x => x.TestId == resvalue[0] && x.VariantType == variantSelected).ReportOrder
                                                };
                                                // TestData becomes a separate array of DataLen
                                                // bytes. The summary code later reads fixed offsets
                                                // from it.
                                                Array.Copy(resvalue, tripwiseInstance.TestData, eventInst.DataLen);
                                                TripWiseTest existingInstance = null;
                                                // Matching is by identifier only. A later event for
                                                // the same test replaces result, time and data, but
                                                // keeps the PTI identifier and report order of the
                                                // first entry.
                                                existingInstance = TripWiseTestList.Find(x => x.Identifier == tripwiseInstance.Identifier);
                                                if (existingInstance != null)
                                                {
                                                    existingInstance.Result = tripwiseInstance.Result;
                                                    existingInstance.TestTime = tripwiseInstance.TestTime;
                                                    existingInstance.TestData = tripwiseInstance.TestData;
                                                }
                                                else
                                                {
                                                    TripWiseTestList.Add(tripwiseInstance);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }

                        // Leaves the record loop once the requested end event has been reached.
                        if (isend)
                            break;
                    }
                    catch (Exception ex)
                    {
                        MessageLogger.HandleException(ex, LoggingType.File);
                    }
                }

                // Placeholders are keyed by PTI identifier, not by test ID. If any collected test
                // shares a status entry's PTIId, no placeholder is added for that entry, even when
                // its own test never appeared.
                foreach (RTDStatusDetails testInst in RTDSTATUSLIST.FindAll(x => x.VariantType == variantSelected))
                {
                    if (TripWiseTestList.Find(x => x.PTIdentifier == testInst.PTIId) == null)
                    {
                        isTestMissing = true;
                        TripWiseTestList.Add(new TripWiseTest { Identifier = testInst.TestId, IsAvailable = false, PTIdentifier = testInst.PTIId, ReportOrder = testInst.ReportOrder });
                    }
                }

                // When mindate is earlier than the first record's date, the records do not reach
                // back over the whole interval. For example, mindate at day 9 and a first record
                // at day 12 sets resetratepresent.
                if (mindate < RecordStartDate)
                    resetratepresent = true;
                else
                    resetratepresent = false;

                // The incomplete-data line appears only when a test is missing and the data also
                // starts too late. A missing test with full date coverage produces no such line.
                if (isTestMissing && resetratepresent)
                {
                    _TripWiseCollection.Add(new SensorList() { ReportLine = string.Format("{0} {1} {2} {3}", MessageResource.ViewData_TripWise_Incomplete, mindate.ToString(MessageResource.ViewData_TripWise_IntervalDateFormat), "to", SelectedDate.ToString(MessageResource.ViewData_TripWise_IntervalDateFormat)) });
                    _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0} {1} {2} {3}", MessageResource.ViewData_TripWise_Incomplete, mindate.ToString(MessageResource.ViewData_TripWise_IntervalDateFormat), "to", SelectedDate.ToString(MessageResource.ViewData_TripWise_IntervalDateFormat)), Style = StyleType.None.ToString() });
                }

                _TripWiseCollection.Add(new SensorList() { ReportLine = MessageResource.ViewData_TripWise_TestSummary });
                _TripWiseCollection.Add(new SensorList() { ReportLine = MessageResource.ViewData_TripWise_Heading });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.ViewData_TripWise_TestSummary, Style = StyleType.None.ToString() });
                _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = MessageResource.ViewData_TripWise_Heading, Style = StyleType.EventHeading.ToString() });
                // OrderBy is a stable sort, so tests with equal ReportOrder keep their insertion
                // order. Placeholders added above are sorted in among the real results.
                GetTripwiseSummaryText(TripWiseTestList.OrderBy(x => x.ReportOrder).ToList(), variantSelected, ref datacollection, ref gridtripCollection);
            }
            catch (Exception Ex)
            {
                MessageLogger.HandleException(Ex, LoggingType.File);
                throw;
            }
        }
        /// <summary>
        /// Converts bytes to unsigned float value.
        /// </summary>
        /// <param name="Bytevalue">byte value to be converted</param>
        /// <param name="Parsedvalue">converted returned as object</param>
        private void GetUnsignedByteValue(int Bytevalue, ref float Parsedvalue)
        {
            // Divides the raw value by ten, so 125 becomes 12.5. Callers pass a single data byte,
            // giving 0.0 to 25.5.
            Parsedvalue = ((float)Bytevalue) / 10;
        }
        /// <summary>
        /// Converts bytes to unsigned float value.
        /// </summary>
        /// <param name="Bytevalue">byte value to be converted</param>
        /// <param name="Parsedvalue">converted returned as object</param>
        private void GetUnsignedtwoByteValue(byte[] Bytevalue, ref double Parsedvalue)
        {
            // Reads the first two bytes as a signed 16-bit integer in the machine's byte order and
            // scales by 100. On a little-endian machine, {0x2C, 0x01} gives 300 and then 3.0.
            Parsedvalue = (float)BitConverter.ToInt16(Bytevalue, 0) / 100;
            string parsedstring = Parsedvalue.ToString();
            string[] splitvalue = parsedstring.Trim().Split('.');
            // The rounding depth is chosen from the printed fraction. 1.23, whose fraction starts
            // with 2, rounds to 1.2, while 0.05, whose fraction starts with 0, keeps two places. A
            // whole number has no fraction and is left as is, as is any value printed without a
            // '.' separator under the current culture.
            if (splitvalue.Length > 1)
            {
                string tmp = splitvalue[1];
                Parsedvalue = tmp.StartsWith("0") ? Math.Round((float)BitConverter.ToInt16(Bytevalue, 0) / 100, 2) : Math.Round((float)BitConverter.ToInt16(Bytevalue, 0) / 100, 1);
            }
        }
        /// <summary>
        /// Function to get the result from the byte array
        /// </summary>
        /// <param name="byteData">byte atrray</param>
        /// <param name="bitOffset">offset</param>
        /// <returns>result </returns>
        public bool BitValueFromByte(byte byteData, byte bitOffset)
        {
            // Tests a single bit. byteData 0x05 with bitOffset 2 masks with 0x04 and yields true;
            // offset 1 yields false.
            return ((byteData & (1 << bitOffset)) != 0x00);
        }
        /// <summary>
        /// Pass or a raw value of 0 gives Pass, and Check and Skip pass through unchanged. Any
        /// other value leaves ActualResult as the caller set it; callers start with PretripPass.
        /// </summary>
        private void GetResult(TripWiseTest Instance, ref TestResult ActualResult)
        {
            try
            {
                if (Instance.Result == TestResult.Pass || (int)Instance.Result == 0)
                {
                    ActualResult = TestResult.Pass;
                }
                else if (Instance.Result == TestResult.Check)
                {
                    ActualResult = TestResult.Check;
                }
                else if (Instance.Result == TestResult.Skip)
                {
                    ActualResult = TestResult.Skip;
                }
                // A pass older than the interval start becomes Expired when IntervalStatus is OFF,
                // Expired or Check. With ReportIntervalDate at day 10, a pass from day 8 shows as
                // Expired, while one from later on day 10 stays Pass.
                if ((IntervalStatus == "OFF" || IntervalStatus == "Expired" || IntervalStatus == "Check")
                     && (Instance.Result == TestResult.Pass || (int)Instance.Result == 0)
                     && Instance.TestTime < ReportIntervalDate)
                {
                    ActualResult = TestResult.Expired;
                }
            }
            catch (Exception Ex)
            {
                MessageLogger.HandleException(Ex, LoggingType.File);
                throw;
            }

        }
        /// <summary>
        /// Writes one fixed-width row to both lists: left-aligned columns of 9, 26, 21 and 9
        /// characters, then the details text. The PTI column is blank when isPTIPrinted is true,
        /// and a null Results prints as an empty column; continuation rows are built this way.
        /// </summary>
        private void AddResulttoGrid(bool isPTIPrinted, string PTIIdentifier, string TestName, string TestDateTime, TestResult? Results, string Details, ref List<SensorList> datacollection, ref List<ReportTextViewObjects> gridtripCollection)
        {
            _TripWiseCollection.Add(new SensorList() { ReportLine = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", isPTIPrinted ? string.Empty : PTIIdentifier, TestName, TestDateTime, Results, Details) });
            _TripWisegridCollection.Add(new ReportTextViewObjects() { StringData = string.Format("{0,-9}{1,-26}{2,-21}{3,-9}{4}", isPTIPrinted ? string.Empty : PTIIdentifier, TestName, TestDateTime, Results, Details), Style = StyleType.None.ToString() });
        }
    }
}
