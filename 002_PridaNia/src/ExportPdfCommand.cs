/*
 * Defines a command in the "Export" group of the document ribbons that closes the catalog's active
 * form and passes the edited document to ExportTool.Export with the PDF format and an empty third
 * argument.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class ExportPdfCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public ExportPdfCommand()
	{
		commandDefinition = DefineCommand(nameof(ExportPdfCommand), "Export", DocumentRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		ExportTool.Export(RibbonButtonManager.InventorApplication.ActiveEditDocument, ExportTool.Exportformats.PDF, "");
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
