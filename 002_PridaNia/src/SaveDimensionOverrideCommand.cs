/*
 * Defines a command in the "Drawing" group of the drawing ribbon that closes the catalog's active
 * form and calls BeimSpeichernEvent.MaßüberschreibungMelden with the active document; the as-cast
 * yields null when that document is not a DrawingDocument.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class SaveDimensionOverrideCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public SaveDimensionOverrideCommand()
	{
		commandDefinition = DefineCommand(nameof(SaveDimensionOverrideCommand), "Drawing", DrawingRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		BeimSpeichernEvent.MaßüberschreibungMelden(RibbonButtonManager.InventorApplication.ActiveDocument as DrawingDocument);
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
