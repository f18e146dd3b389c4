using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Common.Resources;
using DataProcessor;
using OfflineServices;
using OfflineServices.DCXParsing;
using Xunit;

/// <summary>
/// Drives DataReaderFileDownloadManager and DataReaderDataSetManager against the DataReader stand-in.
/// </summary>
public class DataProcessorTests
{
    private const int Port = DataReaderStandIn.Port;

    public DataProcessorTests()
    {
        TestSetup.Init();
    }

    /// <summary>
    /// Starts the call on a new manager and waits for the completion event it raises. Each call has its own manager:
    /// a manager's worker is still busy for a moment after its event, and refuses a call then.
    /// </summary>
    private static T Run<TManager, T>(Func<TManager> create, Action<TManager, Action<T>> start, Action<TManager> dispose)
    {
        TManager manager = create();
        TaskCompletionSource<T> completed = new TaskCompletionSource<T>();
        start(manager, result => completed.TrySetResult(result));
        Assert.True(completed.Task.Wait(120000));
        dispose(manager);
        return completed.Task.Result;
    }

    private static T RunFiles<T>(Action<DataReaderFileDownloadManager, Action<T>> start)
    {
        return Run(() => new DataReaderFileDownloadManager(), start, manager => manager.Dispose());
    }

    private static T RunConfigs<T>(Action<DataReaderDataSetManager, Action<T>> start)
    {
        return Run(() => new DataReaderDataSetManager(), start, manager => manager.Dispose());
    }

    private static DirectoryInfoReceivedEventArgs ListFiles()
    {
        return RunFiles<DirectoryInfoReceivedEventArgs>((manager, done) =>
        {
            manager.OnDirectoryInforReceived += done.Invoke;
            manager.DownloadDirectoryInfotAsync(new DownloadDirectoryInfoRequest { PortNumber = Port });
        });
    }

    private static FilesDownloadCompletedEventArgs DownloadFiles(string folder, List<DownloadFileRequest> files, bool cancel = false)
    {
        return RunFiles<FilesDownloadCompletedEventArgs>((manager, done) =>
        {
            manager.OnFilesDownloadCompleted += done.Invoke;
            if (cancel)
                manager.OnStatusReceived += (string fileName, int fileSize, int current, int remaining, ref bool cancelled) => manager.CancelProcess();
            manager.DownloadFilesAsync(new DownloadFilesRequest { PortNumber = Port, DataFolder = folder, FileRequests = files });
        });
    }

    private static (string, byte[]) DataReaderFile(string name, params byte[][] records)
    {
        return (name, File.ReadAllBytes(DcxFiles.Raw(".dc1", 5350, records)));
    }

    [Fact]
    public void ListedFilesOfOneContainerAreDownloadedAndConvertedEachToItsOwnDcxFile()
    {
        // Two files of one container: the whole trip, and its first two days
        using (new DataReaderStandIn(DataReaderFile("ABCU1234565.dc1"), DataReaderFile("ABCU1234565.raw", DcxFiles.Records.Raw(1), DcxFiles.Records.Raw(2))))
        {
            DirectoryInfoReceivedEventArgs list = ListFiles();
            Assert.Equal(DataReaderResponseStatus.Success, list.Status);
            List<DownloadFileRequest> files = list.DataReaderDirectoryInfo.Files;
            Assert.Equal(new[] { (1, "ABCU1234565"), (2, "ABCU1234565") }, files.Select(file => (file.FileIndex, file.ContainerId)));

            string folder = TestSetup.NewFolder();
            FilesDownloadCompletedEventArgs result = DownloadFiles(folder, files);

            Assert.Equal(DataReaderResponseStatus.Success, result.Status);
            Assert.Equal(new[] { "ABCU1234565aa.dcx", "ABCU1234565ab.dcx" }, result.DataReaderFileInfoDownloadStatusList.Select(file => file.FileName));
            Assert.Equal(new[] { "ABCU1234565aa.dcx", "ABCU1234565ab.dcx" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
            foreach ((string name, int days) in new[] { ("ABCU1234565aa.dcx", 4), ("ABCU1234565ab.dcx", 2) })
            {
                new DCXParser().DoBasicParse(Path.Combine(folder, name), out List<HeaderRecord> records);
                Assert.Equal(Enumerable.Range(1, days).Select(DcxFiles.Records.Date), records.OfType<DailyRecordDCX>().Select(day => day.RecordDate));
            }
        }
    }

    [Fact]
    public void ADownloadCancelledMidwayLeavesNoFile()
    {
        using (new DataReaderStandIn(DataReaderFile("ABCU1234565.dc1")))
        {
            string folder = TestSetup.NewFolder();
            FilesDownloadCompletedEventArgs result = DownloadFiles(folder, ListFiles().DataReaderDirectoryInfo.Files, true);

            Assert.Equal(DataReaderResponseStatus.Cancelled, result.Status);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }

    [Fact]
    public void ErasedDataReaderListsNoFilesAndACorruptListIsAnError()
    {
        using (new DataReaderStandIn(DataReaderFile("ABCU1234565.dc1"), ("AB,CU.dc1", new byte[10])))
        {
            DirectoryInfoReceivedEventArgs list = ListFiles();
            Assert.Equal((DataReaderResponseStatus.Error, MessageResource.DR_FileListCorrupted), (list.Status, list.Message));

            EraseAllFilesCompletedEventArgs erased = RunFiles<EraseAllFilesCompletedEventArgs>((manager, done) =>
            {
                manager.OnEraseAllFilesCompleted += done.Invoke;
                manager.EraseAllFilesAsync(new EraseAllFilesRequest { PortNumber = Port });
            });
            Assert.Equal(DataReaderResponseStatus.Success, erased.Status);

            list = ListFiles();
            Assert.Equal(DataReaderResponseStatus.Success, list.Status);
            Assert.Empty(list.DataReaderDirectoryInfo.Files);
        }
    }

    [Fact]
    public void ConfigsAreKeptInTheDatabaseUploadedToTheDataReaderAndReadBack()
    {
        using (new DataReaderStandIn())
        {
            DataReaderConfig frozen = new DataReaderConfig { TempSetpoint = -18.5f, HumiditySetpoint = 85, OxygenSetpoint = 5, CO2Setpoint = 10, Status = DRConfigStatus.NotDownloaded };
            DataReaderConfig chilled = frozen.DeepCopy();
            chilled.TempUnit.SelectedOption = chilled.TempUnit.Options[(int)DRCfgTempUnits.F];
            chilled.TempSetpoint = 34;
            DataReaderConfig deleted = frozen.DeepCopy();
            deleted.Status = DRConfigStatus.Deleted;

            DataReaderConfigsUploadCompletedEventArgs uploaded = RunConfigs<DataReaderConfigsUploadCompletedEventArgs>((manager, done) =>
            {
                manager.OnDataReaderConfigsUploadCompleted += done.Invoke;
                manager.UploadConfigsAsync(new UploadConfigsRequest { PortNumber = Port, DatabaseConfigs = new List<DataReaderConfig> { frozen, deleted }, DataReaderConfigs = new List<DataReaderConfig> { frozen, chilled, deleted } });
            });
            Assert.Equal((DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful, DataReaderConfigsUpdateStatus.ConfigUpdateSuccessful, 2, 2),
                (uploaded.DatabaseUpdateStatus, uploaded.DataReaderUpdateStatus, uploaded.NumberOfConfigsSentDataReader, uploaded.NumberOfConfigsAcceptedByDataReader));

            DataReaderConfigsDownloadCompletedEventArgs read = RunConfigs<DataReaderConfigsDownloadCompletedEventArgs>((manager, done) =>
            {
                manager.OnDataReaderConfigsDownloadCompleted += done.Invoke;
                manager.DownloadDataReaderConfigsAsync(new DownloadDataReaderConfigsRequest { PortNumber = Port });
            });
            List<DataReaderConfig> database = new DataReaderDataSetManager().GetDataBaseDataReaderConfigs();

            Assert.Equal(DataReaderResponseStatus.ConfigurationDownloaded, read.Status);
            Assert.Equal(new[] { ("C", -18.5f, int.MinValue + 1), ("F", 34f, int.MinValue + 2) }, read.DataReaderconfigs.Select(config => (config.TempUnit.SelectedOption.ToString(), config.TempSetpoint, config.AutoNumKey)));
            Assert.All(read.DataReaderconfigs, config => Assert.Equal((85f, 5f, 10f, DRConfigStatus.CONFIG_NONE), (config.HumiditySetpoint, config.OxygenSetpoint, config.CO2Setpoint, config.Status)));
            Assert.Equal(new[] { (frozen.GetConfigString(), 1) }, database.Select(config => (config.GetConfigString(), config.AutoNumKey)));
        }
    }

    [Fact]
    public void NoDataReaderFailsTheConfigsDownloadAndUpload()
    {
        DataReaderConfigsDownloadCompletedEventArgs read = RunConfigs<DataReaderConfigsDownloadCompletedEventArgs>((manager, done) =>
        {
            manager.OnDataReaderConfigsDownloadCompleted += done.Invoke;
            manager.DownloadDataReaderConfigsAsync(new DownloadDataReaderConfigsRequest { PortNumber = Port });
        });
        Assert.Equal(DataReaderResponseStatus.FailedToDownloadFromDataReader, read.Status);

        DataReaderConfigsUploadCompletedEventArgs uploaded = RunConfigs<DataReaderConfigsUploadCompletedEventArgs>((manager, done) =>
        {
            manager.OnDataReaderConfigsUploadCompleted += done.Invoke;
            manager.UploadConfigsAsync(new UploadConfigsRequest { PortNumber = Port, DataReaderConfigs = new List<DataReaderConfig> { new DataReaderConfig() } });
        });
        Assert.Equal((DataReaderConfigsUpdateStatus.ConfigUpdateNotAttemped, DataReaderConfigsUpdateStatus.ConfigUpdateAckFailure, 0),
            (uploaded.DatabaseUpdateStatus, uploaded.DataReaderUpdateStatus, uploaded.NumberOfConfigsSentDataReader));
    }

    [Fact]
    public void AConfigLineOfOtherKeysIsRefused()
    {
        DataReaderConfig config = new DataReaderConfig();
        Assert.Equal(DrCfgParseStatus.CONFIG_HAS_LESS_KEYS, config.InitializeConfigString("TempUnit=C;TempSetpoint=1"));
        Assert.Equal(DrCfgParseStatus.CONFIG_HAS_MORE_KEYS, config.InitializeConfigString(new DataReaderConfig().GetConfigString() + ";Extra=1"));
        Assert.Equal(DrCfgParseStatus.CONFIG_GETSTRING_ERROR, config.InitializeConfigString(new DataReaderConfig().GetConfigString().Replace("=0", "=x")));
    }
}
