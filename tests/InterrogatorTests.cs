/*
 * Runs whole interrogations through InterrogationManager against a UnitStandIn and checks the
 * result counts, error codes and .dcx files left in a fresh folder for each run. Serial runs go
 * through Connect, which sets the link and refreshes the system type before a manager is built;
 * the TCP and REST tests set their own link. Run starts each interrogation the tests wait on. It
 * subscribes a handler that feeds a BlockingCollection, starts the by-date or by-count request,
 * waits for the completion and unsubscribes again, so one manager can serve several runs in a
 * test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Communication;
using Interrogator;
using OfflineServices;
using OfflineServices.DCXParsing;
using OnlineServices;
using OnlineServices.ProbeCalibration;
using Utilities;
using Xunit;

public class InterrogatorTests
{
    [Fact]
    public void InterrogatesADateRangeOverTheSerialLinkIntoADcxFile()
    {
        using (Connect())
        {
            InterrogationManager manager = new InterrogationManager(new InterrogatorUtils());
            var (result, folder) = ByDate(manager, DcxFiles.Records.Date(2), DcxFiles.Records.Date(3));
            Assert.True(result.Success);
            // The two days from Date(2) to Date(3) are each attempted, downloaded and converted,
            // with no conversion failing.
            Assert.Equal((2, 2, 2, 0), (result.NumberOfRecordsAttemptedForDownload, result.NumberOfRecordsSuccessfullyDownloaded, result.NumberOfRecordsSuccessfullyConverted, result.NumberOfRecordsConversionFailed));
            // The folder holds only the .dcx file, named from the container ID.
            Assert.Equal(new[] { "ABCU1234565aa.dcx" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            new DCXParser().DoBasicParse(Path.Combine(folder, result.DCXFileName), out List<HeaderRecord> records);
            // Parsing the file back gives daily records for exactly the requested days, in order.
            Assert.Equal(new[] { DcxFiles.Records.Date(2), DcxFiles.Records.Date(3) }, records.OfType<DailyRecordDCX>().Select(day => day.RecordDate));

            // A start date after the end date finds no records
            (result, folder) = ByDate(manager, DcxFiles.Records.Date(3), DcxFiles.Records.Date(2));
            Assert.Equal((false, (int)ReturnValues.ErrorRecordNumberOutOfRange), (result.Success, result.ErrorCode));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }

    [Fact]
    public void InterrogatesByRecordCountAgainWithFreshCounts()
    {
        using (Connect())
        {
            InterrogationManager manager = new InterrogationManager(new InterrogatorUtils());
            // The second pass on the same manager reports 3 again, so no count from the first run
            // carries into the next.
            foreach (int run in new[] { 1, 2 })
            {
                // Each pass writes to its own new folder, so the same file name can appear in
                // both.
                string folder = TestSetup.NewFolder();
                InterrogationCompletedEventArgs result = Run(manager, new InterrogationByRecordCountRequest { RecordCount = 3, DataFolderPath = folder, Comment = "count" });
                Assert.Equal((true, 3, 3, 3), (result.Success, result.NumberOfRecordsAttemptedForDownload, result.NumberOfRecordsSuccessfullyDownloaded, result.NumberOfRecordsSuccessfullyConverted));
                Assert.Equal(new[] { "ABCU1234565aa.dcx" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            }
        }
    }

    [Fact]
    public void InterrogatesOverTheTcpLinkOfTheSavedUnitAddressAsOverSerial()
    {
        using (new UnitStandIn())
        {
            // Program Options saves the unit's address, the LaunchPad reads it back at start
            AppSettings.Save();
            // Clearing the address in memory and then reading the settings back means the runs
            // below can only use the address that Save stored.
            AppSettings.IPToCommunicate = null;
            AppSettings.PortNumberToCommunicate = 0;
            AppSettings.Read();
            InterrogationManager manager = new InterrogationManager(new InterrogatorUtils());
            List<byte[]> files = new List<byte[]>();
            foreach (CommunicationType link in new[] { CommunicationType.Wireless, CommunicationType.Wired })
            {
                CommonData.CommType = link;
                // The system type is refreshed after each link change, before the interrogations
                // on that link.
                Assert.True(MLControllerInfo.RefreshSystemType());
                var (byDate, dateFolder) = ByDate(manager, DcxFiles.Records.Date(2), DcxFiles.Records.Date(3));
                string countFolder = TestSetup.NewFolder();
                InterrogationCompletedEventArgs byCount = Run(manager, new InterrogationByRecordCountRequest { RecordCount = 3, DataFolderPath = countFolder, Comment = "count" });
                // By date converts the 2 days from Date(2) to Date(3); by count converts 3
                // records.
                Assert.Equal((true, 2, true, 3), (byDate.Success, byDate.NumberOfRecordsSuccessfullyConverted, byCount.Success, byCount.NumberOfRecordsSuccessfullyConverted));
                // Files are gathered by date then by count for each link, so Take(2) is the first
                // link's pair and Skip(2) the second's.
                files.AddRange(new[] { dateFolder, countFolder }.Select(folder => File.ReadAllBytes(Directory.GetFiles(folder).Single())));
            }
            // The .dcx files by date and by record count over TCP are those over serial
            Assert.Equal(files.Take(2), files.Skip(2));
        }
    }

    [Fact]
    public void ADcxFileOfACalibratedUnitCarriesTheProbeOffsetsInItsHeader()
    {
        using (Connect())
        {
            // USDA1 and the cargo probe read 0.5 and 1.2 in a bath of -0.5
            CalibrationData calibration = new CalibrationData();
            BlockingCollection<bool> completed = new BlockingCollection<bool>();
            calibration.OnCalibrationCompleted += (isSuccess, isCancelled) => completed.Add(isSuccess);
            calibration.StartCalibration(new InternalCalibInfo { CalType = CalibrationType.Internal, IsUSDA1Selected = true, IsCargoSelected = true, BathTemperature = -0.5f });
            // Waits up to 60 seconds for the calibration's completion and requires it to report
            // success.
            Assert.True(completed.TryTake(out bool success, 60000) && success);

            string folder = TestSetup.NewFolder();
            InterrogationCompletedEventArgs result = Run(new InterrogationManager(new InterrogatorUtils()), new InterrogationByRecordCountRequest { RecordCount = 1, DataFolderPath = folder, Comment = "calibrated" });
            DCXParser parser = new DCXParser();
            parser.DoBasicParse(Path.Combine(folder, result.DCXFileName), out List<HeaderRecord> records);
            ReportHeaderFooterInfo info = parser.HeaderFooter;
            // Each offset is the bath minus the reading: -0.5 - 0.5 = -1 for USDA1 and -0.5 - 1.2
            // = -1.7 for cargo; USDA2 and USDA3 were not selected and stay 0.
            Assert.Equal((-1f, 0f, 0f, -1.7f), (info.USDA1Reading, info.USDA2Reading, info.USDA3Reading, info.CargoReading));
        }
    }

    [Fact]
    public void CancelStopsADateRangeInterrogation()
    {
        using (Connect())
        {
            InterrogationManager manager = new InterrogationManager(new InterrogatorUtils());
            List<(int, int)> progress = new List<(int, int)>();
            // The handler records the total and current counts it is given and asks to cancel the
            // first time the manager checks.
            manager.OnCheckProcessCancelled += (ref bool isCancelled, int total, int current) =>
            {
                progress.Add((total, current));
                manager.Cancel();
            };
            var (result, folder) = ByDate(manager, DcxFiles.Records.Date(1), DcxFiles.Records.Date(4));
            Assert.Equal((false, (int)ReturnValues.ErrorUserCancelled), (result.Success, result.ErrorCode));
            // Date(1) to Date(4) gives a total of 4, and the check is raised only once, at record
            // 1, before the cancel stops the run.
            Assert.Equal(new[] { (4, 1) }, progress);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }

    [Fact]
    public void TheWaitFailsWhileTheUnitIsStillSearching()
    {
        using (Connect())
        {
            Connection connection = CommEngine.ConnectionManager.GetConnection;
            byte[] searching = { 0, 0, 0, 0, 0, 0, 2 };
            // The seven bytes ending in 2 are written first, so the unit is searching when the
            // wait starts.
            Assert.Equal(StatusCodes.Ok, connection.WriteData(48, 16, 2, ref searching, 7));
            // The wait returns -1554 instead of succeeding.
            Assert.Equal(-1554, new InterrogatorUtils().DoInterResponseWait(ref connection, 48, ref searching, WaitTables.RECSRCH_WAIT_TABLE, (WaitBlocks)2, 3, 10));
        }
    }

    [Fact]
    public async Task DownloadsTheUnitsDcxFileOverRestByDateAndAll()
    {
        string unitDcx = DcxFiles.Dcx();
        using (new UnitStandIn(unitDcx))
        {
            // Logs in to the unit's REST service; the login must succeed before the link is
            // switched and the manager is built.
            Assert.True((await RESTService.Instance.Login("service", "unit")).IsSuccessStatusCode);
            CommonData.CommType = CommunicationType.RESTAPI;
            // Even with ContainerID cleared, the file names still start with the container ID, as
            // the pattern below checks.
            AppSettings.ContainerID = null;
            InterrogationManager manager = new InterrogationManager(new InterrogatorUtils());
            var (byDate, folder) = ByDate(manager, DcxFiles.Records.Date(1), DcxFiles.Records.Date(2));
            // A start asked for while the download runs is not taken
            int completions = 0;
            ManualResetEventSlim second = new ManualResetEventSlim();
            manager.OnInterrogationProcessCompleted += result =>
            {
                // Only the first completion, that of the run below, starts another interrogation;
                // any later completion would set second.
                if (Interlocked.Increment(ref completions) == 1)
                    manager.StartInterrogationByRecordCountAsync(new InterrogationByRecordCountRequest { DataFolderPath = folder, Comment = "again" });
                else
                    second.Set();
            };
            InterrogationCompletedEventArgs all = Run(manager, new InterrogationByRecordCountRequest { DataFolderPath = folder, Comment = "all" });
            // No second completion comes within 8 seconds, so the start made from the handler was
            // not taken.
            Assert.False(second.Wait(8000));

            Assert.All(new[] { byDate, all }, result =>
            {
                Assert.True(result.Success, result.ResponseMessage);
                Assert.Matches(@"^ABCU1234565_\d{14}\.dcx$", result.DCXFileName);
                // Each downloaded file equals the unit's .dcx file byte for byte.
                Assert.Equal(File.ReadAllBytes(unitDcx), File.ReadAllBytes(Path.Combine(folder, result.DCXFileName)));
            });
            // The two downloads in the same folder get different names, so the second does not
            // overwrite the first.
            Assert.NotEqual(byDate.DCXFileName, all.DCXFileName);

            // The unit's file can't be fetched: the download fails
            File.Delete(unitDcx);
            Assert.False(Run(manager, new InterrogationByRecordCountRequest { DataFolderPath = folder, Comment = "all" }).Success);
        }
    }

    /// <summary>Starts the scroll unit's stand-in and identifies it over the serial link</summary>
    private static UnitStandIn Connect()
    {
        UnitStandIn standIn = new UnitStandIn();
        CommonData.CommType = CommunicationType.SERIAL;
        Assert.True(MLControllerInfo.RefreshSystemType());
        return standIn;
    }

    /// <summary>
    /// Runs a by-date interrogation into a new folder and returns the folder with the result, so
    /// callers can inspect the files it left.
    /// </summary>
    private static (InterrogationCompletedEventArgs, string) ByDate(InterrogationManager manager, DateTime start, DateTime end)
    {
        string folder = TestSetup.NewFolder();
        return (Run(manager, new InterrogationByDateRequest { StartDate = start, EndDate = end, DataFolderPath = folder, Comment = "by date" }), folder);
    }

    /// <summary>Runs the interrogation of the request (by date or by record count) and gives its result</summary>
    private static InterrogationCompletedEventArgs Run(InterrogationManager manager, object request)
    {
        BlockingCollection<InterrogationCompletedEventArgs> results = new BlockingCollection<InterrogationCompletedEventArgs>();
        // results.Add as the handler puts each completion into the collection for the waiting
        // thread to take.
        InterrogationManager.InterrogationProcessCompletedEventHandler handler = results.Add;
        manager.OnInterrogationProcessCompleted += handler;
        if (request is InterrogationByDateRequest byDate)
            manager.StartInterrogationByDateAsync(byDate);
        else
            manager.StartInterrogationByRecordCountAsync((InterrogationByRecordCountRequest)request);
        // Fails the test if no completion comes within 60 seconds.
        Assert.True(results.TryTake(out InterrogationCompletedEventArgs result, 60000));
        // Unsubscribing keeps later runs on the same manager from adding to this finished
        // collection.
        manager.OnInterrogationProcessCompleted -= handler;
        // the worker is free again once the completion is raised
        Thread.Sleep(500);
        return result;
    }
}
