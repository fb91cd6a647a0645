/*
 * Adds a Settings button to every ribbon whose click and help actions both open the help topic of
 * its own command definition; no form is involved.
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

internal class HelpButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    #region Befehlsablauf

    public HelpButton()
    {
        commandDefinition = DefineCommand(nameof(HelpButton), "Settings", AllRibbons);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    /// <summary>
    /// Unlike the other buttons, this one does not call CommandCatalog.CloseActiveForm first.
    /// </summary>
    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        // The topic comes from the command definition created in the constructor, so a click opens
        // the same page as a help request.
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Repeats the click action and also reports the help request as handled.
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
