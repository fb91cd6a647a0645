/*
 * Adds a button to the assembly ribbon that opens a bill-of-materials form modally, plus a help
 * handler that opens the command's help topic.
 */
using Inventor;

internal class BomXtCommand : RibbonButtonManager
{
    private CommandDefinition sCmdTo;

    public BomXtCommand()
    {
        sCmdTo = DefineCommand(nameof(BomXtCommand), "Properties", AssemblyRibbon);
        CreateButton(sCmdTo, BillOfMaterialDialog_OnExecute, BillOfMaterialOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // BillOfMaterialDialog
    private void BillOfMaterialDialog_OnExecute(NameValueMap Context)
    {
        // Any form the catalog tracks as active is closed before the modal form opens, and the
        // using block disposes the new form once its dialog closes.
        CommandCatalog.CloseActiveForm();
        using (PridaNia.CommandForms.StücklisteXT.FrmStücklisteXT frmStückListeTeil = new PridaNia.CommandForms.StücklisteXT.FrmStücklisteXT(InventorApplication, ""))
        {
            frmStückListeTeil.ShowDialog();
        }
    }

    //----------------------------------------------------------------------------
    // BillOfMaterialOpenDialog
    private void BillOfMaterialOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Opens the topic stored on the definition and reports the event as not handled, so
        // Inventor's own handling still runs.
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
