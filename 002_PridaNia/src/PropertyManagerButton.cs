/*
 * Adds a Properties button to every ribbon that closes any form CommandCatalog holds open. It then
 * shows the iProperty manager form as a modal dialog, owned by whatever Control.FromHandle returns
 * for the host's main window handle.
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

internal class PropertyManagerButton : RibbonButtonManager
{
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public PropertyManagerButton()
    {
        commandDefinition = DefineCommand(nameof(PropertyManagerButton), "Properties", AllRibbons);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        //Zeigt den iPropManager an
        CommandCatalog.CloseActiveForm();
        // The using block disposes the form as soon as ShowDialog returns, so each click works on
        // a new instance.
        using (frmIpropManager frm = new frmIpropManager(InventorApplication))
        {
            frm.ShowDialog(System.Windows.Forms.Control.FromHandle(new IntPtr(InventorApplication.MainFrameHWND)));
        }
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Opens the help topic from this button's command definition and reports the request as
        // handled.
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
