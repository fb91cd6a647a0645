/*
 * Keeps a per-machine list of software-to-licence-ID entries in one text file, and a hidden record
 * of the last valid licence access in a second file. The list file holds entries such as
 * "Software=ID" joined by the '&' separator. GetLicenceIDFromSoftware reads the list and also
 * hands back the raw text, so that TryDelete can strip one entry; Update replaces or appends an
 * entry. StoreLastValidAccess and ReadLastValidAccess both use GetCodePairs to find where each
 * date character sits in a random digit string, so the two methods must share the same table.
 */
using System.Collections.Concurrent;

namespace LicenceApiClient;
public static class LicencePropertyStore
{
    public const char Seperator = '&';
    private static string propertyDirectory
    {
        get
        {
            // The getter creates the directory on every access if it is missing, so writing the
            // list file won't fail because the folder does not exist.
            var dir = RedirectConfig.GetDirectory(Purpose.LicenceInformation);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            return dir;
        }
    }

    private static string propertyFile => Path.Combine(propertyDirectory, "Lizenzen.set");
    /// <summary>
    /// This file lives outside the configured directory, which is why StoreLastValidAccess creates
    /// its folder itself.
    /// </summary>
    private static string fileShortestTimeSpan => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SET", "access_logs.processdata");
    public static string GetLicenceIDFromSoftware(string software, out string propertySettingsLizenzen)
    {
        // Stays empty when the file is missing, is empty or has no matching entry. For example,
        // the file "A=1&B=2" with software "B" gives "2". The out parameter returns the whole file
        // text.
        var licenceID = string.Empty;
        propertySettingsLizenzen = string.Empty;
        if (File.Exists(propertyFile))
        {
            propertySettingsLizenzen = File.ReadAllText(propertyFile);
        }
        if (!string.IsNullOrEmpty(propertySettingsLizenzen))
        {
            var lizenzen = propertySettingsLizenzen.Split(Seperator);
            for (int i = 0; i < lizenzen.Length; i++)
            {
                if (lizenzen[i].StartsWith(software))
                {
                    // Takes only the text between the first and the second '=' of the entry.
                    licenceID = lizenzen[i].Split('=')[1];
                    break;
                }
            }
        }

        return licenceID;
    }

    public static string TryDelete(string propertySettingsLizenzen, string software, string licenseID)
    {
        // Removes only an entry that equals software=licenseID exactly, and only its first
        // occurrence, then joins the rest again. Nothing is written to disk; the caller gets the
        // new text. Empty input comes back unchanged.
        if (!string.IsNullOrEmpty(propertySettingsLizenzen))
        {
            var list = propertySettingsLizenzen.Split(Seperator).ToList();
            list.Remove(software + '=' + licenseID);
            propertySettingsLizenzen = string.Join(Seperator, list);
        }
        return propertySettingsLizenzen;
    }

    public static void Update(LicenceRequest licenceRequest)
    {
        var str = string.Empty;
        var settings = string.Empty;
        if (File.Exists(propertyFile))
        {
            str = File.ReadAllText(propertyFile);
            // Keeps the original text, so the file is written only when its content changed.
            settings = str;
        }
        if (!string.IsNullOrEmpty(str))
        {
            string[] array = str.Split(Seperator);
            bool found = false;
            for (int i = 0; i < array.Length; ++i)
            {
                // Replaces the first matching entry. For example, "A=1&B=2" with request B/3
                // becomes "A=1&B=3"; with no match, "&B=3" is appended instead.
                if (array[i].StartsWith(licenceRequest.Software))
                {
                    found = true;
                    array[i] = licenceRequest.Software + '=' + licenceRequest.LicenseID;
                    str = string.Join(Seperator, array);
                    break;
                }
            }
            if (!found)
            {
                str = $"{str}{Seperator}{licenceRequest.Software}={licenceRequest.LicenseID}";
            }
        }
        else
        {
            // A missing or empty file starts the list with this single entry and no leading
            // separator.
            str = licenceRequest.Software + '=' + licenceRequest.LicenseID;
        }
        if (str != settings)
        {
            File.WriteAllText(propertyFile, str);
        }
    }

    public static void StoreLastValidAccess()
    {
        var time = DateTime.Now;
        // "d" is the current culture's short date pattern, so the character layout depends on the
        // machine's culture.
        var str = time.ToString("d");
        // This range always yields a 19-digit number, so positions up to 18 from GetCodePairs
        // exist.
        var str2 = new Random().NextInt64(1000000000000000000, long.MaxValue).ToString();
        var chars = str2.ToCharArray();
        var codePairs = GetCodePairs();
        for (int i = 0; i < 8; i++)
        {
            // Copies the date character at Key into digit position Value. For example, pair (0,6)
            // puts the date's first character at position 6; the other digits stay random.
            chars[codePairs[i].Value] = str[codePairs[i].Key];
        }

        var result = string.Empty;
        if (File.Exists(fileShortestTimeSpan))
        {
            result = File.ReadAllText(fileShortestTimeSpan);
        }

        if (new string(chars) != result)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileShortestTimeSpan));
            File.WriteAllText(fileShortestTimeSpan, new string(chars));
        }

    }

    public static DateTime ReadLastValidAccess()
    {
        try
        {
            if (File.Exists(fileShortestTimeSpan))
            {
                var str = File.ReadAllText(fileShortestTimeSpan);
                // The keys never touch indexes 2 and 5, so this template's '/' characters stay as
                // the separators for TryParse.
                var chars = "01/01/1900".ToCharArray();
                var codePairs = GetCodePairs();
                for (int i = 0; i < 8; i++)
                {
                    // Reverses the mapping of StoreLastValidAccess: reads position Value of the
                    // stored digits back into date position Key.
                    chars[codePairs[i].Key] = str[codePairs[i].Value];
                }

                if (DateTime.TryParse(new string(chars), out var result))
                {
                    return result;
                }
            }
        }
        catch
        {
        }

        // default(DateTime) covers a missing file, unparsable text and any exception, for example
        // a stored text shorter than 19 characters.
        return default;
    }

    private static KeyValuePair<int, int>[] GetCodePairs()
    {
        // Key indexes the date text and Value indexes the digit string. Changing this table makes
        // files written earlier unreadable.
        return
        [
                    new KeyValuePair<int, int>(0, 6),
                    new KeyValuePair<int, int>(1, 18),
                    new KeyValuePair<int, int>(3, 1),
                    new KeyValuePair<int, int>(4, 12),
                    new KeyValuePair<int, int>(6, 3),
                    new KeyValuePair<int, int>(7, 15),
                    new KeyValuePair<int, int>(8, 9),
                    new KeyValuePair<int, int>(9, 13),
        ];
    }
}
