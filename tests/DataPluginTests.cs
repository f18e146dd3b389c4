using System.Linq;
using Common;
using DataPlugin;
using DomainObjects;
using Xunit;

public class DataPluginTests
{
    public DataPluginTests()
    {
        TestSetup.Init();
    }

    [Fact]
    public void ConfigurationCatalogueLinksOptions()
    {
        ConfigData.InitializeConfiguration();
        Assert.Equal(new[] { 42, 400, 420, 183, 430 }, new[] { ConfigData.OptionDependencies.Count, ConfigData.ConfigOptionSettings.Count,
            ConfigData.ConfigOptionSettingsMask.Count, ConfigData.ConfigOptionWordMap.Count, ConfigData.ConfigOptions.Count });

        ConfigOption quest = ConfigData.ConfigOptions.First(item => item.SysType == SystemType.ML3Recip && item.OptionID == 63);
        Assert.Equal("QUEST II", quest.Settings.Single(item => item.SettingCode == 2).SettingDesc);
        Assert.Equal(3, quest.SettingsMask.Count);
        Assert.Equal(0x1800, quest.WordMap.Single().WordMask);
        Assert.Equal(60, quest.OptionDependencies.Single().DependentOptionID);
    }

    [Fact]
    public void EventAlarmAndSensorCataloguesPerSystemType()
    {
        var events = DCXDataPlugin.GetEventList(SystemType.ML3Scroll);
        Assert.All(events, item => Assert.Equal(SystemType.ML3Scroll, item.SysType));
        Assert.Equal("SP", events.Single(item => item.EventCode == 1).Acronym);
        Assert.False(events.Single(item => item.EventCode == 24).Decoded);
        Assert.Equal(7 * events.Count, DCXDataPlugin.GetEventList(SystemType.UnKnown).Count);

        var alarms = DCXDataPlugin.GetAlarmList(SystemType.ML5Scroll);
        Assert.Equal(MLComponents.COMP_CONT, alarms.Single(item => item.AlarmID == 21).AlarmType);
        Assert.Equal(MLComponents.COMP_DC, alarms.Single(item => item.AlarmID == 72).AlarmType);

        Sensor usda1 = DCXDataPlugin.GetSensorList().Single(item => item.SysType == SystemType.ML5Scroll && item.SensorID == 202);
        SensorProperties properties = DCXDataPlugin.GetSensorFormat(SystemType.ML5Scroll).Single(item => item.SensorNum == 202);
        usda1.NormalFormat = new SensorFormat((byte)properties.NRawFmt, (byte)properties.NDCXFmt, (byte)properties.NRawSize, (byte)properties.NDCXSize, properties.NOutRngVal, properties.NOFFVal, properties.NLogMult);
        usda1.HighResFormat = new SensorFormat((byte)properties.HRawFmt, (byte)properties.HDCXFmt, (byte)properties.HRawSize, (byte)properties.HDCXSize, properties.HOutRngVal, properties.HOFFVal, properties.HLogMult);
        Assert.Equal(2, usda1.GetLogMult(DCXSensorResType.SENSOR_RES_HIGH));
        Assert.Equal(1, usda1.GetLogMult(DCXSensorResType.SENSOR_RES_LOW));
        Assert.Equal(-5555, usda1.GetOffValue(DCXSensorResType.SENSOR_RES_NORMAL));
        Assert.NotNull(DCXDataPlugin.GetSensorFormat().Find(item => item.RawFmt == properties.NRawFmt));
    }
}
