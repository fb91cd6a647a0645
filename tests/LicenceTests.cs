using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LicenceApiClient;
using Xunit;

public class LicenceTests
{
    [Fact]
    public void StandInRefusesCheckOutAndServesTheVersions()
    {
        var versions = Path.Combine(Path.GetTempPath(), "LicenceTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(versions, "FentaNia"));
        File.WriteAllText(Path.Combine(versions, "FentaNia", "FentaNia-2025-03-31-0.exe"), "setup");
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (new LicenceServer.Server(port, versions))
        {
            LicenceApiClient.Properties.Settings.hs.LizenzServer = $"http://127.0.0.1:{port}/api/licence/";
            // The refusal says "beendet": without a date of a granted check-out in the last 30 days
            // the client refuses without a message box (with one it would show its grace notice).
            Assert.True((DateTime.Now - LicencePropertyStore.ReadLastValidAccess()).TotalDays > 30);
            Assert.False(CheckLicense.CheckOut(null, "FentaNia", Environment.MachineName, "user", false, out string message));
            Assert.Contains("beendet", message);
            Assert.False(CheckLicense.CheckIn("FentaNia", "user", Environment.MachineName, out message));

            UpdateManager.CheckForUpdate(null, "FentaNia", "2099-01-01-0", "", "", out message, out bool isUpToDate);
            Assert.True(isUpToDate);
            UpdateManager.CheckForUpdate(null, "Other", "2099-01-01-0", "", "", out message, out isUpToDate);
            Assert.Contains("FentaNia|FentaNia-2025-03-31-0.exe|FentaNia", message);
            Assert.Equal("setup", UpdateManager.Download2("FentaNia-2025-03-31-0.exe"));
        }
    }
}
