/*
 * Checks the text that the EventN parsers build from an event's data length and bytes: string-set
 * lookups, alarm bitmaps, temperatures in the selected units, text, multi-part and list layouts,
 * and how short data is handled. The constructor runs before each test and resets the shared
 * settings to Centigrade, so a test that switches to Fahrenheit does not change the others.
 */
using System;
using System.Text;
using Common;
using EventParser;
using Utilities;
using Xunit;

public class EventParserTests
{
    public EventParserTests()
    {
        TestSetup.Init();
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Centigrade;
    }

    [Fact]
    public void StringSetEventsLookUpTheirEntries()
    {
        string text;
        Assert.Equal("Defrost Terminated By Timer ", Event3.ParseEvent(1, new byte[] { 3 }, out text));
        Assert.Equal("Defrost Terminated By Communication USB (ML5)", Event3.ParseEvent(1, new byte[] { 160 }, out text));
        Assert.Equal("Remote Evaporator Operation Disabled By Communication ", Event90.ParseEvent(1, new byte[] { 2 }, out text));
        // alarm bitmap: texts hold commas, the next key alone splits
        Assert.StartsWith("Controller Alarms:  21,    20,  ", Event10.ParseEvent(4, new byte[] { 3, 0, 0, 0 }, out text));
        // with byte 1 absent the present byte alone gives the text
        Assert.Equal(" Active ", Event123.ParseEvent(1, new byte[] { 4 }, out text));
        Assert.Contains("Comp Hours Reset: NOT RESET \n      Comp Minor Service Reset: YES ", Event62.ParseEvent(7, new byte[] { 0x10, 0, 0, 0, 0, 0, 0 }, out text));
    }

    [Fact]
    public void TemperaturesFollowTheSelectedUnits()
    {
        string text;
        byte[] setpoint = BitConverter.GetBytes((short)-1850);
        byte[] calibration = { 1, 1, unchecked((byte)-10), 2, 25 };
        // The short -1850 is in hundredths, so -18.50 in Centigrade; in Fahrenheit -18.5 × 9/5 +
        // 32 gives -1.30.
        Assert.Equal("Setpoint Changed to -18.50", Event1.ParseEvent(2, setpoint, out text));
        Assert.Contains("Primary Supply Temp - -0.10  Pass", Event127.ParseEvent(5, calibration, out text));

        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Fahrenheit;
        Assert.Equal("Setpoint Changed to -1.30", Event1.ParseEvent(2, setpoint, out text));
        // The calibration byte -10 gives -0.10, an offset, so in Fahrenheit it is scaled by 9/5
        // with no 32 added: -0.18.
        Assert.Contains("Primary Supply Temp - -0.18  Pass", Event127.ParseEvent(5, calibration, out text));
    }

    [Fact]
    public void TextMultiLayoutAndAlarmListEvents()
    {
        string text;
        Assert.Equal("Container ID Changed to ABCU1234567", Event13.ParseEvent(11, Encoding.ASCII.GetBytes("ABCU1234567"), out text));
        byte[] probeTest = { 5, 3, 2, 0x2C, 0x01, 0xF4, 0x01, 0x38, 0xFF };
        // The three shorts after the first three bytes are little-endian hundredths: 0x012C is 300
        // (3.00), 0x01F4 is 500 (5.00) and 0xFF38 is -200 (-2.00).
        Assert.Equal("P5 Probe Test: P5-0: Passed , P5-1: Failed \n      STS: 3.00, RTS: 5.00, SRS: -2.00", Event17.ParseEvent(9, probeTest, out text));
        probeTest[0] = 4;
        // With 4 in place of 5 in the first byte, the parser gives an empty string.
        Assert.Equal("", Event17.ParseEvent(9, probeTest, out text));
        // Each alarm number comes from a little-endian pair of bytes: 21,0 and 72,0.
        Assert.Equal("Controller Alarms: 21, 72", Event112.ParseEvent(4, new byte[] { 21, 0, 72, 0 }, out text));
    }

    [Fact]
    public void TooFewBytes()
    {
        string text;
        Assert.ThrowsAny<ArgumentException>(() => Event13.ParseEvent(3, new byte[] { 65, 66, 67 }, out text));
        // The parsers don't all fail the same way on short data: the text event throws an
        // ArgumentException, and Event1 indexes past its one byte.
        Assert.Throws<IndexOutOfRangeException>(() => Event1.ParseEvent(1, new byte[] { 1 }, out text));
        Assert.Equal("Power State: ", Event140.ParseEvent(0, new byte[0], out text));
        // GetValue returns -9999 for these arguments instead of throwing.
        Assert.Equal(-9999, CommonEventParsing.GetValue(new byte[] { 1 }, 0, 0, 16));
    }
}
