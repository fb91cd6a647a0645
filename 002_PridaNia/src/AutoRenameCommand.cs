using Inventor;
using CommonTools;
using PridaNia.CommandForms;


internal class AutoRenameCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public AutoRenameCommand()
    {
        _commandDefinition = DefineCommand(nameof(AutoRenameCommand), "Assembly", AssemblyRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Öffnet das "Automatische Umbenennungs"-Formular
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskonzept</param>
    // ReSharper disable once RedundantAssignment
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Shown through CommandCatalog like the other form commands.
        CommandCatalog.ShowForm(new FrmAutoUmbenennen(InventorApplication));
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context"> Der aktuelle Befehlskonzept</param>
    /// <param name="HandlingCode"> Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
