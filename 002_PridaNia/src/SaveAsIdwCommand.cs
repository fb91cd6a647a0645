/*
 * Adds a button to the model ribbons that closes the catalog's active form and opens a save-as
 * form modally over the Inventor main window, plus a help handler for the command's topic.
 */
using System;
using Inventor;

internal class SaveAsIdwCommand : RibbonButtonManager
{
    private CommandDefinition sCmdTo;

    public SaveAsIdwCommand()
    {
        sCmdTo = DefineCommand(nameof(SaveAsIdwCommand), "Files", ModelRibbons);
        CreateButton(sCmdTo, DrawingAndModelUpdateDialog_OnExecute, DrawingAndModelUpdateOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // DrawingAndModelUpdateDialog
    private void DrawingAndModelUpdateDialog_OnExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        using (PridaNia.CommandForms.SpeichernUndÖffnen.frmSpeichernUnterMitIdw frmSpeichernUnterMitIdw
            = new PridaNia.CommandForms.SpeichernUndÖffnen.frmSpeichernUnterMitIdw(InventorApplication))
        {
            // Control.FromHandle returns null when no Windows Forms control owns the main frame
            // handle, and ShowDialog then runs without an owner. The using block disposes the form
            // once the dialog closes.
            frmSpeichernUnterMitIdw.ShowDialog(System.Windows.Forms.Control.FromHandle((IntPtr)InventorApplication.MainFrameHWND));
        }
    }

    //----------------------------------------------------------------------------
    // DrawingAndModelUpdateOpenDialog
    private void DrawingAndModelUpdateOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
