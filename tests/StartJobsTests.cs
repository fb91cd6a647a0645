using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FendaDor;
using Inventor;
using Xunit;
using File = System.IO.File;
using Path = System.IO.Path;

/// <summary>
/// The add-in's own commands (toggle, links, related drawing, model-state mini toolbar, help, ribbon tab management) and
/// its host-event handlers (on open, on save, new file, pattern sync of multi insert), on the add-in started
/// as UiAddIn does.
/// </summary>
public class StartJobsTests
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "StartJobsTests-" + Guid.NewGuid().ToString("N"));

    public StartJobsTests() => Directory.CreateDirectory(dir);

    static ButtonDefinition Button(Inventor.Application app, string command) => (ButtonDefinition)app.CommandManager.ControlDefinitions["IT2025_" + command.ToUpperInvariant()];

    /// <summary>The command object behind a ribbon button (the target of its click handler).</summary>
    static object Command(Inventor.Application app, string command) =>
        ((Delegate)typeof(ControlDefinition).GetField("OnExecute", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Button(app, command))).GetInvocationList().First().Target;

    static readonly Type Manager = typeof(PridaNia.InventorToolsAddInServer).Assembly.GetType("RibbonButtonManager");

    /// <summary>
    /// UiAddIn's start with a main window, as the host window gives it before the start: the add-in's
    /// form host shows its dialogs owned by it (Mono cannot show a form owned by handle 0).
    /// </summary>
    static Inventor.Application StartWithMainWindow()
    {
        Inventor.Application app = UiAddIn.Start();
        app.MainFrameHWND = (int)new Form().Handle;
        Manager.GetField("CommandCatalog").SetValue(null, Activator.CreateInstance(Manager.Assembly.GetType("InventorFormHost"), app));
        return app;
    }

    /// <summary>The add-in's open modeless form (its form host's active form).</summary>
    static Form ActiveForm() => Field<Form>(Manager.GetField("CommandCatalog").GetValue(null), "m_form");

    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

    /// <summary>A handler of the add-in's host events, made as Activate makes it with a licence.</summary>
    static object Handler(Inventor.Application app, string type) => Activator.CreateInstance(typeof(PridaNia.InventorToolsAddInServer).Assembly.GetType(type), app);

    /// <summary>While the action runs, the first modal window of type T that opens is answered by answer.</summary>
    static void Answering<T>(Action<T> answer, Action action) where T : Form
    {
        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                T form = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (form == null) return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            action();
        }
    }

    string Write(string name, string xml)
    {
        string file = Path.Combine(dir, name);
        File.WriteAllText(file, xml);
        return file;
    }

    [Fact]
    public void ToggleSwitchesOnAndOffAfterConfirmingAndKeepsTheStateInTheConfiguration()
    {
        Inventor.Application app = UiAddIn.Start();
        // The start without a licence disabled it.
        Button(app, "ToggleButtonCommand").Enabled = true;
        foreach (string state in new[] { "True", "False" })
        {
            UiAddIn.Click<Form>(app, "ToggleButtonCommand", box => box.DialogResult = DialogResult.Yes);
            Configuration.ReadLine("PiDBBH_mhDruTeCB_LYnKhBwjCpNYE", "PiDBBH_mhDruTeCB_Yh_0wXqb", out string saved);
            Assert.Equal(state, saved);
        }
    }

    [Fact]
    public void LinkWithAnILogicRuleRunsTheRuleOnTheDocumentAndSavesIt()
    {
        Inventor.Application app = UiAddIn.Start();
        string file = Write("Welle.ipt", "<InventorDocument Type=\"Part\"><Rule Name=\"Stempel\">iProperties.Value(\"Project\", \"Part Number\") = \"W-7\"</Rule></InventorDocument>");
        app.Documents.Open(file);
        Configuration.WriteLine("Externe_Kommandos.ini", "Externes_Kommando_3", "iLogic:Stempel:SAVE", true);
        Button(app, "RunLinkCommand3").Execute();
        Assert.Contains("<Property Name=\"Part Number\">W-7</Property>", File.ReadAllText(file));
    }

    [Fact]
    public void RelatedDrawingOpensTheIdwOrWithTheDwgSettingTheDwg()
    {
        Inventor.Application app = UiAddIn.Start();
        app.Documents.Open(Write("Welle.ipt", "<InventorDocument Type=\"Part\" />"));
        string idw = Write("Welle.idw", "<InventorDocument Type=\"Drawing\" />");
        string dwg = Write("Welle.dwg", "<InventorDocument Type=\"Drawing\" />");
        Button(app, "RelatedDrawingCommand").Execute();
        Assert.Equal(idw, app.ActiveDocument.FullFileName);

        app.Documents.Open(Path.Combine(dir, "Welle.ipt"));
        app.DrawingOptions.DefaultDrawingFileType = DefaultDrawingFileTypeEnum.kDWGDefaultDrawingFileType;
        Button(app, "RelatedDrawingCommand").Execute();
        Assert.Equal(dwg, app.ActiveDocument.FullFileName);
    }

    [Fact]
    public void RelatedDrawingIsFoundByTheConfiguredNamePattern()
    {
        Inventor.Application app = UiAddIn.Start();
        app.Documents.Open(Write("Welle-01.ipt", "<InventorDocument Type=\"Part\" />"));
        string idw = Write("Welle.idw", "<InventorDocument Type=\"Drawing\" />");
        // The folder is a literal part; the name is the model name cut from position 1, 5 long.
        Configuration.WriteLine("KonfigurationIDW_Pfad", "mitProjektpfad", "True", false);
        Configuration.WriteLine("KonfigurationIDW_Pfad", "Pfad", "<" + dir, false);
        Configuration.WriteLine("KonfigurationIDW_Dateiname", "mitProjektpfad", "True", false);
        Configuration.WriteLine("KonfigurationIDW_Dateiname", "Anfang", "#1,5", true);
        Button(app, "RelatedDrawingCommand").Execute();
        Assert.Equal(idw, app.ActiveDocument.FullFileName.Replace('\\', '/'));
    }

    [Fact]
    public void MiniToolbarSwitchesTheSelectedOccurrencesToThePickedModelState()
    {
        Inventor.Application app = UiAddIn.Start();
        Write("Platte.ipt", "<InventorDocument Type=\"Part\"><ModelState Name=\"Kurz\" /><ModelState Name=\"Lang\" /></InventorDocument>");
        var asm = (AssemblyDocument)app.Documents.Open(Write("Gruppe.iam", "<InventorDocument Type=\"Assembly\"><Occurrence Name=\"Platte:1\" File=\"Platte.ipt\" /><Occurrence Name=\"Platte:2\" File=\"Platte.ipt\" /><Occurrence Name=\"Platte:3\" File=\"Platte.ipt\" /></InventorDocument>"));
        asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[1]);
        asm.SelectSet.Select(asm.ComponentDefinition.Occurrences[3]);
        Button(app, "AssemblyEnableButton").Execute();

        var combo = Field<MiniToolbarComboBox>(Field<object>(Command(app, "AssemblyEnableButton"), "frm"), "modelStateComboBox");
        combo.Select(combo.ListItems.First(i => i.Text == "Lang"));
        Assert.Equal(new[] { "Lang", "[Primary]", "Lang" }, asm.ComponentDefinition.Occurrences.Select(o => o.ActiveModelState));
    }

    [Fact]
    public void ManagingTabsHandsOnAnAddedTabOnceAsTabAndCommand()
    {
        using (var frm = new PridaNia.CommandForms.BenutzeroberflAnpassen.frmRegisterkartenVerwalten(new[] { "Vorgabe", "Start|Start" }))
        {
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { EventArgs.Empty });
            Field<Control>(frm, "textBoxRegisterkartenname").Text = "Neu";
            Field<Control>(frm, "textBoxBefehlsname").Text = "Befehl";
            MethodInfo add = frm.GetType().GetMethod("RegisterkarteHinzufügen", BindingFlags.Instance | BindingFlags.NonPublic);
            add.Invoke(frm, new object[] { frm, EventArgs.Empty });
            // The second add is caught as a duplicate (its message is closed).
            Answering<Form>(f => f.Close(), () => add.Invoke(frm, new object[] { frm, EventArgs.Empty }));
            Assert.Equal(new[] { "Neu|Befehl" }, frm.HinzugefügteRegisterkarten);
        }
    }

    [Fact]
    public void HelpOpensTheCommandsTopicBelowTheHelpSite()
    {
        string site = CommonTools.Properties.Settings.Default.HelpWebsite.TrimEnd('/');
        Assert.Equal(site + "/HelpButton", CommonTools.ITHelpManager.HelpAddress("HelpButton"));
        // A full address (as some dialogs pass) keeps only its page, below the help site.
        Assert.Equal(site + "/hilfe/seite?x=1#teil", CommonTools.ITHelpManager.HelpAddress("https://example.invalid/hilfe/seite?x=1#teil"));
    }

    [Fact]
    public void OnOpenTheAssemblyGetsTheRulesOfTheConfiguredTemplate()
    {
        Inventor.Application app = UiAddIn.Start();
        Handler(app, "DocumentEventHandler");
        string template = Write("Vorlage.iam", "<InventorDocument Type=\"Assembly\"><Rule Name=\"Gewicht\">Parameter(\"d0\") = 5</Rule></InventorDocument>");
        string konfig = "Konfiguration\\Datei-Öffnen";
        Configuration.WriteLine(konfig, "Dokument_öffnen_Automatik", "True", true);
        Configuration.WriteLine(konfig, UiAddIn.S(39691), template, true);
        Configuration.WriteLine(konfig, UiAddIn.S(34684), "True", true);

        // A part is active before; the assembly steps run only for the opened assembly being active.
        app.Documents.Add(DocumentTypeEnum.kPartDocumentObject);
        Document assembly = app.Documents.Open(Write("Gruppe.iam", "<InventorDocument Type=\"Assembly\" />"));
        var rules = (RuleAutomation)app.ApplicationAddIns.get_ItemById("{3bdd8d79-2179-4b11-8a5a-257b1c0263ac}").Automation;
        Assert.Equal("Gewicht", rules.GetRules(assembly).Single().Name);
        Assert.DoesNotContain(app.Documents.Cast<Document>(), d => d.FullFileName == template);
    }

    [Fact]
    public void WhileMultiInsertIsOpenAChangedDistanceGoesToTheConstraintsOfTheSamePick()
    {
        Inventor.Application app = StartWithMainWindow();
        Write("Bolzen.ipt", "<InventorDocument Type=\"Part\" />");
        // Two picks as multi insert names them: "<prefix>- <random suffix>: <n>"; the suffix may hold '_' and ':'.
        string p = UiAddIn.S(104574) + "- ";
        var asm = (AssemblyDocument)app.Documents.Open(Write("Gruppe.iam", "<InventorDocument Type=\"Assembly\">"
            + string.Concat(Enumerable.Range(1, 3).Select(i => $"<Occurrence Name=\"Bolzen:{i}\" File=\"Bolzen.ipt\" />"))
            + $"<Constraint Kind=\"Insert\" One=\"Bolzen:1\" Name=\"{p}a_:b: 1\" Distance=\"0 mm\" /><Constraint Kind=\"Insert\" One=\"Bolzen:2\" Name=\"{p}a_:b: 2\" Distance=\"0 mm\" />"
            + $"<Constraint Kind=\"Insert\" One=\"Bolzen:3\" Name=\"{p}x-_9: 1\" Distance=\"0 mm\" /></InventorDocument>"));
        Parameter[] distances = asm.ComponentDefinition.Constraints.Cast<InsertConstraint>().Select(c => c.Distance).ToArray();

        // The dialog starts with the pick of a circular edge of the part to insert (else it closes).
        var edge = new Edge { Geometry = new Circle { Radius = 0.4 } };
        typeof(Edge).GetProperty("Parent").SetValue(edge, new SurfaceBody());
        asm.ComponentDefinition.Occurrences[1].CreateGeometryProxy(edge, out object pick);
        app.CommandManager.PendingPicks.Enqueue(pick);
        Button(app, "MultiInsertHandler").Execute();
        distances[1].Expression = "4 mm";
        Assert.Equal(new[] { "4 mm", "4 mm", "0 mm" }, distances.Select(d => d.Expression));

        // Closed, the multi insert no longer keeps them in step.
        ActiveForm().Close();
        distances[0].Expression = "1 mm";
        Assert.Equal(new[] { "1 mm", "4 mm", "0 mm" }, distances.Select(d => d.Expression));
    }

    [Fact]
    public void ANewFileIsSavedUnderTheNameTheNumberGeneratorGives()
    {
        Inventor.Application app = UiAddIn.Start();
        app.FileLocations.Workspace = dir;
        Handler(app, "NumberingCommandHandler");
        string section = UiAddIn.S(34890);
        Configuration.WriteLine(section, "global/versionInformationList/nummerngenerator", "True", true);
        Configuration.WriteLine(section, "global/versionInformationList/prefix", Write("Nummernschema.xlsx", ""), true);
        Configuration.WriteLine(section, "global/versionInformationList/postfix", Write("Zaehler.txt", "Project_0000;100;1"), true);
        Configuration.WriteLine("Allgemeine_Optionen", "Zählerdatei", "wahr", true);
        Document part = app.Documents.Add(DocumentTypeEnum.kPartDocumentObject);
        // The dialog (its name from a numbering scheme is the form's own work) answers with a name, without extension.
        Answering<PridaNia.CommandForms.Nummerngenerator.FrmNummerngenerator>(frm =>
        {
            frm.NeuerDateiname = "NR-0500";
            frm.DialogResult = DialogResult.OK;
        }, () => part.Save());
        Assert.Equal(Path.Combine(dir, "NR-0500.ipt"), part.FullFileName);
        Assert.True(File.Exists(part.FullFileName));
    }

    [Fact]
    public void OnSaveThePartIsExportedAndTheDrawingGetsTheScaleOfItsFirstView()
    {
        Inventor.Application app = UiAddIn.Start();
        Handler(app, "DocumentSaveHandler");
        Configuration.WriteLine("exportieren_Teile", "exportieren_STEP_Teile", "True", true);
        Configuration.WriteLine("BeimSpeichern", "MaßstabErstansicht", "True", true);

        app.Documents.Open(Write("Welle.ipt", "<InventorDocument Type=\"Part\" />")).Save();
        Assert.True(File.Exists(Path.Combine(dir, "Welle_ipt.step")));

        string plan = Write("Plan.idw", "<InventorDocument Type=\"Drawing\"><Sheet Name=\"Blatt\"><View File=\"Welle.ipt\" Scale=\"0.5\" /></Sheet></InventorDocument>");
        app.Documents.Open(plan).Save();
        Assert.Contains("<Property Name=\"Maßstab\">1:2</Property>", File.ReadAllText(plan));
    }
}
