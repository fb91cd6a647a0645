/*
 * Defines a command in the "Part" group of the part ribbon that opens no form. Instead it calls
 * two static methods of FrmBohrungsfav on the running Inventor application in a fixed order:
 * EinfärbenLöschen first, then BohrungenEinfärben.
 */
using CommonTools;
using Inventor;
#nullable enable
internal class HoleColorCommand : RibbonButtonManager
{
	private CommandDefinition commandDefinition;

	public HoleColorCommand()
	{
		commandDefinition = DefineCommand(nameof(HoleColorCommand), "Part", PartRibbon);
		CreateButton(commandDefinition, OnExecute, OnHelp);
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		PridaNia.CommandForms.Bohrungsfavoriten.FrmBohrungsfav.EinfärbenLöschen(RibbonButtonManager.InventorApplication);
		PridaNia.CommandForms.Bohrungsfavoriten.FrmBohrungsfav.BohrungenEinfärben(RibbonButtonManager.InventorApplication);
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
