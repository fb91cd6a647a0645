/*
 * Adds a button to the model ribbons that opens the drawing belonging to the current model, and
 * keeps the button's icons in step with Inventor's default drawing file type. The constructor
 * defines the command, creates the button and subscribes CheckEnvironment to application option
 * changes. On execute, the source document is picked from the active document and the selection,
 * its drawing paths are looked up, and one of them is opened if the file exists.
 */
using Inventor;

internal class RelatedDrawingCommand : RibbonButtonManager
{
    private readonly CommandDefinition sCmdTo;

    public RelatedDrawingCommand()
    {
        sCmdTo = DefineCommand(nameof(RelatedDrawingCommand), "Files", ModelRibbons);
        CreateButton(sCmdTo, BasicEnvironmentOpenDrafting_OnExecute, BasicEnvironmentOpenDraftingOpenDialog_OnExecute);
        // The handler runs only on later option changes, so until the first change the button
        // keeps the icons it had after CreateButton.
        InventorApplication.ApplicationEvents.OnApplicationOptionChange += CheckEnvironment;
    }

    //----------------------------------------------------------------------------
    // CheckEnvironment
    private void CheckEnvironment(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
        // Only the kAfter call acts, because only then does DrawingOptions report the newly chosen
        // file type; the kBefore call passes through the switch without changes.
        switch (BeforeOrAfter)
        {
            case EventTimingEnum.kAfter:
                // Any type other than DWG gets the DreiAnsichten icon pair and DWG gets the
                // VergrösserungDrawing pair, each in 16 and 32 pixel sizes.
                if (InventorApplication.DrawingOptions.DefaultDrawingFileType != DefaultDrawingFileTypeEnum.kDWGDefaultDrawingFileType)
                {
                    CreatedButton.StandardIcon = PictureDispConverter.ToPictureDisp(LoadIcon("PridaNiaQuellen.ICONSToolbarButtons.Icon_DreiAnsichten_Width16_Height16.ico", "16"));
                    CreatedButton.LargeIcon = PictureDispConverter.ToPictureDisp(LoadIcon("PridaNiaQuellen.ICONSToolbarButtons.Icon_DreiAnsichten_Width32_Height32.ico", "32"));
                }
                else
                {
                    CreatedButton.StandardIcon = PictureDispConverter.ToPictureDisp(LoadIcon("PridaNiaQuellen.ICONSToolbarButtons.Icon_VergrösserungDrawing_Width16_Height16.ico", "16"));
                    CreatedButton.LargeIcon = PictureDispConverter.ToPictureDisp(LoadIcon("PridaNiaQuellen.ICONSToolbarButtons.Icon_VergrösserungDrawing_Width32_Height32.ico", "32"));
                }
                break;
        }
    }

    //----------------------------------------------------------------------------
    // BasicEnvironmentOpenDrafting
    private void BasicEnvironmentOpenDrafting_OnExecute(NameValueMap Context)
    {
        Inventor.Document document;
        string strDocIliegend;
        string strDocPresAufstehend;
        if (InventorApplication.ActiveDocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
        {
            document = (Inventor.Document)InventorApplication.ActiveDocument;
            Inventor.ComponentOccurrence componentOccurrence = null;
            // SelectSet is indexed from 1. If the single selected item is not a
            // ComponentOccurrence, the as-cast yields null and the edit document is used instead.
            if (document.SelectSet.Count == 1)
            {
                componentOccurrence = document.SelectSet[1] as Inventor.ComponentOccurrence;
            }
            if (componentOccurrence != null)
            {
                FendaDor.ZugehörigeZeichnung.VonDocument((Inventor.Document)componentOccurrence.Definition.Document, out strDocIliegend, out strDocPresAufstehend);
            }
            else
            {
                // ActiveEditDocument is the document being edited in place, or the assembly itself
                // when no in-place edit is running.
                FendaDor.ZugehörigeZeichnung.VonDocument((Inventor.Document)InventorApplication.ActiveEditDocument, out strDocIliegend, out strDocPresAufstehend);
            }
        }
        else
        {
            FendaDor.ZugehörigeZeichnung.VonDocument((Inventor.Document)InventorApplication.ActiveDocument, out strDocIliegend, out strDocPresAufstehend);
        }
        // VonDocument gives the IDW path first and the DWG path second: the DWG setting opens the
        // DWG drawing, any other setting the IDW drawing.
        if (InventorApplication.DrawingOptions.DefaultDrawingFileType == DefaultDrawingFileTypeEnum.kDWGDefaultDrawingFileType)
        {
            // A missing file, or a null path from VonDocument, makes File.Exists return false, and
            // the command then ends without a message.
            if (System.IO.File.Exists(strDocPresAufstehend))
            {
                InventorApplication.Documents.Open(strDocPresAufstehend, true);
            }
        }
        else
        {
            if (System.IO.File.Exists(strDocIliegend))
            {
                InventorApplication.Documents.Open(strDocIliegend, true);
            }
        }
    }

    //----------------------------------------------------------------------------
    // BasicEnvironmentOpenDraftingOpenDialog
    private void BasicEnvironmentOpenDraftingOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
