/*
 * Registers a ribbon command in the "BrowserFolders" group of the assembly ribbon and hooks up its
 * execute and help callbacks; the help callback opens the definition's help topic and reports the
 * event as handled.
 */
using Inventor;
using CommonTools;

#nullable enable
internal class EmptyCommandFour : RibbonButtonManager
{
    private readonly CommandDefinition commandDefinition;
    private MiniToolbarController? miniToolbar;

    public EmptyCommandFour()
    {
        commandDefinition = DefineCommand(nameof(EmptyCommandFour), "BrowserFolders", AssemblyRibbon);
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
