using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using CommEngine;
using Common;
using DomainObjects;
using Utilities;

/// <summary>
/// Starts the unit stand-in (stubs/Unit) as the given unit (recip, scroll or ml5) under mono on free 127.0.0.1 ports
/// and points the settings at it; when it ends, the link to it and the blocks cached from it are dropped.
/// </summary>
public sealed class UnitStandIn : IDisposable
{
    private readonly Process process;

    public UnitStandIn(string dcxFile = "", string unit = "scroll")
    {
        TestSetup.Init();
        int ccnPort = FreePort(), httpPort = FreePort();
        process = Process.Start(new ProcessStartInfo("mono", $"Unit.exe {ccnPort} {httpPort} \"{dcxFile}\" {unit}")
        {
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        process.StandardOutput.ReadLine();
        AppSettings.IPToCommunicate = AppSettings.UnitIPAddress = "127.0.0.1";
        AppSettings.PortNumberToCommunicate = AppSettings.UnitPortNumber = ccnPort;
        AppSettings.RESTBaseAddress = "http://127.0.0.1:" + httpPort;
    }

    private static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        CommonData.CommType = CommunicationType.USB;
        _ = ConnectionManager.GetConnection;
        TBCache.DataCache.CacheExpirySeconds = 0;
        TBCache.DataCache.CacheExpirySeconds = AppSettings.CacheExpiry_SEC;
    }
}
