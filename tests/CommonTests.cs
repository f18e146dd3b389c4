using Common;
using Utilities;
using Xunit;

public class CommonTests
{
    [Fact]
    public void FirmwareRevisionSetsTheSystemType()
    {
        CommonData.IsML3Platform = true;
        CommonData.IsML5Platform = false;
        CommonData.DatacorderSoftwareRev = 5350;
        Assert.Equal(SystemType.ML3Scroll, CommonData.SysType);

        CommonData.IsML5Platform = true;
        CommonData.DatacorderSoftwareRev = 6320;
        Assert.Equal(SystemType.ML5Scroll, CommonData.SysType);

        CommonData.DatacorderSoftwareRev = 6300;
        Assert.Equal(6320, CommonData.DatacorderSoftwareRev);
        CommonData.DatacorderSoftwareRev = 6701;
        Assert.Equal(SystemType.ML5Janus, CommonData.SysType);
        CommonData.IsML3Platform = CommonData.IsML5Platform = false;
    }

    [Fact]
    public void VersionGivesSystemTypeAndReleaseSupport()
    {
        SystemType sysType = SystemType.SYSNONE;
        int release = 0;
        Assert.Equal(StatusCodes.MSG_SUCCESS, CommonData.GetVerToSysTypeAndRel(AttrSRC.DC, 6320, ref sysType, ref release));
        Assert.Equal(SystemType.ML5Scroll, sysType);
        Assert.Equal(6320, release);

        Assert.Equal(StatusCodes.MSG_SUCCESS, CommonData.GetVerToSysTypeAndRel(AttrSRC.CTRL, 1205, ref sysType, ref release));
        Assert.Equal(SystemType.ML2, sysType);
        Assert.Equal(StatusCodes.REL_NO_SUPPORT, CommonData.GetVerToSysTypeAndRel(AttrSRC.CTRL, 1208, ref sysType, ref release));
        Assert.Equal(1205, release);
        Assert.Equal(StatusCodes.SYSTYPE_NOT_FOUND, CommonData.GetVerToSysTypeAndRel(AttrSRC.DC, 5250, ref sysType, ref release));
        Assert.Equal(StatusCodes.SYSTYPE_NOT_FOUND, CommonData.GetVerToSysTypeAndRel(AttrSRC.DC, 1205, ref sysType, ref release));

        Assert.False(CommonData.GetMaxrelSupported((short)SystemType.ML2, MLComponents.COMP_CONT, 1208));
        Assert.Equal(SystemType.ML5Scroll, SystemTypeInfo.SystemTypes.Find(item => item.Desc == "ML5-Scroll").SysType);
    }

    [Fact]
    public void MessagesComeFromTheResource()
    {
        Assert.Equal("Are you sure?", Common.Resources.MessageResource.DM_DeleteWarningMessage);
    }
}
