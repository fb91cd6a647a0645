/*
 * Adds a Settings button to every ribbon that opens the configuration dialog modally. Once the
 * dialog has closed, the button makes the shared ToggleButtonCommand reload its state. The toggle
 * command is injected through the constructor, so it must exist before this button is created.
 */
using System;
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
using CommonTools;
using System.Linq.Expressions;

internal class ConfigButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    private ToggleButtonCommand _toggleButtonCommand;
    #region Befehlsablauf

    public ConfigButton(ToggleButtonCommand toggleButtonCommand)
    {
        _toggleButtonCommand = toggleButtonCommand;
        commandDefinition = DefineCommand(nameof(ConfigButton), "Settings", AllRibbons);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // An empty info string is handed to the dialog; nothing in this method fills it.
        string info = "";
        using (FendaDor.FrmKonfig frm = new FendaDor.FrmKonfig(InventorApplication, info))
        {
            frm.ShowDialog(System.Windows.Forms.Control.FromHandle(new IntPtr(InventorApplication.MainFrameHWND)));
        }
        // Runs only after ShowDialog has returned and the using block has disposed the form, so
        // the toggle reloads its state once per dialog session.
        _toggleButtonCommand.LoadToggleState();
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
