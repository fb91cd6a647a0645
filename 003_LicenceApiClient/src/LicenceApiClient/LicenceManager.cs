using System.Windows.Forms;

namespace LicenceApiClient;

/// <summary>
/// Sends check-outs and check-ins to the licence server (WebApiClient.CheckLicence) for CheckLicense.
/// The server answers with a JSON string: "True" or a licence ID (a GUID) grants the licence, any
/// other text is the reason of a refusal.
/// </summary>
public static class LicenceManager
{
    /// <summary>
    /// Returns the request when the server grants it (with the licence ID the server gives, if it
    /// gives one), or null when it refuses; message is the server's answer.
    /// </summary>
    public static LicenceRequest CheckForLicence(Control messageBoxParent, string software, string licenceID, string machineName,
        string user, bool checkOut, bool updateLicence, out string message)
    {
        var req = new LicenceRequest
        {
            LicenseID = licenceID,
            Software = software,
            User = user,
            MachineName = machineName,
            LicenceAction = !checkOut ? LicenceAction.CheckIn : updateLicence ? LicenceAction.Update : LicenceAction.CheckOut
        };
        WebApiClient.Initialize(Properties.Settings.hs.LizenzServer);
        message = WebApiClient.CheckLicence(req).GetAwaiter().GetResult().Trim().Trim('"');
        if (message == true.ToString())
            return req;
        if (Guid.TryParse(message, out _))
        {
            req.LicenseID = message;
            return req;
        }
        return null;
    }

    public static bool CheckIn(string software, string licenceID, string machineName, string user, out string message)
    {
        return CheckForLicence(null, software, licenceID, machineName, user, false, false, out message) != null;
    }
}
