/*
 * Adds an Export button to every ribbon that closes any form CommandCatalog holds open and then
 * shows the multi-export form as a modal dialog. The using block disposes the form once the dialog
 * returns.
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

internal class MultiExportButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    #region Befehlsablauf

    public MultiExportButton()
    {
        commandDefinition = DefineCommand(nameof(MultiExportButton), "Export", AllRibbons);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        using (FrmMultiExport frmMulti = new FrmMultiExport(InventorApplication))
        {
            // The owner passed to ShowDialog is whatever Control.FromHandle returns for the host's
            // main frame handle. The call blocks until the user closes the form.
            frmMulti.ShowDialog(System.Windows.Forms.Control.FromHandle(new IntPtr(InventorApplication.MainFrameHWND)));
        }
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
