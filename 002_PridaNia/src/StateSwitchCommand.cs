/*
 * Adds an assembly ribbon button that builds a FrmZustandSchalten form and hands it to
 * CommandCatalog.ShowForm, plus a help handler for the command's topic.
 */
using Inventor;

internal class StateSwitchCommand : RibbonButtonManager
{
    private CommandDefinition sCmdTo;

    public StateSwitchCommand()
    {
        sCmdTo = DefineCommand(nameof(StateSwitchCommand), "Assembly", AssemblyRibbon);
        CreateButton(sCmdTo, SwitchStateDialog_OnExecute, SwitchStateOpenDialog_OnExecute);
    }

    //----------------------------------------------------------------------------
    // SwitchStateDialog
    private void SwitchStateDialog_OnExecute(NameValueMap Context)
    {
        // Unlike the other form-opening commands here, this one neither closes the active form
        // first nor disposes the form in a using block. The new form goes to ShowForm without a
        // modal call.
        PridaNia.CommandForms.ZustandSchalten.FrmZustandSchalten fZustandSchalten=new PridaNia.CommandForms.ZustandSchalten.FrmZustandSchalten(InventorApplication);
        CommandCatalog.ShowForm(fZustandSchalten);
    }

    //----------------------------------------------------------------------------
    // SwitchStateOpenDialog
    private void SwitchStateOpenDialog_OnExecute(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(sCmdTo.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
}
