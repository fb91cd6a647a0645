/*
 * Adds a button to the assembly ribbon that closes any form CommandCatalog holds open and then
 * opens the browser-name form as a modal dialog.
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

internal class BrowserNamesButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    #region Befehlsablauf

    public BrowserNamesButton()
    {
        commandDefinition = DefineCommand(nameof(BrowserNamesButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // The form gets false as its second argument, and the using block disposes it as soon as
        // ShowDialog returns, so each click builds a new form.
        using (FrmBrowsernamenIAM frm = new FrmBrowsernamenIAM(InventorApplication, false))
        {
            frm.ShowDialog();
        }
    }

    /// <summary>
    /// Opens the help topic stored on this button's command definition and reports the request as
    /// handled.
    /// </summary>
    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
