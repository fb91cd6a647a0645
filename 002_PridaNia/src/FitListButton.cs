/*
 * Adds a drawing-ribbon button that opens the fit-list form modally. It also hooks document
 * saving: when the Passungsliste_BeimSpeichern setting is on, the same form is run over every
 * sheet of a drawing without user input before the drawing is written. The save handler opens a
 * non-modal instance, activates each sheet in turn and clicks its place button. It then restores
 * the sheet that was active and closes the form.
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
using PridaNia.CommandForms.Passungsliste;
using PlatzierenErsetzenMitModellzustand;
using PridaNia.CommandForms.ITMultiInsert2023;
using PridaNia;
using PridaNia.CommandForms.Browsernamen;
using System.Linq.Expressions;

internal class FitListButton : RibbonButtonManager
{
    /// <summary>
    /// Kept in a field so that the event source the save handler is attached to stays referenced
    /// for as long as the button lives.
    /// </summary>
    private readonly ApplicationEvents applicationEvents;
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public FitListButton()
    {
        commandDefinition = DefineCommand(nameof(FitListButton), "Drawing", DrawingRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
        applicationEvents = InventorApplication.ApplicationEvents;
        applicationEvents.OnSaveDocument += ApplicationEvents_OnSaveDocument;
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // The button builds the form with true here, while the save handler builds it with false.
        using (FrmPassungsliste frm = new FrmPassungsliste(InventorApplication, true))
        {
            frm.ShowDialog();
        }
        return;
    }

    private void ApplicationEvents_OnSaveDocument(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Acting in the before phase makes the placement run ahead of the write. Non-drawing
        // documents, and a disabled setting, fall straight through to kEventHandled.
        if (BeforeOrAfter == EventTimingEnum.kBefore)
        {
            if (((Document)DocumentObject).DocumentType == DocumentTypeEnum.kDrawingDocumentObject)
            {
                if (PridaNia.Properties.Settings.Default.Passungsliste_BeimSpeichern)
                {
                    FrmPassungsliste frm = new FrmPassungsliste(InventorApplication, false);
                    frm.Show();
                    DrawingDocument drawingDocument = (DrawingDocument)DocumentObject;
                    Sheet activeSheet = drawingDocument.ActiveSheet;

                    foreach (Sheet sheet in drawingDocument.Sheets)
                    {
                        sheet.Activate();
                        frm.btnPlatzieren.PerformClick();
                    }
                    activeSheet.Activate();
                    frm.Close();
                }
            }
        }
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion

}
