using Syncfusion.Windows.Forms;

/// <summary>
/// The add-in's localization provider for the Syncfusion controls, set at start
/// (InventorToolsAddInServer.InitialzeTranslation). The controls ask it for none of their texts,
/// so it has no member of its own.
/// </summary>
internal class SfControlsLocalizer : ILocalizationProvider
{
}
