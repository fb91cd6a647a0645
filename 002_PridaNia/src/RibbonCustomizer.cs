using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using Environment = PridaNia.Commands.Environment;
using File = System.IO.File;

/// <summary>
/// Keeps the layout of the add-in's commands on the ribbons: reads it from the running ribbons,
/// applies nothing itself (RibbonButtonManager.ApplyRibbonLayout places the rows) and stores it in
/// the customisation file, an XML file with two tables: the quick access commands (rows of the
/// command table) and the ribbon rows (environment, tab, panel, command and its display flags).
/// Column names are the hidden strings the callers read the rows with.
/// </summary>
internal static class RibbonCustomizer
{
    // Ribbon rows: the columns ApplyRibbonLayout reads, and those the dialog's drop fills.
    private static readonly string colVisible = StringTable.hvk(98729);
    private static readonly string colDisplayName = StringTable.hvk(98748);
    private static readonly string colInternalName = StringTable.hvk(59871);
    private static readonly string colSeparatorBefore = StringTable.hvk(98599);
    private static readonly string colSeparatorAfter = StringTable.hvk(98614);
    private static readonly string colEnvironment = StringTable.hvk(59885);
    private static readonly string colTab = StringTable.hvk(59459);
    private static readonly string colPanel = StringTable.hvk(59440);
    private static readonly string colLargeIcon = StringTable.hvk(880);
    // Command rows: the columns frmBenOberflAnpassen reads on load.
    private static readonly string colCommandDisplayName = StringTable.hvk(57715);
    private static readonly string colCommandInternalName = StringTable.hvk(57974);
    private static readonly string colCommandEnvironment = StringTable.hvk(58192);

    private const string QuickAccessTableName = "QuickAccess";
    private const string RibbonTableName = "Ribbon";

    private static Inventor.Application inventorApp;
    private static readonly Dictionary<string, CommandDefinition> commands = new Dictionary<string, CommandDefinition>();

    public static string CuiFilePath { get; set; }

    public static bool CuiFileExists => File.Exists(CuiFilePath);

    public static void Initialize(Inventor.Application app, string cuiPath)
    {
        inventorApp = app;
        CuiFilePath = cuiPath;
    }

    /// <summary>
    /// A command registered again under the same internal name replaces the earlier one.
    /// </summary>
    public static void AddCommand(CommandDefinition command)
    {
        commands[command.InternalName] = command;
    }

    public static CommandDefinition FindCommand(string internalName)
    {
        commands.TryGetValue(internalName ?? "", out CommandDefinition command);
        return command;
    }

    /// <summary>
    /// One row per command and environment it is placed in; the images are the commands' standard
    /// icons by internal name.
    /// </summary>
    public static void LoadButtonDefinitions(out DataTable commandTable, out Dictionary<string, Image> images)
    {
        commandTable = NewCommandTable();
        images = new Dictionary<string, Image>();
        foreach (CommandDefinition command in commands.Values)
        {
            foreach (CommandOptions location in command.Environments.Where(l => l.Scope != Environment.None))
            {
                commandTable.Rows.Add(command.DisplayName, command.InternalName, $"{location.Scope}");
            }
            Image image = RibbonButtonManager.ImageConverter.ToImage(command.Button?.StandardIcon);
            if (image != null) images[command.InternalName] = image;
        }
    }

    /// <summary>
    /// Reads where the add-in's commands stand on the running ribbons now, and which are on the
    /// quick access toolbars (environment, internal name).
    /// </summary>
    public static void ReadRibbonLayout(out List<(string, string)> quickAccess, out DataTable ribbonTable)
    {
        quickAccess = new List<(string, string)>();
        ribbonTable = NewRibbonTable();
        foreach (Environment environment in Enum.GetValues(typeof(Environment)))
        {
            if (environment == Environment.None) continue;
            Ribbon ribbon = inventorApp.UserInterfaceManager.Ribbons[$"{environment}"];
            foreach (CommandControl control in ribbon.QuickAccessControls)
            {
                if (FindCommand(control.InternalName) != null) quickAccess.Add(($"{environment}", control.InternalName));
            }
            foreach (RibbonTab tab in ribbon.RibbonTabs)
            {
                foreach (RibbonPanel panel in tab.RibbonPanels)
                {
                    CommandControls controls = panel.CommandControls;
                    // Separators are the controls without a definition; the collection is 1-based.
                    for (int i = 1; i <= controls.Count; i++)
                    {
                        CommandDefinition command = FindCommand(controls[i].InternalName);
                        if (command == null) continue;
                        ribbonTable.Rows.Add(true, command.DisplayName, command.InternalName,
                            i > 1 && controls[i - 1].ControlDefinition == null,
                            i < controls.Count && controls[i + 1].ControlDefinition == null,
                            $"{environment}", RibbonButtonManager.StripTabPrefix(tab.InternalName),
                            RibbonButtonManager.StripPanelPrefix(tab.InternalName, panel.InternalName),
                            controls[i].UseLargeIcon);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Equal when both tables hold the same rows in the same order.
    /// </summary>
    public static bool AreLayoutsEqual(DataTable first, DataTable second)
    {
        if (first.Rows.Count != second.Rows.Count) return false;
        for (int i = 0; i < first.Rows.Count; i++)
        {
            foreach (DataColumn column in first.Columns)
            {
                if (!second.Columns.Contains(column.ColumnName) || $"{first.Rows[i][column]}" != $"{second.Rows[i][column.ColumnName]}") return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Takes the add-in's commands off every ribbon and quick access toolbar.
    /// </summary>
    public static void RemoveCustomControls()
    {
        foreach (Environment environment in Enum.GetValues(typeof(Environment)))
        {
            if (environment == Environment.None) continue;
            Ribbon ribbon = inventorApp.UserInterfaceManager.Ribbons[$"{environment}"];
            var controls = ribbon.QuickAccessControls.Cast<CommandControl>().ToList();
            foreach (RibbonTab tab in ribbon.RibbonTabs)
            {
                foreach (RibbonPanel panel in tab.RibbonPanels)
                {
                    controls.AddRange(panel.CommandControls.Cast<CommandControl>());
                }
            }
            foreach (CommandControl control in controls.Where(c => FindCommand(c.InternalName) != null))
            {
                control.Delete();
            }
        }
    }

    /// <summary>
    /// Reads the customisation file: the quick access command rows, the same as (environment,
    /// internal name) pairs, and the ribbon rows.
    /// </summary>
    public static void LoadCustomUi(out DataTable commandTable, out List<(string, string)> quickAccess, out DataTable ribbonTable)
    {
        var dataSet = new DataSet();
        dataSet.ReadXml(CuiFilePath, XmlReadMode.ReadSchema);
        commandTable = dataSet.Tables[QuickAccessTableName];
        ribbonTable = dataSet.Tables[RibbonTableName];
        quickAccess = commandTable.AsEnumerable()
            .Select(row => ($"{row[colCommandEnvironment]}", $"{row[colCommandInternalName]}")).ToList();
    }

    /// <summary>
    /// Writes the customisation file (with its schema, so the flags read back as bool); false and a
    /// message when it cannot be written.
    /// </summary>
    public static bool SaveCustomUi(string path, DataTable quickAccessTable, DataTable ribbonTable)
    {
        try
        {
            var dataSet = new DataSet(nameof(RibbonCustomizer));
            DataTable quickAccess = quickAccessTable.Copy();
            quickAccess.TableName = QuickAccessTableName;
            DataTable ribbon = ribbonTable.Copy();
            ribbon.TableName = RibbonTableName;
            dataSet.Tables.Add(quickAccess);
            dataSet.Tables.Add(ribbon);
            dataSet.WriteXml(path, XmlWriteMode.WriteSchema);
            CuiFilePath = path;
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            return false;
        }
    }

    /// <summary>
    /// The placement of a ribbon row: appended to its panel, the flags as the row says.
    /// </summary>
    public static CommandOptions CreateCommandEntry(DataRow row)
    {
        return new CommandOptions
        {
            Scope = EnvironmentNames.ParseEnvironment($"{row[colEnvironment]}"),
            Name = $"{row[colTab]}",
            Shortcut = $"{row[colPanel]}",
            IsVisible = (bool)row[colVisible],
            IsDrawingOnly = (bool)row[colSeparatorBefore],
            ShowInMenu = (bool)row[colSeparatorAfter],
            RequiresSelection = (bool)row[colLargeIcon]
        };
    }

    /// <summary>
    /// The controls of the row's panel; environment, tab and panel may be display or internal names.
    /// </summary>
    public static CommandControls GetRowControls(DataRow row)
    {
        string environmentName = $"{row[colEnvironment]}";
        Environment environment = EnvironmentNames.FromDisplayName(environmentName);
        if (environment == Environment.None) environment = EnvironmentNames.ParseEnvironment(environmentName);
        RibbonPanel panel = RibbonPanelLookup.FindPanelByDisplayName(inventorApp, environment, $"{row[colTab]}", $"{row[colPanel]}")
            ?? RibbonPanelLookup.FindPanelByInternalName(inventorApp, environment, $"{row[colTab]}", $"{row[colPanel]}");
        return panel?.CommandControls;
    }

    /// <summary>
    /// The row's command on its panel, or null.
    /// </summary>
    public static CommandControl GetRowControl(DataRow row)
    {
        CommandControls controls = GetRowControls(row);
        return controls?.Cast<CommandControl>().FirstOrDefault(c => c.InternalName == $"{row[colInternalName]}");
    }

    /// <summary>
    /// Removes from the host's customisation file every line that names one of the add-in's
    /// commands or its client id, so the host restores none of the add-in's controls itself.
    /// </summary>
    public static void StripXmlLines(string path)
    {
        string[] lines = File.ReadAllLines(path)
            .Where(line => !line.Contains(CommandDefinition.InternalNamePrefix) && !line.Contains(RibbonButtonManager.ClientId)).ToArray();
        File.WriteAllLines(path, lines);
    }

    private static DataTable NewCommandTable()
    {
        var table = new DataTable();
        table.Columns.Add(colCommandDisplayName, typeof(string));
        table.Columns.Add(colCommandInternalName, typeof(string));
        table.Columns.Add(colCommandEnvironment, typeof(string));
        return table;
    }

    private static DataTable NewRibbonTable()
    {
        var table = new DataTable();
        table.Columns.Add(colVisible, typeof(bool));
        table.Columns.Add(colDisplayName, typeof(string));
        table.Columns.Add(colInternalName, typeof(string));
        table.Columns.Add(colSeparatorBefore, typeof(bool));
        table.Columns.Add(colSeparatorAfter, typeof(bool));
        table.Columns.Add(colEnvironment, typeof(string));
        table.Columns.Add(colTab, typeof(string));
        table.Columns.Add(colPanel, typeof(string));
        table.Columns.Add(colLargeIcon, typeof(bool));
        return table;
    }
}
