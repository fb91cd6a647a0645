/*
 * Tests the add-in's bill-of-materials code by reaching private fields, handlers and internal
 * types through reflection, so forms and static builders are driven without user input. Each test
 * that touches files gets a fresh temp folder from NewDir and deletes it in its finally block; the
 * assembly tests write a small assembly with WriteAssembly and open it through an
 * Inventor.Application. Dialog tests build FrmStücklisteXT with a configuration name, set its
 * controls directly, detach selection handlers that would reload grids, and then call the method
 * under test. Store tests first point ConfigPaths at the temp folder so the filter and column
 * stores read and write there.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inventor;
using PridaNia.CommandForms.StücklisteXT;
using Xunit;

/// <summary>
/// Bill of materials: the export dialog's build, CSV export and configurations, the BOM table the add-in
/// stores in an assembly when it is saved, and the row-filter preset syntax.
/// </summary>
[Collection("WinForms")]
public class BomTests
{
    /// <summary>
    /// One flag set for public, non-public, instance and static members, so the helpers below find
    /// private handlers and static builder methods alike.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>
    /// If no field has this name, GetField returns null and GetValue throws NullReferenceException;
    /// the cast throws InvalidCastException if the field holds another type than T.
    /// </summary>
    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

    /// <summary>
    /// An exception thrown inside the invoked method arrives wrapped in TargetInvocationException;
    /// GetMethod throws AmbiguousMatchException if the name is overloaded.
    /// </summary>
    static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

    /// <summary>
    /// The delegate is bound to o and the named method, so it compares equal to the one the form
    /// subscribed and -= removes that subscription; if none was made, -= changes nothing.
    /// </summary>
    static EventHandler Handler(object o, string name) => (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), o, o.GetType().GetMethod(name, Any));

    /// <summary>
    /// Two parts (one placed twice) in an assembly, written as stand-in documents.
    /// </summary>
    static string WriteAssembly(string dir)
    {
        // Welle carries both a Part Number and a user-defined Lieferant, Flansch only a Part
        // Number, so a Lieferant column is empty for Flansch.
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Welle.ipt"), "<InventorDocument Type=\"Part\"><PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">W-100</Property></PropertySet><PropertySet Name=\"Inventor User Defined Properties\"><Property Name=\"Lieferant\">ACME</Property></PropertySet></InventorDocument>");
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Flansch.ipt"), "<InventorDocument Type=\"Part\"><PropertySet Name=\"Design Tracking Properties\"><Property Name=\"Part Number\">F-200</Property></PropertySet></InventorDocument>");
        string asm = System.IO.Path.Combine(dir, "Baugruppe.iam");
        // Welle is placed twice and Flansch once, which gives quantities 2 and 1 when rows are
        // grouped by part.
        System.IO.File.WriteAllText(asm, "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Welle:2\" File=\"Welle.ipt\" /><Occurrence Name=\"Flansch:1\" File=\"Flansch.ipt\" /></InventorDocument>");
        return asm;
    }

    static string NewDir()
    {
        // The GUID in "N" format is 32 hex digits without hyphens, so every call gets a folder of
        // its own.
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BomTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void BomExport_BuildsThePartsListOfTheAssemblyAndWritesItAsCsv()
    {
        string dir = NewDir();
        try
        {
            var app = new Inventor.Application();
            app.Documents.Open(WriteAssembly(dir));
            // Started like the automation method: with a configuration name, so no question is asked.
            using var form = new FrmStücklisteXT(app, "Automatik");
            // Column configuration: source, column name, type, Excel column.
            var spalten = new DataTable();
            spalten.Columns.Add("Def_Quelle_Def");
            spalten.Columns.Add(StringTable(130791));
            spalten.Columns.Add("Def_Typ_Def");
            spalten.Columns.Add("strColumnNameColumnText");
            // Rows map in order to the CSV columns: ItemNumber to Pos, Part Number to Teilenummer,
            // ItemQuantity typed Ganze_Zahl to Menge, and {Lieferant} to the user-defined
            // property; the asserts below expect this order.
            spalten.Rows.Add("ItemNumber", "Pos", "", "A");
            spalten.Rows.Add("Part Number", "Teilenummer", "", "B");
            spalten.Rows.Add("ItemQuantity", "Menge", "Ganze_Zahl", "C");
            spalten.Rows.Add("{Lieferant}", "Lieferant", "", "D");
            Field<DataGridView>(form, "sourceGrid").DataSource = spalten;
            // The rows expected below, one per part with summed quantities, depend on the mode at
            // index 1.
            Field<ComboBox>(form, "ModeComboBox").SelectedIndex = 1;
            Field<Syncfusion.Windows.Forms.Tools.CheckBoxAdv>(form, "CsvExportCheck").Checked = true;
            // Only the CSV is written, so the out folder must hold exactly one file afterwards.
            Field<Syncfusion.Windows.Forms.Tools.CheckBoxAdv>(form, "ExcelExportCheck").Checked = false;
            Field<Syncfusion.Windows.Forms.Tools.CheckBoxAdv>(form, "CsvTitleRowCheck").Checked = true;
            // The out folder is not created here, so the export has to create it; the result is
            // found by listing that folder rather than by this .xlsx name.
            Field<System.Windows.Forms.TextBox>(form, "SourcePathBox").Text = System.IO.Path.Combine(dir, "out", "Stueckliste.xlsx");

            Call(form, "OnColumnRemoveClick", form, EventArgs.Empty);
            Call(form, "ExportBom", form, EventArgs.Empty);

            // Single throws if the export wrote no file or more than one.
            string[] zeilen = System.IO.File.ReadAllLines(Directory.GetFiles(System.IO.Path.Combine(dir, "out")).Single());
            // The separator is the first character of the current culture's list separator, ';'
            // under de-DE and ',' under en-US, so the expected lines match whichever culture runs
            // the test.
            string sep = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator.Substring(0, 1);
            // StartsWith rather than Equal lets further cells follow the four configured columns.
            Assert.StartsWith(string.Join(sep, "Pos", "Teilenummer", "Menge", "Lieferant"), zeilen[0].TrimStart('\uFEFF'));
            Assert.StartsWith(string.Join(sep, "1", "W-100", "2", "ACME"), zeilen[1]);
            // Flansch has no Lieferant, so its last cell is empty, e.g. "2;F-200;1;" with ';'.
            Assert.StartsWith(string.Join(sep, "2", "F-200", "1", ""), zeilen[2]);
            // A title row plus one row per distinct part, not per occurrence.
            Assert.Equal(3, zeilen.Length);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void BomDialog_ConfigurationKeepsTheQrCodeErrorLevelAndVersion()
    {
        using var form = new FrmStücklisteXT(new Inventor.Application(), "Automatik");
        // Every choice a configuration needs is made, so it is built without a message. The two
        // table combos are filled without the handlers that load their stored tables into the grids.
        Field<ComboBox>(form, "ConfigSelectCombo").SelectedIndexChanged -= Handler(form, "SyncSourceSelection");
        Field<ComboBox>(form, "ComponentSelectCombo").SelectedIndexChanged -= Handler(form, "SyncSecondarySelection");
        Field<ComboBox>(form, "ModeComboBox").SelectedIndex = 1;
        // The table combos name a configuration; the two size lists hold pixel numbers.
        foreach (var (name, item) in new[] { ("ConfigSelectCombo", "Standard"), ("ComponentSelectCombo", "Standard"), ("ColumnWidthComboBox", "64"), ("PreviewSizeCombo", "64") })
        {
            var combo = Field<ComboBox>(form, name);
            // Clearing and adding one item gives each combo a definite selection at index 0,
            // whatever the constructor put in it.
            combo.Items.Clear();
            combo.Items.Add(item);
            combo.SelectedIndex = 0;
        }
        var errorLevel = Field<ComboBox>(form, "ImageSizeComboBox");
        var version = Field<ComboBox>(form, "ImageFormatComboBox");
        // Indexes 2 and 3 only have to differ from 0, so a configuration that lost them shows up
        // after the reset below.
        errorLevel.SelectedIndex = 2;
        version.SelectedIndex = 3;

        // The returned object is never inspected; it goes back unchanged into ApplyConfiguration.
        object konfig = Call(form, "BuildConfiguration", "Automatik");
        // Resetting both combos to 0 first proves the restored values come from konfig, not from
        // what the combos still held.
        errorLevel.SelectedIndex = 0;
        version.SelectedIndex = 0;
        Call(form, "ApplyConfiguration", konfig);

        Assert.Equal(2, errorLevel.SelectedIndex);
        Assert.Equal(3, version.SelectedIndex);
    }

    [Fact]
    public void BomTable_IsStoredInTheAssemblyWhenItIsSaved()
    {
        string dir = NewDir();
        try
        {
            var app = new Inventor.Application();
            // The assembly holds the table's set from an earlier save and a set written by hand after it.
            string file = WriteAssembly(dir);
            // Two property sets are appended before the closing tag: one with an empty name
            // holding an empty DataTable property, and a Projekt set whose Kunde value must
            // survive the saves.
            System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(file).Replace("</InventorDocument>", "<PropertySet Name=\"\"><Property Name=\"DataTable\"></Property></PropertySet><PropertySet Name=\"Projekt\"><Property Name=\"Kunde\">ACME</Property></PropertySet></InventorDocument>"));
            var asm = (AssemblyDocument)app.Documents.Open(file);
            Type handler = typeof(FrmStücklisteXT).Assembly.GetType("DocumentEventHandler2");
            // The flags let Activator reach a non-public constructor; the test keeps no reference
            // to the instance, and the saves below are what exercise it.
            Activator.CreateInstance(handler, Any, null, new object[] { app }, null);

            // The table is stored after the save; the next save writes it into the file.
            asm.Save();
            asm.Save();
            // Closing and reopening reads the file again, so the asserts see what was written
            // rather than the open document's state.
            asm.Close();
            asm = (AssemblyDocument)app.Documents.Open(file);

            Assert.Equal("ACME", asm.PropertySets["Projekt"]["Kunde"].Value);
            // The set with the empty name is the table's; PropertySetExists hands it out through
            // set.
            Assert.True(asm.PropertySets.PropertySetExists("", out PropertySet set));
            // The DataTable property holds a compressed Base64 string, which DecompressFromBase64
            // turns back into the XML that ReadXml takes.
            string xml = (string)typeof(FrmStücklisteXT).Assembly.GetType("BomTableBuilder").GetMethod("DecompressFromBase64").Invoke(null, new object[] { (string)set["DataTable"].Value });
            var table = new DataTable();
            table.ReadXml(new StringReader(xml));
            // The assembly's own row with empty PartName comes first, then one row per occurrence,
            // so Welle placed twice gives two rows.
            Assert.Equal(new[] { "", "Welle:1", "Welle:2", "Flansch:1" }, table.Rows.Cast<DataRow>().Select(r => r["PartName"].ToString()));
            // Rows[2] is Welle:2, Rows[1] is Welle:1; every occurrence row carries its part's
            // properties, and the assembly's row holds the model state "[Primary]".
            Assert.Equal("W-100", table.Rows[2]["Part Number"]);
            Assert.Equal("ACME", table.Rows[1]["Lieferant"]);
            Assert.Equal("[Primary]", table.Rows[0]["ModelState"]);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void BomTable_RecursiveBuildAddsEveryLevelOnceAndStoresNothingInTheSubassemblies()
    {
        string dir = NewDir();
        try
        {
            // Three assembly levels: Anlage holds Baugruppe, which holds Unterbaugruppe, which holds Welle.
            WriteAssembly(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Unterbaugruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /></InventorDocument>");
            // Baugruppe.iam from WriteAssembly is overwritten to hold only Unterbaugruppe, while
            // its Welle.ipt and Flansch.ipt are reused.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "Baugruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Unterbaugruppe:1\" File=\"Unterbaugruppe.iam\" /></InventorDocument>");
            string file = System.IO.Path.Combine(dir, "Anlage.iam");
            System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Baugruppe:1\" File=\"Baugruppe.iam\" /><Occurrence Name=\"Flansch:1\" File=\"Flansch.ipt\" /></InventorDocument>");
            var app = new Inventor.Application();
            var asm = (AssemblyDocument)app.Documents.Open(file);
            Type builder = typeof(FrmStücklisteXT).Assembly.GetType("BomTableBuilder");
            Type action = builder.GetNestedType("MinerAction");
            // MinerAction is a nested enum; a List of it is built by reflection and filled with
            // every value, so the build runs with all actions.
            var actions = Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(action));
            foreach (object value in Enum.GetValues(action))
            {
                actions.GetType().GetMethod("Add").Invoke(actions, new[] { value });
            }
            var table = new DataTable();
            foreach (string column in new[] { "FileName", "PartName", "CustomPart", "ModelState", "BomStructure" })
            {
                table.Columns.Add(column);
            }

            // Invoked with a null target, so BuildBomTable is static; the rows are read back from
            // the passed table.
            builder.GetMethod("BuildBomTable").Invoke(null, new object[] { asm, actions, table, true });

            // Each assembly's own row (empty PartName) comes before its occurrences.
            Assert.Equal(new[] { "", "Baugruppe:1", "", "Unterbaugruppe:1", "", "Welle:1", "Flansch:1" }, table.Rows.Cast<DataRow>().Select(r => r["PartName"].ToString()));
            foreach (string sub in new[] { "Baugruppe.iam", "Unterbaugruppe.iam" })
            {
                // The subassemblies are open by now, and neither may have received the empty-named
                // property set.
                Assert.False(app.Documents.ItemByName[System.IO.Path.Combine(dir, sub)].PropertySets.PropertySetExists("", out _));
            }
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void SavingARowFilterConfigurationKeepsTheOtherConfigurationsInTheFile()
    {
        string dir = NewDir();
        try
        {
            Assembly addIn = typeof(FrmStücklisteXT).Assembly;
            addIn.GetType("ConfigPaths").GetMethod("InitializePaths").Invoke(null, new object[] { dir });
            Type tables = addIn.GetType("ConfigTables");
            // Clearing the static dataSet field makes the store load afresh from the new folder
            // instead of reusing one cached by an earlier test.
            tables.GetField("dataSet").SetValue(null, null);
            // As the dialog does: pick a configuration, fill its rows, save; then the next one.
            foreach (string config in new[] { "Blech", "Guss" })
            {
                var table = (DataTable)tables.GetMethod("SelectTable").Invoke(null, new object[] { config });
                table.Rows.Add("1", "[Menge] > 1");
                tables.GetMethod("SaveTable").Invoke(null, new object[] { config });
            }

            // Saving Guss must not drop Blech, so two tables remain.
            var stored = (DataSet)tables.GetMethod("LoadDataSet").Invoke(null, null);
            Assert.Equal(2, stored.Tables.Count);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void DeletingARowFilterConfigurationRemovesItsTableFromTheFilterStore()
    {
        string dir = NewDir();
        try
        {
            Assembly addIn = typeof(FrmStücklisteXT).Assembly;
            addIn.GetType("ConfigPaths").GetMethod("InitializePaths").Invoke(null, new object[] { dir });
            Type filters = addIn.GetType("ConfigTables");
            Type columns = addIn.GetType("SettingsTableStore");
            // Tables are added to these DataSets directly and checked after the form acts, so the
            // test relies on the form working on the same instances.
            var filterSet = (DataSet)filters.GetMethod("LoadDataSet").Invoke(null, null);
            var columnSet = (DataSet)columns.GetMethod("LoadSettingsDataSet").Invoke(null, null);
            // A row filter and a column configuration, both named "Guss", under the names the delete button uses.
            string filterTable = (string)filters.GetField("tablePrefix").GetValue(null) + StringTable(97442) + "Guss";
            string columnTable = (string)columns.GetField("TablePrefix").GetValue(null) + StringTable(97442) + "Guss";
            filterSet.Tables.Add(new DataTable(filterTable));
            columnSet.Tables.Add(new DataTable(columnTable));

            using var form = new FrmStücklisteXT(new Inventor.Application(), "Automatik");
            // The filter grid is not reloaded on selection here; the store is what is checked.
            Field<ComboBox>(form, "FilterConfigCombo").SelectedIndexChanged -= Handler(form, "OnConfigSelectionChanged");
            foreach (string name in new[] { "FilterConfigCombo", "ContextComboBox" })
            {
                Field<ComboBox>(form, name).Items.AddRange(new object[] { "Blech", "Guss" });
            }
            Field<ComboBox>(form, "FilterConfigCombo").SelectedItem = "Guss";
            // The filter store's delete button is passed as sender; with it only the filter table
            // is expected to go.
            Call(form, "OnDeleteConfigClick", Field<object>(form, "DeleteFilterConfigButton"), EventArgs.Empty);

            Assert.False(filterSet.Tables.Contains(filterTable));
            Assert.True(columnSet.Tables.Contains(columnTable));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// ORDER BY splits the preset; 'W@' comes out as 'W*', and ASC is dropped since ascending is
    /// DataView's default; without ORDER BY the sort is empty.
    /// </summary>
    [Theory]
    [InlineData("[Menge] > 1 ORDER BY [Pos] DESC", "[Menge] > 1", "[Pos] DESC")]
    [InlineData("[Teilenummer] LIKE 'W@' ORDER BY [Pos] ASC", "[Teilenummer] LIKE 'W*'", "[Pos]")]
    [InlineData("[Menge] > 1", "[Menge] > 1", "")]
    public void RowFilterPreset_IsSplitIntoFilterAndSortAtOrderBy(string preset, string filter, string sort)
    {
        // Slots 1 and 2 stand for out parameters; Invoke writes their results back into the array.
        var args = new object[] { preset, null, null };
        typeof(FrmStücklisteXT).GetMethod("ParseFilterExpression", Any).Invoke(null, args);
        Assert.Equal(filter, args[1]);
        Assert.Equal(sort, args[2]);
        // The parts apply to a table as they are.
        var table = new DataTable();
        table.Columns.Add("Pos", typeof(int));
        table.Columns.Add("Menge", typeof(double));
        table.Columns.Add("Teilenummer");
        // On a table with matching column types, setting RowFilter and Sort throws if either part
        // is not valid DataView syntax, so these lines are the check.
        table.DefaultView.RowFilter = (string)args[1];
        table.DefaultView.Sort = (string)args[2];
    }

    /// <summary>
    /// The tests take column and table names from the add-in's StringTable by key instead of
    /// spelling them out.
    /// </summary>
    static string StringTable(int key) => (string)typeof(FrmStücklisteXT).Assembly.GetType("StringTable").GetMethod("hvk").Invoke(null, new object[] { key });
}
