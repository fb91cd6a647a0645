using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Inventor;

namespace CommonTools
{
    public static class DrawingTools
    {
        /// <summary>
        /// The model shown in the drawing's base view: the document of the first view of the first
        /// sheet that has views; null for a drawing without views.
        /// </summary>
        public static Document ReferenceFromBaseView(DrawingDocument drawingDoc)
        {
            foreach (Sheet sheet in drawingDoc.Sheets)
            {
                if (sheet.DrawingViews.Count > 0)
                    return sheet.DrawingViews[1].ReferencedDocumentDescriptor.ReferencedDocument as Document;
            }
            return null;
        }

        /// <summary>
        /// Scans the folder and its subfolders for drawings (*.idw) and maps each model's full
        /// file name to the drawings that show it in their base view. Drawings are opened
        /// invisibly; one that is already open is left open. Found drawings are added to an
        /// existing mapping. The window (hwnd) shows the wait cursor meanwhile.
        /// </summary>
        public static void IdwsScannen(Inventor.Application app, int hwnd, string ordner, ref Dictionary<string, List<string>> modellZuZeichnungen)
        {
            modellZuZeichnungen ??= new Dictionary<string, List<string>>(System.StringComparer.OrdinalIgnoreCase);
            Control fenster = Control.FromHandle(new System.IntPtr(hwnd));
            Cursor vorher = fenster?.Cursor;
            if (fenster != null) fenster.Cursor = Cursors.WaitCursor;
            bool still = app.SilentOperation;
            app.SilentOperation = true;
            try
            {
                foreach (string datei in Directory.GetFiles(ordner, "*.idw", SearchOption.AllDirectories))
                {
                    bool warOffen = false;
                    foreach (Document offen in app.Documents)
                        if (string.Equals(offen.FullFileName, datei, System.StringComparison.OrdinalIgnoreCase)) warOffen = true;
                    DrawingDocument zeichnung = null;
                    try
                    {
                        zeichnung = (DrawingDocument)app.Documents.Open(datei, false);
                        Document modell = ReferenceFromBaseView(zeichnung);
                        if (modell != null)
                        {
                            if (!modellZuZeichnungen.TryGetValue(modell.FullFileName, out var liste))
                                modellZuZeichnungen[modell.FullFileName] = liste = new List<string>();
                            if (!liste.Contains(datei)) liste.Add(datei);
                        }
                    }
                    catch
                    {
                        // A drawing that cannot be opened is left out of the mapping.
                    }
                    if (zeichnung != null && !warOffen) zeichnung.Close(true);
                }
            }
            finally
            {
                app.SilentOperation = still;
                if (fenster != null) fenster.Cursor = vorher;
            }
        }
    }
}
