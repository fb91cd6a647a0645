/*
 * Adds a command to the "Part" group of the part ribbon that closes the catalog's active form and
 * then opens FrmBrowsernamenIPT modally for the running Inventor application, disposing it once
 * closed; help opens the definition's help topic.
 */
using CommonTools;
using Inventor;
using PridaNia.CommandForms.Browsernamen;
#nullable enable
internal class BrowserNamesCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public BrowserNamesCommand()
	{
		commandDefinition = DefineCommand(nameof(BrowserNamesCommand), "Part", PartRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		using FrmBrowsernamenIPT frmBrowsernamenIPT = new FrmBrowsernamenIPT(RibbonButtonManager.InventorApplication);
		frmBrowsernamenIPT.ShowDialog();
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
