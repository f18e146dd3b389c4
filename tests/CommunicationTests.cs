using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Communication;
using Utilities;
using Xunit;

public class CommunicationTests
{
    [Fact]
    public void CCNFramesAreBuiltAndChecked()
    {
        Assert.Equal(new byte[] { 0x30, 0, 0xEF, 0, 3, 0, 0, 0x0B, 0, 1, 2, 0xC6, 0x41 }, CCNHelper.ConvertoReadRequest(48, 1, 2));

        byte[] reply = CCNHelper.ConvertoWriteRequest(0xEF, 5, 1, new byte[] { 7, 8, 9 });
        CCNResponse response = CCNHelper.ValidateResponse(reply);
        Assert.Equal(StatusCodes.OK, response.StatusCode);
        Assert.Equal(new byte[] { 7, 8, 9 }, response.ResponseData);

        reply[12] ^= 1;
        Assert.Null(CCNHelper.ValidateResponse(reply));
    }

    [Fact]
    public async Task RestLoginInformationAndTripDownload()
    {
        string folder = TestSetup.NewFolder();
        string unitDcx = Path.Combine(folder, "unit.dcx");
        File.WriteAllBytes(unitDcx, Enumerable.Range(0, 300).Select(i => (byte)i).ToArray());
        using (new UnitStandIn(unitDcx))
        {
            IRESTService rest = RESTService.Instance;
            AppSettings.Token = AppSettings.Session_Id = null;
            Assert.Equal(HttpStatusCode.Unauthorized, (await rest.GetDateTime()).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.AutoRelogin()).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.GetDateTime()).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, (await rest.Login("service", "wrong")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.Login("service", "unit")).StatusCode);
            Assert.Equal(300, AppSettings.LoginTimeout);
            Assert.Equal("5350", (await rest.GetInterrogatorControllerInformation()).SoftwareRevision);
            Assert.Equal("ABCU1234565", (await rest.GetInterrogatorRecorderInformation()).ContainerID);

            TripFile trip = new TripFile { FileNamePath = Path.Combine(folder, "trip.dcx") };
            Assert.Equal(HttpStatusCode.OK, (await rest.InitiateDownloadOperation("all", trip, "test trip", CancellationToken.None)).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.DownloadDCXFile(CancellationToken.None, trip)).StatusCode);
            Assert.Equal(File.ReadAllBytes(unitDcx), File.ReadAllBytes(trip.FileNamePath));
        }
    }

    /// <summary>The file the REST download writes</summary>
    private class TripFile : IFileOperations
    {
        public string FileNamePath { get; set; }
        public void CreateFile() => File.Create(FileNamePath).Close();
        public bool DeleteFile() { File.Delete(FileNamePath); return true; }
        public bool WriteBytesToFile(byte[] bytes) { File.WriteAllBytes(FileNamePath, bytes); return true; }
        public bool WriteStreamToFile(Stream stream)
        {
            using (FileStream file = File.Create(FileNamePath)) stream.CopyTo(file);
            return true;
        }
    }
}
