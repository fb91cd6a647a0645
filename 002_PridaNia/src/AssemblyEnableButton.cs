/*
 * Puts a button on the assembly ribbon that opens a mini toolbar for the current selection. The
 * button is greyed out while a subcomponent is being edited in place. The constructor defines the
 * command, creates the button and subscribes to the host's edit-object activation event, and the
 * handler re-evaluates Enabled after each activation. One MiniToolbarController is built on the
 * first click and reused afterwards.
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

internal class AssemblyEnableButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    /// <summary>
    /// Created on the first click and kept for the life of the button, so later clicks reuse the
    /// same toolbar.
    /// </summary>
    private MiniToolbarController frm;
    public AssemblyEnableButton()
    {
        commandDefinition = DefineCommand(nameof(AssemblyEnableButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
        InventorApplication.ApplicationEvents.OnActivateEditObject += ApplicationEvents_OnActivateEditObject;
    }

    private void ApplicationEvents_OnActivateEditObject(object EditObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Only the after phase is evaluated; the before phase leaves the button as it is.
        if ((BeforeOrAfter == EventTimingEnum.kAfter))
        {
            AssemblyDocument ThisAssDocument = default(AssemblyDocument);
            // Enabled is reset first, so a non-assembly document, or an assembly with no active
            // occurrence, leaves the button on. It is turned off only when an occurrence inside an
            // assembly is being edited.
            CreatedButton.Enabled = true;
            ThisAssDocument = InventorApplication.ActiveDocument as AssemblyDocument;
            if (!(ThisAssDocument == null))
            {
                if (!(ThisAssDocument.ComponentDefinition.ActiveOccurrence == null))
                {
                    CreatedButton.Enabled = false;
                }
            }
        }
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }

    #region Befehlsablauf

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        if (this.frm == null)
        {
            this.frm = new MiniToolbarController(InventorApplication);
        }
        frm.ShowForSelection();
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion

}
