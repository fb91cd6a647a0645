/*
 * Checks software licences out and in through LicenceManager and logs each check to a timestamped
 * file under the local application data folder. The CheckOut overloads form a chain: the first
 * fills in the machine name, and the second looks up the stored licence ID and may ask the user
 * for one. The third performs the check. A successful check stores the request, records the access
 * time and then runs CheckExpiry. An ended licence is still accepted while the last recorded
 * access is recent enough. CheckExpiry keeps the expiry date and the day of its last notice
 * through Properties.Settings.hs and its Save.
 */
using MLOG;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LicenceApiClient
{
    public static class CheckLicense
    {
        /// <summary>
        /// Uses the local machine's name and makes sure the log instance for this class's file
        /// exists before the overloads below write to it.
        /// </summary>
        public static bool CheckOut(Control messageBoxParent, string software, string user, bool updateLicence, out string message)
        {  // überprüfen der lizenz
            var maschinenName = Environment.MachineName;
            MLOG.Log.getInstance(_logPath);
            MLOG.Log.LogEnabled = true;
            return CheckOut(messageBoxParent, software, maschinenName, user, updateLicence, out message);
        }
        public static bool CheckOut(Control messageBoxParent, string software, string machineName, string user,
           bool updateLicence, out string message)
        {
            var mlog = MLOG.Log.getInstance(_logPath);
            MLOG.Log.LogEnabled = true;

            // licendee receives the licensee name stored for this software; here it is only logged
            // and tested, while licenceID goes on to the check.
            var licenceID = LicencePropertyStore.GetLicenceIDFromSoftware(software,out var licendee);
            mlog.NewLine(licendee??"");
            mlog.NewLine("Is softwae _stg: " + software);            
            mlog.NewLine("Is softwae _id: " + licenceID);
            // A licensee name containing either marker word, in any letter case, means the user
            // must type a licence ID, which then replaces the looked-up one.
            if (licendee.ToUpper().Contains("TEST") || licendee.ToUpper().Contains("AUTODESK"))
            {
                var frm1 = new InputTextBox();
                frm1.Title = "Enter a licence ID";
                frm1.Message =
                    $"The valid licence for {software} could not be found. Please try again";
                // Closing the dialog any way other than OK fails the check-out without calling the
                // licence manager.
                if (frm1.ShowDialog( messageBoxParent) != DialogResult.OK)
                {
                    message = "Missing valid licence ID";
                    return false;
                }

                licenceID = frm1.InputText;
            }

            return CheckOut(messageBoxParent, licenceID, software, machineName, user, updateLicence, out message);
        }
        /// <summary>
        /// A non-null request from CheckForLicence means success; a null request with a message is
        /// a failure unless the grace case below applies.
        /// </summary>
        public static bool CheckOut(Control messageBoxParent, string licenceID, string software, string machineName, string user, 
            bool updateLicence, out string message)
        {
            // überprüfen der lizenz
            var mlog = MLOG.Log.getInstance(_logPath);
            LicenceRequest req;
            MLOG.Log.LogEnabled = true;
            string mess;

            req = LicenceManager.CheckForLicence(messageBoxParent, software, licenceID, machineName, user, true,
                updateLicence, out mess);
            // The caller receives the message exactly as the licence manager returned it.
            message = mess;
            mlog.NewLine("Check License - Message: " + mess);
            if (string.IsNullOrEmpty(mess) == false)
            {
                if (req == null)
                {
                    // A message containing "beendet" leads to the grace check instead of an error
                    // box.
                    if (mess.Contains("beendet"))
                    {
                        var num = mess.IndexOf("(");
                        if (num > 0)
                            mess = mess.Substring(0, (num - 1));
                        // Grace time counts from the last successful check-out saved by
                        // StoreLastValidAccess; for example, 10 whole days since then gives days =
                        // 10, a notice of 20 remaining days, and a true result without any
                        // request.
                        var lastUse = LicencePropertyStore.ReadLastValidAccess();
                        var span = DateTime.Now - lastUse;
                        var days = (int)span.TotalDays;
                        if (days < 31)
                        {
                            MessageBox.Show(messageBoxParent, $"Configurator for {software} is prepared to go back into grace mode.\r\n" + 
                                $"You have {30 - days} days of remaining grace time.\r\n\r\n" 
                                + "If you skip the grace mode, configurator will stop working immeadiatelly! " +
                                "Please update your licence using the License Manager application.",
                                "Fentania License", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CheckExpiry(messageBoxParent, software);
                            return true;
                        }
                        else
                        {
                            // Past the grace window the check fails without showing a message box.
                            return false;
                        }
                    }
                    // Any other failure is shown as an error, with every period followed by a line
                    // break removed from the text.
                    MessageBox.Show(messageBoxParent, mess.Replace(".\r\n", ""), "Fentania License", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else if (mess != true.ToString() && !Guid.TryParse(mess, out _))
                {
                    MessageBox.Show(messageBoxParent, mess, "Fentania License", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            if (req != null)
            {                    
               // Saving the access time here is what later grace checks measure from.
               LicencePropertyStore.Update(req);
               LicencePropertyStore.StoreLastValidAccess();
               CheckExpiry(messageBoxParent, software);
               mlog.NewLine("Check License - OK");
               return true;
            }

            mlog.NewLine("Check License - Error");
            return false;
        }

        /// <summary>
        /// Shows the licence-end dialog at most once per calendar day while the expiry date lies 0
        /// to 30 whole days ahead.
        /// </summary>
        public static void CheckExpiry(Control messageBoxParent, String software)
        {
            var licenceID = LicencePropertyStore.GetLicenceIDFromSoftware(software, out _);
            DateTime expiryDate = (DateTime)frmLicenseRequest.GetExpiryDate(licenceID);
            TimeSpan span = expiryDate - DateTime.Now;
            // TotalDays is truncated, so 12.7 days ahead counts as 12 and 0.5 days ahead as 0,
            // which still gets the notice.
            int days = (int)span.TotalDays;
            // When the expiry date differs from the stored one, AblaufhinweisBestätigungsLevel is
            // reset to 0 and the new date is saved.
            if (Properties.Settings.hs.Ablaufdatum != expiryDate)
            {
                Properties.Settings.hs.AblaufhinweisBestätigungsLevel = 0;
                Properties.Settings.hs.Ablaufdatum = expiryDate;
                Properties.Settings.hs.Save();
            }
            // An already expired licence gets no notice from this method.
            if (days < 0)
            {
                return;
            }
            if (days <= 30)
            {
                DateTime lastNotice = Properties.Settings.hs.AblaufdatumAngezeigtAm;
                DateTime _now = DateTime.Now;
                // AblaufdatumAngezeigtAm holds the date of the last shown notice, so a second call
                // on the same day returns early.
                if (lastNotice.Date == _now.Date)
                	return;
                using (frmLizenzende ln = new frmLizenzende("Licence End", days, software, licenceID))
                    ln.ShowDialog(messageBoxParent);
                Properties.Settings.hs.AblaufdatumAngezeigtAm = DateTime.Now.Date;
                Properties.Settings.hs.Save();
            }
        }

        /// <summary>
        /// Checks the licence back in using the licence ID stored for this software; the overload
        /// below takes an explicit ID instead.
        /// </summary>
        public static bool CheckIn(string software, string user, string machineName, out string mess)
        {
            var licenceID = LicencePropertyStore.GetLicenceIDFromSoftware(software, out _);

            return LicenceManager.CheckIn(software, licenceID, machineName, user, out mess);
        }

        public static bool CheckIn(string software, string user, string machineName, string licenceID, out string mess)
        {
            return LicenceManager.CheckIn(software, licenceID, machineName, user, out mess);
        }


        private static string _logPath;
        private static string _logFile;
        private static string _logDir;

        /// <summary>
        /// The log file name is fixed when the class is first used, so all later checks write to
        /// the same timestamped file.
        /// </summary>
        static CheckLicense()
        {
            _logDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "FentaNia AG\\Logs");
            _logFile = $"LicenceApiClient_{DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss").Replace(':', '_')}.log";
            _logPath = Path.Combine(_logDir, _logFile);
        }
    }

    public static class ConfigLocations
    {
        /// <summary>
        /// Each entry pairs a Purpose with a subfolder path; InventorToolsConfiguration and
        /// LicenceInformation share the same path.
        /// </summary>
        private static List<ConfigLocation> locationEntries = new List<ConfigLocation>{new ConfigLocation {ConfigPurpose= Purpose.InventorToolsConfiguration, DirectoryPath = "\\FentaNia AG\\InventorServer_x64" }, new ConfigLocation {ConfigPurpose=Purpose.IPropertyBrowserConfiguration, DirectoryPath = "\\FentaNia AG\\IPropertyBrowser_x64" }, new ConfigLocation {ConfigPurpose=Purpose.LicenceInformation, DirectoryPath = "\\FentaNia AG\\InventorServer_x64" } };
        public static void Initialize() { }

        public static string GetDirectory(Purpose purpose)
        {
            return "";
        }
    }
}
