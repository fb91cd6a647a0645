/*
 * Resolves a working directory for each Purpose, starting from defaults under the user's roaming
 * or local application data folders. On the first GetDirectory call, Refresh builds those defaults
 * and then applies overrides read from a ConfigLocations.txt file beside the assembly. The result
 * stays cached after that.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.IO;
using LicenceApiClient;

class RedirectEntry
{
    public Purpose ConfigPurpose { get; set; }
    public string DirectoryPath { get; set; }
}

public static class RedirectConfig
{
    private static List<RedirectEntry> addresses;
    /// <summary>
    /// Each override line has the form "Purpose, directory"; for example, "Config, %APPDATA%\Other"
    /// replaces the Config default once the expanded folder exists.
    /// </summary>
    private static void Refresh()
    {
        var v= ConfigLocationsFilePath;
        addresses = new List<RedirectEntry> {
            new RedirectEntry {ConfigPurpose=Purpose.InventorToolsConfiguration, DirectoryPath= Environment.ExpandEnvironmentVariables(@"%APPDATA%\InventorServer_x64") },
            new RedirectEntry {ConfigPurpose=Purpose.IPropertyBrowserConfiguration, DirectoryPath = Environment.ExpandEnvironmentVariables(@"%LOCALAPPDATA%\IPropertyBrowser_x64") },
            new RedirectEntry {ConfigPurpose=Purpose.LicenceInformation, DirectoryPath = Environment.ExpandEnvironmentVariables(@"%APPDATA%\InventorServer_x64") },
            new RedirectEntry {ConfigPurpose=Purpose.Config, DirectoryPath = Environment.ExpandEnvironmentVariables(@"%APPDATA%\InventorServer_x64") }
        };
        if (String.IsNullOrEmpty(v)==false)
        {
            var lines=File.ReadAllLines(v);
            for (var i = 0; i < lines.Length; i++)
            {
                var l=lines[i].Split(',');
                // Lines without exactly one comma, with an unknown Purpose name, or naming a
                // missing folder are skipped; a later valid line for the same purpose wins.
                if (l.Length != 2)
                    continue;
                if (!Enum.TryParse(l[0].Trim(), out Purpose mypurpose))
                    continue;
                var dir=l[1].Trim();
                dir=Environment.ExpandEnvironmentVariables(dir);
                if (!Directory.Exists(dir))
                    continue;
                var myrccd= addresses.FirstOrDefault(r => r.ConfigPurpose==mypurpose);
                myrccd.DirectoryPath=dir;
            }
        }
    }

    public static string GetDirectory(Purpose purpose)
    {
        // The list is built only once, so edits to the file after the first lookup are not picked
        // up.
        if (addresses==null)
            Refresh();
        return addresses.FirstOrDefault(a => a.ConfigPurpose == purpose).DirectoryPath;
    }

    public static string ConfigLocationsFilePath
    {
        get
        {
            // Looks in the folder of the assembly file and returns an empty string when no
            // ConfigLocations.txt exists there.
            var filePath= Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetAssembly(typeof(RedirectConfig))?.Location).LocalPath), "ConfigLocations.txt");
            if (File.Exists(filePath))
                return filePath;
            return string.Empty;
        }
    }
    public static void TEST()
    {
        GetDirectory(Purpose.InventorToolsConfiguration);
        GetDirectory(Purpose.IPropertyBrowserConfiguration);
        GetDirectory(Purpose.LicenceInformation);
    }
}
