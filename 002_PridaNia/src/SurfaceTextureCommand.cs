/*
 * Adds a drawing ribbon button that acts on one selected surface texture symbol carrying the IT
 * attribute set with its hint key. It first sweeps every surface texture symbol on the active
 * sheet that has that attribute set, removing either the symbol or its set. It then makes sure the
 * selected symbol again carries the set and a "true" hint attribute, and finally passes it to the
 * shared SurfaceTextureManager for ReplaceWithGeneralNote. The manager's needsRefresh and isActive
 * flags are raised around these two phases.
 */
using System;
using Inventor;
using static IT2023OberflächenbearbeitungHinweisBearbeiten;

internal class SurfaceTextureCommand : RibbonButtonManager
{
    private CommandDefinition sCmdTo;
    /// <summary>
    /// Created once in the constructor and reused by every execution, so its flags persist between
    /// runs.
    /// </summary>
    internal readonly SurfaceTextureManager AttributeState;

    public SurfaceTextureCommand()
    {
        AttributeState = new SurfaceTextureManager(InventorApplication);
        sCmdTo = DefineCommand(nameof(SurfaceTextureCommand), "Drawing", DrawingRibbon);
        CreateButton(sCmdTo, SurfaceTextureRemarkDelete_OnExecute, SurfaceTextureRemarkOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // SurfaceTextureRemarkDelete
    private void SurfaceTextureRemarkDelete_OnExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // A count other than one, whether none or several, ends with the same message as a
        // selection of the wrong type.
        if (InventorApplication.ActiveDocument.SelectSet.Count != 1)
        {
            Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((IntPtr)InventorApplication.MainFrameHWND), IT2023Translate.Translator.Translate(kExactlyOneElementMustBePreSelected, 12201, "", ""), IT2023Translate.Translator.Translate(kFunctionNoAvailable, 12200, "", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        }
        // SelectSet is indexed from 1, and any selection that is not a surface texture symbol
        // becomes null through the as-cast.
        SurfaceTextureSymbol surfaceTextureSymbol = InventorApplication.ActiveDocument.SelectSet[1] as SurfaceTextureSymbol;
        if (surfaceTextureSymbol == null)
        {
            Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((IntPtr)InventorApplication.MainFrameHWND), IT2023Translate.Translator.Translate(kExactlyOneElementMustBePreSelected, 12201, "", ""), IT2023Translate.Translator.Translate(kFunctionNoAvailable, 12200, "", ""), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        }
        // nur fortfahren, wenn Attributset vorhanden ist
        if (!surfaceTextureSymbol.AttributeSets.NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName] ||
            !surfaceTextureSymbol.AttributeSets["" + IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName].NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesHinweisKey])
        {
            // A symbol without the set, or without the hint key, ends the command silently, with
            // no message.
            return;
        }

        // needsRefresh stays true for the whole sweep and is reset only after the selected
        // symbol's attributes are restored.
        AttributeState.needsRefresh = true;
        foreach (SurfaceTextureSymbol sheetSurfaceTextureSymbol in ((DrawingDocument)InventorApplication.ActiveDocument).ActiveSheet.SurfaceTextureSymbols)
        {
            AttributeSets symbolAttribSets = sheetSurfaceTextureSymbol.AttributeSets;
            if (symbolAttribSets.NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName])
            {
                AttributeSet symbolAttribSet = symbolAttribSets[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName];
                if (symbolAttribSet.NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName])
                {
                    sheetSurfaceTextureSymbol.Delete();
                }
                else
                {
                    symbolAttribSet.Delete();
                }
            }
        }
        AttributeSets oAttribSets = surfaceTextureSymbol.AttributeSets;
        AttributeSet oAttribSet;
        // The selected symbol passed the earlier check, so the set or the key can be missing here
        // only if the sweep deleted its set. They are then recreated, with the hint stored as the
        // string "true".
        if (!oAttribSets.NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName])
        {
            oAttribSet = oAttribSets.Add(IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName);
        }
        else
        {
            oAttribSet = oAttribSets[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesName];
        }
        if (!oAttribSet.NameIsUsed[IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesHinweisKey])
        {
            oAttribSet.Add(IT2023OberflächenbearbeitungHinweisBearbeiten.kITAttributesHinweisKey, ValueTypeEnum.kStringType, "true");
        }
        AttributeState.needsRefresh = false;
        // isActive is set just for the ReplaceWithGeneralNote call and cleared afterwards.
        AttributeState.isActive = true;
        AttributeState.ReplaceWithGeneralNote(surfaceTextureSymbol);
        AttributeState.isActive = false;
    }

    //----------------------------------------------------------------------------
    // SurfaceTextureRemarkOpenDialog
    private void SurfaceTextureRemarkOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
