using System.Diagnostics;
using Inventor;

namespace CommonTools
{
    /// <summary>
    /// Fetches files that are kept in the vault into the working folders. This machine has no
    /// vault server and no vault client, so nothing can be fetched: the files stay as they are
    /// on disk, and callers find them there or not at all.
    /// </summary>
    public static class VaultTools
    {
        /// <summary>Returns whether a file was fetched; always false without a vault server.</summary>
        public static bool DownloadFiles(Document doc, string dateiname)
        {
            Trace.WriteLine($"VaultTools: no vault server, {dateiname} ({doc?.DisplayName}) not fetched.");
            return false;
        }
    }
}
