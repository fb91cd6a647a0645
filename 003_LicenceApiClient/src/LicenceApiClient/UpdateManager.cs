/*
 * Checks a licence web API for a newer build of a named product and, when one exists, starts a
 * separate UpdateManager.exe. CheckForUpdate gets the version listing through
 * GetLastestVersionsJsonFromFile and compares a date parsed from the listed filename with the
 * installed version string. If the listed build is newer, it fetches content through Download2 and
 * passes it, with the other arguments, to the launched process. Each server helper re-initializes
 * WebApiClient and blocks on its async call.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace LicenceApiClient
{
    public static class UpdateManager
    {
        /// <summary>
        /// A listed build counts as newer only if its parsed date is strictly later. When no
        /// listing line matches, isUpToDate is true and message holds the raw server response.
        /// </summary>
        public static void CheckForUpdate(Control parent, string software, string installedVersion, string dialogQuestion, string saveFileDialogTitle, out string message, out bool isUpToDate)
        {
            message = string.Empty;
            isUpToDate = false;

            if (GetLastestVersionsJsonFromFile(software, out string lastVersion2, out string lastPaths2, out message))
            {
                DateTime lastDate = getDateFromFilename(lastVersion2);
                DateTime installedDate = getDateFromString(installedVersion);

                string saveFilename = null;                

                if (lastDate > installedDate)
                {
                    // Download2 returns one of three things: the decoded text of the .exe-named
                    // entry, exception text, or an empty string. That value is passed on unchanged
                    // as the last argument.
                    saveFilename = Download2(Path.ChangeExtension(lastVersion2, ".exe"));

                    ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "UpdateManager.exe"));

                    startInfo.ArgumentList.Add(lastVersion2);
                    startInfo.ArgumentList.Add(saveFileDialogTitle);
                    startInfo.ArgumentList.Add(software);
                    startInfo.ArgumentList.Add(dialogQuestion);
                    startInfo.ArgumentList.Add(saveFilename);
                    Process.Start(startInfo);

                    return;
                }

                isUpToDate = (lastDate <= installedDate);
            }
            else
                isUpToDate = true;
        }

        static DateTime getDateFromFilename(string filename)
        {
            var name = Path.GetFileNameWithoutExtension(filename);
            // The date is the last four '-' parts of the name (yyyy-MM-dd-H, see getDateFromString).
            var parts = name.Split('-');

            // For "Tool-2025-03-31-7.zip" the parts are Tool, 2025, 03, 31 and 7; skipping the
            // first gives "2025-03-31-7", which is read as 07:00 on 31 March 2025.
            return getDateFromString(string.Join("-", parts.Skip(Math.Max(0, parts.Length - 4))));
        }

        static DateTime getDateFromString(string name)
        {
            var parts = name.Split('-');

            //2025-03-31-0

            if (parts.Length == 4)
            {
                if (parts[3].Length == 1)
                    parts[3] = "0" + parts[3];

                name = $"{parts[0]}-{parts[1]}-{parts[2]} {parts[3]}:00:00";
            }

            // A failed parse yields DateTime.MinValue, so an unparseable installed version is
            // older than any parsed listing date.
            DateTime.TryParse(name, out DateTime res);

            return res;
        }

        static bool GetLastestVersionsJsonFromFile(string software, out string filename, out string folder, out string message)
        {
            filename = string.Empty;
            folder = string.Empty;

            WebApiClient.Initialize("http://www.licence-server.example/webApiLicence/api/licence/", "ConfigKey", "ConfigValue");
            var listVersions = WebApiClient.GetLastVersions().GetAwaiter();
            string res = listVersions.GetResult();            
            // The reply contains \r\n and \t as literal escaped text, so these are turned into
            // real control characters before the split.
            res = res.Replace("\\r\\n", "\r\n");
            res = res.Replace("\\t", "\t");

            // The split breaks on either CR or LF and drops empty entries. The first line starting
            // with the software name wins, so a shorter name also matches longer names that begin
            // with it.
            var filtered = res.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(x=> x.StartsWith(software));

            if (filtered == null)
            {
                message = res;

                return false;
            }

            // A matching line needs at least three '|' fields, otherwise indexing throws
            // IndexOutOfRangeException.
            filename = filtered.Split("|")[1];
            folder = filtered.Split("|")[2];
            message = string.Empty;

            return true;
        }

        public static string Download(string path, string target)
        {
            string result = "";

            WebApiClient.Initialize("http://www.licence-server.example/webApiLicence/api/licence/", "ConfigKey", "ConfigValue");
            var res = WebApiClient.GetLastVersion(path).GetAwaiter();

            var data = res.GetResult();
            // Quotes are stripped because the payload arrives as a JSON string of Base64 text; an
            // empty payload returns an empty string.
            data = data.Replace("\"", "");

            if (data.Length > 0)
            {                
                try
                {
                    byte[] bytesArray = Convert.FromBase64String(data);
                    result = "File copied.";
                    System.IO.File.WriteAllBytes(target, bytesArray);
                }
                catch (Exception ex)
                {
                    // Both invalid Base64 and a failed write end here, replacing the success text
                    // with the exception text.
                    result = ex.ToString();
                }
            }

            return result;
        }

        public static string Download2(string path)
        {
            string result = "";

            WebApiClient.Initialize("http://www.licence-server.example/webApiLicence/api/licence/", "ConfigKey", "ConfigValue");
            var res = WebApiClient.GetLastVersion(path).GetAwaiter();

            var data = res.GetResult();
            data = data.Replace("\"", "");

            if (data.Length > 0)
            {
                try
                {
                    byte[] bytesArray = Convert.FromBase64String(data);
                    // Unlike Download, the decoded bytes are returned as UTF-8 text and not
                    // written to disk.
                    result = Encoding.UTF8.GetString(bytesArray);                                           
                }
                catch (Exception ex)
                {
                    result = ex.ToString();
                }
            }

            return result;
        }
    }
}
