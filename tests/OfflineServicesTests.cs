/*
 * Checks the offline side of the .dcx format: DCXParser reading a file of headers, setpoint and
 * daily records; RawToDCXConverter turning a raw file into a .dcx; DailyRecordRaw fetching one
 * record from a UnitStandIn; and header records written and read through BinaryFile. Files come
 * from the DcxFiles helpers, which build four days of records with a configuration change at day
 * 3. Several tests alter single bytes or cut a file short to show how parsing ends or fails.
 * ReadHeaders wraps DCXUtils.ReadStdAndEnhHdrs, checks its return code and is shared by the header
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using DomainObjects;
using Newtonsoft.Json.Linq;
using OfflineServices;
using OfflineServices.DCXParsing;
using Unit;
using Utilities;
using Xunit;

public class OfflineServicesTests
{
    public OfflineServicesTests()
    {
        TestSetup.Init();
    }

    [Fact]
    public void ParsesADcxFileOfSeveralDaysWithAConfigurationChange()
    {
        DCXParser parser = new DCXParser();
        // A complete parse ends with _NO_MORE_EVENTS rather than a success code.
        Assert.Equal(InterrMgrErrCodes._NO_MORE_EVENTS, parser.DoBasicParse(DcxFiles.Dcx(), out List<HeaderRecord> records));

        // The enhanced header comes first, then the standard header, then a setpoint record and a
        // daily record for each of the four days.
        Assert.Equal(new[] { typeof(EnhHdrRecord), typeof(StdHdrRecord) }.Concat(Enumerable.Repeat(new[] { typeof(SetPointRecordDCX), typeof(DailyRecordDCX) }, 4).SelectMany(pair => pair)),
            records.Select(record => record.GetType()));
        List<DailyRecordDCX> days = records.OfType<DailyRecordDCX>().ToList();
        Assert.Equal(Enumerable.Range(1, 4).Select(DcxFiles.Records.Date), days.Select(day => day.RecordDate));
        // Day 3 brings the cargo probe of network slot 8
        Assert.Equal(new byte[] { 200, 201 }, days[0].AssociatedConfigRecord.SensorConfigs.Select(sensor => sensor.SensorID));
        Assert.Equal(new byte[] { 209, 200, 201 }, days[3].AssociatedConfigRecord.SensorConfigs.Select(sensor => sensor.SensorID));
        Assert.Equal(new[] { "CARGO", "SRS", "RRS" }, days[3].AssociatedConfigRecord.SensorConfigs.Select(sensor => sensor.Acronym));
        // Every day has 12 sensor rows, the last at hour 24.
        Assert.All(days, day => Assert.Equal((12, 24), (day.SensorEventList.Count, day.SensorEventList.Last().Hour)));
        // Every day holds the same two events: id 1 at 12:00 with 2 data bytes, and id 35 at 6:30
        // with none.
        Assert.All(days, day => Assert.Equal(new[] { (1, 12, 0, 2), (35, 6, 30, 0) }, day.EventList.Select(e => (e.ID, e.Hour, e.Minute, e.DataLen))));

        ReportHeaderFooterInfo info = parser.HeaderFooter;
        Assert.Equal((DcxFiles.ContainerID, DcxFiles.ControllerSerial, DcxFiles.DCSerial, 5350, 4), (info.ContainerID, info.ContSerNum, info.DCSerNum, info.DCSWVersion, info.TotalNumberOfRecords));
        // the name SystemType.cs declares first for the header's value 4, not one of its aliases
        Assert.Equal((SystemType.ML2iScroll, "ML2iScroll"), (info.SysType, info.Platform));
        Assert.Equal((DcxFiles.Records.Date(1), DcxFiles.Records.Date(4), DateTime.Today), (info.DateOfFirstRecord, info.DateOfLastRecord, info.InterrDate));
        Assert.Equal((0.1f, 0.2f, 0.3f, 0.4f), (info.USDA1Reading, info.USDA2Reading, info.USDA3Reading, info.CargoReading));

        // The configuration's type and CA serial: supply and return for the standard options (1, 2), USDA for another (9 here from day 3)
        JObject unit = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unit.json")));
        // Sets option 9 on the second configuration of the unit description before its records are
        // built, leaving the first as it was.
        unit["records"]["configs"][1]["option"] = 9;
        Records usda = new Records(unit);
        new DCXParser().DoBasicParse(DcxFiles.Dcx(5350, Enumerable.Range(1, usda.Count).Select(usda.Raw).ToArray()), out List<HeaderRecord> usdaRecords);
        // Days 1 and 2 keep the first configuration, days 3 and 4 take the second, and each day
        // carries the CA serial CAS00001.
        Assert.Equal(new[] { DCXConfigTypes.SUPPLY_AND_RETURN, DCXConfigTypes.SUPPLY_AND_RETURN, DCXConfigTypes.USDA, DCXConfigTypes.USDA }.Select(type => (type, "CAS00001")),
            usdaRecords.OfType<DailyRecordDCX>().Select(day => (day.AssociatedConfigRecord.ConfigType, day.AssociatedConfigRecord.CASerial)));
    }

    [Fact]
    public void AnML5RecordOfTheMidnightRowAloneIsDatedTheNextDay()
    {
        // Record 2 cut to its first row, stamped 00:00, and dated like record 1, as an ML5 DataCorder (revision 6350) splits the midnight hour
        byte[] split = DcxFiles.Records.Raw(2);
        int block3 = 53 + 4;
        split[block3 + 3] = (byte)DcxFiles.Records.Date(1).Day;
        split[block3 + 11] = 1 + 2 * 2;
        split[DcxFiles.Records.Blocks(2).Take(5).Sum(block => block.Length)] = 0;
        new DCXParser().DoBasicParse(DcxFiles.Dcx(6350, DcxFiles.Records.Raw(1), split), out List<HeaderRecord> records);
        // Though split carries record 1's day, it parses as Date(2), one day after record 1.
        Assert.Equal(new[] { DcxFiles.Records.Date(1), DcxFiles.Records.Date(2) }, records.OfType<DailyRecordDCX>().Select(day => day.RecordDate));
    }

    [Fact]
    public void ATruncatedDcxFileKeepsItsWholeRecordsAndACorruptOneIsRefused()
    {
        string path = DcxFiles.Dcx();
        byte[] bytes = File.ReadAllBytes(path);
        // Dropping the last 10 bytes leaves the last daily record incomplete.
        File.WriteAllBytes(path, bytes.Take(bytes.Length - 10).ToArray());
        Assert.Equal(InterrMgrErrCodes._NO_MORE_EVENTS, new DCXParser().DoBasicParse(path, out List<HeaderRecord> records));
        // All four setpoint records survive but only three daily records do, so the incomplete
        // record is dropped, not half read.
        Assert.Equal((4, 3), (records.OfType<SetPointRecordDCX>().Count(), records.OfType<DailyRecordDCX>().Count()));

        // bytes still holds the whole uncut file, so only this first byte differs from the
        // original.
        bytes[0] = (byte)'X';
        File.WriteAllBytes(path, bytes);
        DCXParsingException error = Assert.Throws<DCXParsingException>(() => new DCXParser().DoBasicParse(path, out records));
        // The parse throws with the bad-header error instead of returning a code.
        Assert.Equal((int)InterrMgrErrCodes.INTER_ERR_BAD_HEADER, error.ErrorNumber);

        // and so is one with a record that fails to parse: a large daily record of 12 bytes, short of its 15-byte fixed part
        bytes[0] = (byte)'Q';
        // Restoring the first byte puts the whole original file first. The appended header is
        // QQQZZ, type 15 in two bytes, size 12 in four bytes and four more bytes, 15 in all,
        // followed by 12 zero bytes of data.
        File.WriteAllBytes(path, bytes.Concat("QQQZZ".Select(c => (byte)c)).Concat(new byte[] { 15, 0, 12, 0, 0, 0, 1, 12, 7, 233 }).Concat(new byte[12]).ToArray());
        error = Assert.Throws<DCXParsingException>(() => new DCXParser().DoBasicParse(path, out records));
        // This throws with _CORRUPT_FILE, unlike the cut file, which still parsed.
        Assert.Equal((int)InterrMgrErrCodes._CORRUPT_FILE, error.ErrorNumber);
    }

    [Fact]
    public void ConvertsARawFileToADcxFileThatParsesBackToTheSameValues()
    {
        string raw = DcxFiles.Raw(".dc1");
        RawToDCXConverter converter = new RawToDCXConverter();
        Assert.Equal(InterrMgrErrCodes.DCRes_Success, converter.ConvertToDCX(raw));
        // All four daily records convert and none fail, and the .dcx is written beside the raw
        // file under the same name.
        Assert.Equal((4, 0, Path.ChangeExtension(raw, ".dcx")), (converter.NumSuccessful, converter.NumFailed, converter.FullDCXFilePath));

        new DCXParser().DoBasicParse(converter.FullDCXFilePath, out List<HeaderRecord> records);
        // Every setpoint record reads 5 for the setpoint and the O2 setpoint, and 3 for CO2.
        Assert.All(records.OfType<SetPointRecordDCX>(), setpoint => Assert.Equal((5f, 5f, 3f), (setpoint.Setpoint, setpoint.O2Setpoint, setpoint.CO2Setpoint)));
        foreach (DailyRecordDCX day in records.OfType<DailyRecordDCX>())
        {
            // A row of the unit is [quarter hour, value of each sensor]; the value of sensor k in row r is 5.00 + 0.25 k + 0.05 r
            List<DCXSensorCfg> sensors = day.AssociatedConfigRecord.SensorConfigs;
            Assert.Equal(5f, day.Setpoint);
            // Values are read as shorts in hundredths at each sensor's DCXOffset; for example,
            // sensor 1 in row 2 must hold 500 + 25 + 10 = 535, that is 5.35.
            Assert.All(day.SensorEventList, (row, r) => Assert.Equal(sensors.Select((sensor, k) => 500 + 25 * k + 5 * r),
                sensors.Select(sensor => (int)BitConverter.ToInt16(row.Data, sensor.DCXOffset))));
        }
    }

    [Fact]
    public void AConversionWithoutAnEnhancedHeaderFails()
    {
        // Builds a raw file whose only header is a standard one.
        BinaryFile file = DcxFiles.Create("standard.raw", out string path);
        byte[] probeCalibration = DcxFiles.ProbeCalibration();
        StdHdrRecord standard = new StdHdrRecord();
        standard.StoreValues(DcxFiles.DCSerial, DcxFiles.ContainerID, DateTime.Today, DateTime.Today, DateTime.Today, ref probeCalibration, "");
        standard.WriteToFile(ref file);
        // then the daily records of a raw file, after its enhanced (13 + 410 bytes) and standard (13 + 293 bytes) headers
        byte[] dailyRecords = File.ReadAllBytes(DcxFiles.Raw()).Skip(13 + 410 + 13 + 293).ToArray();
        // The daily records follow straight after the standard header, with no enhanced header
        // anywhere in the file.
        file.Write(dailyRecords.Length, dailyRecords);
        file.Close();

        RawToDCXConverter converter = new RawToDCXConverter();
        // Without an enhanced header, the conversion refuses the file and converts no record.
        Assert.Equal(InterrMgrErrCodes.DCRes_NoValidHdrRecord, converter.ConvertToDCX(path));
        Assert.Equal(0, converter.NumSuccessful);
    }

    [Fact]
    public void FetchesOneRawDailyRecordFromTheUnit()
    {
        using (new UnitStandIn())
        {
            CommonData.CommType = CommunicationType.TCP;
            DailyRecordRaw record = new DailyRecordRaw();
            // Reads record 3 from the unit over TCP; its raw bytes and date match what
            // DcxFiles.Records gives for record 3.
            Assert.Equal(StatusCodes.DCX_STATUS_OK, record.ReadFromDC(3, 48));
            Assert.Equal(DcxFiles.Records.Raw(3), record.Bytes);
            Assert.Equal(DcxFiles.Records.Date(3), record.RecDate);
            // A record number one past the last is refused with GeneralError.
            Assert.Equal(StatusCodes.GeneralError, new DailyRecordRaw().ReadFromDC(DcxFiles.Records.Count + 1, 48));
        }
    }

    [Fact]
    public void WritesTheRawHeadersAndReadsThemBack()
    {
        BinaryFile file = DcxFiles.Create("headers.raw", out string path);
        // WriteHeaders puts both header records in the file, which is closed before it is read
        // back.
        DcxFiles.WriteHeaders(file);
        file.Close();

        (StdHdrRecord standard, EnhHdrRecord enhanced, HdrRecordFlags found) = ReadHeaders(path);
        Assert.Equal(HdrRecordFlags.HDRFLAG_FOUND_BOTH, found);
        Assert.Equal((DcxFiles.DCSerial, DcxFiles.ContainerID, DcxFiles.ControllerSerial, "CAS00001", 5350, 5350, 8),
            (enhanced.DCSerial, enhanced.ContainerID, enhanced.ControllerSerial, enhanced.CASerial, enhanced.DCSWRev, enhanced.ControllerSWRev, enhanced.DCXSystemType));
        Assert.Equal((DcxFiles.Records.Date(1), DcxFiles.Records.Date(4), DateTime.Today, DcxFiles.Comment), (enhanced.FirstRecDate, enhanced.LastRecDate, enhanced.PCDate, enhanced.Comment.TrimEnd('\0')));
        // The enhanced header keeps a calibrated flag for each probe: supply is not calibrated,
        // USDA1 is, and the cargo value is 0.4.
        Assert.Equal((false, true, 0.4f), (enhanced.IsProbeCalibrated(ProbePosition.PROBE_SUPPLY), enhanced.IsProbeCalibrated(ProbePosition.PROBE_USDA1), enhanced.ProbeCalValue(ProbePosition.PROBE_CARGO)));
        Assert.Equal((DcxFiles.DCSerial, DcxFiles.ContainerID, DcxFiles.Records.Date(4), DcxFiles.Comment, 0.2f),
            (standard.DCSerial, standard.ContainerID, standard.LastRecDate, standard.Comment, standard.ProbeCalValue(ProbePosition.PROBE_USDA2)));

        // A file cut inside its first header is not read as a header
        File.WriteAllBytes(path, File.ReadAllBytes(path).Take(13 + 100).ToArray());
        ReadHeaders(path, InterrMgrErrCodes.INTER_ERR_FILE_IO);

        // A record header reads back whole: 13 bytes, or 15 for a large daily record (its size in 4 bytes)
        byte[] daily = "QQQZZ".Select(c => (byte)c).Concat(new byte[] { 2, 0, 20, 0, 1, 12, 7, 233 }).ToArray();
        // A large daily record header: type 15 and its size in four bytes make it 15 bytes long.
        byte[] large = "QQQZZ".Select(c => (byte)c).Concat(new byte[] { 15, 0, 20, 0, 0, 0, 1, 12, 7, 233 }).ToArray();
        File.WriteAllBytes(path, daily.Concat(large).ToArray());
        // Reuses the BinaryFile from the start of the test, reopened on the new contents.
        file.Open(path, true);
        RecordHdr header = new RecordHdr();
        header.ReadFromFile(ref file);
        Assert.Equal(daily, header.Bytes);
        // The second read starts right where the first header ended, so the first read took 13
        // bytes and no more.
        header.ReadFromFile(ref file);
        Assert.Equal(large, header.Bytes);
        file.Close();
    }

    [Fact]
    public void AnEnhancedHeaderWithAShortRevisionFieldKeepsTheFieldsAfterIt()
    {
        byte[] probeCalibration = DcxFiles.ProbeCalibration();
        // Builds an enhanced header in memory; its FieldData and FieldOffsets give the bytes and
        // the start of each field.
        EnhHdrRecord written = new EnhHdrRecord();
        written.StoreValues(DcxFiles.DCSerial, 5350, DcxFiles.ContainerID, DcxFiles.ControllerSerial, 5350, "CAS00001", SystemType.ML2iScroll, "", DateTime.Today, DateTime.Today, DateTime.Today, ref probeCalibration, "");
        // The DC revision field (number 1) as a writer that keeps only its 2 value bytes of 6
        List<byte> data = written.FieldData.ToList();
        // Drops the four bytes from 6 to 9 past field 1's start.
        data.RemoveRange(written.FieldOffsets[1] + 6, 4);
        data[written.FieldOffsets[1] + 2] = 2;

        BinaryFile file = DcxFiles.Create("short.raw", out string path);
        // The record header is sized from the shortened data, so the file is consistent apart from
        // the short field.
        new RecordHdr { Delimiter = Constants.DELIMITER_QQQZZ, RecType = RecTypes.TYPE_ENHHEADER, RecDataSize = data.Count }.WriteToFile(ref file);
        file.Write(data.Count, data.ToArray());
        file.Close();

        EnhHdrRecord enhanced = ReadHeaders(path).Item2;
        // The container ID, controller serial, controller revision and USDA3 value after the short
        // field still read right, so the reader does not assume a full six bytes for field 1.
        Assert.Equal((DcxFiles.ContainerID, DcxFiles.ControllerSerial, 5350, 0.3f), (enhanced.ContainerID, enhanced.ControllerSerial, enhanced.ControllerSWRev, enhanced.ProbeCalValue(ProbePosition.PROBE_USDA3)));
    }

    /// <summary>
    /// Reads the standard and enhanced headers from the start of the file at path, checks the
    /// return code against expected, and returns both headers with the flags of what was found.
    /// </summary>
    private static (StdHdrRecord, EnhHdrRecord, HdrRecordFlags) ReadHeaders(string path, InterrMgrErrCodes expected = InterrMgrErrCodes.INTER_ERR_NONE)
    {
        BinaryFile file = new BinaryFile();
        file.Open(path, true);
        StdHdrRecord standard = new StdHdrRecord();
        EnhHdrRecord enhanced = new EnhHdrRecord();
        RecordHdr next = new RecordHdr();
        // found starts empty, so the flags show only what this read finds.
        HdrRecordFlags found = 0;
        Assert.Equal(expected, new DCXUtils().ReadStdAndEnhHdrs(ref file, ref standard, ref enhanced, ref next, ref found));
        file.Close();
        return (standard, enhanced, found);
    }
}
