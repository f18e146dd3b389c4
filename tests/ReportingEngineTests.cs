/*
 * Exercises the report engine end to end on generated unit data. Dcx edits unit.json into four
 * days with a fixed setpoint, event list and logging interval and packs them into a .dcx. Request
 * parses that with DCXParser into a GrenerateReportRequest spanning every day. Report, or a
 * specific ReportHandler method, then turns the request into lines, a header and grid rows, which
 * the tests compare with exact text. Calls always run in that order: Dcx, then Request, then the
 * handler. The temperature unit and the settings' folders are static settings that every test
 * shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using Common.ReportClass;
using Newtonsoft.Json.Linq;
using OfflineServices;
using OfflineServices.DCXParsing;
using ReportingEngine;
using Unit;
using Utilities;
using Xunit;

public class ReportingEngineTests
{
    /// <summary>
    /// Seven space-separated event records, copied into every day of the file; a test varies one
    /// event by replacing its record in this string, as the XML export test does.
    /// </summary>
    private const string EVENTS = "0A07080001020000 1D07090004000000 04040A0001 05090B0004FF00000000 01050C00C800 7A060D0007032D 7A090E000803C800D200";

    /// <summary>
    /// xUnit builds a new instance for every test, so each test starts in Centigrade even after an
    /// earlier test switched to Fahrenheit. Init makes sure the settings' folders already point at
    /// the temporary folders.
    /// </summary>
    public ReportingEngineTests()
    {
        TestSetup.Init();
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Centigrade;
    }

    /// <summary>
    /// A .dcx file of four days logging every interval minutes, USDA 1-3, supply and return from day 1 and the cargo probe from day 3;
    /// the value of sensor k in row r is 1.00 + 0.25 k + 0.05 r. Each day has the events given: by default alarms at 08:00 and 09:00,
    /// a pretrip from 10:00 to 11:00, a setpoint change to 2.00 at 12:00 and two pretrip test results at 13:00 and 14:00.
    /// </summary>
    public static string Dcx(string events = EVENTS, int interval = 120)
    {
        // Reads unit.json from the test output folder; its records object is edited in place
        // before Records turns it into days.
        JObject unit = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unit.json")));
        JObject records = (JObject)unit["records"];
        // The setpoint is held in hundredths, so 100 is reported as 1.00 and -5555 as -55.55.
        records["setpoint"] = 100;
        records["events"] = events;
        // Every configuration gets the same local sensor list and interval, so the day-to-day
        // sensor changes come only from what unit.json itself holds.
        foreach (JToken config in records["configs"])
        {
            config["local"] = "0000CACBCCC8C900";
            // Minutes between samples, each stamped at the end of its interval: 120 gives 12 rows
            // a day, 02:00 to 24:00, and 90 gives 16 rows, 01:30 to 24:00.
            config["interval"] = interval;
        }
        Records days = new Records(unit);
        // Packs the raw form of each day, in order 1 to Count, into the returned .dcx.
        return DcxFiles.Dcx(5350, Enumerable.Range(1, days.Count).Select(days.Raw).ToArray());
    }

    /// <summary>The request ViewData makes for all days of the file and the sensors given (all when none)</summary>
    public static GrenerateReportRequest Request(string dcx, ReportTypeTempalte type, params int[] sensors)
    {
        DCXParser parser = new DCXParser();
        // The header and footer information is only read after DoBasicParse, which is what fills
        // it.
        parser.DoBasicParse(dcx, out List<HeaderRecord> records);
        ReportHeaderFooterInfo info = parser.HeaderFooter;
        // Sensors come from the last day's configuration, so the cargo probe added on day 3 can be
        // selected. An empty sensors array keeps all of them, and the template is looked up from
        // the parsed system type.
        return new GrenerateReportRequest
        {
            RecordsList = records, Rpttype = type, Startrecord = info.DateOfFirstRecord, Endrecord = info.DateOfLastRecord,
            LastTripStartDateref = info.LastTripStartDate, Intrgdate = info.InterrDate, ReportHeaderFooterInfo = info,
            SelecSenlist = records.OfType<DailyRecordDCX>().Last().AssociatedConfigRecord.SensorConfigs.Where(sensor => sensors.Length == 0 || sensors.Contains(sensor.SensorID)).ToList(),
            ReportTemplate = new Template().GetTemplate(info.SysType, type),
        };
    }

    /// <summary>
    /// A handler can be passed in so a test can read its state afterwards or reuse it across runs.
    /// Only the text of each report line is returned, while the header and grid rows come back
    /// through the out parameters.
    /// </summary>
    public static List<string> Report(GrenerateReportRequest request, out ReportHeader header, out List<ReportTextViewObjects> rows, ReportHandler handler = null)
    {
        List<SensorList> lines = new List<SensorList>();
        header = new ReportHeader();
        rows = new List<ReportTextViewObjects>();
        (handler ?? new ReportHandler()).GenerateReport(request, ref lines, ref header, ref rows, false);
        // Drops everything but the ReportLine text of each SensorList, so tests compare plain
        // strings.
        return lines.Select(line => line.ReportLine).ToList();
    }

    [Fact]
    public void SensorReportsShowEachSampleWithTheirEventsInCelsiusAndFahrenheit()
    {
        string dcx = Dcx();
        ReportHandler handler = new ReportHandler();
        // Passes its own handler so the export rows it builds can be checked afterwards.
        List<string> lines = Report(Request(dcx, ReportTypeTempalte.SENSOR_RPT), out ReportHeader header, out List<ReportTextViewObjects> rows, handler);
        Assert.Equal("Setpoint:1.00, O2:05.00,   CO2:03.00, Container: ABCU1234565, Serial: CTL12345\r\n".Replace("\r\n", Environment.NewLine), lines[2]);
        // Day 1's first row (r = 0) has no cargo probe, so that column shows N.A. USDA1 to return
        // then read 1.00 + 0.25 k, giving 1.00 to 2.00.
        Assert.Equal(new[] { "Time     CARGO   USDA1   USDA2   USDA3     SRS     RRS ", "02:00\t   N.A    1.00    1.25    1.50    1.75    2.00  " }, lines.Skip(3).Take(2));
        // Four lines below the day 3 date is its second row, 04:00 (r = 1). With cargo now first
        // in the configuration, cargo is 1.00 + 0.05 = 1.05 and USDA1 is 1.25 + 0.05 = 1.30.
        Assert.Equal("04:00\t  1.05    1.30    1.55    1.80    2.05    2.30  ", lines[lines.IndexOf("03-Dec-2025") + 4]);
        // The grid holds the same texts as the lines, with styles: rows[5] is styled as a sensor
        // heading and rows[6] holds the text of lines[4].
        Assert.Equal((StyleType.SenHeading.ToString(), lines[4]), (rows[5].Style, rows[6].StringData));
        // The header fields are checked only after their "TYPE" or "UNITS" label.
        Assert.Equal(new[] { "USDA1 0.1 USDA2 0.2 USDA3 0.3 Cargo 0.4", "Celsius" }, new[] { header.ProbeCalib, header.TempUnits }.Select(text => text.Split(new[] { "TYPE", "UNITS" }, 0)[1]));
        // In the export collection, each row starts with a quoted date and time. The row after day
        // 1's 02:00 row is its 04:00 row, where every sensor value is 0.05 higher.
        Assert.Equal("\"01-Dec-2025 04:00\"\t  1.00    N.A       1.05      1.30      1.55      1.80      2.05      ", handler._sensorExportDataColl[handler._sensorExportDataColl.IndexOf("\"01-Dec-2025 02:00\"\t  1.00    N.A       1.00      1.25      1.50      1.75      2.00      ") + 1]);
        // The export collection starts with the quoted container id.
        Assert.Equal("\"ABCU1234565\"", handler._sensorExportDataColl[0]);

        lines = Report(Request(dcx, ReportTypeTempalte.SENSORDATA_RPT), out header, out rows);
        // each event once, on the row that closes its interval: none on the first row
        Assert.Equal("02:00\t   N.A    1.00    1.25    1.50    1.75    2.00    ", lines[lines.IndexOf("01-Dec-2025") + 3]);
        // 08:00 is row r = 3, so USDA1 is 1.00 + 0.15 = 1.15. The row carries the two controller
        // alarm codes of that hour.
        Assert.Equal("08:00\t   N.A    1.15    1.40    1.65    1.90    2.15    AL21,52", lines[lines.IndexOf("01-Dec-2025") + 6]);
        // 12:00 is row r = 5, so USDA1 is 1.25. The setpoint change logged at 12:00 is shown in
        // the event column.
        Assert.Equal("12:00\t   N.A    1.25    1.50    1.75    2.00    2.25    SP=2.00", lines[lines.IndexOf("01-Dec-2025") + 8]);

        // Only the following calls are affected; the constructor restores Centigrade for the next
        // test.
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Fahrenheit;
        lines = Report(Request(dcx, ReportTypeTempalte.SENSOR_RPT), out header, out rows);
        // Celsius values are converted as C × 1.8 + 32: 1.00 gives 33.80 and 1.25 gives 34.25.
        Assert.Equal("02:00\t   N.A   33.80   34.25   34.70   35.15   35.60  ", lines[4]);
        // The setpoint is converted too, from 1.00 to 33.80. The grid row holds the line without
        // its trailing line break.
        Assert.Equal("Setpoint:33.80, O2:05.00,   CO2:03.00, Container: ABCU1234565, Serial: CTL12345", rows[3].StringData);
    }

    [Fact]
    public void AnO2OrCo2SensorAllOffMarksItsOwnSetpointOff()
    {
        // One sample a day, sensor k at -55.55 + 0.25 k: the first of the local sensors given (O2 46, CO2 47) OFF; a gas setpoint of 24.00 is shown as dashes, so left out of the line
        Func<string, int, int, string> dcx = (local, o2, co2) =>
        {
            // Builds a file like Dcx does, but with the network sensor list zeroed and a
            // 1440-minute interval, which gives one 24:00 row a day.
            JObject unit = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unit.json")));
            JObject records = (JObject)unit["records"];
            records["setpoint"] = -5555;
            records["o2"] = o2;
            records["co2"] = co2;
            foreach (JToken config in records["configs"])
            {
                config["local"] = local;
                config["network"] = "0000000000000000";
                config["interval"] = 1440;
            }
            Records days = new Records(unit);
            return DcxFiles.Dcx(5350, Enumerable.Range(1, days.Count).Select(days.Raw).ToArray());
        };
        // O2 only, at 5.00, with CO2 at 24.00, which is left out of the line.
        string file = dcx("00002E0000000000", 500, 2400);
        List<string> lines = Report(Request(file, ReportTypeTempalte.SENSOR_RPT), out ReportHeader header, out List<ReportTextViewObjects> rows);
        // With a single sample a day the first row is stamped 24:00. The OFF sensor shows OFF both
        // in the setpoint line and in its column.
        Assert.Equal(new[] { "Setpoint:-55.55, O2:OFF, Container: ABCU1234565, Serial: CTL12345" + Environment.NewLine, "Time        O2 ", "24:00\t   OFF  " }, lines.Skip(2).Take(3));
        // The event report carries the same setpoint line at index 2.
        Assert.Equal(lines[2], Report(Request(file, ReportTypeTempalte.EVENT_RPT), out header, out rows)[2]);

        // With O2 and CO2 in the line, or CO2 alone, only the text of the sensor all OFF changes, in the lines and the grid
        foreach ((string local, int o2, string setpoints) in new[] { ("00002E2F00000000", 500, "O2:OFF,   CO2:03.00"), ("00002F2E00000000", 500, "O2:05.00,   CO2:OFF"),
            ("00002E2F00000000", 2400, "  CO2:03.00"), ("00002F2E00000000", 2400, "  CO2:OFF") })
        {
            // CO2 is fixed at 300, read as 03.00, and O2 comes from the case.
            file = dcx(local, o2, 300);
            string line = "Setpoint:-55.55, " + setpoints + ", Container: ABCU1234565, Serial: CTL12345";
            // Both report types must agree, both in the returned lines (with a line break) and in
            // the grid row (without one).
            foreach (ReportTypeTempalte type in new[] { ReportTypeTempalte.SENSOR_RPT, ReportTypeTempalte.EVENT_RPT })
                Assert.Equal((line + Environment.NewLine, line), (Report(Request(file, type), out header, out rows)[2], rows.First(row => row.StringData.StartsWith("Setpoint:")).StringData));
        }
    }

    [Fact]
    public void EventAndPretripReportsGiveTheEventTexts()
    {
        string dcx = Dcx();
        List<string> lines = Report(Request(dcx, ReportTypeTempalte.EVENT_RPT), out ReportHeader header, out List<ReportTextViewObjects> rows);
        // Alarms sharing a time are joined on one entry, with a comma, a line break and an
        // eight-space indent.
        Assert.Equal(new[] { "EVENT HISTORY", "08:00 Controller Alarms: 21-Controller Alarm,\n        52-Controller Alarm", "09:00 DataCorder Alarms: 72-DataCorder Alarm",
            "10:00 Manual Pre-Trip Initiated By Keypad " }, lines.Skip(3).Take(4));
        Assert.Equal("12:00 Setpoint Changed to 2.00", lines[8]);
        // The setpoint change is logged once on each of the four days.
        Assert.Equal(4, lines.Count(line => line == "12:00 Setpoint Changed to 2.00"));
        // The title carries the container id and the range from the first day to the last.
        Assert.StartsWith("EVENT REPORT ABCU1234565(01-Dec-2025 to 04-Dec-2025)", header.HeaderTitle);

        // The pretrip report keeps only the pretrip events, so the start at 10:00 is followed by
        // the termination at 11:00.
        lines = Report(Request(dcx, ReportTypeTempalte.CNTRLPRETRIPS_RPT), out header, out rows);
        Assert.Equal(new[] { "EVENT HISTORY", "10:00 Manual Pre-Trip Initiated By Keypad " }, lines.Skip(3).Take(2));
        Assert.StartsWith("11:00 Pre-Trip termination: advanced pre-trip passed \n        P1-0: Passed  P1-1: Passed  P2-0: Passed  P2-2: Passed  P3-0: Not run", lines[5]);
        // A dashed separator follows the pretrip termination entry.
        Assert.Equal("-----------------------------", lines[6]);
    }

    [Fact]
    public void RawDataAndSensorEventReportsGiveTheSensorConfigurationSamplesAndEvents()
    {
        string dcx = Dcx();
        List<string> lines = Report(Request(dcx, ReportTypeTempalte.RAWDATA_RPT), out ReportHeader header, out List<ReportTextViewObjects> rows);
        // Day 1 logs five sensors every 120 minutes, and the sensor configuration table follows.
        Assert.Equal(new[] { "5 LOGGED 120INTERVAL", "SENSOR CONFIGURATION SETTINGS", "USDA1               \tUSDA                \tHigh                " }, lines.Skip(3).Take(3));
        Assert.Equal("Supply              \tSnapshot            \tHigh                ", lines[8]);
        // In raw data the cargo column comes last, and it reads N.A on day 1.
        Assert.Equal("02:00\t  1.00    1.25    1.50    1.75    2.00     N.A  ", lines[11]);
        Assert.Equal(new[] { "EVENT HISTORY", "08:00 Controller Alarms: 21-Controller Alarm,\n        52-Controller Alarm" }, lines.Skip(23).Take(2));

        lines = Report(Request(dcx, ReportTypeTempalte.SENSOREVENT_RPT), out header, out rows);
        // The later checks are offsets from the day 3 date line, so they do not depend on how long
        // days 1 and 2 are.
        int day3 = lines.IndexOf("03-Dec-2025");
        // Day 3 shows its new configuration first
        Assert.Equal(new[] { "6 LOGGED 120INTERVAL", "SENSOR CONFIGURATION SETTINGS" }, lines.Skip(day3 + 2).Take(2));
        // On day 3, cargo is k = 0 and reads 1.00 at 02:00, while USDA1 moves to 1.25.
        Assert.Equal(new[] { "Time\t\t  CARGO   USDA1   USDA2   USDA3     SRS     RRS ", "02:00\t  1.00    1.25    1.50    1.75    2.00    2.25  " }, lines.Skip(day3 + 10).Take(2));
        Assert.Equal("12:00 Setpoint Changed to 2.00", lines[day3 + 28]);
    }

    [Fact]
    public void AlarmSummaryCountsEachAlarmWithItsFirstAndLastTime()
    {
        // Skip(1) leaves the whole rest of the report, so the check also proves that no other
        // lines follow.
        List<string> lines = Report(Request(Dcx(), ReportTypeTempalte.ALARM_RPT), out ReportHeader header, out List<ReportTextViewObjects> rows);
        // Each code appears once a day, so its first time is on day 1, its last on day 4, and its
        // count is 4.
        Assert.Equal(new[] { "Controller Alarms:", "ALARM HISTORY",
            "21 - Controller Alarm              01-Dec-2025 08:00  04-Dec-2025 08:00 4", "52 - Controller Alarm              01-Dec-2025 08:00  04-Dec-2025 08:00 4",
            "Datacorder Alarms:", "ALARM HISTORY", "72 - DataCorder Alarm              01-Dec-2025 09:00  04-Dec-2025 09:00 4", "-----------------------------" }, lines.Skip(1));
        Assert.StartsWith("ALARM SUMMARY ABCU1234565", header.ReportTitle);
    }

    [Fact]
    public void ColdTreatmentSummaryGivesTheLongestSpanAtOrBelowEachTemperatureOnEveryRun()
    {
        // A sample every 90 minutes, each stamped at its interval's end (01:30 .. 24:00): USDA3 is the highest probe,
        // 1.50 + 0.05 a sample on 01-02 Dec and 1.75 + 0.05 a sample on 03-04 Dec
        GrenerateReportRequest request = Request(Dcx(interval: 90), ReportTypeTempalte.COLDTRTMNT_RPT, 202, 203, 204);
        // One handler is reused for both runs.
        ReportHandler handler = new ReportHandler();
        for (int run = 0; run < 2; run++)
        {
            // On the second run with the same handler the list holds 58 lines, so the earlier 29
            // are skipped and the same results must come out again. Spans read as
            // days:hours:minutes, so 01:30 to 16:30 of one day is 00:15:00.
            List<string> lines = Report(request, out ReportHeader header, out List<ReportTextViewObjects> rows, handler).Skip(29 * run).ToList();
            Assert.Equal(29, lines.Count);
            // at or below 2.00: 01:30 .. 16:30 of 01 Dec, broken by 2.05 at 18:00
            Assert.Equal("-0.78 00:00:00                        \t2.00  00:15:00 12/01/2025  12/01/2025 ", lines[14]);
            // at or below 2.33: 01:30 of 01 Dec across two midnights to 18:00 of 03 Dec (2.30), broken by 2.35 at 19:30
            Assert.Equal("-0.44 00:00:00                        \t2.33  02:16:30 12/01/2025  12/03/2025 ", lines[17]);
            // at or below 2.56: every row, 01:30 of 01 Dec to the 24:00 row of 04 Dec, taken as 23:59:59 of that day
            Assert.Equal("-0.22 00:00:00                        \t2.56  03:22:30 12/01/2025  12/04/2025 ", lines[19]);
            Assert.Equal("01-Dec-2025 00:00Cold Treatment Data Gathering Started.", header.ColdTreatmentDate);
        }
    }

    [Fact]
    public void GraphsGiveASeriesPerSensorAndTheSetpointWithoutChangingTheRequest()
    {
        // Only sensors 202 and 200 are selected, in that order.
        GrenerateReportRequest request = Request(Dcx(), ReportTypeTempalte.GRAPHICAL_RPT, 202, 200);
        List<GraphSensors> series = new List<GraphSensors>();
        new ReportHandler().GenerateTemperatureGraph(request, ref series);
        // The graph methods must leave the selected sensors and the day configurations as they
        // were, without adding the setpoint's id 0.
        Assert.Equal(new[] { 202, 200 }, request.SelecSenlist.Select(sensor => (int)sensor.SensorID));
        Assert.DoesNotContain(request.RecordsList.OfType<DailyRecordDCX>(), day => day.AssociatedConfigRecord.SensorConfigs.Any(sensor => sensor.SensorID == 0));
        // Takes the first points of one sensor on day 3, rounded to two places, keeping null
        // points as null.
        Func<int, int, IEnumerable<double?>> day3 = (sensor, hours) => series.Where(point => point.SensorId == sensor && point.SensorDt.Day == 3).Take(hours).Select(point => point.SensorValue.HasValue ? Math.Round(point.SensorValue.Value, 2) : (double?)null);
        // The temperature graph places a null point between samples, so the first three points on
        // day 3 are a gap, the 02:00 sample and another gap.
        Assert.Equal(new double?[] { null, 1.25, null }, day3(202, 3));
        Assert.Equal(new double?[] { null, 2, null }, day3(200, 3));
        // Id 0 is the setpoint series. It holds 1 for five samples, and the sixth, 12:00, shows 2
        // after the change logged at that hour.
        Assert.Equal(new double?[] { null, 1, null, 1, null, 1, null, 1, null, 1, null, 2, null }, day3(0, 13));

        // Every sensor of the last day: the cargo probe, configured from day 3 on, has points from then
        request = Request(Dcx(), ReportTypeTempalte.GRAPHICAL_RPT);
        // The cargo probe's id is the one sensor on the last day that the first day does not
        // configure.
        int cargo = request.SelecSenlist.Select(sensor => (int)sensor.SensorID).Except(request.RecordsList.OfType<DailyRecordDCX>().First().AssociatedConfigRecord.SensorConfigs.Select(sensor => (int)sensor.SensorID)).Single();
        series = new List<GraphSensors>();
        new ReportHandler().GenerateTemperatureGraph(request, ref series);
        // The cargo probe's first sample on day 3 is 1.00.
        Assert.Equal(new double?[] { null, 1, null }, day3(cargo, 3));
        request = Request(Dcx(), ReportTypeTempalte.GRAPHICAL_RPT, 202, 200);

        series = new List<GraphSensors>();
        List<BarSensors> bars = new List<BarSensors>();
        // Unlike GenerateTemperatureGraph, this series has no null gaps.
        new ReportHandler().GenerateGraph(request, ref series, ref bars);
        // 4 days × 12 samples × 3 series (the two sensors and the setpoint) gives 144 points.
        Assert.Equal(4 * 12 * 3, series.Count);
        // Points 15 to 17 are sample 5 of day 1, at 12:00, in the order 202, 200, setpoint: 202
        // reads 1.25, 200 reads 2.00, and the setpoint has become 2.00.
        Assert.Equal(new[] { (202, 1.25), (200, 2.0), (0, 2.0) }, series.Skip(15).Take(3).Select(point => (point.SensorId, Math.Round(point.SensorValue.Value, 2))));
        // The setpoint change text is attached to the first point of its sample.
        Assert.Equal("  SP=2.00", series[15].SensorMessage);
    }

    [Fact]
    public void TripWiseSummaryGivesTheLastResultOfEachPretripTest()
    {
        GrenerateReportRequest request = Request(Dcx(), ReportTypeTempalte.TRIPWISE_RPT);
        List<SensorList> lines = new List<SensorList>();
        ReportHeader header = new ReportHeader();
        List<ReportTextViewObjects> rows = new List<ReportTextViewObjects>();
        // Uses the RC variant, whose test list gives one line per pretrip test with its last date
        // and result.
        new ReportHandler().GenerateTripWiseReport(request.RecordsList, request, new DateTime(2025, 12, 4, 23, 59, 0), 30, "ON", ref lines, ref header, ref rows, EventParser.UnitVariant.RC);
        // A test never run shows Not Available and None, while the heater test takes its last
        // result, from day 4.
        Assert.Equal(new[] { "P0       Remote Monitoring Unit    Not Available        None     ", "P1       Heaters                   04-Dec-2025          Pass     4.5A" },
            lines.Skip(8).Take(2).Select(line => line.ReportLine));
        // A result with several readings continues on a line of its own, indented to the result
        // column.
        Assert.Equal(new[] { "P5       Supply Temp Probes        04-Dec-2025          Pass     STS: 2.0C", "                                                                 SRS: 2.1C" },
            lines.Skip(13).Take(2).Select(line => line.ReportLine));
        Assert.Equal("TRIP WISE REPORT ABCU1234565", header.ReportTitle);

        // the default variant, which lists no test, gives the summary's heading and the version of the assemblies
        lines = new List<SensorList>();
        new ReportHandler().GenerateTripWiseReport(request.RecordsList, request, new DateTime(2025, 12, 4, 23, 59, 0), 30, "ON", ref lines, ref header, ref rows);
        // The second to last line is the summary heading taken from the resource file.
        Assert.Equal(Common.Resources.MessageResource.ViewData_TripWise_TestSummary, lines[lines.Count - 2].ReportLine);
        // The footer ends with the first three parts of the ReportHandler assembly version.
        Assert.EndsWith("Version " + typeof(ReportHandler).Assembly.GetName().Version.ToString(3), header.ReportGeneratedVersion);
    }

    [Fact]
    public void UsdaXmlExportLandsInTheReportFolderAndMatchesItsSchema()
    {
        // A fresh folder, so the single file found afterwards is the one this export wrote.
        AppSettings.ReportDirectory = TestSetup.NewFolder();
        // the setpoint changes to -18.50 at 12:00
        GrenerateReportRequest request = Request(Dcx(EVENTS.Replace("01050C00C800", "01050C00C6F8")), ReportTypeTempalte.SENSOR_RPT);
        // The export is written to AppSettings.ReportDirectory and reports true on success.
        Assert.True(new ReportHandler().GenerateXMLFile(request.RecordsList, request.ReportHeaderFooterInfo, request.Startrecord, request.Endrecord));

        string file = Directory.GetFiles(AppSettings.ReportDirectory).Single();
        Assert.StartsWith("ABCU1234565_", Path.GetFileName(file));
        // A validating reader makes Load fail on any node that breaks the schema, so loading the
        // file is the schema check.
        System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings { ValidationType = System.Xml.ValidationType.Schema };
        settings.Schemas.Add("", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "USDATemperatureLog.xsd"));
        System.Xml.XmlDocument document = new System.Xml.XmlDocument();
        using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(file, settings))
            document.Load(reader);
        System.Xml.XmlNodeList samples = document.SelectNodes("/sensorDataDocument/data/dataLine");
        // 4 days × 12 samples gives 48 data lines.
        Assert.Equal(48, samples.Count);
        // InnerText joins the fields without separators: date, time, setpoint, then the probe
        // values.
        Assert.Equal("2025-12-0102:00:001.001.752.001.001.251.50", samples[0].InnerText);
        Assert.Equal("2025-12-0412:00:00-18.502.252.501.501.752.00", samples[41].InnerText);
        // The 24:00 row of the last day is written as 00:00 of the next day.
        Assert.Equal("2025-12-0500:00:00-18.502.552.801.802.052.30", samples[47].InnerText);
        Assert.Equal("ABCU1234565DCR00001CTL12345-0.1-0.2-0.3", document.SelectSingleNode("/sensorDataDocument/header").InnerText);
    }

    [Fact]
    public void ReportTemplatesStandardByUnitAndCustomSavedAndReadBack()
    {
        // A standard template is chosen by system type and report type.
        ReportTemplate standard = new Template().GetTemplate(SystemType.ML2iScroll, ReportTypeTempalte.COLDTRTMNT_RPT);
        Assert.Equal(("Cold Treatment Summary", true, false, ReportType.STANDARD), (standard.RptTitle, standard.InclColdTreatInit, standard.InclDCSwRev, standard.ReportType));
        Assert.True(new Template().GetTemplate(SystemType.ML2, ReportTypeTempalte.SENSOR_RPT).InclDCSwRev);

        // The template is custom and lists one event id and no alarms, sensors or system types.
        CustomReportTemplate custom = new CustomReportTemplate { SysType = SystemType.ML2iScroll, RptType = ReportTypeTempalte.EVENT_RPT, RptTitle = "ALARM EVENTS", InclDateRange = true,
            selectedEventIds = new[] { 10 }, selectedAlarmIds = new int[0], selectedSensorIds = new int[0], selectedSystemTypeIds = new int[0] };
        Assert.True(Template.SaveCustomReportTemplates(new List<CustomReportTemplate> { custom }));
        // Single relies on this being the only custom template saved in the run's temporary
        // folders.
        CustomReportTemplate read = Template.GetCustomReportTemplates().Single();
        Assert.Equal((SystemType.ML2iScroll, ReportTypeTempalte.EVENT_RPT, "ALARM EVENTS", true, false, 10, ReportType.CUSTOM),
            (read.SysType, read.RptType, read.RptTitle, read.InclDateRange, read.InclSetpoint, read.selectedEventIds.Single(), read.ReportType));

        GrenerateReportRequest request = Request(Dcx(), ReportTypeTempalte.EVENT_RPT);
        // Replacing the standard template changes both the title and which events are listed.
        request.ReportTemplate = read;
        List<string> lines = Report(request, out ReportHeader header, out List<ReportTextViewObjects> rows);
        Assert.Equal("ALARM EVENTS ABCU1234565", header.ReportTitle);
        // Lines containing ":00 " are the event entries; only the 08:00 controller alarm of each
        // of the four days is left.
        Assert.Equal(Enumerable.Repeat("08:00 Controller Alarms: 21-Controller Alarm,\n        52-Controller Alarm", 4), lines.Where(line => line.Contains(":00 ")));
    }
}
