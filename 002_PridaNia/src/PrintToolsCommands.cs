using Inventor;
using PridaNia.Tools;
using CommonTools;

/// <summary>
/// Command zur Bauteil- und Erstellblattdruck.
/// </summary>
internal class PrintToolsCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public PrintToolsCommand()
    {
        _commandDefinition = DefineCommand(nameof(PrintToolsCommand), "Print", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Führt den Druckvorgang aus
    /// </summary>
    /// <param name="Context"> Die aktuelle Befehlskonfiguration</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // All print commands share one entry point and differ only in the mode string passed.
        ToolDrucken.InventorToolsDrucken(InventorApplication, "<print-mode-1>", false);
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskontext</param>
    /// <param name="HandlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Relies on _commandDefinition having been assigned before help is requested.
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}

/// <summary>
/// Command zum Druckvorgang.
/// </summary>
internal class PrintToolsThirdCommand : RibbonButtonManager
{
    private readonly CommandDefinition _commandDefinition;

    public PrintToolsThirdCommand()
    {
        _commandDefinition = DefineCommand(nameof(PrintToolsThirdCommand), "Print", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Führt den Druckvorgang aus
    /// </summary>
    /// <param name="Context"> Die aktuelle Befehlskonfiguration</param>
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Same call as the other print commands, with its own mode string.
        ToolDrucken.InventorToolsDrucken(InventorApplication, "<print-mode-3>", false);
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskontext</param>
    /// <param name="HandlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}

/// <summary>
/// Command zum Druckvorgang.
/// </summary>
internal class PrintToolsFourthCommand : RibbonButtonManager
{
    private readonly CommandDefinition _commandDefinition;

    public PrintToolsFourthCommand()
    {
        _commandDefinition = DefineCommand(nameof(PrintToolsFourthCommand), "Print", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Führt den Druckvorgang aus
    /// </summary>
    /// <param name="Context"> Die aktuelle Befehlskonfiguration</param>
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Same call as the other print commands, with its own mode string.
        ToolDrucken.InventorToolsDrucken(InventorApplication, "<print-mode-4>", false);
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskontext</param>
    /// <param name="HandlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}

/// <summary>
/// Command zum Druckvorgang.
/// </summary>
internal class PrintToolsFifthCommand : RibbonButtonManager
{
    private readonly CommandDefinition _commandDefinition;

    public PrintToolsFifthCommand()
    {
        _commandDefinition = DefineCommand(nameof(PrintToolsFifthCommand), "Print", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Führt den Druckvorgang aus
    /// </summary>
    /// <param name="Context"> Die aktuelle Befehlskonfiguration</param>
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Same call as the other print commands, with its own mode string.
        ToolDrucken.InventorToolsDrucken(InventorApplication, "<print-mode-5>", false);
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskontext</param>
    /// <param name="HandlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
