/*
 * Checks the static helpers in Utilities on fixed inputs: container id and CHM value validation,
 * the naming of the next numbered file, saving and reading back settings, the debug log, the seek
 * and read behaviour of BinaryFile, and converting dates to and from byte forms. Each test writes
 * only into folders under TestSetup.Root, which Init sets before the settings are used.
 */
using System;
using System.IO;
using System.Linq;
using Common;
using Utilities;
using Xunit;

public class UtilitiesTests
{
    public UtilitiesTests()
    {
        TestSetup.Init();
    }

    [Fact]
    public void ContainerIdCheckDigit()
    {
        // The last digit is the check digit, so changing it to 4 fails both overloads.
        Assert.True(Validation.ValidateContainerID("CSQU3054383", false));
        Assert.True(Validation.ValidateContainerID("CSQU3054383"));
        Assert.False(Validation.ValidateContainerID("CSQU3054384", false));
        Assert.False(Validation.ValidateContainerID("CSQU3054384"));
        // A digit where a letter is needed fails, as does an id one character short.
        Assert.False(Validation.ValidateContainerID("CSQ13054383", false));
        Assert.False(Validation.ValidateContainerID("CSQU305438"));
        Assert.True(Validation.ValidateCHMValue("120"));
        Assert.False(Validation.ValidateCHMValue("125"));
        Assert.False(Validation.ValidateCHMValue("abc"));
    }

    [Fact]
    public void NextFileNameStepsPastExistingFiles()
    {
        string folder = TestSetup.NewFolder();
        InterrogatorUtilities utilities = InterrogatorUtilities.GetInstance();

        // Suffixes run aa to zz. The next free name comes after the highest existing suffix, not
        // the first gap, so az leads to ba even though aa is free.
        Assert.EndsWith("ABCU1234565aa.raw", utilities.GetNexFileName(folder, "ABCU1234565", FileType.RAW));
        File.Create(Path.Combine(folder, "ABCU1234565az.raw")).Close();
        Assert.EndsWith("ABCU1234565ba.raw", utilities.GetNexFileName(folder, "ABCU1234565", FileType.RAW));
        // The call also creates the file it names.
        Assert.True(File.Exists(Path.Combine(folder, "ABCU1234565ba.raw")));
        // Each file type counts its suffixes apart, so the .dcx sequence starts at aa.
        Assert.EndsWith("ABCU1234565aa.dcx", utilities.GetNexFileName(folder, "ABCU1234565", FileType.DCX, false));

        File.Create(Path.Combine(folder, "ABCU1234565zz.raw")).Close();
        // With zz present no suffix is left, so the call throws.
        Assert.Throws<Exception>(() => utilities.GetNexFileName(folder, "ABCU1234565", FileType.RAW));

        string dcxPath = utilities.CreateDCXFilePath(folder, "ABCU1234565");
        // The name ends in a 14-digit timestamp, and the file is created.
        Assert.Matches(@"ABCU1234565_\d{14}\.dcx$", dcxPath);
        Assert.True(File.Exists(dcxPath));
    }

    [Fact]
    public void SettingsAreSavedAndReadBack()
    {
        AppSettings.ComPort = 7;
        AppSettings.CommunicationType = CommunicationType.IP;
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Fahrenheit;
        AppSettings.RESTBaseAddress = "http://127.0.0.1:8443";
        // Save persists the values; they are then overwritten so that Read has to restore them.
        AppSettings.Save();

        AppSettings.ComPort = 1;
        AppSettings.CommunicationType = CommunicationType.Serial;
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Centigrade;
        AppSettings.RESTBaseAddress = null;
        AppSettings.Read();

        Assert.Equal(7, AppSettings.ComPort);
        Assert.Equal(CommunicationType.IP, AppSettings.CommunicationType);
        Assert.Equal(TemperatureUnits.Fahrenheit, AppSettings.SelectedTemperatureUnits);
        Assert.Equal("http://127.0.0.1:8443", AppSettings.RESTBaseAddress);
        // Settings are static and shared across tests, so the unit is put back to Centigrade.
        AppSettings.SelectedTemperatureUnits = TemperatureUnits.Centigrade;
    }

    [Fact]
    public void MessagesAreLoggedToTheWorkingDirectory()
    {
        MessageLogger.LogMessageToFile("interrogation started");
        MessageLogger.HandleException(new InvalidOperationException("unit not answering"));

        // One log file per day, named with the current date, in the working directory.
        string log = Directory.GetFiles(AppSettings.WorkingDirectory, "DataLINE_DEBUG_LOG_*.log").Single();
        Assert.Equal($"DataLINE_DEBUG_LOG_{DateTime.Now:yyyy_MM_dd}.log", Path.GetFileName(log));
        string text = File.ReadAllText(log);
        Assert.Contains("interrogation started", text);
    }

    [Fact]
    public void BinaryFileWritesSeeksAndReportsEndOfFile()
    {
        string path = Path.Combine(TestSetup.NewFolder(), "x.raw");
        File.Create(path).Close();
        BinaryFile file = new BinaryFile();
        Assert.Equal(0, file.Open(path, false));
        // Write(count, buffer) writes only the first count bytes, so the 99 is never written;
        // after both writes the file holds 1, 2, 3, 4, 5.
        Assert.Equal(0, file.Write(3, new byte[] { 1, 2, 3, 99 }));
        Assert.Equal(0, file.Write(2, new byte[] { 4, 5 }));
        file.Close();
        // A second Close must not throw.
        file.Close();

        byte[] buffer = new byte[4];
        Assert.Equal(0, file.Open(path, true));
        file.MoveTo(1);
        // Reading three bytes from position 1 gives 2, 3, 4 and leaves the position at 4. The last
        // buffer byte keeps its 0.
        Assert.Equal(0, file.Read(3, buffer));
        Assert.Equal(new byte[] { 2, 3, 4, 0 }, buffer);
        Assert.Equal(4, file.GetCurrLocation());
        // Only one byte is left after position 4, so asking for two returns the end-of-file
        // status.
        Assert.Equal((int)StatusCodes.BIN_FILE_EOF_REACHED, file.Read(2, buffer));
        file.Delete();
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void DatesRoundTripThroughTheirByteForms()
    {
        DateTime date = new DateTime(2024, 2, 29);
        byte[] bytes = new byte[6];

        // Writes month, day and two-digit year from offset 1. A leap day is used so the round trip
        // needs the year to be read back correctly.
        DateTimeHelper.ConvertDateToMMDDYY(date, ref bytes, 1);
        Assert.Equal(new byte[] { 0, 2, 29, 24, 0, 0 }, bytes);
        Assert.Equal(date, DateTimeHelper.ConvertMMDDYYToDate(ref bytes, 1));

        DateTimeHelper.ConvertDateToDDMMYY(date, ref bytes, 0);
        Assert.Equal(date, DateTimeHelper.ConvertDDMMYYToDate(ref bytes, 0));

        // Offset 2 leaves room for the four-digit form within the six bytes, and 1998 checks the
        // century.
        DateTimeHelper.ConvertDateToDDMMYYYY(new DateTime(1998, 12, 31), ref bytes, 2);
        Assert.Equal(new DateTime(1998, 12, 31), DateTimeHelper.ConvertDDMMYYYYToDate(ref bytes, 2));

        byte[] invalid = new byte[] { 13, 40, 24 };
        // Month 13 and day 40 cannot form a date, so the result is DateTime.MinValue.
        Assert.Equal(DateTime.MinValue, DateTimeHelper.ConvertMMDDYYToDate(ref invalid, 0));
        int year = 85;
        // A two-digit year of 85 becomes 1985.
        Assert.Equal(1985, DateTimeHelper.ConvertYear2To4(ref year));
    }
}
