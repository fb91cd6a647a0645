/*
 * Tests the hole favourites dialog, its colour-assignment dialog and the static colouring methods,
 * using parts written as XML and opened through the application object. Setup writes a
 * configuration with project P1 under the fixed name "UiTests", plus a colour table assigning fit
 * H7 the display name "Passung H7". OpenPlate writes and opens a part with two hole features. The
 * tests drive the forms through their buttons, or through Call for non-public methods, and answer
 * message boxes with timers. Find searches the control tree depth first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FendaDor;
using Inventor;
using PridaNia.CommandForms.Bohrungsfavoriten;
using Xunit;

public class HoleFavouritesTests
{
    /// <summary>
    /// The stand-in application with the add-in's configuration (a settings file of its own, one project)
    /// and the hole colour assignments the settings program writes (one fit, one colour).
    /// </summary>
    internal static Inventor.Application Setup()
    {
        var app = new Inventor.Application();
        Configuration.InvApp = app;
        // The fixed name means every test in this class writes the same configuration file; each
        // call rewrites it in full.
        Configuration.ConfigurationFileName = "UiTests";
        Directory.CreateDirectory(Configuration.ConfigurationPathLocalized);
        var table = new DataTable(Const.CfgName);
        table.Columns.Add(Const.FieldPath);
        table.Columns.Add(Const.FieldValue);
        table.Rows.Add("#MelnoTec#Project0", "P1");
        table.Rows.Add("#MelnoTec#LastProject", "P1");
        Configuration.Table = table;
        Configuration.FlushToFile();
        Configuration.LastWriteTime = DateTime.MinValue;
        // Clone copies only the columns of the imported table, not its rows, so the H7 row added
        // next is the only assignment written.
        DataTable colours = FrmBohrungsFavFarbenVerwalten.FarbzuweisungenImportieren().Clone();
        // The values go in column order: fit, display name, then a three-byte colour.
        colours.Rows.Add("H7", "Passung H7", new byte[] { 0, 0, 255 });
        // IgnoreSchema writes the rows without an inline XSD.
        colours.WriteXml(Configuration.ConfigurationPathLocalized + @"\Bohrungsfav2025_Farbzuweisungen.xml", XmlWriteMode.IgnoreSchema);
        return app;
    }

    static PartDocument OpenPlate(Inventor.Application app)
    {
        // A new Guid gives each plate its own file. The first hole, "Passbohrung", is 8 mm and the
        // second, "Durchgang", is 9 mm.
        string file = Path.Combine(Path.GetTempPath(), "HoleFavouritesTests-" + Guid.NewGuid().ToString("N") + ".ipt");
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Part\"><Feature Kind=\"Hole\" Name=\"Passbohrung\" HoleDiameter=\"8 mm\" /><Feature Kind=\"Hole\" Name=\"Durchgang\" HoleDiameter=\"9 mm\" /></InventorDocument>");
        return (PartDocument)app.Documents.Open(file);
    }

    [Fact]
    public void FavouritesSavedOnCloseAreThereWhenTheDialogOpensAgain()
    {
        Inventor.Application app = Setup();
        OpenPlate(app);
        // File.Delete does not throw if the file is missing. Removing it means the row count
        // checked later comes only from the row added here.
        System.IO.File.Delete(Configuration.ConfigurationPathLocalized + @"\Bohrungsfav2025.xml");
        using (var frm = new FrmBohrungsfav(app))
        {
            frm.Show();
            // The first DataGridView found depth first is taken as the favourites grid.
            var grid = (DataGridView)Find(frm, c => c is DataGridView);
            DataTable favourites = (DataTable)grid.DataSource;
            DataRow row = favourites.NewRow();
            row["Bohrungsart"] = "Passbohrung 8H7";
            row["Bohrungstiefe"] = "12 mm";
            favourites.Rows.Add(row);
            // The dialog's accept button saves and closes it.
            frm.AcceptButton.PerformClick();
        }

        // A second dialog reads back what the first one saved.
        using (var frm = new FrmBohrungsfav(app))
        {
            frm.Show();
            DataTable favourites = (DataTable)((DataGridView)Find(frm, c => c is DataGridView)).DataSource;
            Assert.Equal(1, favourites.Rows.Count);
            // Rows.Find relies on the hole kind column being the table's primary key.
            Assert.Equal("12 mm", favourites.Rows.Find("Passbohrung 8H7")["Bohrungstiefe"]);
            frm.Close();
        }
    }

    [Fact]
    public void WithoutAnApplicationAndWithTheSavedPositionOffEveryScreenTheDialogStillOpens()
    {
        // The application from Setup is not passed on, so the dialog is built with its
        // parameterless constructor.
        Setup();
        var settings = PridaNia.Properties.Settings.Default;
        System.Drawing.Point saved = settings.BohrungenEinfärben_LetztePos;
        // The point (-30000, -30000) lies off every screen. The old value is restored in finally,
        // so later tests see the same setting.
        settings.BohrungenEinfärben_LetztePos = new System.Drawing.Point(-30000, -30000);
        try
        {
            using (var frm = new FrmBohrungsfav())
            using (var timer = new Timer { Interval = 200 })
            {
                // No host session is found; the message saying so is answered.
                timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                timer.Start();
                frm.Show();
                Assert.True(frm.Visible);
                frm.Close();
            }
        }
        finally
        {
            settings.BohrungenEinfärben_LetztePos = saved;
        }
    }

    [Fact]
    public void ColouringGivesAHoleTheAppearanceOfItsFitAndClearingPutsTheBodyAppearanceBack()
    {
        Inventor.Application app = Setup();
        PartDocument plate = OpenPlate(app);
        HoleFeature fit = plate.ComponentDefinition.Features.HoleFeatures[1];
        HoleFeature plain = plate.ComponentDefinition.Features.HoleFeatures[2];
        // Only the first hole gets the fit H7; the second keeps its plain tolerance.
        fit.HoleDiameter.Tolerance.SetToFits(ToleranceTypeEnum.kLimitsFitsShowTolerance, "H7", "");

        // As HoleColorCommand does.
        FrmBohrungsfav.EinfärbenLöschen(app);
        FrmBohrungsfav.BohrungenEinfärben(app);
        Assert.Equal("Passung H7", fit.Appearance.DisplayName);
        // A hole without a fit keeps the body's appearance.
        Assert.Equal(AppearanceSourceTypeEnum.kBodyAppearance, plain.AppearanceSourceType);

        FrmBohrungsfav.EinfärbenLöschen(app);
        Assert.Equal(AppearanceSourceTypeEnum.kBodyAppearance, fit.AppearanceSourceType);
    }

    [Fact]
    public void ColourAssignmentsStayWhenOkFindsANameTwice()
    {
        Setup();
        using (var frm = new FrmBohrungsFavFarbenVerwalten())
        using (var timer = new Timer { Interval = 200 })
        {
            // The grid is fetched before Show so that its sizing mode can be changed before Load
            // runs.
            var grid = (DataGridView)Find(frm, c => c is DataGridView);
            // Mono's grid cannot size all cells while Load adds the columns to it.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            frm.Show();
            // H7 is added a second time with a new display name.
            grid.Rows.Add("H7", "Passung H7 neu", " ");
            // OK reports the name given twice in a message box, which is answered.
            timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
            timer.Start();
            ((Button)Find(frm, c => c.Name == "buttonOk")).PerformClick();
            // A DialogResult of None means the dialog stayed open after OK.
            Assert.Equal(DialogResult.None, frm.DialogResult);
            // The stored table still holds the old display name for H7, so nothing was taken over.
            Assert.Equal("Passung H7", frm.dtFarbzuweisungen.Select("completename = 'H7'").Single()["display"]);
            frm.Close();
        }
    }

    [Fact]
    public void AFavouritesToleranceTextGivesTheHoleTheSameTolerance()
    {
        Inventor.Application app = Setup();
        PartDocument plate = OpenPlate(app);
        Tolerance source = plate.ComponentDefinition.Features.HoleFeatures[1].HoleDiameter.Tolerance;
        Tolerance target = plate.ComponentDefinition.Features.HoleFeatures[2].HoleDiameter.Tolerance;
        using (var frm = new FrmBohrungsfav(app))
        {
            frm.Show();
            // The text that adding a hole writes into the favourite, read back as assigning the favourite does.
            source.SetToDeviation(0.002, -0.001);
            // FormatTolerance turns the source tolerance into text, and ApplyToleranceText reads
            // that text into the target. Here +0.002/−0.001 must come back as a deviation
            // tolerance.
            Call(frm, "ApplyToleranceText", Call(frm, "FormatTolerance", source), target);
            Assert.Equal(ToleranceTypeEnum.kDeviationTolerance, target.ToleranceType);
            // The comparisons use 6 decimal places.
            Assert.Equal(0.002, (double)target.Upper, 6);
            Assert.Equal(-0.001, (double)target.Lower, 6);

            source.SetToSymmetric(0.003);
            Call(frm, "ApplyToleranceText", Call(frm, "FormatTolerance", source), target);
            Assert.Equal(ToleranceTypeEnum.kSymmetricTolerance, target.ToleranceType);
            Assert.Equal(0.003, (double)target.Upper, 6);

            // A countersink favourite, as adding a countersunk hole writes it (no depth, so its
            // depth tolerance is "not present"), gives the hole its countersink diameter tolerance.
            var favourite = new DataTable();
            // Column names come from UiAddIn.S, and the row below fills them in this order.
            foreach (int key in new[] { 86867, 86797, 86792, 86826, 87276, 97627, 91349, 91366, 97570 })
                favourite.Columns.Add(UiAddIn.S(key));
            source.SetToDeviation(0.002, -0.001);
            // DURCH, then two NICHTVORHANDEN fields, a countersink kind, 12 mm and 90 deg, the
            // tolerance text, and two more NICHTVORHANDEN fields.
            DataRow row = favourite.Rows.Add(FrmBohrungsfav.DURCH, FrmBohrungsfav.NICHTVORHANDEN, FrmBohrungsfav.NICHTVORHANDEN, UiAddIn.S(97600),
                "12 mm", "90 deg", Call(frm, "FormatTolerance", source), FrmBohrungsfav.NICHTVORHANDEN, FrmBohrungsfav.NICHTVORHANDEN);
            HoleFeature hole = plate.ComponentDefinition.Features.HoleFeatures[2];
            frm.FavoritDerBohrungZuweisen(hole, row);
            Assert.Equal(HoleTypeEnum.kCountersinkHole, hole.HoleType);
            Assert.Equal(ToleranceTypeEnum.kDeviationTolerance, hole.CSinkDiameter.Tolerance.ToleranceType);
            Assert.Equal(0.002, (double)hole.CSinkDiameter.Tolerance.Upper, 6);
            frm.Close();
        }
    }

    /// <summary>
    /// Invokes a non-public instance method by name on the object's runtime type.
    /// </summary>
    static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, args);

    /// <summary>
    /// Searches depth first, testing each child before its descendants, and returns the first
    /// match, or null if nothing matches.
    /// </summary>
    static Control Find(Control parent, Func<Control, bool> match)
    {
        foreach (Control c in parent.Controls)
        {
            if (match(c)) return c;
            Control inner = Find(c, match);
            if (inner != null) return inner;
        }
        return null;
    }
}
