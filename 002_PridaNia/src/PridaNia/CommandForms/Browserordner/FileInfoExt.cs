using System.IO;

namespace PridaNia.CommandForms.Browserordner;

/// <summary>
/// File checks for FrmSelectBrowserFolderStruktur, which waits until a workbook opened in another
/// program is free again.
/// </summary>
public static class FileInfoExt
{
    /// <summary>
    /// True while another program holds the file open so that it cannot be opened for exclusive
    /// reading and writing; a missing file is not locked.
    /// </summary>
    public static bool IsFileLocked(FileInfo file)
    {
        if (!file.Exists)
        {
            return false;
        }
        try
        {
            using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
            return false;
        }
        catch (IOException)
        {
            return true;
        }
    }
}
