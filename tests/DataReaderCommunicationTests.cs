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
}
