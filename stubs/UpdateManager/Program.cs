// Stands in for the updater program that LicenceApiClient.UpdateManager.CheckForUpdate starts beside
// the add-in's assembly when the licence server has a newer version. Written from that call: asks the
// question (yes/no); on yes a save dialog with the given title proposes the version's file name, and
// the downloaded content is written there as the caller made it (Download2: the file's bytes read as
// UTF-8). Usage: UpdateManager.exe <version file name> <dialog title> <software> <question> <content>
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace UpdateManagerStandIn
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("Usage: UpdateManager.exe <version file name> <dialog title> <software> <question> <content>");
                return 2;
            }
            if (MessageBox.Show(args[3], args[2], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return 1;
            using (var dialog = new SaveFileDialog { Title = args[1], FileName = args[0] })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return 1;
                File.WriteAllBytes(dialog.FileName, Encoding.UTF8.GetBytes(args[4]));
            }
            return 0;
        }
    }
}
