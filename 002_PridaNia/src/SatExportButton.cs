/*
 * Adds an Export button to the model ribbons. A click hands the document being edited to
 * ExportTool in SAT format, with no dialog of its own.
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

internal class SatExportButton : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    #region Befehlsablauf

    public SatExportButton()
    {
        commandDefinition = DefineCommand(nameof(SatExportButton), "Export", ModelRibbons);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        // CommandCatalog.CloseActiveForm runs before the export, the same first step most buttons here take.
        CommandCatalog.CloseActiveForm();
        // ActiveEditDocument is the document being edited, which during in-place editing is the
        // subcomponent rather than the top assembly. The third argument is passed empty.
        ExportTool.Export(InventorApplication.ActiveEditDocument, ExportTool.Exportformats.SAT, "");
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
