/*
 * Adds a button to the assembly ribbon that opens the quick-connect form. It listens to every
 * command activation in the host and stores the command name in a static field. On a click, if
 * that name was the assembly constraint command, the newest constraint of the document being
 * edited is handed to the form; otherwise the form gets null. When the snap command starts with
 * exactly one occurrence selected, that occurrence is stored in comp.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using PridaNia.CommandForms;
using Inventor;
using PridaNia.Tools;
using PridaNia.CommandForms.MultiExport;
using PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn;
using PridaNia.CommandForms.QuickConnect;
using PridaNia.CommandForms.iPropManager;
using PlatzierenErsetzenMitModellzustand;
using PridaNia.CommandForms.ITMultiInsert2023;
using PridaNia;
using PridaNia.CommandForms.Browsernamen;
using System.Linq.Expressions;

internal class QuickConnectHandler : RibbonButtonManager
{
    #region Events
    public readonly UserInputEvents userInputEvents;
    public readonly AssemblyEvents assemblyEvents;
    private CommandDefinition commandDefinition;

    /// <summary>
    /// Static and overwritten on every command activation, so it always holds the name of the last
    /// command the host started.
    /// </summary>
    public static string activeCommandName = "";
    private ComponentOccurrence comp;
    private bool _isActive;
    private ComponentOccurrence _otherOccurrence;

    public QuickConnectHandler()
    {
        commandDefinition = DefineCommand(nameof(QuickConnectHandler), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, MyAssemblyEvents_OnAddConstraint, UserInputEventsCommandHelp);
        userInputEvents = InventorApplication.CommandManager.UserInputEvents;
        userInputEvents.OnActivateCommand += MyUserInputEvents_OnActivateCommand;
    }

    private void MyUserInputEvents_OnActivateCommand(string CommandName, NameValueMap Context)
    {
        // comp is cleared first, so it stays null unless the snap command starts with a single
        // selected occurrence.
        comp = null;
        QuickConnectHandler.activeCommandName = CommandName;
        if (CommandName == "AssemblySnapCmd")
        {
            ComponentOccurrence cOcc;
            if (InventorApplication.ActiveDocument.SelectSet.Count == 1)
            {
                // SelectSet is 1-based, so index 1 is its only entry here. The as cast yields null
                // for anything that is not an occurrence.
                cOcc = InventorApplication.ActiveDocument.SelectSet[1] as ComponentOccurrence;
                if (!(cOcc == null))
                {
                    comp = cOcc;
                }
            }
        }
    }

    private void MyAssemblyEvents_OnAddConstraint(NameValueMap Context)
    {
        AssemblyConstraint assemblyConstraint = null;
        if (activeCommandName == "AssemblyConstraintCmd")
        {
            AssemblyConstraints constraints = ((AssemblyDocument)InventorApplication.ActiveEditDocument).ComponentDefinition.Constraints;
            if (constraints.Count > 0)
            {
                // The collection is 1-based, so index Count is the last constraint; with 4
                // constraints, for example, this reads constraints[4]. An empty collection leaves
                // assemblyConstraint null.
                assemblyConstraint = constraints[constraints.Count];
            }
        }
        CommandCatalog.ShowForm(new FrmQuickConnect(InventorApplication, assemblyConstraint));
    }
    #endregion

    #region Befehlsablauf

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
