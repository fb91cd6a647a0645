/*
 * Tests of two drawing dialogs on small drawings written as XML files. The first test selects one
 * occurrence of a drawing view in the browser and has the layer dialog move its curves to a layer.
 * The other two tests write a favourites table, queue a dimension in PendingPicks and show the
 * favourites dialog, which applies the chosen favourite to the picked dimension. Find locates
 * controls by name at any depth of a form.
 */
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
        // Builds a part, an assembly of two occurrences of it, and a drawing whose active sheet
        // holds one view of that assembly.
        string dir = Path.Combine(Path.GetTempPath(), "DrawingFormsTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        System.IO.File.WriteAllText(Path.Combine(dir, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        System.IO.File.WriteAllText(Path.Combine(dir, "Gruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Welle:2\" File=\"Welle.ipt\" /></InventorDocument>");
        System.IO.File.WriteAllText(Path.Combine(dir, "Gruppe.idw"), "<InventorDocument Type=\"Drawing\"><Sheet Active=\"true\"><View File=\"Gruppe.iam\" /></Sheet></InventorDocument>");
        return (DrawingDocument)app.Documents.Open(Path.Combine(dir, "Gruppe.idw"));
    }

    /// <summary>
    /// Single throws when there is no control or more than one control of that name and type.
    /// </summary>
    static T Find<T>(Form frm, string name) where T : Control => frm.Controls.Find(name, true).OfType<T>().Single();

    [Fact]
    public void TheOccurrenceSelectedInTheBrowserIsDrawnOnTheChosenLayer()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        DrawingDocument drawing = AssemblyDrawing(app);
        DrawingView view = drawing.ActiveSheet.DrawingViews[1];
        var occurrences = ((AssemblyDocument)view.ReferencedDocumentDescriptor.ReferencedDocument).ComponentDefinition.Occurrences;
        // The occurrence is marked both as a selected browser node and as a member of the select
        // set.
        drawing.BrowserPanes.ActivePane.GetBrowserNodeFromObject(occurrences[2]).Selected = true;
        drawing.SelectSet.Select(occurrences[2]);

        using (var frm = new FrmReferenzLayerKonfig(app))
        {
            frm.Show();
            Find<RadioButton>(frm, "rdbLayerKonfigExisting").Checked = true;
            // The choice of existing layer, set to "Verdeckt".
            Find<ComboBox>(frm, "cmbLayerName").SelectedItem = "Verdeckt";
            // The visible confirm control (its click applies the choice to the browser selection).
            Find<Button>(frm, "rdbFormatNone").PerformClick();
        }

        // Only the selected occurrence's curve is moved to the layer; the other occurrence's curve
        // keeps no layer.
        Assert.Equal("Verdeckt", view.get_DrawingCurves(occurrences[2]).Cast<DrawingCurve>().Single().Segments[1].Layer.Name);
        Assert.Null(view.get_DrawingCurves(occurrences[1]).Cast<DrawingCurve>().Single().Segments[1].Layer);
    }

    [Fact]
    public void TheChosenFavouriteIsAppliedToEachPickedDimensionUntilNoneIsPicked()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        string S(int key) => UiAddIn.S(key);
        // The favourite's text is "Passung", and the drawing has two dimensions.
        var drawing = FavouriteAndDrawing(app, "Passung", "<Dimension ModelValue=\"2\" /><Dimension ModelValue=\"3\" />");
        DrawingDimension picked = drawing.ActiveSheet.DrawingDimensions[2];
        // Only the second dimension is queued, so it is the only dimension picked.
        app.CommandManager.PendingPicks.Enqueue(picked);

        // Picking starts when the dialog shows; the user has chosen the favourite by then.
        var frm = new PridaNia.CommandForms.BemFavoriten.FrmBemFav(app);
        // The choices are made in Load, which runs as part of Show, before the dialog starts
        // picking.
        frm.Load += (s, e) =>
        {
            Find<ListView>(frm, "LViewProperties").Items[0].Selected = true;
            Find<System.Windows.Forms.TextBox>(frm, "TexBoxDimensionsPrt").Text = "Passung";
        };
        frm.Show();

        // The picked dimension gets the favourite's text followed by a table string, while the
        // unpicked one keeps its plain value.
        Assert.Equal("Passung" + S(84081), picked.Text.FormattedText);
        Assert.Equal("<DimensionValue/>", drawing.ActiveSheet.DrawingDimensions[1].Text.FormattedText);
        // Once no pick is left the dialog is closed or hidden.
        Assert.True(frm.IsDisposed || !frm.Visible);
    }

    [Fact]
    public void AFavouriteWithEmptySymbolAndTextKeepsTheDimensionsSymbolAndText()
    {
        Inventor.Application app = HoleFavouritesTests.Setup();
        string S(int key) => UiAddIn.S(key);
        // A favourite whose text is empty.
        var drawing = FavouriteAndDrawing(app, "", "<Dimension ModelValue=\"2\" />");
        DrawingDimension picked = drawing.ActiveSheet.DrawingDimensions[1];
        // The dimension already carries a symbol in a font tag, a text and the table string.
        picked.Text.FormattedText = "<font size=\"+1\">n</font>ABC" + S(84081);
        app.CommandManager.PendingPicks.Enqueue(picked);

        var frm = new PridaNia.CommandForms.BemFavoriten.FrmBemFav(app);
        frm.Load += (s, e) =>
        {
            Find<ListView>(frm, "LViewProperties").Items[0].Selected = true;
            // With the text option off, the text control found by a table string gets "X".
            Find<CheckBox>(frm, "CheckBoxMitText").Checked = false;
            Find<Control>(frm, S(133568)).Text = "X";
        };
        frm.Show();

        // The existing symbol and text are kept, and "X" is added at the end.
        Assert.Equal("<font size=\"+1\">n</font>ABC" + S(84081) + "X", picked.Text.FormattedText);
    }

    /// <summary>
    /// Writes the favourites list the dialog keeps (its file name comes from the translation table)
    /// with one favourite "Fav" of the given text, and opens a drawing of the given dimensions.
    /// </summary>
    static DrawingDocument FavouriteAndDrawing(Inventor.Application app, string text, string dimensions)
    {
        string S(int key) => UiAddIn.S(key);
        var favourites = new System.Data.DataTable("Favoriten");
        // Seven string columns, three of them named by table strings; the one row holds the given
        // text in "Text" and the name "Fav" in the last column.
        foreach (string column in new[] { S(133811), "Text", S(178113), S(177931), S(182816), "Textausrichtung", S(183059) })
            favourites.Columns.Add(column, typeof(string));
        favourites.Rows.Add("", text, "", "", "", "", "Fav");
        // The schema is written with the data, so the table can be read back with its columns.
        favourites.WriteXml(FendaDor.Configuration.ConfigurationPathLocalized + "\\" + IT2023Translate.Translator.Translate("\u2311\u00fc\u255a\u2554", 10700) + "_Table.xml", System.Data.XmlWriteMode.WriteSchema);
        string file = Path.Combine(Path.GetTempPath(), "DrawingFormsTests-" + Guid.NewGuid().ToString("N") + ".idw");
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Drawing\"><Sheet Active=\"true\">" + dimensions + "</Sheet></InventorDocument>");
        return (DrawingDocument)app.Documents.Open(file);
    }
}
