using Inventor;
using CommonTools;
using PridaNia.CommandForms;


internal class SelectionSetCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public SelectionSetCommand()
    {
        _commandDefinition = DefineCommand(nameof(SelectionSetCommand), "Assembly", AssemblyRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Öffnet das "Auswahlsatz"-Formular
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskontext</param>
    // ReSharper disable once RedundantAssignment
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Shown through CommandCatalog, which manages the add-in's open forms.
        CommandCatalog.ShowForm(new FrmAuswahlsatz(InventorApplication));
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
