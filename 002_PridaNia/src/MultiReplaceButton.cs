/*
 * Adds a button to the assembly ribbon that shows the multi-replace form modally. It also keeps a
 * public static flag, isDialogOpen, that other code can read to tell whether that dialog is up.
 * The flag is set before the dialog is built and is cleared by the FormClosed handler.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using PridaNia.CommandForms;
using Inventor;
using PridaNia.Tools;
using PridaNia.CommandForms.MultiExport;
using PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn;
using PridaNia.CommandForms.KomponenteErsetzenMehrfach;
using PridaNia.CommandForms.QuickConnect;
using PridaNia.CommandForms.iPropManager;
using PlatzierenErsetzenMitModellzustand;
using PridaNia.CommandForms.ITMultiInsert2023;
using PridaNia;
using PridaNia.CommandForms.Browsernamen;
using System.Linq.Expressions;

internal class MultiReplaceButton : RibbonButtonManager
{
    /// <summary>
    /// Static, so every instance and any outside reader share one value. It is true from the click
    /// until the form raises FormClosed.
    /// </summary>
    public static bool isDialogOpen = false;
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public MultiReplaceButton()
    {
        commandDefinition = DefineCommand(nameof(MultiReplaceButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        isDialogOpen = true;
        using (FrmKomponentenErsetzenMehrere KomponentenErsetzenMehrere = new FrmKomponentenErsetzenMehrere(InventorApplication))
        {
            // Subscribed before ShowDialog, so closing the dialog resets isDialogOpen before the
            // using block disposes the form.
            KomponentenErsetzenMehrere.FormClosed += new FormClosedEventHandler(this.KomponenteErsetzenMehrere_FormClosed);
            KomponentenErsetzenMehrere.ShowDialog(System.Windows.Forms.Control.FromHandle(new IntPtr(InventorApplication.MainFrameHWND)));
        }
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    private void KomponenteErsetzenMehrere_FormClosed(object sender, FormClosedEventArgs e)
    {
        MultiReplaceButton.isDialogOpen = false;
    }
    #endregion
}
