using System.Data;
using Newtonsoft.Json;

namespace LicenceApiClient;

/// <summary>
/// Reads what the licence server holds about a licence ID (CheckLicense.CheckExpiry, TEST).
/// </summary>
public static class frmLicenseRequest
{
    /// <summary>
    /// The licences the server lists under the ID (GetAllLicenses, a JSON array of LicenceItem),
    /// one row each, one column per field; no rows when the server lists none.
    /// </summary>
    public static DataTable GetFullLicenceInfo(string licenceID)
    {
        WebApiClient.Initialize(Properties.Settings.hs.LizenzServer);
        var json = WebApiClient.GetAllLicenses(licenceID).GetAwaiter().GetResult();
        return JsonConvert.DeserializeObject<DataTable>(json) ?? new DataTable();
    }

    /// <summary>
    /// Expiry date of the licence from the server; the stored Ablaufdatum when the server gives none.
    /// </summary>
    public static DateTime GetExpiryDate(string licenceID)
    {
        var dt = GetFullLicenceInfo(licenceID);
        if (dt.Rows.Count > 0 && dt.Columns.Contains("Expiry_Date") && DateTime.TryParse(dt.Rows[0]["Expiry_Date"].ToString(), out var expiryDate))
            return expiryDate;
        return Properties.Settings.hs.Ablaufdatum;
    }
}
