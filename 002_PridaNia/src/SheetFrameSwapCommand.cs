/*
 * Adds a drawing ribbon button that hands the active drawing to
 * SchriftfeldRahmenTauschen.Ausführen, plus a help handler that opens the command's topic.
 */
using Inventor;

internal class SheetFrameSwapCommand : RibbonButtonManager
{
    private CommandDefinition sCmdTo;

    public SheetFrameSwapCommand()
    {
        sCmdTo = DefineCommand(nameof(SheetFrameSwapCommand), "Drawing", DrawingRibbon);
        CreateButton(sCmdTo, SchriftfeldRahmenTauschen_OnExecute, TitleBlockBorderReplaceOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // SchriftfeldRahmenTauschen
    private void SchriftfeldRahmenTauschen_OnExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // The cast needs the active document to be a DrawingDocument; any other type throws
        // InvalidCastException here, before Ausführen runs.
        PridaNia.Tools.SchriftfeldRahmenTauschen.Ausführen((DrawingDocument)InventorApplication.ActiveDocument);
    }

    //----------------------------------------------------------------------------
    // TitleBlockBorderReplaceOpenDialog
    private void TitleBlockBorderReplaceOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        // kEventNotHandled leaves the event to Inventor after the help has opened.
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
