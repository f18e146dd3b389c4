/*
 * Stand-in for the companion program ViewData (not in this repository), which DataLINE and DataManager start
 * with a .dcx path. It does ViewData's part for the libraries and no more: it opens the .dcx file with DCXParser,
 * asks ReportHandler for one report over all its days with the standard template of the unit's system type,
 * and prints the header and the report lines. The settings (temperature units) are the suite's own.
 * Usage: mono ViewData.exe <file.dcx> [report type, e.g. SENSOR_RPT (default), EVENT_RPT, ALARM_RPT, ...]
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.ReportClass;
using OfflineServices;
using OfflineServices.DCXParsing;
using ReportingEngine;
using Utilities;

namespace ViewData
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("ViewData needs a .dcx file: ViewData.exe <file.dcx> [report type]");
                return 1;
            }
            AppSettings.Read();
            ReportTypeTempalte reportType = args.Length > 1 ? (ReportTypeTempalte)Enum.Parse(typeof(ReportTypeTempalte), args[1], true) : ReportTypeTempalte.SENSOR_RPT;
            DCXParser parser = new DCXParser();
            parser.DoBasicParse(args[0], out List<HeaderRecord> records);
            ReportHeaderFooterInfo info = parser.HeaderFooter;
            GrenerateReportRequest request = new GrenerateReportRequest
            {
                RecordsList = records,
                Rpttype = reportType,
                Startrecord = info.DateOfFirstRecord,
                Endrecord = info.DateOfLastRecord,
                LastTripStartDateref = info.LastTripStartDate,
                Intrgdate = info.InterrDate,
                SelecSenlist = records.OfType<DailyRecordDCX>().SelectMany(day => day.AssociatedConfigRecord.SensorConfigs)
                    .GroupBy(sensor => sensor.SensorID).Select(sensor => sensor.First()).ToList(),
                ReportTemplate = new Template().GetTemplate(info.SysType, reportType),
                ReportHeaderFooterInfo = info,
            };

            List<SensorList> lines = new List<SensorList>();
            ReportHeader header = new ReportHeader();
            List<ReportTextViewObjects> rows = new List<ReportTextViewObjects>();
            new ReportHandler().GenerateReport(request, ref lines, ref header, ref rows, false);
            foreach (string line in new[] { header.HeaderTitle, header.SysConfiguration + info.Platform, header.InterrogatedOn, header.CntrlSW, header.CntrlSerial,
                header.DCSW, header.DCSerial, header.Comment, header.ProbeCalib, header.TempUnits }.Where(line => !string.IsNullOrEmpty(line)))
                Console.WriteLine(line);
            foreach (SensorList line in lines)
                Console.WriteLine(line.ReportLine);
            return 0;
        }
    }
}
