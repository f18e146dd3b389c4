using System.IO;
using System.Linq;
using DataReaderCommunication;
using Utilities;
using Xunit;

/// <summary>
/// Drives DataReaderConnection against the DataReader stand-in on a pseudo-terminal.
/// </summary>
public class DataReaderCommunicationTests
{
    private const int Port = DataReaderStandIn.Port;
    private static readonly byte[] FirstFile = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
    private static readonly byte[] SecondFile = Enumerable.Range(0, 3000).Select(i => (byte)(i * 3)).ToArray();

    public DataReaderCommunicationTests()
    {
        TestSetup.Init();
    }

    private static DataReaderStandIn StandInWithTwoFiles()
    {
        return new DataReaderStandIn(("ABCU1234565.raw", FirstFile), ("CSQU3054383.raw", SecondFile));
    }

    [Fact]
    public void FileListNamesEachFileUpToTheEndMarker()
    {
        using (StandInWithTwoFiles())
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            string fileList = null;
            Assert.Equal(CommandStates.CMDSTATE_CMPL, connection.DownloadDirectoryInfoString(Port, ref fileList));
            Assert.Equal("1,ABCU1234565,5000\r\n2,CSQU3054383,3000\r\nNo More Files Available.\r\n", fileList);
        }
    }

    [Fact]
    public void DownloadFileWritesTheChosenFile()
    {
        using (DataReaderStandIn standIn = StandInWithTwoFiles())
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            int events = 0;
            connection.OnStatusReceived += (int fileSize, int current, int remaining, ref bool cancelled) => events++;
            BinaryFile file = new BinaryFile();
            file.Open(Path.Combine(standIn.Folder, "second.dc1"), false);

            Assert.Equal(CommandStates.CMDSTATE_CMPL, connection.DownloadFile(Port, 2, SecondFile.Length, ref file));
            file.Close();
            Assert.Equal(SecondFile, File.ReadAllBytes(Path.Combine(standIn.Folder, "second.dc1")));
            Assert.Equal(2, events);

            // A file the DataReader does not have is refused on every try
            Assert.Equal(CommandStates.CMDSTATE_GOT_NACK, connection.DownloadFile(Port, 3, 100, ref file));
        }
    }

    [Fact]
    public void CancelFromTheProgressEventEndsTheDownload()
    {
        using (DataReaderStandIn standIn = StandInWithTwoFiles())
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            connection.OnStatusReceived += (int fileSize, int current, int remaining, ref bool cancelled) => cancelled = true;
            BinaryFile file = new BinaryFile();
            file.Open(Path.Combine(standIn.Folder, "first.dc1"), false);

            Assert.Equal(CommandStates.CMDSTATE_CANCELLED, connection.DownloadFile(Port, 1, FirstFile.Length, ref file));
            file.Close();
            Assert.Equal(1024, new FileInfo(Path.Combine(standIn.Folder, "first.dc1")).Length);
        }
    }

    [Fact]
    public void EraseFilesEmptiesTheFileList()
    {
        using (StandInWithTwoFiles())
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            string fileList = null;
            Assert.Equal(CommandStates.CMDSTATE_GOT_ACK, connection.EraseFiles(Port));
            Assert.Equal(CommandStates.CMDSTATE_CMPL, connection.DownloadDirectoryInfoString(Port, ref fileList));
            Assert.Equal("No More Files Available.\r\n", fileList);
        }
    }

    [Fact]
    public void UploadedConfigsAreReadBackUntilErased()
    {
        using (new DataReaderStandIn())
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            string configs = null;
            Assert.Equal(CommandStates.CMDSTATE_GOT_ACK, connection.UploadConfig(Port, "first config"));
            Assert.Equal(CommandStates.CMDSTATE_GOT_ACK, connection.UploadConfig(Port, "second config"));
            Assert.Equal(CommandStates.CMDSTATE_CMPL, connection.DownloadConfigs(Port, ref configs));
            Assert.Equal("%first config\r\nsecond config\r\n", configs);

            Assert.Equal(CommandStates.CMDSTATE_GOT_ACK, connection.EraseConfigs(Port));
            Assert.Equal(CommandStates.CMDSTATE_CMPL, connection.DownloadConfigs(Port, ref configs));
            Assert.Equal("%", configs);
        }
    }

    [Fact]
    public void NoDataReaderOnThePortIsAnError()
    {
        using (DataReaderConnection connection = new DataReaderConnection())
        {
            string fileList = null;
            Assert.Equal(CommandStates.CMDSTATE_ERROR, connection.DownloadDirectoryInfoString(Port, ref fileList));
            Assert.Equal(CommandStates.CMDSTATE_ERROR, connection.EraseFiles(Port));
        }
    }
}
