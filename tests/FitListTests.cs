/*
 * One test of the fit list dialog. It places the table twice, then saves, closes and reopens the
 * drawing, and checks that exactly one table with the dialog's title is left. The sheet holds
 * three fit dimensions and one without a fit. The 2 cm stacked fit yields "20 H7" and "20 g6", the
 * second H7 at 2 cm adds nothing new, and the 1 cm h6 yields "10 h6". The dimension without a fit
 * adds no row.
 */
using System;
using System.IO;
using System.Linq;
using Inventor;
using PridaNia.CommandForms.Passungsliste;
using Xunit;

public class FitListTests
{
    /// <summary>A drawing with fit dimensions on its sheet, written as the stand-in's XML file.</summary>
    internal static DrawingDocument OpenDrawing(Inventor.Application app, string folder, string dimensions)
    {
        // Every call writes to Passung.idw in the given folder.
        string file = Path.Combine(folder, "Passung.idw");
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Drawing\"><Sheet Name=\"Blatt\" Active=\"true\">" + dimensions + "</Sheet></InventorDocument>");
        return (DrawingDocument)app.Documents.Open(file);
    }

    [Fact]
    public void PlaceOnSavePutsEachFitOnceIntoOneTableKeptInTheDrawing()
    {
        string folder = Path.Combine(Path.GetTempPath(), "FitListTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var app = new Inventor.Application();
        FendaDor.Configuration.InvApp = app;
        DrawingDocument drawing = OpenDrawing(app, folder,
            "<Dimension ModelValue=\"2\" ToleranceType=\"kLimitsFitsStackedTolerance\" HoleTolerance=\"H7\" ShaftTolerance=\"g6\" />" +
            "<Dimension ModelValue=\"2\" ToleranceType=\"kLimitsFitsShowTolerance\" HoleTolerance=\"H7\" />" +
            "<Dimension ModelValue=\"1\" ToleranceType=\"kLimitsFitsLinearTolerance\" ShaftTolerance=\"h6\" />" +
            "<Dimension ModelValue=\"5\" ToleranceType=\"kDefaultTolerance\" />");

        // As FitListButton does before a drawing is saved, twice: the second table replaces the first.
        using (var frm = new FrmPassungsliste(app, false))
        {
            frm.Show();
            frm.btnPlatzieren.PerformClick();
            frm.btnPlatzieren.PerformClick();
        }
        drawing.Save();
        drawing.Close();

        var reopened = (DrawingDocument)app.Documents.Open(drawing.FullFileName);
        CustomTable table = reopened.ActiveSheet.CustomTables.Cast<CustomTable>().Single();
        Assert.Equal(FrmPassungsliste.TabellenTitel, table.Title);
        // Contents holds the cells row by row, so r × ColumnCount is the index of row r's first
        // cell.
        Assert.Equal(new[] { "10 h6", "20 H7", "20 g6" }, Enumerable.Range(0, table.RowCount).Select(r => table.Contents[r * table.ColumnCount]).ToArray());
    }
}
