/*
 * Tests of the add-in's replace, place, rename, select, state-switch, reference-exchange,
 * quick-connect, quick-open and multi-insert forms, each run against the Inventor application and
 * temp folder owned by the test instance. A test builds its parts and assemblies with Part and
 * Assembly. These save to disk because occurrences are placed by file name, so parts must exist
 * before the assemblies that use them. Forms are made on the application, their private controls
 * are reached with Field, and their handlers are fired with Call, with CloseModals running around
 * calls that open dialogs. UseConfiguration and UseRuleSetCopyingToNeu set static configuration
 * and settings, so they run before the form is made. Dispose quits the application and removes the
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inventor;
using Xunit;
using Path = System.IO.Path;
using Application = System.Windows.Forms.Application;

/// <summary>Jobs of the replace, place, rename, select and switch commands on stand-in documents.</summary>
public class ReplaceTests : IDisposable
{
    /// <summary>
    /// Each test gets its own folder, since xUnit makes a new instance per test. The GUID in "N"
    /// format keeps names from colliding, and Dispose removes the folder.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "replace-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// One host application per test instance; every helper and form in this class works against
    /// it.
    /// </summary>
    readonly Inventor.Application app = new Inventor.Application();

    public ReplaceTests() => Directory.CreateDirectory(dir);

    public void Dispose()
    {
        app.Quit();
        // Any error of the recursive delete is swallowed, so cleanup never turns a passed test
        // into a failure.
        try { Directory.Delete(dir, true); } catch { }
    }

    /// <summary>
    /// Creates a part and, when a number is given, sets its Part Number iProperty before SaveAs so
    /// the saved file carries it. It saves into folder, or the test folder when folder is null.
    /// </summary>
    PartDocument Part(string name, string partNumber = null, string folder = null)
    {
        // The empty string and false are Add's template and visibility arguments.
        var part = (PartDocument)app.Documents.Add(DocumentTypeEnum.kPartDocumentObject, "", false);
        if (partNumber != null) part.PropertySets["Design Tracking Properties"]["Part Number"].Value = partNumber;
        part.SaveAs(Path.Combine(folder ?? dir, name + ".ipt"), false);
        return part;
    }

    /// <summary>
    /// Places each document once at the identity matrix in argument order, so occurrence n
    /// (1-based) is the nth argument. Every document passed must already be saved, since its
    /// FullFileName is what gets placed.
    /// </summary>
    AssemblyDocument Assembly(string name, params Document[] parts)
    {
        var asm = (AssemblyDocument)app.Documents.Add(DocumentTypeEnum.kAssemblyDocumentObject);
        foreach (var p in parts) asm.ComponentDefinition.Occurrences.Add(p.FullFileName, app.TransientGeometry.CreateMatrix());
        asm.SaveAs(Path.Combine(dir, name + ".iam"), false);
        return asm;
    }

    /// <summary>A configuration file of the test's own with one project, as the add-in sets it up.</summary>
    void UseConfiguration()
    {
        // A unique file name per call, so no two tests share one configuration file.
        FendaDor.Configuration.ConfigurationFileName = "ReplaceTests-" + Guid.NewGuid().ToString("N");
        FendaDor.Configuration.InvApp = app;
        Directory.CreateDirectory(FendaDor.Configuration.ConfigurationPathLocalized);
        // Path/value table holding one project, P1, which is also recorded as the last one used.
        var table = new DataTable(FendaDor.Const.CfgName);
        table.Columns.Add(FendaDor.Const.FieldPath);
        table.Columns.Add(FendaDor.Const.FieldValue);
        table.Rows.Add("#MelnoTec#Project0", "P1");
        table.Rows.Add("#MelnoTec#LastProject", "P1");
        FendaDor.Configuration.Table = table;
        // Writes the table out, so the configuration file matches it.
        FendaDor.Configuration.FlushToFile();
    }

    /// <summary>
    /// The test's configuration, and as the last used rule set of replace several one rule that copies
    /// a component to "neu" under its part number and "-neu", the copy replacing it.
    /// </summary>
    void UseRuleSetCopyingToNeu()
    {
        UseConfiguration();
        // Registers the replace-several button definition in this test's host before the form is
        // made.
        app.CommandManager.ControlDefinitions.AddButtonDefinition("MultiReplaceButton", "IT2025_MULTIREPLACEBUTTON", CommandTypesEnum.kShapeEditCmdType);
        var rules = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.NeueRegeltabelle();
        // One rule: pattern "*-neu", target folder dir/neu, an empty third column and the Part
        // Number property. For Welle the tests below expect the copy neu/Welle-neu.ipt.
        rules.Rows.Add("*-neu", Path.Combine(dir, "neu"), "", "Part Number", "", "");
        string file = Path.Combine(dir, "regeln.xlsx");
        // Exported as xlsx, because the setting below names this file as the last used rule set.
        CommonLib.XlsxIO.ExportDataTable(rules, file, false, 1, 1);
        var settings = PridaNia.Properties.Settings.Default;
        settings.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk = file;
        // Set false; the tests using this helper assert that the copy replaces the component.
        settings.KompErsetzMehrfach_NurKopieren_NichtErsetzen = false;
        // A static flag, reset so that no value from an earlier test carries over.
        PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.ÄnderungErfolgt = false;
    }

    /// <summary>
    /// Invokes an instance method by name, public or not, so tests can fire click handlers
    /// directly. A missing name gives a NullReferenceException and an overloaded one an
    /// AmbiguousMatchException. Exceptions thrown inside the method arrive wrapped in
    /// TargetInvocationException.
    /// </summary>
    static object Call(object o, string method, params object[] args) =>
        o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

    /// <summary>
    /// Reads an instance field, public or not, declared on the runtime type, such as a form's
    /// designer-made controls.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

    /// <summary>Closes the message boxes and dialogs a job shows when it is done.</summary>
    static System.Windows.Forms.Timer CloseModals()
    {
        // A WinForms timer ticks on the UI thread only while a message loop runs. A modal dialog
        // opened by the call under test runs its own loop, so each 200 ms tick can close it.
        // Callers dispose the timer with using, which stops it.
        var t = new System.Windows.Forms.Timer { Interval = 200 };
        // OpenForms is copied with ToList first, because closing a form removes it from that
        // collection during the loop.
        t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.Modal) f.Close(); };
        t.Start();
        return t;
    }

    [Fact]
    public void RuleSet_FirstFittingRuleGivesFolderAndName()
    {
        var withNumber = Part("Welle", "W-100");
        var without = Part("Mutter");
        var rules = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.NeueRegeltabelle();
        // First rule: <Bauteilname> is filled from the Part Number property and * from the old
        // name. For Welle with W-100 this gives W-100-Welle in dir/neu.
        rules.Rows.Add("<Bauteilname>-*", Path.Combine(dir, "neu"), Path.Combine(dir, "zeichnungen"), "Part Number", "", "");
        // Second rule: the old name plus _kopie, in dir/neu, with no property.
        rules.Rows.Add("*_kopie", Path.Combine(dir, "neu"), "", "", "", "");
        string file = Path.Combine(dir, "regeln.xlsx");
        CommonLib.XlsxIO.ExportDataTable(rules, file, false, 1, 1);

        var editor = typeof(PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor);
        // The static field is set before the static methods below are invoked through reflection.
        editor.GetField("InvApplication").SetValue(null, app);
        var read = (DataTable)editor.GetMethod("ErsetzungsregelnImportieren").Invoke(null, new object[] { file });
        // Local helper: takes an old full path and returns the new full path under the rules as
        // read back from the file.
        string Neu(string alt) => (string)editor.GetMethod("AusAltMachNeu").Invoke(null, new object[] { read, alt });

        Assert.Equal(Path.Combine(dir, "neu", "W-100-Welle.ipt"), Neu(withNumber.FullFileName));
        // Mutter has no part number, so the first rule does not fit and the second gives
        // Mutter_kopie.
        Assert.Equal(Path.Combine(dir, "neu", "Mutter_kopie.ipt"), Neu(without.FullFileName));
        // A drawing path that was never saved: the result comes from the second rule and keeps the
        // .idw extension.
        Assert.Equal(Path.Combine(dir, "neu", "Welle_kopie.idw"), Neu(Path.Combine(dir, "Welle.idw")));
        // With the second rule's pattern changed to "a/b", no rule fits Mutter and the result is
        // the empty string.
        read.Rows[1][0] = "a/b";
        Assert.Equal("", Neu(without.FullFileName));
    }

    [Fact]
    public void RuleSet_CounterGivesTheNextValuePaddedToItsFormat()
    {
        var welle = Part("Welle");
        var mutter = Part("Mutter");
        var rules = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.NeueRegeltabelle();
        // Counter definition row. The asserted results 005 and 007 fit a start of 5, a step of 2
        // and the three-digit format 000.
        rules.Rows.Add("<ZählerxxNr;5;2;000</Zähler>", "", "", "", "", "");
        // Names the file after the old name, an underscore and the next value of the counter.
        rules.Rows.Add("*_<Zähler;xxNr</Zähler>", Path.Combine(dir, "neu"), "", "", "", "");
        string file = Path.Combine(dir, "regeln.xlsx");
        CommonLib.XlsxIO.ExportDataTable(rules, file, false, 1, 1);

        var editor = typeof(PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor);
        editor.GetField("InvApplication").SetValue(null, app);
        var read = (DataTable)editor.GetMethod("ErsetzungsregelnImportieren").Invoke(null, new object[] { file });
        // The counters are set up from the read rules before the first name is made; the call must
        // report success.
        Assert.True(PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.Zähler.ZählerInitialisieren(read, null));
        string Neu(string alt) => (string)editor.GetMethod("AusAltMachNeu").Invoke(null, new object[] { read, alt });

        // Each call takes the next value, so the order of these two calls decides which file gets
        // 005 and which gets 007.
        Assert.Equal(Path.Combine(dir, "neu", "Welle_005.ipt"), Neu(welle.FullFileName));
        Assert.Equal(Path.Combine(dir, "neu", "Mutter_007.ipt"), Neu(mutter.FullFileName));
    }

    [Fact]
    public void AutoRename_NamesOccurrencesAfterPartNumber()
    {
        var welle = Part("Welle", "W-100");
        // Mutter gets an empty part number rather than none at all.
        var mutter = Part("Mutter", "");
        var asm = Assembly("Baugruppe", welle, welle, mutter);
        // Eigenschaft names the iProperty the occurrences are renamed after.
        var frm = new PridaNia.CommandForms.FrmAutoUmbenennen(app) { Eigenschaft = "Part Number" };

        // Two renamed: both Welle occurrences. Mutter's occurrence keeps its name because its part
        // number is empty.
        Assert.Equal(2, frm.Umbenennen());

        Assert.Equal(new[] { "W-100:1", "W-100:2", "Mutter:1" }, asm.ComponentDefinition.Occurrences.Cast<ComponentOccurrence>().Select(o => o.Name));
        // A second run finds the names already matching, so the count is 0.
        Assert.Equal(0, frm.Umbenennen());
    }

    [Fact]
    public void PlaceReplace_TilePlacesAndReplacesInModelState()
    {
        var welle = Part("Welle");
        // The replacement part is saved alone in a library folder, so the form builds exactly one
        // tile, which Single checks.
        var lang = Part("WelleLang", null, Directory.CreateDirectory(Path.Combine(dir, "bibliothek")).FullName);
        var asm = Assembly("Baugruppe", welle);
        var frm = new PlatzierenErsetzenMitModellzustand.frmEinfügenErsetzenMitModellzustand(app) { Ordner = Path.GetDirectoryName(lang.FullFileName) };
        frm.KachelnAufbauen();
        var tile = frm.Kacheln.Single();

        // The insert handler adds a second occurrence, of the library part.
        Call(tile, "btnInsert_Click", tile, EventArgs.Empty);
        // The original Welle occurrence is selected as the one to replace.
        asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1]);
        tile.ReplaceButtonEnabled = true;
        Call(tile, "btnReplace_Click", tile, EventArgs.Empty);

        var files = asm.ComponentDefinition.Occurrences.Cast<ComponentOccurrence>().Select(o => ((Document)o.Definition.Document).FullFileName);
        // Both occurrences, the replaced one and the inserted one, now reference the library part.
        Assert.Equal(new[] { lang.FullFileName, lang.FullFileName }, files);
    }

    [Fact]
    public void SelectionSet_SelectsOccurrencesWhoseNameStartsWithPattern()
    {
        var asm = Assembly("Baugruppe", Part("Welle"), Part("Mutter"), Part("Wellenring"));
        var frm = new PridaNia.CommandForms.FrmAuswahlsatz(app);
        // The search text ends with a quote character. The asserted result still selects both
        // names beginning with Welle and leaves out Mutter.
        Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(frm, "textBox1").Text = "Welle\"";

        Call(frm, "btnSuchen_Click", frm, EventArgs.Empty);

        Assert.Equal(new[] { "Welle:1", "Wellenring:1" }, asm.SelectSet.Cast<ComponentOccurrence>().Select(o => o.Name));
    }

    [Fact]
    public void SelectionSet_AdaptiveModeSelectsTheAdaptiveOccurrences()
    {
        var asm = Assembly("Baugruppe", Part("Welle"), Part("Mutter"), Part("Feder"));
        // Only the third occurrence, Feder, is adaptive.
        asm.ComponentDefinition.Occurrences[3].Adaptive = true;
        var frm = new PridaNia.CommandForms.FrmAuswahlsatz(app);
        var mode = Field<ComboBox>(frm, "comboBox1");
        // The mode is chosen by its display text, which comes from the translator, so
        // FindStringExact must get the same translated string.
        mode.SelectedIndex = mode.FindStringExact(IT2023Translate.Translator.Translate("Adaptiv", 10019, "", ""));

        Call(frm, "btnSuchen_Click", frm, EventArgs.Empty);

        Assert.Equal(new[] { "Feder:1" }, asm.SelectSet.Cast<ComponentOccurrence>().Select(o => o.Name));
    }

    [Fact]
    public void SwitchStates_GroundsTheSubassembliesNotSelected()
    {
        // Only the first subassembly is selected; the second is expected to be grounded.
        var occs = SwitchStates(asm => asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1]));

        Assert.False(occs[1].Grounded);
        Assert.True(occs[2].Grounded);
    }

    [Fact]
    public void SwitchStates_SkipsSelectedConstraintsAndGroundsTheOthers()
    {
        var occs = SwitchStates(asm =>
        {
            var occurrences = asm.ComponentDefinition.Occurrences;
            var constraints = asm.ComponentDefinition.Constraints;
            // Two constraints are picked along with the occurrence; they are no occurrences.
            asm.SelectSet.Select(constraints.AddMateConstraint(occurrences[1], occurrences[2], 0));
            asm.SelectSet.Select(constraints.AddFlushConstraint(occurrences[1], occurrences[2], 0));
            asm.SelectSet.Select(occurrences[1]);
        });

        Assert.False(occs[1].Grounded);
        Assert.True(occs[2].Grounded);
    }

    /// <summary>
    /// Opens an assembly of two subassemblies, selects in it, runs the state switch ("ground the
    /// others") and waits for its worker; returns the assembly's occurrences.
    /// </summary>
    ComponentOccurrences SwitchStates(Action<AssemblyDocument> select)
    {
        // The inner assemblies are built and saved first, so the outer one can place them by file
        // name.
        var asm = Assembly("Baugruppe", Assembly("Unter1", Part("Welle")), Assembly("Unter2", Part("Mutter")));
        app.Documents.Open(asm.FullFileName);
        select(asm);
        var frm = new PridaNia.CommandForms.ZustandSchalten.FrmZustandSchalten(app);
        frm.CreateControl();
        // The form's background worker is read by field name, so the test can wait for it.
        var worker = Field<System.ComponentModel.BackgroundWorker>(frm, "bwkVorgang");
        bool done = false;
        // The completion event comes through the UI thread's message queue, which is why the loop
        // below pumps messages.
        worker.RunWorkerCompleted += (s, e) => done = true;

        Call(frm, "btnSperrenJa_Click", frm, EventArgs.Empty);
        // Polls up to 500 times with 10 ms sleeps, about five seconds, pumping messages each time.
        // On a timeout done stays false and the assert fails.
        for (int i = 0; i < 500 && !done; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }

        Assert.True(done);
        return asm.ComponentDefinition.Occurrences;
    }

    [Fact]
    public void ExchangeReferences_PointsTheAssemblyAtTheNewFile()
    {
        var welle = Part("Welle");
        var neu = Part("WelleNeu");
        var asm = Assembly("Baugruppe", welle);
        var frm = new PridaNia.CommandForms.ReferenzAustauschen.FrmChangeRef(app);
        // The reference rows are read after Show. Each row has a txtAlt box and a txtNeu box with
        // a number suffix.
        frm.Show();
        var panel = Field<Panel>(frm, "pnlReferences");
        // txtNeu0 is the first row's new-file box; it gets the path of the new part.
        panel.Controls.Cast<Control>().Single(c => c.Name == "txtNeu0").Text = neu.FullFileName;

        using (CloseModals()) Call(frm, "BtnReplace_Click", frm, EventArgs.Empty);
        frm.Close();

        // The assembly's single occurrence now references the new file.
        Assert.Equal(neu.FullFileName, ((Document)asm.ComponentDefinition.Occurrences[1].Definition.Document).FullFileName);
    }

    [Fact]
    public void ExchangeReferences_WithSubassembliesAlsoPointsTheSubassemblyAtTheNewFile()
    {
        var welle = Part("Welle");
        var neu = Part("WelleNeu");
        var unter = Assembly("Unter", welle);
        // Welle is placed both directly and through Unter, so with the recursive box checked
        // Unter's reference is listed as well.
        var asm = Assembly("Baugruppe", welle, unter);
        var frm = new PridaNia.CommandForms.ReferenzAustauschen.FrmChangeRef(app);
        frm.Show();
        Field<CheckBox>(frm, "chkRecursive").Checked = true;
        var panel = Field<Panel>(frm, "pnlReferences");
        // The part gets the new file; the subassembly's own row keeps its file.
        foreach (Control alt in panel.Controls.Cast<Control>().Where(c => c.Name.StartsWith("txtAlt")))
            panel.Controls["txtNeu" + alt.Tag].Text = alt.Text == welle.FullFileName ? neu.FullFileName : alt.Text;

        using (CloseModals()) Call(frm, "BtnReplace_Click", frm, EventArgs.Empty);
        frm.Close();

        // Checked in the subassembly itself, not in the top assembly.
        Assert.Equal(neu.FullFileName, ((Document)unter.ComponentDefinition.Occurrences[1].Definition.Document).FullFileName);
    }

    [Fact]
    public void QuickConnect_FlushesTheTwoCoordinateSystems()
    {
        string file = Path.Combine(dir, "Platte.ipt");
        // The part file is written as XML the host opens, with one user coordinate system.
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Part\"><UserCoordinateSystem Name=\"KS1\" /></InventorDocument>");
        var asm = (AssemblyDocument)app.Documents.Add(DocumentTypeEnum.kAssemblyDocumentObject);
        var occs = asm.ComponentDefinition.Occurrences;
        // Two occurrences of the same file, both at the identity matrix and both selected.
        asm.SelectSet.Select(occs.Add(file, app.TransientGeometry.CreateMatrix()));
        asm.SelectSet.Select(occs.Add(file, app.TransientGeometry.CreateMatrix()));
        var frm = new PridaNia.CommandForms.QuickConnect.FrmQuickConnect(app, null);
        frm.Show();
        // In each of the two trees, the first node found depth-first whose Tag is a coordinate
        // system proxy is selected.
        foreach (var name in new[] { "firstTreeView", "definitionTree" })
        {
            var tree = Field<TreeView>(frm, name);
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag is UserCoordinateSystemProxy);
        }

        Call(frm, "CreateFlushConstraints", frm, EventArgs.Empty);
        frm.Close();

        // Three flush constraints are expected from the one pair of coordinate systems.
        Assert.Equal(3, asm.ComponentDefinition.Constraints.Cast<AssemblyConstraint>().Count(c => c is FlushConstraint));
    }

    [Fact]
    public void QuickConnect_ListsTheConstraintBetweenTheComponentAndTheAssemblyItself()
    {
        string file = Path.Combine(dir, "Platte.ipt");
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Part\" />");
        var asm = (AssemblyDocument)app.Documents.Add(DocumentTypeEnum.kAssemblyDocumentObject);
        var definition = asm.ComponentDefinition;
        var occ = definition.Occurrences.Add(file, app.TransientGeometry.CreateMatrix());
        // A proxy of the part's third work plane, in assembly space, is flushed with the
        // assembly's own third work plane.
        occ.CreateGeometryProxy(((PartComponentDefinition)occ.Definition).WorkPlanes[3], out object plane);
        definition.Constraints.AddFlushConstraint(plane, definition.WorkPlanes[3], 0);
        // One selected component is shown beside the assembly's own definition.
        asm.SelectSet.Select(occ);
        var frm = new PridaNia.CommandForms.QuickConnect.FrmQuickConnect(app, null);
        frm.Show();
        // All node texts of the definition tree, nested ones included, are collected before the
        // form is closed.
        var texts = Nodes(Field<TreeView>(frm, "definitionTree").Nodes).Select(n => n.Text).ToList();
        frm.Close();

        Assert.Contains("Flush:1", texts);
    }

    [Fact]
    public void ReplaceSeveral_RulesRenameAndTheCopyReplacesTheComponent()
    {
        var welle = Part("Welle", "W-100");
        var asm = Assembly("Baugruppe", welle, Part("Mutter"));
        app.Documents.Open(asm.FullFileName);
        // Configuration and rule set are in place before the form is made.
        UseRuleSetCopyingToNeu();
        asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1]);
        var frm = new PridaNia.CommandForms.KomponenteErsetzenMehrfach.FrmKomponentenErsetzenMehrere(app);
        frm.Show();

        // The rule set is applied first to fill in the new names; the replace step then makes the
        // copies.
        Call(frm, "ApplyRuleSet", frm, EventArgs.Empty);
        using (CloseModals()) Call(frm, "ReplaceButtonClick", frm, EventArgs.Empty);

        string copy = Path.Combine(dir, "neu", "Welle-neu.ipt");
        // The copy exists at the rule's path, and the first occurrence now references it.
        Assert.True(System.IO.File.Exists(copy));
        Assert.Equal(copy, ((Document)asm.ComponentDefinition.Occurrences[1].Definition.Document).FullFileName);
    }

    [Fact]
    public void ReplaceSeveral_AComponentPickedInsideASubassemblyIsReplacedThere()
    {
        var welle = Part("Welle", "W-100");
        var unter = Assembly("Unter", welle);
        var asm = Assembly("Baugruppe", unter);
        app.Documents.Open(asm.FullFileName);
        UseRuleSetCopyingToNeu();
        // The shaft is picked inside the subassembly, so the selection holds its proxy.
        asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1].SubOccurrences[1]);
        var frm = new PridaNia.CommandForms.KomponenteErsetzenMehrfach.FrmKomponentenErsetzenMehrere(app);
        // Opening the form may show a dialog, which the timer closes; the form must still be open
        // afterwards.
        using (CloseModals()) frm.Show();
        Assert.False(frm.IsDisposed);

        Call(frm, "ApplyRuleSet", frm, EventArgs.Empty);
        using (CloseModals()) Call(frm, "ReplaceButtonClick", frm, EventArgs.Empty);

        string copy = Path.Combine(dir, "neu", "Welle-neu.ipt");
        // Checked in Unter, where the picked occurrence lives.
        Assert.Equal(copy, ((Document)unter.ComponentDefinition.Occurrences[1].Definition.Document).FullFileName);
    }

    [Fact]
    public void ReplaceSeveral_ADrawingWithoutViewsKeepsTheRulesNameWhenItIsToBeNamedLikeItsFirstView()
    {
        var welle = Part("Welle", "W-100");
        var asm = Assembly("Baugruppe", welle);
        // A drawing with one sheet and no views, beside the part and sharing its name.
        System.IO.File.WriteAllText(Path.Combine(dir, "Welle.idw"), "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA3DrawingSheetSize\" /></InventorDocument>");
        app.Documents.Open(asm.FullFileName);
        UseRuleSetCopyingToNeu();
        // Drawings are to be named like their first view, and this drawing has none.
        PridaNia.Properties.Settings.Default.KompErsetzMehrfach_ZeichnungWieErstansicht = true;
        // The drawing section is found by its translated title, so a language table names it.
        var translator = typeof(IT2023Translate.Translator);
        var translations = translator.GetField("_allTranslations", BindingFlags.Static | BindingFlags.NonPublic);
        // The static translation table is kept here and restored in finally, so later tests see
        // the original.
        object saved = translations.GetValue(null);
        var table = new DataTable();
        table.Columns.Add("MsgNr", typeof(int));
        // The column is named after the translator's current LANGUAGE value so the lookup finds
        // it; message 11528 maps to Zeichnung.
        table.Columns.Add(translator.GetField("LANGUAGE", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null).ToString());
        table.Rows.Add(11528, "Zeichnung");
        translations.SetValue(null, table);
        try
        {
            asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1]);
            var frm = new PridaNia.CommandForms.KomponenteErsetzenMehrfach.FrmKomponentenErsetzenMehrere(app);
            frm.Show();

            Call(frm, "ApplyRuleSet", frm, EventArgs.Empty);

            var tree = Field<CommonTools.CustomControls.AdvancedDataGridView.TreeGridView>(frm, "componentTree");
            // The drawing row is the only child of the tree's last node, and cell 2 holds its new
            // name.
            var drawing = tree.Nodes.Last().Nodes.Single();
            // The rule needs a part number, which the drawing has not, so it keeps its name.
            Assert.Equal("Welle.idw", drawing.Cells[2].Value);
            frm.Close();
        }
        finally { translations.SetValue(null, saved); }
    }

    [Fact]
    public void ReplaceByCopy_CopiesPartAndDrawingAndReplacesTheOccurrence()
    {
        var welle = Part("Welle");
        var asm = Assembly("Baugruppe", welle);
        var dwg = (DrawingDocument)app.Documents.Add(DocumentTypeEnum.kDrawingDocumentObject);
        // A base view of Welle at (10, 10), scale 1, front orientation, so the drawing references
        // the part.
        dwg.Sheets.Add(DrawingSheetSizeEnum.kA3DrawingSheetSize).DrawingViews.AddBaseView(welle, app.TransientGeometry.CreatePoint2d(10, 10), 1, ViewOrientationTypeEnum.kFrontViewOrientation, DrawingViewStyleEnum.kHiddenLineDrawingViewStyle);
        dwg.SaveAs(Path.Combine(dir, "Welle.idw"), false);
        // Closed after saving; true skips the save prompt.
        dwg.Close(true);
        app.Documents.Open(asm.FullFileName);
        UseConfiguration();
        // Komponente is the occurrence to replace.
        var frm = new PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn.FrmKompErsetz(app, null) { Komponente = asm.ComponentDefinition.Occurrences[1] };

        // Ersetzen takes the new model path and returns the path of the drawing copy.
        string drawingCopy = frm.Ersetzen(Path.Combine(dir, "Welle2.ipt"), true, default);

        Assert.Equal(Path.Combine(dir, "Welle2.ipt"), ((Document)asm.ComponentDefinition.Occurrences[1].Definition.Document).FullFileName);
        var copy = (DrawingDocument)app.Documents.Open(drawingCopy, false);
        // The drawing copy references exactly one file, the new model.
        Assert.Equal(Path.Combine(dir, "Welle2.ipt"), copy.File.ReferencedFileDescriptors.Cast<FileDescriptor>().Single().FullFileName);
    }

    [Fact]
    public void QuickOpen_OpensThePartByNumberFromTheWorkspace()
    {
        UseConfiguration();
        // The part sits in a subfolder of the workspace and is closed, so the command has to find
        // it there by its number.
        app.FileLocations.Workspace = dir;
        Part("4711", null, Directory.CreateDirectory(Path.Combine(dir, "Normteile")).FullName).Close(true);
        PridaNia.Properties.Settings.Default.SofortOeffnen_ModellzustandFragen = false;
        var frm = new PridaNia.CommandForms.frmSofortOeffnen(app);
        Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(frm, "txtDateiname").Text = "4711";

        Call(frm, "butÖffnenIPT_Click", frm, EventArgs.Empty);

        // Backslashes become slashes, so GetFileNameWithoutExtension yields 4711 whichever
        // separator the path uses.
        Assert.Equal("4711", Path.GetFileNameWithoutExtension(app.ActiveDocument.FullFileName.Replace('\\', '/')));
    }

    [Fact]
    public void MultiInsert_InsertsACopyAtThePickedHoleEdge()
    {
        UseConfiguration();
        // Builds a circular edge of radius 0.4 on a new body of the part. Parent is set through
        // reflection, and the body and its edge are added to the private lists behind the
        // collections.
        Edge CircleEdge(PartDocument p, int key)
        {
            var body = new SurfaceBody();
            var edge = new Edge { Geometry = new Circle { Radius = 0.4 }, TransientKey = key };
            typeof(Edge).GetProperty("Parent").SetValue(edge, body);
            Field<System.Collections.Generic.List<Edge>>(body.Edges, "List").Add(edge);
            Field<System.Collections.Generic.List<SurfaceBody>>(p.ComponentDefinition.SurfaceBodies, "List").Add(body);
            return edge;
        }
        var bolzen = Part("Bolzen");
        var platte = Part("Platte");
        var asm = Assembly("Baugruppe", bolzen, platte);
        app.Documents.Open(asm.FullFileName);
        var occs = asm.ComponentDefinition.Occurrences;
        // Proxies put each edge in assembly space: the bolt edge on Bolzen:1 and the hole edge on
        // Platte:1.
        occs[1].CreateGeometryProxy(CircleEdge(bolzen, 7), out object boltEdge);
        occs[2].CreateGeometryProxy(CircleEdge(platte, 1), out object holeEdge);
        // The pick queue is first in, first out: the bolt edge is queued before the form is made,
        // and the hole edge after it is shown.
        app.CommandManager.PendingPicks.Enqueue(boltEdge);
        var frm = new PridaNia.CommandForms.ITMultiInsert2023.frmMultiEinfügen(app, false);
        frm.Show();
        app.CommandManager.PendingPicks.Enqueue(holeEdge);

        // The circle pick option is checked before closing. The single insert constraint asserted
        // below joins a new Bolzen:2 to Platte:1.
        Field<RadioButton>(frm, "circlePickRadio").Checked = true;
        frm.Close();

        var insert = asm.ComponentDefinition.Constraints.Cast<AssemblyConstraint>().OfType<InsertConstraint>().Single();
        Assert.Equal(new[] { "Bolzen:2", "Platte:1" }, new[] { insert.OccurrenceOne.Name, insert.OccurrenceTwo.Name });
    }

    /// <summary>
    /// Flattens a tree depth-first, each node before its children, at any depth.
    /// </summary>
    static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
        nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
}
