/*
 * Runs the add-in's export, print and save-time jobs against documents these tests create in a
 * temporary folder per test-class instance. Each test first calls Config, which writes a fresh
 * configuration file holding project P1 and the test's settings. It then creates or opens
 * documents through the application object, runs one add-in entry point and checks the files,
 * print record or document properties that result. Dismissing closes the modal windows a job opens
 * while it runs. Call and Field use reflection to reach the multi-export form's non-public
 * handlers and controls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using FendaDor;
using Inventor;
using PridaNia.Tools;
using Xunit;

/// <summary>
/// Jobs of the export, print and on-save area, each run on stand-in documents made for it with a
/// configuration file of its own.
/// </summary>
public class ExportTests
{
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so the new Guid gives every test
    /// its own folder. Tests that reuse names such as Welle.ipt or Plan.idw therefore write into
    /// different folders.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "ExportTests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Config hands this object to Configuration.InvApp, and Saved and the tests create documents
    /// through it, so every document in a test belongs to this one application.
    /// </summary>
    readonly Inventor.Application app = new Inventor.Application();

    /// <summary>
    /// Passes this instance's application and folder and the prefix "ExportTests-" to the static
    /// overload below.
    /// </summary>
    void Config(params (string Key, string Value)[] settings) => Config(app, folder, "ExportTests-", settings);

    /// <summary>
    /// A configuration file of its own (name + a new id) with one project P1 holding the given
    /// "parent#key" = value settings.
    /// </summary>
    internal static void Config(Inventor.Application app, string folder, string name, params (string Key, string Value)[] settings)
    {
        // The folder is created here because Saved, Drawing and the tests write into it right
        // after Config.
        Directory.CreateDirectory(folder);
        // A new id on each call gives every configuration its own file, so settings written by one
        // test are never read by another.
        Configuration.ConfigurationFileName = name + Guid.NewGuid().ToString("N");
        Configuration.InvApp = app;
        // ConfigurationPathLocalized is only read once the file name and application are set, and
        // its directory must exist before FlushToFile writes into it.
        Directory.CreateDirectory(Configuration.ConfigurationPathLocalized);
        var table = new DataTable(Const.CfgName);
        table.Columns.Add(Const.FieldPath);
        table.Columns.Add(Const.FieldValue);
        // These two rows name P1 as the project and as the last one used. Each test setting is
        // then stored as "P1#" plus its key, so ("Export.ini#TeileName", …) becomes the path
        // "P1#Export.ini#TeileName".
        table.Rows.Add("#MelnoTec#Project0", "P1");
        table.Rows.Add("#MelnoTec#LastProject", "P1");
        foreach (var (key, value) in settings)
            table.Rows.Add("P1#" + key, value);
        // The table replaces the configuration held in memory and is then written to the file
        // named above.
        Configuration.Table = table;
        Configuration.FlushToFile();
        // DateTime.MinValue is earlier than any time the file just written can carry.
        Configuration.LastWriteTime = DateTime.MinValue;
    }

    /// <summary>
    /// Saving into the test folder gives the document a real full file name, which the naming
    /// patterns draw on: Welle.ipt yields "Welle" for &lt;%FileNameWithoutExtension%&gt;.
    /// </summary>
    Document Saved(DocumentTypeEnum type, string name)
    {
        Document doc = app.Documents.Add(type, "", true);
        doc.SaveAs(Path.Combine(folder, name), false);
        return doc;
    }

    [Fact]
    public void ExportWritesTheFileNamedByTheConfiguredPatternIntoTheConfiguredFolder()
    {
        string target = Path.Combine(folder, "out");
        // With the pattern "<%FileNameWithoutExtension%>-A", the part Welle.ipt is expected to be
        // written to target as Welle-A.jpg.
        Config(("Export.ini#exportierenJPG", "True"), ("Export.ini#ExportPfadJPG", target),
               ("Export.ini#TeileName", "<%FileNameWithoutExtension%>-A"));
        Document part = Saved(DocumentTypeEnum.kPartDocumentObject, "Welle.ipt");

        string result = ExportTool.Export(part, ExportTool.Exportformats.JPG, "");

        string file = Path.Combine(target, "Welle-A.jpg");
        // The returned text is passed as the failure message, so a failing assert shows what
        // Export reported.
        Assert.True(System.IO.File.Exists(file), result);
        // The returned text is expected to end with the written file name followed by "-".
        Assert.EndsWith("Welle-A.jpg-", result);
    }
    [Fact]
    public void ImageExportOfAnOpenPartThatIsNotActiveLeavesThePartOpen()
    {
        string target = Path.Combine(folder, "out");
        Config(("Export.ini#exportierenPNG", "True"), ("Export.ini#ExportPfadPNG", target),
               ("Export.ini#TeileName", "<%FileNameWithoutExtension%>-B"));
        Document part = Saved(DocumentTypeEnum.kPartDocumentObject, "Welle.ipt");
        // The assembly is created after the part, so the part stays open but is no longer the
        // active document, which is the case this test covers.
        Saved(DocumentTypeEnum.kAssemblyDocumentObject, "Gruppe.iam");

        string result = ExportTool.Export(part, ExportTool.Exportformats.PNG, "");

        Assert.True(System.IO.File.Exists(Path.Combine(target, "Welle-B.png")), result);
        // The export must leave the part open, not just write the image.
        Assert.True(part.Open);
    }
    [Fact]
    public void PrintBySheetSizeSubmitsTheActiveDrawingToTheFormatsPrinter()
    {
        string formate = ToolDrucken.ProgrammPfadAktuell + "\\Formate\\";
        // The keys begin with ToolDrucken.ProgrammPfadAktuell plus "\Formate\". They set a printer
        // and a sheet format for the A3 format and switch on "Pläne auflicht" among the
        // all-formats settings.
        Config((formate + "A3#DruckA3Druckername=", "Plotter A3"), (formate + "A3#DruckA3Blattformat=", "A3"),
               (formate + "- ALLE FORMATE -.ini#Pläne auflicht=", "True"));
        // Print jobs are read back from this file, one tab-separated line per job.
        app.PrintRecordFile = Path.Combine(folder, "print.txt");
        Document drawing = Saved(DocumentTypeEnum.kDrawingDocumentObject, "Plan.idw");

        Assert.Equal(ToolDrucken.DruckermeldungEnum.OK, ToolDrucken.InventorToolsDrucken(app, "A3", false));

        // Single also asserts that exactly one job was recorded.
        string[] record = System.IO.File.ReadAllLines(app.PrintRecordFile).Single().Split('\t');
        // Field 0 is skipped. Fields 1 to 3 are expected to hold the drawing's full name, the
        // printer and the paper size.
        Assert.Equal(new[] { drawing.FullFileName, "Plotter A3", "kPaperSizeA3" }, record.Skip(1).Take(3));
        // Field 7 holds the print range, here the current sheet only.
        Assert.Equal("kPrintCurrentSheet", record[7]);
    }
    [Fact]
    public void PrintPresetPrintsAllSheetsWhenTheFormatsSaySo()
    {
        string preset = ToolDrucken.ProgrammPfadAktuell + "\\Formate\\<print-mode-2>#Druck<print-mode-2>";
        // The preset gets its own printer and A4 format, and "Detail auflicht" is switched on
        // among the all-formats settings.
        Config((preset + "Druckername=", "Drucker 2"), (preset + "Blattformat=", "A4"),
               (ToolDrucken.ProgrammPfadAktuell + "\\Formate\\- ALLE FORMATE -.ini#Detail auflicht=", "True"));
        app.PrintRecordFile = Path.Combine(folder, "print.txt");
        var drawing = (DrawingDocument)Saved(DocumentTypeEnum.kDrawingDocumentObject, "Plan.idw");
        drawing.Sheets.Add();
        // After these two added sheets, field 8 of the record is expected to name two sheets.
        drawing.Sheets.Add();

        Assert.Equal(ToolDrucken.DruckermeldungEnum.OK, ToolDrucken.InventorToolsDrucken(app, "<print-mode-2>", false));

        string[] record = System.IO.File.ReadAllLines(app.PrintRecordFile).Single().Split('\t');
        // In this record, fields 2 and 3 are the printer and the paper size.
        Assert.Equal(new[] { "Drucker 2", "kPaperSizeA4" }, record.Skip(2).Take(2));
        // Field 8 lists the printed sheets separated by ";".
        Assert.Equal("Blatt:1;Blatt:2", record[8]);
    }
    [Fact]
    public void SheetMetalExportWritesTheFlatPatternOfAFlattenedPart()
    {
        // Only the PDFMid setting of the flat pattern export is given.
        Config(("ExpFlachmusterFeTAdd.ini#PDFMid", "True"));
        string file = Path.Combine(folder, "Blech.ipt");
        // The part is written directly as XML: a sheet-metal part 2 mm thick that already has a
        // flat pattern.
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Part\"><SheetMetal Thickness=\"2 mm\" FlatPattern=\"true\" /></InventorDocument>");
        Document part = app.Documents.Open(file, true);

        ExportTool.Export_Blech(part);

        // The PDF is expected beside the part, named with "Flachmuster" appended to the base name,
        // and must begin with the header "%PDF".
        Assert.StartsWith("%PDF", System.IO.File.ReadAllText(Path.Combine(folder, "BlechFlachmuster.pdf")));
    }
    /// <summary>
    /// Runs the code and closes each modal window it opens; returns the windows' captions.
    /// </summary>
    static System.Collections.Generic.List<string> Dismissing(Action run)
    {
        var captions = new System.Collections.Generic.List<string>();
        // A Windows Forms timer ticks on the UI thread, so it still fires while run is blocked in
        // a modal dialog's message loop. It checks every 200 ms.
        using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms before any is closed, because closing a form
                // changes Application.OpenForms during the loop.
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                {
                    captions.Add(form.Text);
                    form.Close();
                }
            };
            timer.Start();
            // The timer is started before run, so a modal window opened by run is caught on a
            // later tick.
            run();
        }
        // Captions are in the order they were found; an empty list means no modal window was seen
        // at any tick.
        return captions;
    }

    /// <summary>
    /// Wraps the given XML in a Drawing root, writes it to Plan.idw in the test folder and opens
    /// it. Each call overwrites the same file.
    /// </summary>
    DrawingDocument Drawing(string content)
    {
        string file = Path.Combine(folder, "Plan.idw");
        System.IO.File.WriteAllText(file, "<InventorDocument Type=\"Drawing\">" + content + "</InventorDocument>");
        return (DrawingDocument)app.Documents.Open(file, true);
    }

    [Fact]
    public void ScaleOfTheFirstViewIsWrittenToTheDrawing()
    {
        // Even with no settings, Config still writes a configuration holding project P1.
        Config();
        // The two views have scales 0.5 and 2; only the first view's scale is expected in the
        // result.
        DrawingDocument drawing = Drawing("<Sheet Name=\"Blatt\"><View File=\"Welle.ipt\" Scale=\"0.5\" /><View File=\"Welle.ipt\" Scale=\"2\" /></Sheet>");

        BeimSpeichernEvent.MaßstabErstansicht(drawing);

        // The scale 0.5 is expected as "1:2", that is 1 to the reciprocal of a scale below one.
        Assert.Equal("1:2", drawing.PropertySets["Inventor User Defined Properties"]["Maßstab"].Value);
    }

    [Fact]
    public void DimensionOverridesAreReported()
    {
        Config();
        // Only the second dimension has a FormattedText. The expected report names the sheet and
        // sheet number, then the text: "Blatt:1: 15".
        DrawingDocument drawing = Drawing("<Sheet Name=\"Blatt\"><Dimension Text=\"12\" /><Dimension Text=\"15\" FormattedText=\"15\" /></Sheet>");
        System.Collections.Generic.List<string> reported = null;

        // The report is captured inside the lambda because Dismissing returns only the window
        // captions.
        var shown = Dismissing(() => reported = BeimSpeichernEvent.MaßüberschreibungMelden(drawing));

        Assert.Equal(new[] { "Blatt:1: 15" }, reported);
        // Exactly one modal window is expected while reporting.
        Assert.Single(shown);
    }

    [Fact]
    public void OnSaveExportsTheFormatsConfiguredForTheDocumentKind()
    {
        // No export path is set, and the assert below expects the STEP file in the part's own
        // folder.
        Config(("exportieren_Teile#exportieren_STEP_Teile", "True"), ("Export.ini#TeileName", "<%FileNameWithoutExtension%>-S"));
        Document part = Saved(DocumentTypeEnum.kPartDocumentObject, "Welle.ipt");

        // kAfter means the call comes after the save. The empty NameValueMap is the context
        // argument.
        BeimSpeichernEvent.BeimSpeichern(part, EventTimingEnum.kAfter, app.TransientObjects.CreateNameValueMap(), out HandlingCodeEnum handling);

        Assert.True(System.IO.File.Exists(Path.Combine(folder, "Welle-S.step")));
        // The written file name is also expected among StandardArguments.Arguments.
        Assert.Contains("Welle-S.step", StandardArguments.Arguments);
        // Exporting leaves the handling code at kEventNotHandled.
        Assert.Equal(HandlingCodeEnum.kEventNotHandled, handling);
    }
    /// <summary>
    /// The add-in's hidden string of a key, through its own placeholder accessor.
    /// </summary>
    static string S(int key) => (string)typeof(ExportTool).Assembly.GetType("StringTable").GetMethod("hvk").Invoke(null, new object[] { key });

    [Fact]
    public void TitleBlockAndBorderAreSwappedForTheTemplates()
    {
        string vorlage = Path.Combine(folder, "Vorlage.idw");
        // All keys are built from S. The values are the template path, True switches, the title
        // block name "Neu", the border names "RahmenNeu" and "RahmenAlt", and ";" separators.
        Config((S(32849) + "#" + S(32872), vorlage), (S(32849) + "#" + S(37852), "True"), (S(32849) + "#" + S(37878), "True"),
               (S(63700) + "#" + S(62118), vorlage), (S(63700) + "#" + S(2016), "True"), (S(1996) + "#" + S(8490), "Neu"), (S(1996) + "#" + S(3922), ";"),
               (S(38603) + "#" + S(38573), vorlage), (S(38603) + "#" + S(46128), "True"),
               (S(52607) + "#" + S(57121), "RahmenNeu"), (S(52607) + "#" + S(53905), "RahmenAlt"), (S(52607) + "#" + S(60025), ";"));
        // The template defines the title block and border that the drawing's sheet is expected to
        // end up with.
        System.IO.File.WriteAllText(vorlage, "<InventorDocument Type=\"Drawing\"><TitleBlockDefinition Name=\"Neu\" /><BorderDefinition Name=\"RahmenNeu\" /></InventorDocument>");
        // The sheet starts with title block "Alt" and border "RahmenAlt" at A3 size.
        DrawingDocument drawing = Drawing("<Sheet Size=\"kA3DrawingSheetSize\" TitleBlock=\"Alt\" Border=\"RahmenAlt\" />");

        SchriftfeldRahmenTauschen.Ausführen(drawing);

        Assert.Equal("Neu", drawing.ActiveSheet.TitleBlock.Name);
        Assert.Equal("RahmenNeu", drawing.ActiveSheet.Border.Name);
    }
    /// <summary>
    /// Looks up a non-public instance method by name on the target's runtime type and invokes it
    /// with the given arguments.
    /// </summary>
    static object Call(object target, string method, params object[] args) =>
        target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(target, args);

    /// <summary>
    /// Reads a non-public instance field by name and casts its value to T.
    /// </summary>
    static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(target);

    [Fact]
    public void MultiExportListsTheAssemblysPartsAndExportsTheTickedFormat()
    {
        Config(("Export.ini#TeileName", "<%FileNameWithoutExtension%>-M"));
        System.IO.File.WriteAllText(Path.Combine(folder, "Welle.ipt"), "<InventorDocument Type=\"Part\" />");
        // The assembly holds one occurrence of Welle.ipt. Both files are written before the
        // assembly is opened, so the occurrence can be resolved.
        System.IO.File.WriteAllText(Path.Combine(folder, "Gruppe.iam"), "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Welle:1\" File=\"Welle.ipt\" /></InventorDocument>");
        app.Documents.Open(Path.Combine(folder, "Gruppe.iam"), true);
        using (var form = new PridaNia.CommandForms.MultiExport.FrmMultiExport(app))
        {
            form.Show();
            // The format check boxes carry the format in their tag (a hidden text); one of the
            // standard-part group is given the format it stands for here.
            var box = Field<System.Windows.Forms.TableLayoutPanel>(form, "LayoutPanelTwo").Controls.OfType<Syncfusion.Windows.Forms.Tools.CheckBoxAdv>().First();
            box.Tag = "STEP";
            box.Checked = true;

            // Event handlers are invoked directly, with a null sender and EventArgs.Empty.
            Call(form, "BuildExportList", null, EventArgs.Empty);
            var list = (DataTable)Field<System.Windows.Forms.DataGridView>(form, "exportGrid").DataSource;
            // The assembly itself has no ticked format, so only the part is listed.
            Assert.Equal(new[] { "Welle.ipt" }, list.Rows.Cast<DataRow>().Select(r => (string)r["Dateiname"]));
            Call(form, "ExportListedFiles", null, EventArgs.Empty);

            // The export uses the "-M" naming pattern and writes beside the part.
            Assert.True(System.IO.File.Exists(Path.Combine(folder, "Welle-M.step")));
            // Rows.Find looks up the row by the table's primary key, which here is the file name.
            Assert.False((bool)list.Rows.Find("Welle.ipt")["RES"]);

            // Sorting by the file name column keeps the file's own cells locked.
            var grid = Field<System.Windows.Forms.DataGridView>(form, "exportGrid");
            // Column index 1 with row index -1 is a left click on that column's header.
            Call(form, "OnColumnHeaderClick", grid, new System.Windows.Forms.DataGridViewCellMouseEventArgs(1, -1, 0, 0, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0)));
            Assert.True(grid.Rows[0].Cells["Dateiname"].ReadOnly);
            // The form is closed before the using block disposes it.
            form.Close();
        }
    }
}
