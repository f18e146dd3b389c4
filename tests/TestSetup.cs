using System;
using System.IO;
using Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the settings' folders at one temporary folder for the whole run, and makes folders for single tests.
/// </summary>
public static class TestSetup
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "suite-tests-" + Guid.NewGuid().ToString("N"));

    static TestSetup()
    {
        AppSettings.UserFolder = Directory.CreateDirectory(Path.Combine(Root, "user")).FullName;
        AppSettings.WorkingDirectory = Directory.CreateDirectory(Path.Combine(Root, "work")).FullName;
        AppSettings.ReportDirectory = Directory.CreateDirectory(Path.Combine(Root, "reports")).FullName;
    }

    /// <summary>Runs the static constructor once</summary>
    public static void Init()
    {
    }

    public static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName;
    }
}
