using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using PridaNia.CommandForms.DarstellungExemplarInAnsicht;
using Xunit;

public class DrawingFormsTests
{
    /// <summary>A drawing with one view of an assembly of two occurrences of one part.</summary>
    static DrawingDocument AssemblyDrawing(Inventor.Application app)
    {
        string dir = Path.Combine(Path.GetTempPath(), "DrawingFormsTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        System.IO.File.WriteAllText(Path.Combine(dir, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        System.IO.File.WriteAllText(Path.Combine(dir, "Gruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Welle:2\" File=\"Welle.ipt\" /></InventorDocument>");
        System.IO.File.WriteAllText(Path.Combine(dir, "Gruppe.idw"), "<InventorDocument Type=\"Drawing\"><Sheet Active=\"true\"><View File=\"Gruppe.iam\" /></Sheet></InventorDocument>");
        return (DrawingDocument)app.Documents.Open(Path.Combine(dir, "Gruppe.idw"));
    }

    static T Find<T>(Form frm, string name) where T : Control => frm.Controls.Find(name, true).OfType<T>().Single();

    [Fact]
    public void TheOccurrenceSelectedInTheBrowserIsDrawnOnTheChosenLayer()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        DrawingDocument drawing = AssemblyDrawing(app);
        DrawingView view = drawing.ActiveSheet.DrawingViews[1];
        var occurrences = ((AssemblyDocument)view.ReferencedDocumentDescriptor.ReferencedDocument).ComponentDefinition.Occurrences;
        drawing.BrowserPanes.ActivePane.GetBrowserNodeFromObject(occurrences[2]).Selected = true;
        drawing.SelectSet.Select(occurrences[2]);

        using (var frm = new FrmReferenzLayerKonfig(app))
        {
            frm.Show();
            Find<RadioButton>(frm, "rdbLayerKonfigExisting").Checked = true;
            Find<ComboBox>(frm, "cmbLayerName").SelectedItem = "Verdeckt";
            // The visible confirm control (its click applies the choice to the browser selection).
            Find<Button>(frm, "rdbFormatNone").PerformClick();
        }

        Assert.Equal("Verdeckt", view.get_DrawingCurves(occurrences[2]).Cast<DrawingCurve>().Single().Segments[1].Layer.Name);
        Assert.Null(view.get_DrawingCurves(occurrences[1]).Cast<DrawingCurve>().Single().Segments[1].Layer);
    }
}
