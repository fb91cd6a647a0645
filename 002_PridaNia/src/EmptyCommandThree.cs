/*
 * Defines a command in the "BrowserFolders" group of the assembly ribbon and attaches its execute
 * and help handlers; the help handler opens the definition's help topic and returns the handled
 * code.
 */
using Inventor;
using CommonTools;

#nullable enable
internal class EmptyCommandThree : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    private MiniToolbarController? miniToolbar;

    public EmptyCommandThree()
    {
        commandDefinition = DefineCommand(nameof(EmptyCommandThree), "BrowserFolders", AssemblyRibbon);
        CreateButton(commandDefinition, OnExecute, OnHelp);
    }

    private void OnExecute(NameValueMap Context)
    {
    }

    private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
