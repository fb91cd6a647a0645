// Stand-in for the UI library's PDF viewer: keeps the loaded file and hands it to the print system (CUPS `lp`) when printed.
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.PdfViewer
{
    public class PdfViewerControl : Control
    {
        private string file;
        public void Load(string path) { file = path; }
        public PrintDocument PrintDocument => new PdfPrintDocument(file);

        private class PdfPrintDocument : PrintDocument
        {
            private readonly string file;
            public PdfPrintDocument(string file) { this.file = file; }
            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);
                var lp = new ProcessStartInfo("lp", "-d \"" + PrinterSettings.PrinterName + "\" -n " + PrinterSettings.Copies + " \"" + file + "\"") { UseShellExecute = false };
                using (var p = Process.Start(lp)) p.WaitForExit();
                e.Cancel = true;
            }
        }
    }
}
