/*
 * Opens a properties dialog for the document being edited, or for the active document when nothing
 * is being edited. A configuration value decides which dialog is shown: FrmEigenschaftenXlsx or
 * FrmEigenschaftenKlassisch. Both are shown modally, owned by Inventor's main window, and disposed
 * when they close.
 */
using System;
using Inventor;
using System.Windows.Forms;
using CommonTools;
using PridaNia.CommandForms.Eigenschaften;

#nullable enable
internal class PropertiesCommand : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;

    public PropertiesCommand()
    {
        commandDefinition = DefineCommand(nameof(PropertiesCommand), "Properties", DocumentRibbons);
        CreateButton(commandDefinition, OnExecute, OnHelp);
    }

    private void OnExecute(NameValueMap Context)
    {
        RibbonButtonManager.CommandCatalog.CloseActiveForm();
        Document doc = RibbonButtonManager.InventorApplication.ActiveDocument;

        if (RibbonButtonManager.InventorApplication.ActiveEditDocument != null)
            doc = RibbonButtonManager.InventorApplication.ActiveEditDocument;

        ComponentOccurrence? oc = null;

        string useOld = string.Empty;
        bool useXlsxDialog = false;

        FendaDor.Configuration.ReadLine("Einstellungen", "Bearbeiten_mit_alten_Dialog", out useOld);

        // bool.TryParse leaves the flag false when the value is missing or unparseable, such as an
        // empty string, so FrmEigenschaftenKlassisch is the default; "True" in any letter case
        // selects FrmEigenschaftenXlsx.
        bool.TryParse(useOld, out useXlsxDialog);

        if (useXlsxDialog)
        {
            if (oc == null)
            {
                using FrmEigenschaftenXlsx frm = new FrmEigenschaftenXlsx(RibbonButtonManager.InventorApplication, doc, "");
                frm.ShowDialog(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND));
                return;
            }
        }

        using FrmEigenschaftenKlassisch frm2 = new FrmEigenschaftenKlassisch(RibbonButtonManager.InventorApplication, doc, oc, "");
        frm2.ShowDialog(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND));
    }

    private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
