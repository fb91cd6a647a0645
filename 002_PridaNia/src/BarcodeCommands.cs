using Inventor;
using System.Windows.Forms;
using CommonTools;
using PridaNia.CommandForms.Barcode;

// ReSharper disable once RedundantExtendsListEntry
internal class BarcodeUpdateCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public BarcodeUpdateCommand()
    {
        _commandDefinition = DefineCommand(nameof(BarcodeUpdateCommand), "Drawing", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Aktualisiert den Barcode.
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskontext</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Open add-in forms are closed before the update runs.
        CommandCatalog.CloseForms();
        FrmBarcodeEdit.UpdateBarcode(InventorApplication);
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
/// Command des Barcode-Formulars
/// </summary>
// ReSharper disable once RedundantNameQualifier
// ReSharper disable once RedundantExtendsListEntry
internal class BarcodeEditCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public BarcodeEditCommand()
    {
        _commandDefinition = DefineCommand(nameof(BarcodeEditCommand), "Drawing", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Öffnet das Formular zur Barcodebearbeitung
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskonzept</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Non-modal display through CommandCatalog, unlike BarcodeNewCommand.
        CommandCatalog.ShowForm(new FrmBarcodeEdit(InventorApplication));
    }

    /// <summary>
    /// Öffnet die Hilfedatei
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskonzept</param>
    /// <param name="HandlingCode">Der handling code</param>
    private void Internal_OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        ITHelpManager.OpenHelp(_commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}

/// <summary>
/// Command des Barcode-Formulars.
/// </summary>
// ReSharper disable once RedundantExtendsListEntry
internal class BarcodeNewCommand : RibbonButtonManager
{
    private CommandDefinition _commandDefinition;

    public BarcodeNewCommand()
    {
        _commandDefinition = DefineCommand(nameof(BarcodeNewCommand), "Drawing", DrawingRibbon);
        CreateButton(_commandDefinition, Internal_OnExecute, Internal_OnHelp);
    }

    /// <summary>
    /// Öffnet das Formular zur Barcodeerstellung
    /// </summary>
    /// <param name="Context">Der aktuelle Befehlskonzept</param>
    // ReSharper disable once RedundantAssignment
    private void Internal_OnExecute(NameValueMap Context)
    {
        // Other forms are closed first because this dialog is modal, with the Inventor main window
        // as its owner.
        CommandCatalog.CloseForms();
        using var frmBarcodeNeu = new FrmBarcodeNeu(InventorApplication);
        // Parenting to the main frame handle keeps the dialog in front of Inventor.
        frmBarcodeNeu.ShowDialog(Control.FromHandle((nint)InventorApplication.MainFrameHWND));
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
