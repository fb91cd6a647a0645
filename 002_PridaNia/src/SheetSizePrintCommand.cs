/*
 * Adds a print button to the drawing ribbon that reads the active sheet's size and passes the
 * matching size name to ToolDrucken.InventorToolsDrucken. Only the five sizes A0 to A4 are mapped;
 * every other size shows an information box and prints nothing.
 */
using System;
using Inventor;

internal class SheetSizePrintCommand : RibbonButtonManager
{
    private readonly CommandDefinition sCmdTo;
    // The message texts are not in the repository; each stands as its own name, which Translate
    // hands back as long as no translation is found.
    private const string kUnknownPaperFormat = nameof(kUnknownPaperFormat), kPaperFormat = nameof(kPaperFormat), kDefinesSelection = nameof(kDefinesSelection);

    public SheetSizePrintCommand()
    {
        sCmdTo = DefineCommand(nameof(SheetSizePrintCommand), "Print", DrawingRibbon);
        CreateButton(sCmdTo, SizeAndPrintScale_OnExecute, SizeAndPrintScaleOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // SizeAndPrintScale
    private void SizeAndPrintScale_OnExecute(NameValueMap Context)
    {
        // The cast requires a drawing to be active. For example, an A3 sheet reaches
        // InventorToolsDrucken as "A3", with false as the third argument.
        switch (((DrawingDocument)InventorApplication.ActiveDocument).ActiveSheet.Size)
        {
            case DrawingSheetSizeEnum.kA4DrawingSheetSize:
                PridaNia.Tools.ToolDrucken.InventorToolsDrucken(InventorApplication, "A4", false);
                break;
            case DrawingSheetSizeEnum.kA3DrawingSheetSize:
                PridaNia.Tools.ToolDrucken.InventorToolsDrucken(InventorApplication, "A3", false);
                break;
            case DrawingSheetSizeEnum.kA2DrawingSheetSize:
                PridaNia.Tools.ToolDrucken.InventorToolsDrucken(InventorApplication, "A2", false);
                break;
            case DrawingSheetSizeEnum.kA1DrawingSheetSize:
                PridaNia.Tools.ToolDrucken.InventorToolsDrucken(InventorApplication, "A1", false);
                break;
            case DrawingSheetSizeEnum.kA0DrawingSheetSize:
                PridaNia.Tools.ToolDrucken.InventorToolsDrucken(InventorApplication, "A0", false);
                break;
            // Sizes outside A0 to A4, such as custom or ANSI sheets, land here and end the command
            // after the message.
            default:
                // The caption is the raw kPaperFormat text followed by the translated
                // kDefinesSelection text, so only the second part of the caption goes through
                // Translate.
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((IntPtr)InventorApplication.MainFrameHWND), IT2023Translate.Translator.Translate(kUnknownPaperFormat, 12301, "", ""), kPaperFormat + IT2023Translate.Translator.Translate(kDefinesSelection, 12300, "", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
        }
    }

    //----------------------------------------------------------------------------
    // SizeAndPrintScaleOpenDialog
    private void SizeAndPrintScaleOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
