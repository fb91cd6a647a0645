using System;
using System.IO;
using System.Linq;
using Inventor;
using PridaNia.CommandForms.SpeichernUndÖffnen;
using Xunit;

public class SaveAsWithDrawingTests
{
    [Fact]
    public void TheModelAndACopyOfItsDrawingPointingAtTheNewModelAreSavedInTheNewFolder()
    {
        // A fresh folder per run, so leftovers from an earlier run cannot be mistaken for this
        // save's output.
        string folder = Path.Combine(Path.GetTempPath(), "SaveAsWithDrawingTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.idw"), "<InventorDocument Type=\"Drawing\"><Sheet><View File=\"Welle.ipt\" /></Sheet></InventorDocument>");
        var app = new Inventor.Application();
        app.Documents.Open(Path.Combine(folder, "Welle.idw"));

        // The "neu" folder is not created here; the save has to write into it anyway.
        string newModel = Path.Combine(folder, "neu", "Welle2.ipt");
        using (var frm = new frmSpeichernUnterMitIdw(app))
        {
            frm.SpeichernUnter(newModel, Path.Combine(folder, "neu", "Welle2.idw"));
        }

        // A second application reads the saved drawing from disk rather than the first one's open
        // document.
        var app2 = new Inventor.Application();
        var drawing = (DrawingDocument)app2.Documents.Open(Path.Combine(folder, "neu", "Welle2.idw"));
        Assert.Equal(newModel, drawing.ActiveSheet.DrawingViews.Cast<DrawingView>().Single().ReferencedDocumentDescriptor.FullDocumentName);
        Assert.True(System.IO.File.Exists(newModel));
        // The source drawing still names the old model; only the copy is repointed.
        Assert.Contains("\"Welle.ipt\"", System.IO.File.ReadAllText(Path.Combine(folder, "Welle.idw")));
    }
}
