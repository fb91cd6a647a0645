/*
 * Defines a command in the "Part" group of the part ribbon that builds a FrmBohrungsfav form for
 * the running Inventor application and gives it to the command catalog's ShowForm; help opens the
 * definition's help topic.
 */
using CommonTools;
using Inventor;
using PridaNia.CommandForms.Bohrungsfavoriten;
#nullable enable
internal class HoleFavoritesCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public HoleFavoritesCommand()
	{
		commandDefinition = DefineCommand(nameof(HoleFavoritesCommand), "Part", PartRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.ShowForm(new FrmBohrungsfav(RibbonButtonManager.InventorApplication));
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
