using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;
using FendaDor;
using Inventor;
using PridaNia.Tools;
using Xunit;

/// <summary>
/// Jobs of the batch plot, the number generator and the barcode symbols, each run on stand-in
/// documents made for it with a configuration file of its own.
/// </summary>
public class BatchTests
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "BatchTests-" + Guid.NewGuid().ToString("N"));
    readonly Inventor.Application app = new Inventor.Application();

    void Config(params (string Key, string Value)[] settings) => ExportTests.Config(app, folder, "BatchTests-", settings);

    void Write(string name, string content) => System.IO.File.WriteAllText(Path.Combine(folder, name), content);

    static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(target);

    static object Call(object target, string method, params object[] args) =>
        target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(target, args);

    /// <summary>
    /// Runs the code and answers each modal window it opens with OK.
    /// </summary>
    static void Confirming(Action run)
    {
        using (var timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.DialogResult = DialogResult.OK;
            };
            timer.Start();
            run();
        }
    }

    /// <summary>
    /// Runs the batch plot, answering its messages, until its worker has had time to start, is done,
    /// and done holds (at most six seconds).
    /// </summary>
    static void RunPlot(PridaNia.CommandForms.Batchplot.FrmBatchPlot form, Func<bool> done) => Confirming(() =>
    {
        form.BtnAusführen_Click(form, EventArgs.Empty);
        var worker = Field<System.ComponentModel.BackgroundWorker>(form, "PlotWorker");
        for (int i = 0; i < 300 && (i < 10 || worker.IsBusy || !done()); i++)
        {
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    });

    static DataTable Table(string name, params string[][] rows)
    {
        var table = new DataTable(name);
        foreach (string column in rows[0]) table.Columns.Add(column);
        foreach (string[] row in rows.Skip(1)) table.Rows.Add(row);
        return table;
    }

    [Fact]
    public void BatchPlotPrintsTheDrawingsOfTheAssemblysPartsFoundInTheFolderAndZipsTheExportedPdf()
    {
        string formate = ToolDrucken.ProgrammPfadAktuell + "\\Formate\\";
        string zipFolder = Path.Combine(folder, "zip");
        Config((formate + "A3#DruckA3Druckername=", "Plotter A3"), (formate + "A3#DruckA3Blattformat=", "A3"),
               (formate + "- ALLE FORMATE -.ini#Pläne auflicht=", "True"),
               ("CommonSettings#XmlConfig", ConfigurationConverters.DataTable2Xml(Table("XmlConfig", new[] { "Title" }, new[] { "Mappe" }))),
               ("ITBatchplot.xml#pfade", ConfigurationConverters.DataTable2Xml(Table("pfade", new[] { "Katalog", "Pfad", "Name" }, new[] { "Mappe", zipFolder, "Pläne" }))));
        app.PrintRecordFile = Path.Combine(folder, "print.txt");
        Directory.CreateDirectory(Path.Combine(folder, "Zeichnungen"));
        Write("Welle.ipt", "<InventorDocument Type=\"Part\" />");
        Write("Bolzen.ipt", "<InventorDocument Type=\"Part\" />");
        Write("Zeichnungen\\Welle.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA3DrawingSheetSize\"><View File=\"..\\Welle.ipt\" /></Sheet></InventorDocument>");
        Write("Zeichnungen\\Bolzen.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA4DrawingSheetSize\"><View File=\"..\\Bolzen.ipt\" /></Sheet></InventorDocument>");
        Write("Gruppe.iam", "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /><Occurrence Name=\"Bolzen:1\" File=\"Bolzen.ipt\" /></InventorDocument>");
        var assembly = (AssemblyDocument)app.Documents.Open(Path.Combine(folder, "Gruppe.iam"), true);
        // No BOM view is enabled, so the drawings are looked up for every referenced document.
        assembly.ComponentDefinition.BOM.StructuredViewEnabled = false;
        using (var form = new PridaNia.CommandForms.Batchplot.FrmBatchPlot("", app))
        {
            form.Show();
            Field<RadioButton>(form, "radioButtonScanFolder").Checked = true;
            Field<Control>(form, "scanPathBox").Text = Path.Combine(folder, "Zeichnungen");
            Field<Syncfusion.Windows.Forms.Tools.CheckBoxAdv>(form, "checkBoxZip").Checked = true;
            Field<ComboBox>(form, "comboBoxZipConfig").SelectedIndex = 1;

            Confirming(() => Call(form, "CollectDrawings", null, EventArgs.Empty));
            var tree = Field<CommonTools.CustomControls.AdvancedDataGridView.TreeGridView>(form, "fileTreeGrid");
            var drawings = tree.Nodes[0].Nodes.ToDictionary(n => (string)n.Cells[0].Value);
            Assert.Equal(new[] { "Bolzen.idw", "Welle.idw" }, drawings.Keys.OrderBy(k => k));
            // Bolzen is exported to PDF as a whole, Welle printed sheet by sheet by its sheet size.
            drawings["Bolzen.idw"].Cells[4].Value = Field<object[]>(form, "DefaultPlotValues")[7];
            RunPlot(form, () => System.IO.File.Exists(Path.Combine(zipFolder, "Pläne.zip")));

            string[] record = System.IO.File.ReadAllLines(app.PrintRecordFile).Single().Split('\t');
            Assert.Equal(new[] { Path.Combine(folder, "Zeichnungen", "Welle.idw"), "Plotter A3", "kPaperSizeA3" }, record.Skip(1).Take(3));
            // The archive names its entries in plain text.
            Assert.Contains("Bolzen_idw.pdf", System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(Path.Combine(zipFolder, "Pläne.zip"))));
            form.Close();
        }
    }

    [Fact]
    public void BatchPlotPrintsBySheetSizeWithTheFormatChosenForThatSizeAndLogsADrawingThatFails()
    {
        string formate = ToolDrucken.ProgrammPfadAktuell + "\\Formate\\";
        Config((formate + "ISO A3#DruckISO A3Druckername=", "Plotter A3"), (formate + "ISO A3#DruckISO A3Blattformat=", "A3"),
               (formate + "- ALLE FORMATE -.ini#Pläne auflicht=", "True"));
        app.PrintRecordFile = Path.Combine(folder, "print.txt");
        Write("Plan.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA3DrawingSheetSize\" /></InventorDocument>");
        Write("Alt.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA4DrawingSheetSize\" /><Sheet Size=\"kA4DrawingSheetSize\" /></InventorDocument>");
        Write("liste.txt", Path.Combine(folder, "Plan.idw") + Environment.NewLine + Path.Combine(folder, "Alt.idw") + Environment.NewLine + Path.Combine(folder, "Fehlt.idw") + Environment.NewLine);
        using (var form = new PridaNia.CommandForms.Batchplot.FrmBatchPlot(Path.Combine(folder, "liste.txt"), app))
        {
            form.Show();
            var tree = Field<CommonTools.CustomControls.AdvancedDataGridView.TreeGridView>(form, "fileTreeGrid");
            var drawings = tree.Nodes[0].Nodes.ToDictionary(n => (string)n.Cells[0].Value);
            // A listed file that is missing is shown as failed; the others can still be run.
            Assert.True(Field<Control>(form, "RunButton").Enabled);
            // Plan's A3 sheet goes out with the format chosen for A3 sheets.
            drawings["Plan.idw"].Nodes[0].Cells[4].Value = Field<object[]>(form, "DefaultPlotValues")[6];
            Field<ComboBox>(form, "comboBoxFormatA3").SelectedItem = "ISO A3";
            // Alt's second sheet is removed after the list was made.
            drawings["Alt.idw"].Nodes[0].Cells[1].Value = false;
            Write("Alt.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA4DrawingSheetSize\" /></InventorDocument>");
            RunPlot(form, () => true);

            string[] record = System.IO.File.ReadAllLines(app.PrintRecordFile).Single().Split('\t');
            Assert.Equal(new[] { Path.Combine(folder, "Plan.idw"), "Plotter A3", "kPaperSizeA3" }, record.Skip(1).Take(3));
            Assert.Contains(Path.Combine(folder, "Alt.idw"), Field<string>(form, "ErrorLog"));
            form.Close();
        }
    }

    /// <summary>
    /// The add-in's hidden string of a key, through its own placeholder accessor.
    /// </summary>
    static string S(int key) => (string)typeof(ToolDrucken).Assembly.GetType("StringTable").GetMethod("hvk").Invoke(null, new object[] { key });

    [Fact]
    public void NumberGeneratorNamesEachNewFileFromTheSchemeWorkbookWithTheNextCounterNumber()
    {
        Config(("Allgemeine_Optionen#Zählerdatei", "wahr"));
        string schema = Path.Combine(folder, "Nummernschema.xlsx"), zähler = Path.Combine(folder, "ITAddIn_NG.xml");
        using (var workbook = new ClosedXML.Excel.XLWorkbook())
        {
            // Row 1 is a title. Row 2 names the columns (from B) of the first block, A3 its kind,
            // rows 3 on its values; a separator in column A ends a block and names the columns of
            // the next one. A one-value block gives a text box, the counter column the number.
            var sheet = workbook.Worksheets.Add("Teile");
            sheet.Cell("A1").Value = "Nummernschema";
            sheet.Cell("B2").Value = "Präfix";
            sheet.Cell("A3").Value = "Text";
            sheet.Cell("B3").Value = "TN-";
            sheet.Cell("A4").Value = S(31457);
            sheet.Cell("B4").Value = S(31365);
            sheet.Cell("A5").Value = "Zähler";
            workbook.SaveAs(schema);
        }
        System.IO.File.WriteAllLines(zähler, new[] { "Project_00000;100;1" });

        // A remembered selection whose last name lost its value (empty values are dropped).
        PridaNia.Properties.Settings.Default.Nummerngenerator_LetzteAuswahl = "Teile;Präfix";
        var names = new List<string>();
        for (int i = 0; i < 2; i++)
            using (var form = new PridaNia.CommandForms.Nummerngenerator.FrmNummerngenerator(app, schema, zähler, "Bauteil" + i, true, 1))
            {
                Assert.StartsWith("TN-", form.NummerSchemaGenerieren());
                Call(form, "btnÜbernehmen_Click", null, EventArgs.Empty);
                names.Add(form.NeuerDateiname);
            }

        // The second file must not get the number remembered from the first one.
        Assert.Equal(new[] { "TN-00100", "TN-00101" }, names);
        Assert.Equal("Letzte verwendete Nummer : 102", System.IO.File.ReadAllLines(zähler).Last());
    }

    [Fact]
    public void NewBarcodeMakesASymbolDefinitionWhoseImageReadsAsTheValue()
    {
        Config();
        Write("Plan.idw", "<InventorDocument Type=\"Drawing\"><Sheet Size=\"kA3DrawingSheetSize\" /></InventorDocument>");
        var drawing = (DrawingDocument)app.Documents.Open(Path.Combine(folder, "Plan.idw"), true);
        using (var form = new PridaNia.CommandForms.Barcode.FrmBarcodeNeu(app))
        {
            form.Show();
            Field<CheckBox>(form, "chkCreationFromFormula").Checked = false;
            Field<ComboBox>(form, "cmbBarcodeCode").SelectedItem = "CODE_128";
            Field<TextBox>(form, "txtValue").Text = "4711-A";
            Field<TextBox>(form, "txtBreite").Text = "40";
            Field<TextBox>(form, "txtHoehe").Text = "15";
            Field<TextBox>(form, "txtTexthoehe").Text = "10";

            // Placing the symbol runs a host command whose name is a hidden string; its error is
            // shown and confirmed.
            Confirming(() => Call(form, "btnOk_Click", null, EventArgs.Empty));

            SketchImage image = drawing.SketchedSymbolDefinitions.Cast<SketchedSymbolDefinition>().Single().Sketch.SketchImages.Cast<SketchImage>().Single();
            using (var png = new System.Drawing.Bitmap(image.FullFileName))
                Assert.Equal("4711-A", new ZXing.BarcodeReader().Decode(png).Text);
            form.Close();
        }
    }
}
