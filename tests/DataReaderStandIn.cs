using System;
using System.Diagnostics;
using System.IO;

/// <summary>
/// Starts the DataReader stand-in (stubs/DataReader/start) in a new folder holding the given files, with COM<see cref="Port"/>
/// in that folder, and makes the folder the current directory, where the serial port name is opened.
/// This test process needs the modem-line shim preloaded: Tests.runsettings sets LD_PRELOAD.
/// </summary>
public sealed class DataReaderStandIn : IDisposable
{
    public const int Port = 5;

    private readonly Process _process;
    private readonly string _previousDirectory = Environment.CurrentDirectory;

    public string Folder { get; } = TestSetup.NewFolder();

    public DataReaderStandIn(params (string Name, byte[] Content)[] files)
    {
        Directory.CreateDirectory(Path.Combine(Folder, "files"));
        foreach (var file in files)
            File.WriteAllBytes(Path.Combine(Folder, "files", file.Name), file.Content);

        string repository = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(repository, "stubs")))
            repository = Path.GetDirectoryName(repository.TrimEnd('/'));
        ProcessStartInfo startInfo = new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(repository, "stubs", "DataReader", "start"), Folder, Port))
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        startInfo.EnvironmentVariables.Remove("LD_PRELOAD");
        _process = Process.Start(startInfo);
        _process.StandardOutput.ReadLine();
        Environment.CurrentDirectory = Folder;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = _previousDirectory;
        _process.StandardInput.Close();
        _process.WaitForExit(10000);
    }
}
