/*
 * Defines a command in the "Export" group of the document ribbons that closes the catalog's active
 * form and hands the document being edited to ExportTool.Export with the JPG format and an empty
 * third argument.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class ExportJpgCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public ExportJpgCommand()
	{
		commandDefinition = DefineCommand(nameof(ExportJpgCommand), "Export", DocumentRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		ExportTool.Export(RibbonButtonManager.InventorApplication.ActiveEditDocument, ExportTool.Exportformats.JPG, "");
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
