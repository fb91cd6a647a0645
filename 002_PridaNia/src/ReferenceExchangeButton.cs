/*
 * Adds a button to the assembly ribbon that closes any form CommandCatalog holds open. It then
 * shows the reference-exchange form as a modal dialog, owned by whatever Control.FromHandle
 * returns for the host's main window handle.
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
using System.Linq.Expressions;
using PridaNia.CommandForms.ReferenzAustauschen;

internal class ReferenceExchangeButton : RibbonButtonManager
{
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public ReferenceExchangeButton()
    {
        commandDefinition = DefineCommand(nameof(ReferenceExchangeButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // ShowDialog blocks until the form closes, and the using block then disposes it, so each
        // click builds a fresh form.
        using (FrmChangeRef frmMulti = new FrmChangeRef(InventorApplication))
        {
            frmMulti.ShowDialog(System.Windows.Forms.Control.FromHandle(new IntPtr(InventorApplication.MainFrameHWND)));
        }
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Opens the help topic of this button's command definition and reports the request as
        // handled.
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion

}
