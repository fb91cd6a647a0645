/*
 * Defines a command in the "Settings" group of every ribbon that creates a frmBenOberflAnpassen
 * form for the running Inventor application and passes it to the command catalog's ShowForm; help
 * opens the definition's help topic.
 */
using Inventor;
using PridaNia.CommandForms;
using CommonTools;
#nullable enable
internal class InterfaceCustomizeCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public InterfaceCustomizeCommand()
	{
		commandDefinition = DefineCommand(nameof(InterfaceCustomizeCommand), "Settings", AllRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.ShowForm(new frmBenOberflAnpassen(RibbonButtonManager.InventorApplication));
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
