using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CommonTools
{
    /// <summary>Opens the help topics of the dialogs and commands on the help site.</summary>
    public static class ITHelpManager
    {
        /// <summary>Help topics named in code.</summary>
        public class HelpLink
        {
            public const string MusterPfad_NachmusterModell = "MusterPfad_NachmusterModell";
            public const string Abwicklung = "Abwicklung";
        }

        /// <summary>
        /// Opens the topic with the shell. A topic is a page below the help site
        /// (Settings.HelpWebsite); a full http(s) address keeps only its path, query and fragment,
        /// which are taken below the help site too.
        /// </summary>
        public static void OpenHelp(string topic)
        {
            string address = HelpAddress(topic);
            try
            {
                Process.Start(new ProcessStartInfo(address) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(address + Environment.NewLine + ex.Message, "Hilfe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string HelpAddress(string topic)
        {
            topic ??= "";
            if (Uri.TryCreate(topic, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                topic = uri.PathAndQuery + uri.Fragment;
            return Properties.Settings.Default.HelpWebsite.TrimEnd('/') + "/" + topic.TrimStart('/');
        }
    }

    /// <summary>The help topics under the name BeimSpeichernBlech uses.</summary>
    public static class Helper
    {
        public class Hilfelink : ITHelpManager.HelpLink { }
    }
}
