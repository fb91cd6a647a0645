/*
 * Defines a command in the "Export" group of the model ribbons that closes the catalog's active
 * form and passes the document being edited to ExportTool.Export with the IGES format and an empty
 * third argument.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class ExportIgesCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	public ExportIgesCommand()
	{
		commandDefinition = DefineCommand(nameof(ExportIgesCommand), "Export", ModelRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		ExportTool.Export(RibbonButtonManager.InventorApplication.ActiveEditDocument, ExportTool.Exportformats.IGES, "");
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
