/*
 * Defines a command in the "Drawing" group of the drawing ribbon that creates a
 * FrmReferenzLayerKonfig form for the running Inventor application and passes it to the command
 * catalog's ShowForm; help opens the definition's help topic.
 */
using CommonTools;
using Inventor;
using PridaNia.CommandForms.DarstellungExemplarInAnsicht;

#nullable enable
internal class ReferenceLayerConfigCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public ReferenceLayerConfigCommand()
	{
		commandDefinition = DefineCommand(nameof(ReferenceLayerConfigCommand), "Drawing", DrawingRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.ShowForm(new FrmReferenzLayerKonfig(RibbonButtonManager.InventorApplication));
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
