/*
 * Defines a command in the "Export" group of the part ribbon that passes one document to
 * ExportTool.Export_Blech. The document being edited is preferred when it exists and passes
 * IstBlech. Otherwise the top-level active document is tested the same way and used if it passes,
 * and if neither passes the command does nothing.
 */
using CommonTools;
using Inventor;
using PridaNia.Tools;
#nullable enable
internal class ExportSheetMetalCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public ExportSheetMetalCommand()
	{
		commandDefinition = DefineCommand(nameof(ExportSheetMetalCommand), "Export", PartRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		if (RibbonButtonManager.InventorApplication.ActiveEditDocument != null && CommonTools.Blechtools.IstBlech(RibbonButtonManager.InventorApplication.ActiveEditDocument))
		{
			ExportTool.Export_Blech(RibbonButtonManager.InventorApplication.ActiveEditDocument);
		}
		else if (CommonTools.Blechtools.IstBlech(RibbonButtonManager.InventorApplication.ActiveDocument))
		{
			ExportTool.Export_Blech(RibbonButtonManager.InventorApplication.ActiveDocument);
		}
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
