using System;
using System.Net;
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

        Assert.Equal(new byte[] { 7, 8, 9 }, CCNHelper.ValidateResponseForDownload(reply));

        reply[12] ^= 1;
        Assert.Null(CCNHelper.ValidateResponse(reply));
        Assert.Null(CCNHelper.ValidateResponseForDownload(reply));
    }

    [Fact]
    public async Task RestLoginAndInformation()
    {
        IRESTService rest = RESTService.Instance;
        using (new UnitStandIn())
        {
            int logins = 0;
            EventHandler counted = (sender, e) => logins++;
            EventHelper.LogedInEvent += counted;
            AppSettings.Token = AppSettings.Session_Id = null;
            Assert.Equal(HttpStatusCode.Unauthorized, (await rest.GetDateTime()).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.AutoRelogin()).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.GetDateTime()).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, (await rest.Login("service", "wrong")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await rest.Login("service", "unit")).StatusCode);
            Assert.Equal(300, AppSettings.LoginTimeout);
            // The auto-login and the login with the right password start the LaunchPad's token timer
            EventHelper.LogedInEvent -= counted;
            Assert.Equal(2, logins);
            Assert.Equal("5350", (await rest.GetInterrogatorControllerInformation()).SoftwareRevision);
            Assert.Equal("ABCU1234565", (await rest.GetInterrogatorRecorderInformation()).ContainerID);
        }
        // With the unit gone, a failed request is not answered as OK
        Assert.All(new[] { await rest.GetDateTime(), await rest.AutoRelogin(), await rest.GetTripsData() },
            response => Assert.Equal(HttpStatusCode.ServiceUnavailable, response.StatusCode));
    }
}
