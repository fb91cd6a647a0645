/*
 * Runs manual checks against the licence web API and returns a readable report of each step as a
 * string. Each method calls WebApiClient.Initialize with its own base address, path and key before
 * its request, and blocks on the async client with GetAwaiter().GetResult(). CreateLicence fills
 * the shared static licence, which UpdateLicence then changes and posts. CheckOut and CheckIn go
 * through CheckLicense and LicenceManager with the fixed licence ID.
 */
using System.Data;
using System.Text;

namespace LicenceApiClient;

public static class TEST
{
    #region Constant Fields

    /// <summary>
    /// Used for create, delete and check-out; GetAllLicenceInfo and CheckIn repeat the same
    /// literal, so the values have to change together.
    /// </summary>
    public const string licID = "EBCB4E5C-A46D-4659-96CA-B11EB604B4E4";

    #endregion Constant Fields

    /// <summary>
    /// Set only by CreateLicence. UpdateLicence reads it without a check, so CreateLicence must run
    /// first in the same process.
    /// </summary>
    private static LicenceItem licence;
    public static string CreateLicence()
    {
        var strb = new StringBuilder();
        strb.AppendLine("Creating licence");
        WebApiClient.Initialize("http://203.0.113.10/", "/v1/licence/test", "Token");
        licence = new LicenceItem();
        licence.CustomerNo = "000000";
        licence.ContractNo = "000001";
        licence.LicenseID = licID;
        licence.Software = DefaultValues.ValidSoftwareNames[0];
        licence.LicenceState = LicenceStateEnum.Aktiv;
        licence.Seats = 2;
        // ToShortDateString follows the current culture, so the text sent depends on the machine's
        // settings.
        licence.Expiry_Date = new DateTime(2026, 12, 31).ToShortDateString();
        // The parts are joined with '&', the same character as LicencePropertyStore.Seperator,
        // which LicenceDataToString turns into line breaks.
        licence.Contact = "Sample Person&Main Street 5&sample.person@customer.example";
        licence.LicenceUsage = LicenceUsageEnum.Kommerziell;
        licence.LastWrite = DateTime.Now;
        strb.Append(LicenceDataToString(licence));
        var str = WebApiClient.AddLicenceItem(licence).GetAwaiter().GetResult();
        strb.AppendLine("");
        strb.AppendLine("Result of adding licence");
        strb.AppendLine($"Result {str}");
        return strb.ToString();
    }
    public static string UpdateLicence()
    {
        var strb = new StringBuilder();
        strb.AppendLine("Update licence");
        WebApiClient.Initialize("http://localhost:7027/", "v1/licence/post", "your_secure_api_key");
        // An expiry of yesterday means the posted licence is already expired.
        licence.Expiry_Date = DateTime.Now.AddDays(-1).ToShortDateString();
        var json = new List<LicenceItem>() { licence };
        strb.Append("Result of update");
        return strb + "\n" + WebApiClient.PostLicenceItems(json).GetAwaiter().GetResult() + "\n";
    }
    public static string DeleteLicence()
    {
        var strb = string.Empty;
        WebApiClient.Initialize("http://203.0.113.10/", "/v1/licence/test", "Token");
        // Deletes by the constant ID rather than through the static licence, so it works without
        // CreateLicence having run.
        var result = WebApiClient.DeleteLicenceItem(licID).GetAwaiter().GetResult();
        return $"{strb}Result of deleting licence {result}";
    }
    public static string CheckOut(string machineName, string user)
    {
        WebApiClient.Initialize("http://localhost:7027/", "v1/license/post", "your_secure_api_key");
        var result = CheckLicense.CheckOut(null, licID, DefaultValues.ValidSoftwareNames[0], machineName, user, false, out var info);
        return string.Concat("Checking the licence in / out\n",
                    $"By {machineName} of {user}\n",
                    $"Result {result}\n",
                    "Message ",
                    info,
                    "\n");
    }

    public static string GetAllLicenceInfo()
    {
        var strb = new StringBuilder();
        var dt = frmLicenseRequest.GetFullLicenceInfo("EBCB4E5C-A46D-4659-96CA-B11EB604B4E4");
        // Returns early when the table has no rows. Otherwise only the first row is reported, one
        // line per column.
        if (dt.Rows.Count == 0)
        {
            return "No information found";
        }
        strb.AppendLine("This is the information from the server (only for UAT user)");
        WebApiClient.Initialize("http://localhost:7027/", "v1/license/post", "your_secure_api_key");
        foreach (var col in dt.Columns.Cast<DataColumn>())
        {
            strb.AppendLine($"  {col.ColumnName} : {dt.Rows[0][col]}");
        }
        return strb.ToString();
    }

    public static string CheckIn(string machineName, string user)
    {
        WebApiClient.Initialize("http://localhost:7027/", "v1/license/post", "your_secure_api_key");
        var result = LicenceManager.CheckIn(DefaultValues.ValidSoftwareNames[0], "EBCB4E5C-A46D-4659-96CA-B11EB604B4E4", machineName, user, out var info);
        return string.Concat("Checking the license in / out\n",
                    $"By {machineName} of {user}\n",
                    $"Result {result}\n",
                    "Message ",
                    info,
                    "\n");
    }

    /// <summary>
    /// Writes one indented line per field. Contact must not be null, because Replace is called on
    /// it.
    /// </summary>
    private static string LicenceDataToString(LicenceItem licence)
    {
        var strb = new StringBuilder();
        strb.AppendLine($"  CustomerNo:      {licence.CustomerNo}");
        strb.AppendLine($"  ContractNo:      {licence.ContractNo}");
        strb.AppendLine($"  LicenseID:       {licence.LicenseID}");
        strb.AppendLine($"  Software:        {licence.Software}");
        strb.AppendLine($"  LicenceState     {licence.LicenceState}");
        strb.AppendLine($"  Seats:           {licence.Seats}");
        strb.AppendLine($"  ExpiryDate:      {licence.Expiry_Date}");
        strb.AppendLine($"  Contact:         {licence.Contact.Replace(LicencePropertyStore.Seperator.ToString(), Environment.NewLine)}");
        strb.AppendLine($"  LicenceUsage:    {licence.LicenceUsage}");
        strb.AppendLine($"  LastWrite:       {licence.LastWrite}");
        return strb.ToString();
    }
}
