/*
 * Adds a button to the assembly ribbon that opens the place-and-replace form as a single non-modal
 * window. The _open flag and the _frm reference are set together on the first click and cleared
 * together by the FormClosed handler. A second click while the form is up therefore marks the
 * existing window TopMost instead of creating another one.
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

internal class PlaceReplaceButton : RibbonButtonManager
{
    private readonly ApplicationEvents applicationEvents;
    private CommandDefinition commandDefinition;
    private frmEinfügenErsetzenMitModellzustand _frm;
    private bool _open;
    #region Events

    public PlaceReplaceButton()
    {
        commandDefinition = DefineCommand(nameof(PlaceReplaceButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void _frm_FormClosed(object sender, FormClosedEventArgs e)
    {
        _open = false;
        // Disposing the form and nulling the field here lets the next click build a fresh form.
        _frm.Dispose(); _frm = null;
    }
    #endregion

    #region Befehlsablauf

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        // Unlike the modal buttons, this one does not call CommandCatalog.CloseActiveForm, and
        // Show returns at once.
        if (_open == false)
        {
            _frm = new frmEinfügenErsetzenMitModellzustand(InventorApplication);
            _frm.FormClosed += new FormClosedEventHandler(this._frm_FormClosed);
            this._frm.Show();
            this._open = true;
        }
        else
        {
            _frm.TopMost = true;
        }            
    }
    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion        
}   
