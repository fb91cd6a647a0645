using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LicenceApiClient;
using Xunit;

public class LicenceTests
{
    [Fact]
    public void StandInRefusesCheckOutAndServesTheVersions()
    {
        using (Serve("setup"))
        {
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

    [Fact]
    public void UpdateCheckStartsTheUpdaterBesideTheAssemblyForANewerVersion()
    {
        using (Serve("setup 2"))
        {
            UpdateManager.CheckForUpdate(null, "FentaNia", "2025-03-31-0", "Laden?", "Speichern", out string message, out bool isUpToDate);
            Assert.True(isUpToDate);

            // xunit runs a shadow copy of the assembly; the build put the updater beside the original.
            string updater = Path.Combine(Path.GetDirectoryName(typeof(UpdateManager).Assembly.Location), "UpdateManager.exe");
            if (!File.Exists(updater)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateManager.exe"), updater);
            var before = Process.GetProcesses().Select(p => p.Id).ToList();
            UpdateManager.CheckForUpdate(null, "FentaNia", "2025-03-30-0", "Laden?", "Speichern", out message, out isUpToDate);
            Assert.False(isUpToDate);
            // The new process whose command line (Mono runs it as "mono <exe> <arguments>") names the
            // updater, once it has been executed.
            Process started = null;
            string[] args = null;
            Assert.True(SpinWait.SpinUntil(() => (started = Process.GetProcesses().Where(p => !before.Contains(p.Id))
                .FirstOrDefault(p => (args = CommandLine(p)).Contains(updater))) != null, 10000));
            started.Kill();
            Assert.Equal(new[] { updater, "FentaNia-2025-03-31-0.exe", "Speichern", "FentaNia", "Laden?", "setup 2", "" }, args.SkipWhile(a => a != updater));
        }
    }

    /// <summary>The licence server stand-in on a free loopback port, serving one update file of
    /// FentaNia with the given content; the client's setting LizenzServer points at it.</summary>
    static LicenceServer.Server Serve(string content)
    {
        var versions = Path.Combine(Path.GetTempPath(), "LicenceTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(versions, "FentaNia"));
        File.WriteAllText(Path.Combine(versions, "FentaNia", "FentaNia-2025-03-31-0.exe"), content);
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var server = new LicenceServer.Server(port, versions);
        LicenceApiClient.Properties.Settings.hs.LizenzServer = $"http://127.0.0.1:{port}/api/licence/";
        return server;
    }

    static string[] CommandLine(Process process)
    {
        try { return File.ReadAllText($"/proc/{process.Id}/cmdline").Split('\0'); }
        catch (IOException) { return new string[0]; }
    }
}
