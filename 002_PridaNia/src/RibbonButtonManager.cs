/*
 * Registers the add-in's commands as Inventor button definitions and places them on ribbon tabs,
 * panels and quick-access toolbars. CreateButton loads a command's two icons and checks its texts,
 * writing any problems to the shared static LogText. It then adds the definition to the host and,
 * while isInitialized is false, places it through ApplyLocations, ValidateAndPlace and
 * PlaceButton. ApplyRibbonLayout instead places buttons from a customization DataTable and a list
 * of quick-access entries, then places the remaining registered commands from their own locations.
 * All static state (InventorApplication, ButtonTag, IconFolder, Commands, LogText, logTextStart)
 * is shared by every call, so InventorApplication and ButtonTag must be set before any button is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using Inventor;
using PridaNia.Commands;
using FendaDor.UserControls;
using MLOG;
using ButtonDefinition = Inventor.ButtonDefinition;
using ButtonDisplayEnum = Inventor.ButtonDisplayEnum;
using Color = System.Drawing.Color;
using ControlDefinition = Inventor.ControlDefinition;
using Environment = PridaNia.Commands.Environment;
using File = System.IO.File;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;

/// <summary>
/// Holds no per-button state beyond CreatedButton, IsEnabled and a logger; the registration and
/// placement logic is static and works on the shared fields below.
/// </summary>
internal class RibbonButtonManager
{
    /// <summary>
    /// Chosen in the InventorApplication setter; Dark makes TryLoadIcon read from the dark icon
    /// folder and remap pure white pixels.
    /// </summary>
    public enum ThemeVariant
    {
        Light = 0,
        Dark = 1
    }

    public sealed class PictureDispConverter : AxHost
    {
        /// <summary>
        /// The private constructor means no instance is ever made; only the static ToPictureDisp is
        /// used.
        /// </summary>
        private PictureDispConverter()
            : base(null)
        {
        }

        /// <summary>
        /// Mono has no OLE pictures (AxHost's conversion throws there), so the image is handed to
        /// the host wrapped in a picture of its own.
        /// </summary>
        public static stdole.IPictureDisp ToPictureDisp(Image image)
        {
            // A null image gives a null picture rather than an empty wrapper.
            return image == null ? null : new ImagePicture(image);
        }
    }

    /// <summary>
    /// A picture that carries its image; its size is the image's size in pixels.
    /// </summary>
    public sealed class ImagePicture : stdole.IPictureDisp
    {
        public ImagePicture(Image image) => Image = image;

        public Image Image { get; }
        /// <summary>
        /// There is no native handle; the picture exists only as the managed Image, which
        /// ImageConverter.ToImage reads back.
        /// </summary>
        public int Handle => 0;
        public int hPal { get; set; }
        public short Type => 1;
        public int Width => Image.Width;
        public int Height => Image.Height;

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
        }
    }

    public sealed class ImageConverter : AxHost
    {
        private ImageConverter()
            : base(null)
        {
        }

        public static Image ToImage(stdole.IPictureDisp iPictureDisp)
        {
            // Only pictures made by PictureDispConverter.ToPictureDisp convert back; any other
            // IPictureDisp, or null, gives null.
            return (iPictureDisp as ImagePicture)?.Image;
        }
    }

    public static InventorFormHost CommandCatalog;

    private static Inventor.Application inventorApplication;

    public static Inventor.Application InventorApplication
    {
        get => inventorApplication;
        set
        {
            inventorApplication = value;
            // The active theme's name is compared with a table string; a match gives Light and any
            // other name gives Dark. Setting null throws here, after the field is already
            // assigned.
            IconStyle = inventorApplication.ThemeManager.ActiveTheme.Name == StringTable.hvk(55217)
                ? ThemeVariant.Light
                : ThemeVariant.Dark;
        }
    }

    /// <summary>
    /// Created empty by the static constructor; CreateButton appends each command whose icon key
    /// carries ButtonTag, and ApplyRibbonLayout walks it for commands the layout table did not
    /// place.
    /// </summary>
    private static List<CommandDefinition> commands;

    public static List<CommandDefinition> Commands
    {
        get => commands;
        set => commands = value;
    }

    /// <summary>
    /// While false, CreateButton places each new button at once and PlaceButton overwrites each
    /// location's RequiresSelection with the large-icon default; once true, neither happens.
    /// </summary>
    public static bool isInitialized;

    private static string iconFolder;

    public static string IconFolder
    {
        get => iconFolder;
        set => iconFolder = value;
    }

    private static string[] iconPaths;

    public static string[] IconPaths
    {
        get => iconPaths;
        set => iconPaths = value;
    }

    private static ThemeVariant iconStyle;

    public static ThemeVariant IconStyle
    {
        get => iconStyle;
        set => iconStyle = value;
    }

    private static string clientId;

    public static string ClientId
    {
        get => clientId;
        set => clientId = value;
    }

    private static string buttonTag;

    public static string ButtonTag
    {
        get => buttonTag;
        set => buttonTag = value;
    }

    private bool isEnabled;

    public bool IsEnabled
    {
        get => isEnabled;
        set
        {
            isEnabled = value;
        }
    }

    private ButtonDefinition createdButton;

    public ButtonDefinition CreatedButton
    {
        get => createdButton;
        set => createdButton = value;
    }

    /// <summary>
    /// Used only for exceptions in CreateButton; the static methods have no instance and call
    /// MLogManager.Initialize themselves.
    /// </summary>
    private Log log = MLogManager.Initialize();

    /// <summary>
    /// Never cleared in this class, so it grows across all commands; the checks compare its length
    /// with logTextStart to find the current command's messages.
    /// </summary>
    public static string LogText;

    /// <summary>
    /// Length of LogText when the current command started; only text after it is that command's.
    /// </summary>
    private static int logTextStart;

    /// <summary>
    /// The ribbons the add-in's commands are placed on (ModelRibbons: part and assembly,
    /// DocumentRibbons: with drawing, AllRibbons: also without document).
    /// </summary>
    protected static readonly Environment[] AllRibbons = { Environment.ZeroDoc, Environment.Part, Environment.Assembly, Environment.Drawing },
        DocumentRibbons = { Environment.Part, Environment.Assembly, Environment.Drawing },
        ModelRibbons = { Environment.Part, Environment.Assembly },
        PartRibbon = { Environment.Part },
        AssemblyRibbon = { Environment.Assembly },
        DrawingRibbon = { Environment.Drawing };

    /// <summary>
    /// The definition of one of the add-in's commands, placed in the given panel of the add-in's tab
    /// on each given ribbon. The texts of a command are hidden strings that are not in the
    /// repository, so its plain name stands for display name, description (Category), tooltip
    /// (Group) and help topic; Label and Tooltip stay empty, so it shows the default icon.
    /// </summary>
    protected static CommandDefinition DefineCommand(string name, string panel, Environment[] ribbons)
    {
        // Every ribbon gets its own CommandOptions with the tab name in Name and the panel name in
        // Shortcut, which PlaceButton reads as tab and panel. Example: DefineCommand("X", "Tools",
        // ModelRibbons) yields two locations, Part and Assembly, both on tab PridaNia, panel
        // Tools.
        var definition = new CommandDefinition { DisplayName = name, Category = name, Group = name, HelpTopic = name };
        foreach (var ribbon in ribbons)
            definition.Environments.Add(new CommandOptions { Scope = ribbon, Name = "PridaNia", Shortcut = panel });
        return definition;
    }

    /// <summary>
    /// Creates the command's button and hooks its click and help handlers. The button stays null
    /// when the command is not registered: its icon key lacks ButtonTag, or the host refused the
    /// definition (e.g. one of that internal name exists already).
    /// </summary>
    protected void CreateButton(CommandDefinition cmdm, ButtonDefinitionSink_OnExecuteEventHandler onExecute, ButtonDefinitionSink_OnHelpEventHandler onHelp)
    {
        CreatedButton = CreateButton(cmdm);
        // Handlers are attached only to a button that exists, so a refused command leaves nothing
        // to unhook.
        if (CreatedButton == null) return;
        CreatedButton.OnExecute += onExecute;
        CreatedButton.OnHelp += onHelp;
    }

    public ButtonDefinition CreateButton(CommandDefinition cmdm)
    {
        // A command without ButtonTag in its icon key is neither registered nor added to Commands,
        // so ApplyRibbonLayout never places it either.
        if (!cmdm.IconKey.Contains(ButtonTag)) return null;

        // Added before the try, so the command stays in Commands even when registration below
        // throws.
        Commands.Add(cmdm);

        // Everything appended to LogText from here on, by LoadIcon, the text checks and
        // ValidateAndPlace, counts as this command's problems.
        logTextStart = LogText.Length;
        var empty = string.Empty;

        try
        {
            // The icon named by Tooltip goes to the large-icon argument and the one named by Label
            // to the standard-icon argument of AddButtonDefinition; a missing file only adds a
            // message to LogText and leaves a null picture.
            var image = LoadIcon(cmdm.Tooltip, StringTable.hvk(59829));
            var image2 = LoadIcon(cmdm.Label, StringTable.hvk(65087));
            // Missing texts do not stop registration, but their messages make ValidateAndPlace
            // refuse to place the button.
            if (string.IsNullOrEmpty(cmdm.Category)) LogText = LogText + StringTable.hvk(65318) + System.Environment.NewLine;

            if (string.IsNullOrEmpty(cmdm.DisplayName)) LogText = LogText + StringTable.hvk(65331) + System.Environment.NewLine;

            if (string.IsNullOrEmpty(cmdm.Group)) LogText = LogText + StringTable.hvk(61650) + System.Environment.NewLine;

            var controlDefinitions = InventorApplication.CommandManager.ControlDefinitions;
            // Category is passed as the description and Group as the tooltip. If the host rejects
            // the definition it throws, the catch logs it and Button keeps its earlier value.
            cmdm.Button = controlDefinitions.AddButtonDefinition(cmdm.DisplayName, cmdm.InternalName, cmdm.CommandType, ClientId, cmdm.Category,
                cmdm.Group, PictureDispConverter.ToPictureDisp(image2), PictureDispConverter.ToPictureDisp(image), ButtonDisplayEnum.kDisplayTextInLearningMode);
            RibbonCustomizer.AddCommand(cmdm);

            // A sole location with scope None marks a command that is registered but placed
            // nowhere; it returns before placement and before the log check.
            if (cmdm.Environments.Count == 1)
            {
                var location = cmdm.Environments[0];
                if (location != null && location.Scope == Environment.None)
                    return cmdm.Button;
            }

            if (!isInitialized) ApplyLocations(cmdm);

            // Only messages added since this command started are counted here.
            if (LogText.Length > logTextStart)
            {
                // Writes one log line per command that collected messages, in addition to any
                // dialog ValidateAndPlace showed.
                MLogManager.Initialize().NewLine(StringTable.hvk(61695) + cmdm.InternalName, true);
            }
        }
        catch (Exception ex)
        {
            // Only the internal name, two table strings and the stack trace are logged; empty adds
            // nothing and the exception message is left out.
            log.NewLine($"{cmdm.InternalName}{StringTable.hvk(61625)}{empty}{StringTable.hvk(61509)}{ex.StackTrace}", true);
        }

        // After an exception this is null if AddButtonDefinition threw, or the registered
        // definition if a later step failed.
        return cmdm.Button;
    }

    /// <summary>
    /// For each environment except None, walks the distinct tab names, then panel names, then
    /// button names of dtAnpassung's rows for that environment and places every button the host
    /// knows, using the row's own settings. qatButtons pairs an environment name with a button's
    /// internal name. Afterwards, registered commands the table did not place are placed from their
    /// own locations if any location is visible.
    /// </summary>
    internal static void ApplyRibbonLayout(List<(string, string)> qatButtons, DataTable dtAnpassung)
    {
        DataRow dataRow = default;
        ButtonDefinition buttonDefinition = default;
        var list = new List<string>();

        foreach (Environment environment in Enum.GetValues(typeof(Environment)))
        {
            if (environment == Environment.None) continue;

            // Rows match an environment by its enum name as text, so a row for Part must hold
            // "Part".
            var ribbonTabNames = (from row in dtAnpassung.AsEnumerable()
                where row[StringTable.hvk(59885)].ToString() == $"{environment}"
                select row[StringTable.hvk(59459)].ToString()).Distinct().ToArray();
            for (var i = 0; i < ribbonTabNames.Length; i++)
            {
                var ribbonTabName = ribbonTabNames[i];
                var ribbonPanelNames = (from row in dtAnpassung.AsEnumerable()
                    where row[StringTable.hvk(59796)].ToString() == $"{environment}" &&
                          row[StringTable.hvk(64616)].ToString() == ribbonTabName
                    select row[StringTable.hvk(59440)].ToString()).Distinct().ToArray();
                for (var j = 0; j < ribbonPanelNames.Length; j++)
                {
                    var ribbonPanelName = ribbonPanelNames[j];
                    var buttonNames = (from row in dtAnpassung.AsEnumerable()
                        where row[StringTable.hvk(59820)].ToString() == $"{environment}" &&
                              row[StringTable.hvk(57803)].ToString() == ribbonTabName &&
                              row[StringTable.hvk(57906)].ToString() == ribbonPanelName
                        select row[StringTable.hvk(59871)].ToString()).Distinct().ToArray();

                    for (int w = 0; w < buttonNames.Length; w++)
                    {
                        var buttonName = buttonNames[w];
                        // The first row with all four keys wins; later duplicates are never read
                        // because the name lists are distinct.
                        dataRow = dtAnpassung.AsEnumerable().FirstOrDefault(row =>
                            row[StringTable.hvk(60142)].ToString() == $"{environment}" &&
                            row[StringTable.hvk(60151)].ToString() == ribbonTabName &&
                            row[StringTable.hvk(61539)].ToString() == ribbonPanelName &&
                            row[StringTable.hvk(61546)].ToString() == buttonName);
                        buttonDefinition = (ButtonDefinition)FindControlDefinition(buttonName);

                        // Names in the table that the host does not know are skipped and not added
                        // to list, so a registered command of that name is still placed by the
                        // final loop.
                        if (buttonDefinition == null) continue;

                        var bl = RibbonCustomizer.CreateCommandEntry(dataRow);
                        var qatButton = qatButtons.FirstOrDefault(t =>
                            t.Item1 == environment.ToString() && t.Item2 == buttonName);
                        // FirstOrDefault on a tuple list returns a tuple of two nulls when nothing
                        // matches, so IsActive is true only for a button listed for this
                        // environment.
                        bl.IsActive = qatButton.Item1 != null || qatButton.Item2 != null;
                        // The row's boolean column is the large-icon default, which PlaceButton
                        // uses only while isInitialized is false.
                        PlaceButton(buttonDefinition, bl, (bool)dataRow[StringTable.hvk(880)]);

                        // Records buttons placed from the table so the final loop does not place
                        // them a second time.
                        if (!list.Contains(buttonName)) list.Add(buttonName);
                    }
                }
            }

            // Adds listed quick-access buttons that the table loop did not cover; a button already
            // in this ribbon's quick-access controls is not added again.
            foreach (var item in qatButtons)
            {
                if (item.Item1 != environment.ToString()) continue;

                var internalName = item.Item2;
                var buttonDefinition2 = (ButtonDefinition)FindControlDefinition(internalName);

                if (buttonDefinition2 == null) continue;

                var ribbon = InventorApplication.UserInterfaceManager.Ribbons[$"{environment}"];
                var flag = false;
                foreach (CommandControl commandControl in ribbon.QuickAccessControls)
                    if (commandControl.InternalName == internalName)
                    {
                        flag = true;
                        break;
                    }

                if (flag) continue;

                ribbon.QuickAccessControls.AddButton(buttonDefinition2);
            }
        }

        foreach (CommandDefinition item2 in Commands)
        {
            if (list.Contains(item2.InternalName)) continue;

            if (item2.Environments.Count((CommandOptions bl) => bl.IsVisible) > 0)
            {
                // Reset so that only messages from this command's own validation can block its
                // placement.
                logTextStart = LogText.Length;
                ApplyLocations(item2);
            }
        }
    }

    public static bool ApplyLocations(CommandDefinition cmdm)
    {
        // The command's IsEnabledByDefault is passed as the large-icon default.
        return ValidateAndPlace(cmdm.Button, cmdm.Environments, cmdm.IsEnabledByDefault);
    }

    /// <summary>
    /// Checks every location before placing any, so a button is placed everywhere or nowhere.
    /// Example: with two locations where the second lacks Shortcut, one message for index 1 is
    /// logged, the dialog appears, nothing is placed and false is returned.
    /// </summary>
    public static bool ValidateAndPlace(ButtonDefinition btnDef, List<CommandOptions> buttonLocations, bool useLargeIconDefault)
    {
        for (var i = 0; i < buttonLocations.Count; i++)
        {
            var location = buttonLocations[i];
            if (location.Scope == Environment.None)
                LogText = LogText + StringTable.hvk(1331) + i + StringTable.hvk(6386) + btnDef.InternalName + StringTable.hvk(6588) + System.Environment.NewLine;

            if (string.IsNullOrEmpty(location.Name))
                LogText = LogText + StringTable.hvk(1331) + i + StringTable.hvk(6386) + btnDef.InternalName + StringTable.hvk(11415) + System.Environment.NewLine;

            if (string.IsNullOrEmpty(location.Shortcut))
                LogText = LogText + StringTable.hvk(1331) + i + StringTable.hvk(6386) + btnDef.InternalName + StringTable.hvk(11336) + System.Environment.NewLine;
        }

        // LogText collects the messages of all buttons; only those of the current button, including
        // icon and metadata messages from CreateButton, show the dialog and place nothing.
        if (LogText.Length > logTextStart)
        {
            // One dialog appears for each button refused, even when several fail in one run.
            MessageBox.Show(StringTable.hvk(11361), StringTable.hvk(11322), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        foreach (var buttonLocation in buttonLocations)
            PlaceButton(btnDef, buttonLocation, useLargeIconDefault);

        return true;
    }

    /// <summary>
    /// Adds the button to the quick-access toolbar if IsActive, and if IsVisible finds or creates
    /// the tab and panel and adds the button there. The anchor fields Hint, StatusText and
    /// ResourceKey are written back into the CommandOptions. Any failure is logged with scope, tab
    /// and panel and not rethrown, so the remaining locations are still tried.
    /// </summary>
    private static void PlaceButton(ButtonDefinition btnDef, CommandOptions bl, bool useLargeIconDefault)
    {
        RibbonTab ribbonTab = default;
        var doUseTextOption = default(bool);
        RibbonPanel ribbonPanel = default;

        try
        {
            // RequiresSelection is what is passed below as the large-icon flag of AddButton.
            if (!isInitialized) bl.RequiresSelection = useLargeIconDefault;

            var ribbon = InventorApplication.UserInterfaceManager.Ribbons[bl.Scope];
            if (bl.IsActive)
                try
                {
                    // A failure here is swallowed so that ribbon placement still runs.
                    ribbon.QuickAccessControls.AddButton(btnDef);
                }
                catch
                {
                }

            if (bl.IsVisible)
            {
                var ribbonTabs = ribbon.RibbonTabs;
                var ribbonTabId = GetRibbonTabId(bl.Name);
                // A tab is found by its plain name or by the prefixed id from GetRibbonTabId, so
                // both existing host tabs and tabs this code created match.
                ribbonTab = ribbonTabs.Cast<RibbonTab>()
                    .FirstOrDefault(rt => rt.InternalName == bl.Name || rt.InternalName == ribbonTabId);
                // The insert-before flag comes from ExecuteAction for the tab, EnableAction for
                // the panel and QueryAction for the button, while all three Append checks read
                // QueryAction.
                doUseTextOption = bl.ExecuteAction == CommandAction.InsertBefore;
                if (string.IsNullOrEmpty(bl.Hint))
                {
                    if (bl.QueryAction == CommandAction.Append || ribbonTabs.Count == 0)
                    {
                        doUseTextOption = false;
                        bl.Hint = "";
                    }
                    else
                    {
                        doUseTextOption = true;
                        // Anchors the new tab to item 1 of the tab collection, with insert-before
                        // set.
                        bl.Hint = ribbonTabs[1].InternalName;
                    }
                }
                else
                {
                    // A given Hint is replaced by item 1's name; only the before or after choice
                    // from ExecuteAction is kept.
                    bl.Hint = ribbonTabs[1].InternalName;
                }

                if (ribbonTab == null)
                    ribbonTab = ribbonTabs.Add(bl.Name, ribbonTabId, ClientId, bl.Hint, doUseTextOption);

                var ribbonPanels = ribbonTab.RibbonPanels;
                // The panel id includes the tab id, so panels of the same name in different tabs
                // get distinct ids.
                var ribbonPanelId = GetRibbonPanelId(bl.Name, bl.Shortcut);
                ribbonPanel = ribbonPanels.Cast<RibbonPanel>()
                    .FirstOrDefault(rp => rp.InternalName == bl.Shortcut || rp.InternalName == ribbonPanelId);
                doUseTextOption = bl.EnableAction == CommandAction.InsertBefore;
                // Unlike Hint, a StatusText that is already set is kept as the panel's anchor.
                if (string.IsNullOrEmpty(bl.StatusText))
                {
                    if (bl.QueryAction == CommandAction.Append || ribbonPanels.Count == 0)
                    {
                        doUseTextOption = false;
                        bl.StatusText = "";
                    }
                    else
                    {
                        doUseTextOption = true;
                        bl.StatusText = ribbonPanels[1].InternalName;
                    }
                }

                if (ribbonPanel == null)
                    ribbonPanel = ribbonPanels.Add(bl.Shortcut, ribbonPanelId, ClientId, bl.StatusText, doUseTextOption);

                var commandControls = ribbonPanel.CommandControls;
                doUseTextOption = bl.QueryAction == CommandAction.InsertBefore;
                if (string.IsNullOrEmpty(bl.ResourceKey))
                {
                    if (bl.QueryAction == CommandAction.Append || commandControls.Count == 0)
                    {
                        doUseTextOption = false;
                        bl.ResourceKey = "";
                    }
                    else
                    {
                        doUseTextOption = true;
                        bl.ResourceKey = commandControls[1].InternalName;
                    }
                }

                // IsDrawingOnly adds a separator before the button and ShowInMenu one after it.
                if (bl.IsDrawingOnly) commandControls.AddSeparator();

                // Text is shown; the button goes before or after the control named in ResourceKey,
                // or at the end when that is empty.
                commandControls.AddButton(btnDef, bl.RequiresSelection, true, bl.ResourceKey, doUseTextOption);
                if (bl.ShowInMenu) commandControls.AddSeparator();
            }
        }
        catch (Exception)
        {
            var log = MLogManager.Initialize();
            log.NewLine($"{StringTable.hvk(11721)}{btnDef.InternalName}{StringTable.hvk(11771)}{bl.Scope}{StringTable.hvk(11655)}{bl.Name}{StringTable.hvk(11655)}{bl.Shortcut}", true);
        }
    }

    public static string GetRibbonTabId(string ribbonTabNameFromButtonLocation)
    {
        // Prefixes the tab name with a table string to form the internal tab id.
        return StringTable.hvk(12017) + ribbonTabNameFromButtonLocation;
    }

    public static string GetRibbonPanelId(string ribbonTabNameFromButtonLocation, string ribbonPanelNameFromButtonLocation)
    {
        // Joins the tab id, a separator string and the panel name.
        return GetRibbonTabId(ribbonTabNameFromButtonLocation) + StringTable.hvk(14952) + ribbonPanelNameFromButtonLocation;
    }

    public static string StripTabPrefix(string ribbonTabInventorInternalName)
    {
        // Removes every occurrence of a table string from the name, wherever it stands.
        return ribbonTabInventorInternalName.Replace(StringTable.hvk(14954), "");
    }

    public static string StripPanelPrefix(string ribbonTabInventorInternalName, string ribbonPanelInventorInternalName)
    {
        // Removes the tab name followed by a separator string, then every occurrence of a second
        // table string.
        return ribbonPanelInventorInternalName.Replace(ribbonTabInventorInternalName + StringTable.hvk(15343), "")
            .Replace(StringTable.hvk(15356), "");
    }

    public static ControlDefinition FindControlDefinition(string internalButtonName)
    {
        ControlDefinition result = null;
        var controlDefinitions = InventorApplication.CommandManager.ControlDefinitions;
        try
        {
            // The indexer throws for an unknown name; the catch turns that into null, which
            // callers test.
            result = controlDefinitions[internalButtonName];
        }
        catch
        {
        }

        return result;
    }

    /// <summary>
    /// An empty name is replaced by a table string. If the name is an existing file path, checked
    /// against the working directory when relative, the icon is extracted from that file with index
    /// 0 for one size string and 1 for any other; otherwise the name goes to TryLoadIcon. A failed
    /// load only appends a message with theme, folder, name and size to LogText, which later blocks
    /// placement.
    /// </summary>
    public static Image LoadIcon(string filename, string smallOrLarge)
    {
        uint num = default;
        Image result = null;
        if (string.IsNullOrEmpty(filename))
            filename = StringTable.hvk(15236);

        if (File.Exists(filename))
        {
            if (smallOrLarge == StringTable.hvk(15289))
                num = 0u;
            else
                num = 1u;

            result = Benutzerbefehle.GetIconFromApp(Control.FromHandle((IntPtr)InventorApplication.MainFrameHWND),
                filename, num);
        }
        else if (!TryLoadIcon(filename, out result, out var bitmapPath))
        {
            LogText = LogText + IconStyle + StringTable.hvk(15171) + bitmapPath + filename + StringTable.hvk(15181) + smallOrLarge +
                      StringTable.hvk(15176) +
                      System.Environment.NewLine;
        }

        return result;
    }

    public static bool TryLoadIcon(string name, out Image img, out string bitmapPath, uint iconSize = uint.MaxValue)
    {
        // LoadIcon never passes an empty name because it substitutes one first.
        if (string.IsNullOrEmpty(name)) throw new Exception(StringTable.hvk(15197));

        img = null;
        bitmapPath = string.Empty;
        try
        {
            // Writes IconFolder back, so the trailing separator is added once and kept for every
            // later call.
            IconFolder = !IconFolder.EndsWith(StringTable.hvk(15208)) ? IconFolder + StringTable.hvk(15208) : IconFolder;

            // The path is IconFolder, a subfolder string, a theme subfolder, then the name and one
            // of four extensions tried in order; the first existing file wins.
            bitmapPath = IconFolder + StringTable.hvk(15210);
            if (IconStyle == ThemeVariant.Dark)
                bitmapPath += StringTable.hvk(15224);
            else
                bitmapPath += StringTable.hvk(15110);

            string[] array =
            {
                StringTable.hvk(15117),
                StringTable.hvk(15114),
                StringTable.hvk(15127),
                StringTable.hvk(15132)
            };
            int num = default;
            while (true)
            {
                if (num >= array.Length) break;

                var extension = array[num];
                var text = bitmapPath + name + extension;
                if (!File.Exists(text))
                {
                    num++;
                    continue;
                }

                img = new Bitmap(text);
                if (IconStyle == ThemeVariant.Dark)
                    try
                    {
                        var imageAttributes = new ImageAttributes();
                        // In the dark theme, opaque pure white is redrawn as 254, 254, 254, so no
                        // pixel stays exactly opaque white.
                        imageAttributes.SetRemapTable(new[]
                        {
                            new ColorMap
                            {
                                OldColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue),
                                NewColor = Color.FromArgb(byte.MaxValue, 254, 254, 254)
                            }
                        }, ColorAdjustType.Bitmap);
                        // The bitmap is drawn onto itself through the remap; if that fails the
                        // unmapped image is kept and true is still returned.
                        using var graphics = Graphics.FromImage(img);
                        graphics.DrawImage(img, new Rectangle(Point.Empty, img.Size), 0, 0, img.Width, img.Height,
                            GraphicsUnit.Pixel,
                            imageAttributes);
                    }
                    catch
                    {
                    }

                return true;
            }
        }
        catch
        {
        }

        return false;
    }

    /// <summary>
    /// Sets the starting state so that Commands.Add and LogText.Length work before any setter has
    /// been called.
    /// </summary>
    static RibbonButtonManager()
    {
        commands = new();
        isInitialized = false;
        LogText = string.Empty;
    }
}
