using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Common;
using DataManager;
using DataManager.ViewModel;
using Utilities;
using Xunit;

public class DataManagerTests
{
    public DataManagerTests()
    {
        TestSetup.Init();
        File.Delete(Path.Combine(AppSettings.UserFolder, @"CUSTOM_CONFIG\DATA_MGR\DATA_MGR_FILE_INFO.DMGR"));
    }

    private static DataManagerFileInfo Row(string name, string containerId, int day)
    {
        return new DataManagerFileInfo { FilePath = @"C:\Data", FileName = name, ContainerId = containerId, FirstRecordDate = new DateTime(2024, 5, day), Selected = true };
    }

    [Fact]
    public void CatalogueIsSavedAndReadBackAndOnlyAsAList()
    {
        FileImporSerializer serializer = new FileImporSerializer();
        Assert.Null(serializer.ReadCustomConfigs(ConfigSource.UserFolder));

        serializer.SaveCustomConfig(new List<DataManagerFileInfo> { Row("a.dcx", "ABCU1234565", 3) }, ConfigSource.UserFolder);
        DataManagerFileInfo row = ((List<DataManagerFileInfo>)serializer.ReadCustomConfigs(ConfigSource.UserFolder)).Single();
        Assert.Equal(new object[] { @"C:\Data", "a.dcx", "ABCU1234565", new DateTime(2024, 5, 3), false }, new object[] { row.FilePath, row.FileName, row.ContainerId, row.FirstRecordDate, row.Selected });

        serializer.SaveCustomConfig(Row("a.dcx", "ABCU1234565", 3), ConfigSource.UserFolder);
        Assert.Throws<InvalidCastException>(() => serializer.ReadCustomConfigs(ConfigSource.UserFolder));
        serializer.SaveCustomConfig(new List<string> { "a.dcx" }, ConfigSource.UserFolder);
        Assert.Throws<SerializationException>(() => serializer.ReadCustomConfigs(ConfigSource.UserFolder));
    }

    [Fact]
    public void ImportReadsEachHeaderAndKeepsTheCatalogue()
    {
        string folder = TestSetup.NewFolder();
        File.Copy(DcxFiles.Dcx(), Path.Combine(folder, "a.dcx"));
        File.Copy(DcxFiles.Dcx(), Path.Combine(folder, "b.dcx"));
        File.WriteAllText(Path.Combine(folder, "c.txt"), "not a .dcx file");
        FileInformationViewModel catalogue = new FileInformationViewModel();

        List<FileImportStatus> statuses = catalogue.ImportFiles(folder, new List<string> { "a.dcx", "b.dcx", "c.txt" }, fileName => true);
        Assert.Equal(new[] { "SuccessFullyImported", "SuccessFullyImported", "NotADCXFile" }, statuses.Select(status => status.ImportStatus));
        DataManagerFileInfo row = new FileInformationViewModel().Files[1];
        Assert.Equal((folder, "b.dcx", DcxFiles.ContainerID, DcxFiles.DCSerial, DcxFiles.Records.Date(1), DcxFiles.Records.Date(4), DateTime.Today),
            (row.FilePath, row.FileName, row.ContainerId, row.DCSerial, row.FirstRecordDate, row.LastRecordDate, row.DownloadDate));

        // a file in the list already is read again only when the user agrees to overwrite its row
        Assert.Equal(ImportStatus.CancelledByUser, catalogue.ImportFiles(folder, new List<string> { "a.dcx" }, fileName => false).Single().Status);
        Assert.Equal(ImportStatus.SuccessFullyImported, catalogue.ImportFiles(folder, new List<string> { "a.dcx" }, fileName => true).Single().Status);
        Assert.Equal(new[] { "b.dcx", "a.dcx" }, new FileInformationViewModel().Files.Select(file => file.FileName));
    }

    [Fact]
    public void SearchChecksMatchingRowsAndSortOrdersByTwoColumns()
    {
        FileInformationViewModel catalogue = new FileInformationViewModel();
        new[] { Row("b.dcx", "ABCU1234565", 9), Row("a.dcx", "XYZU0000001", 3), Row("c.dcx", "ABCU1234565", 5) }.ToList().ForEach(catalogue.Files.Add);

        Assert.Equal(2, catalogue.Search("FirstRecordDate", Criteria.GreaterThanOrEqual, "2024-05-05"));
        Assert.Equal(new[] { true, false, true }, catalogue.Files.Select(file => file.Selected));
        Assert.Equal("b.dcx", catalogue.SelectedFile.FileName);
        Assert.Throws<FormatException>(() => catalogue.Search("FirstRecordDate", Criteria.Equals, "not a date"));
        Assert.DoesNotContain(catalogue.Files, file => file.Selected);
        Assert.Equal(1, catalogue.Search("ContainerId", Criteria.BeginsWith, "xyz"));
        Assert.Equal(0, catalogue.Search("FileName", Criteria.LessThanOrEqual, "0"));

        catalogue.Sort("ContainerId", true, "FirstRecordDate", false);
        Assert.Equal(new[] { "b.dcx", "c.dcx", "a.dcx" }, catalogue.Files.Select(file => file.FileName));
    }
}
