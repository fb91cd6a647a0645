using Inventor;
using System.Windows.Forms;
using CommonTools;
using PridaNia.CommandForms.Batchplot;

/// <summary>
/// Command zur Chargendruck
/// </summary>
// ReSharper disable once RedundantExtendsListEntry
internal class BatchPlotCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public BatchPlotCommand()
    {
        _commandDefinition = DefineCommand(nameof(BatchPlotCommand), "Print", AllRibbons);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Öffnet das Formular zur Auswahl der zu druckenden Dokumente
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskonzept</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        CommandCatalog.CloseForms();
        // Opened modally with an empty first argument, after other add-in forms have been closed.
        using var frm = new FrmBatchPlot(string.Empty, InventorApplication);
        frm.ShowDialog(Control.FromHandle((nint)InventorApplication.MainFrameHWND));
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
