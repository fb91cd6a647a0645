using Inventor;
using CommonTools;
using PridaNia.Tools;

/// <summary>
/// Command zum Druckvorgang
/// </summary>
internal class PrintToolsSecondCommand : RibbonButtonManager
{
    private readonly CommandDefinition _commandDefinition;

    public PrintToolsSecondCommand()
    {
        _commandDefinition = DefineCommand(nameof(PrintToolsSecondCommand), "Print", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Führt den Druckvorgang aus
    /// </summary>
    /// <param name="context">Der aktuelle Befehlskontext</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap context)
    {
        // Same print entry point as the commands in PrintToolsCommands.cs, with a different mode string.
        ToolDrucken.InventorToolsDrucken(InventorApplication, "<print-mode-2>", false);
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskontext</param>
    /// <param name="handlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum handlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        handlingCode = HandlingCodeEnum.kEventHandled;
    }
}
