/*
 * Defines a command in the "Export" group of the document ribbons that closes the catalog's active
 * form and hands the document being edited to ExportTool.Export with the DWG format and an empty
 * third argument.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class ExportDwgCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public ExportDwgCommand()
	{
		commandDefinition = DefineCommand(nameof(ExportDwgCommand), "Export", DocumentRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		ExportTool.Export(RibbonButtonManager.InventorApplication.ActiveEditDocument, ExportTool.Exportformats.DWG, "");
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
