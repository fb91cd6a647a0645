using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Inventor;
using File = System.IO.File;
using Xunit;

// The add-in keeps its state in statics (configuration, ribbon manager, licence settings) that other
// tests set too, so the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AddInStartTests
{
    // The commands AddCommandButtons registers, by class; RunLinkCommand once per link, 1 to 13.
    static readonly string[] Classes =
    {
        "ToggleButtonCommand", "ConfigButton", "SheetSizePrintCommand", "PrintToolsCommand", "PrintToolsSecondCommand",
        "PrintToolsThirdCommand", "PrintToolsFourthCommand", "PrintToolsFifthCommand", "BatchPlotCommand",
        "ExportDwfCommand", "ExportDwgCommand", "ExportDxfCommand", "ExportIgesCommand", "ExportJpgCommand",
        "ExportPdfCommand", "ExportPngCommand", "SatExportButton", "StlExportButton", "StepExportButton",
        "TiffExportButton", "MultiExportButton", "ExportSheetMetalCommand", "SaveAsIdwCommand",
        "ReplaceComponentCopyButton", "BomXtCommand", "PropertiesCommand", "HoleFavoritesCommand", "HoleColorCommand",
        "BrowserNamesCommand", "BrowserNamesButton", "MultiReplaceButton", "PropertyManagerButton",
        "QuickConnectHandler", "StateSwitchCommand", "SelectionSetCommand", "AutoRenameCommand", "MultiInsertHandler",
        "ReferenceExchangeButton", "PlaceReplaceButton", "AssemblyEnableButton", "RelatedDrawingCommand",
        "EmptyCommandTwo", "EmptyCommandThree", "EmptyCommandOne", "EmptyCommandFour", "BrowserFolderToPropsCommand",
        "SurfaceTextureCommand", "FitListButton", "ScaleFirstViewButton", "SaveDimensionOverrideCommand",
        "ReferenceLayerConfigCommand", "FavoritesCommand", "BarcodeNewCommand", "BarcodeEditCommand",
        "BarcodeUpdateCommand", "SheetFrameSwapCommand", "QuickOpenButton", "HelpButton", "InterfaceCustomizeCommand"
    };
    static readonly (string Type, string Name)[] Commands = Classes.Select(c => (c, c))
        .Concat(Enumerable.Range(1, 13).Select(i => ("RunLinkCommand", "RunLinkCommand" + i))).ToArray();

    [Fact]
    public void EveryCommandIsOnTheRibbonAndExportPdfWritesTheSavedPart()
    {
        string folder = Path.Combine(Path.GetTempPath(), "AddInStartTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (new LicenceServer.Server(port, folder))
        {
            LicenceApiClient.Properties.Settings.hs.LizenzServer = $"http://127.0.0.1:{port}/api/licence/";
            InstallDefaultIcon();
            var app = new Inventor.Application();
            // The add-in's configuration file (its name is a hidden string) with one project, as the
            // settings program writes it; a file there already is put back afterwards.
            FendaDor.Configuration.InvApp = app;
            string config = Path.Combine(FendaDor.Configuration.ConfigurationPathLocalized, S(61945) + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            if (File.Exists(config)) File.Move(config, Path.Combine(folder, "config.xml"));
            var table = new System.Data.DataTable(FendaDor.Const.CfgName);
            table.Columns.Add(FendaDor.Const.FieldPath);
            table.Columns.Add(FendaDor.Const.FieldValue);
            table.Rows.Add("#MelnoTec#Project0", "P1");
            table.Rows.Add("#MelnoTec#LastProject", "P1");
            table.WriteXml(config, System.Data.XmlWriteMode.WriteSchema);
            try
            {
                StartAndExport(app, folder);
            }
            finally
            {
                File.Delete(config);
                if (File.Exists(Path.Combine(folder, "config.xml"))) File.Move(Path.Combine(folder, "config.xml"), config);
            }
        }
    }

    static void StartAndExport(Inventor.Application app, string folder)
    {
        var addIn = new PridaNia.InventorToolsAddInServer();
        addIn.Activate(new ApplicationAddInSite(app), true);
        // The stand-in refused the licence: the toggle (disabled) and the settings button only.
        Assert.False(app.CommandManager.ControlDefinitions["IT2025_TOGGLEBUTTONCOMMAND"].Enabled);
        Assert.True(app.CommandManager.ControlDefinitions.get_NameIsUsed("IT2025_CONFIGBUTTON"));
        Assert.False(app.CommandManager.ControlDefinitions.get_NameIsUsed("IT2025_EXPORTPDFCOMMAND"));

        addIn.AddCommandButtons(true);
        var placed = app.UserInterfaceManager.Ribbons.SelectMany(r => r.RibbonTabs).SelectMany(t => t.RibbonPanels)
            .SelectMany(p => p.CommandControls).Where(c => c.ControlDefinition != null).Select(c => c.ControlDefinition).ToList();
        FieldInfo onExecute = typeof(ControlDefinition).GetField("OnExecute", BindingFlags.Instance | BindingFlags.NonPublic);
        foreach (var (type, command) in Commands)
        {
            string name = "IT2025_" + command.ToUpperInvariant();
            ControlDefinition definition = placed.FirstOrDefault(d => d.InternalName == name);
            Assert.True(definition != null, name + " is not on the ribbon");
            var handlers = (Delegate)onExecute.GetValue(definition);
            Assert.True(handlers != null && handlers.GetInvocationList().Any(h => h.Target?.GetType().Name == type), name + " has no click handler of " + type);
        }

        Document part = app.Documents.Add(DocumentTypeEnum.kPartDocumentObject, "", true);
        string partFile = Path.Combine(folder, "Welle.ipt");
        part.SaveAs(partFile, false);
        app.CommandManager.ControlDefinitions["IT2025_EXPORTPDFCOMMAND"].Execute();
        string pdf = File.ReadAllText(Directory.GetFiles(folder, "*.pdf").Single());
        Assert.StartsWith("%PDF", pdf);
        Assert.Contains(partFile, pdf);
    }

    /// <summary>
    /// The add-in's icons are not in the repository, and without an icon it places no command. Its
    /// default icon (for commands without an icon name) is written where the add-in looks for it:
    /// beside its install folder, named by its hidden strings, for both themes.
    /// </summary>
    [Fact]
    public void StartCopiesTheCentralConfigurationNamedInTheRedirectFile()
    {
        string central = Path.Combine(Path.GetTempPath(), "AddInStartTests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(central);
        File.WriteAllText(Path.Combine(central, "Zentral.txt"), "P1");
        string local = FendaDor.Configuration.ConfigurationPathBase;
        Directory.CreateDirectory(local);
        // The redirect file holds the central folder as a line, ending with a line break.
        File.WriteAllLines(Path.Combine(local, "_umleitung.txt"), new[] { central });
        try
        {
            // A box saying the folder does not exist is answered.
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                timer.Start();
                UiAddIn.Start();
            }
            Assert.True(File.Exists(Path.Combine(local, "Zentral.txt")));
        }
        finally
        {
            File.Delete(Path.Combine(local, "_umleitung.txt"));
            File.Delete(Path.Combine(local, "Zentral.txt"));
            FendaDor.ZentraleKonfig.UmleitungAktiv = false;
        }
    }

    static void InstallDefaultIcon()
    {
        string folder = Path.GetDirectoryName(new Uri(typeof(PridaNia.InventorToolsAddInServer).Assembly.Location).LocalPath) + S(62031) + S(15208) + S(15210);
        foreach (int theme in new[] { 15224, 15110 })
        {
            using (var icon = new Bitmap(16, 16))
                icon.Save(folder + S(theme) + S(15236) + S(15117), ImageFormat.Png);
        }
    }

    /// <summary>
    /// The add-in's hidden string of the key (its placeholder text).
    /// </summary>
    static string S(int key) => (string)typeof(PridaNia.InventorToolsAddInServer).Assembly.GetType("StringTable").GetMethod("hvk").Invoke(null, new object[] { key });
}
