/*
 * Defines a command in the "Drawing" group of the drawing ribbon that creates a FrmBemFav form for
 * the running Inventor application and hands it to the command catalog's ShowForm; help opens the
 * definition's help topic.
 */
using CommonTools;
using Inventor;
using PridaNia.CommandForms.BemFavoriten;
#nullable enable
internal class FavoritesCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public FavoritesCommand()
	{
		commandDefinition = DefineCommand(nameof(FavoritesCommand), "Drawing", DrawingRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.ShowForm(new FrmBemFav(RibbonButtonManager.InventorApplication));
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
