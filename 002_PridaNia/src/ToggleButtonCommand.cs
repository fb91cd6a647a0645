/*
 * Provides an on/off ribbon command whose state is held in the button itself and in one
 * configuration entry. Setting IsActive swaps the button's icons and its description, tooltip and
 * progressive tooltip text, then writes the new value to configuration. Reading IsActive compares
 * the current description with the translated active text. The constructor creates the button,
 * loads the icons and restores the saved state, and each click asks for confirmation before
 * flipping it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using Syncfusion.Windows.Forms;
#nullable enable
internal class ToggleButtonCommand : RibbonButtonManager
{
	private readonly CommandDefinition commandDefinition;

	private readonly Image inactiveStandardIcon;

	private readonly Image inactiveLargeIcon;

	private readonly Image activeStandardIcon;

	private readonly Image activeLargeIcon;

	/// <summary>
	/// The state is read back from the description text, so getter and setter use the same
	/// translation key and id for the active text.
	/// </summary>
	public bool IsActive
	{
		get
		{
			return ((ButtonDefinitionObject)CreatedButton).DescriptionText == IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_DEldawkYa_HH", 12801);
		}
		// Both branches set the same four button texts and write "True" or "False" to the same
		// configuration entry, so the stored value matches what the getter reads back.
		set
		{
			if (value)
			{
				((ButtonDefinitionObject)CreatedButton).StandardIcon = RibbonButtonManager.PictureDispConverter.ToPictureDisp(activeStandardIcon);
				((ButtonDefinitionObject)CreatedButton).LargeIcon = RibbonButtonManager.PictureDispConverter.ToPictureDisp(activeLargeIcon);
				((ButtonDefinitionObject)CreatedButton).DescriptionText = IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_DEldawkYa_HH", 12801);
				((ButtonDefinitionObject)CreatedButton).ToolTipText = ((ButtonDefinitionObject)CreatedButton).DescriptionText;
				((ButtonDefinitionObject)CreatedButton).ProgressiveToolTip.Description = ((ButtonDefinitionObject)CreatedButton).DescriptionText;
				FendaDor.Configuration.WriteLine("PiDBBH_mhDruTeCB_LYnKhBwjCpNYE", "PiDBBH_mhDruTeCB_Yh_0wXqb", value.ToString(), true);
			}
			else
			{
				((ButtonDefinitionObject)CreatedButton).StandardIcon = RibbonButtonManager.PictureDispConverter.ToPictureDisp(inactiveStandardIcon);
				((ButtonDefinitionObject)CreatedButton).LargeIcon = RibbonButtonManager.PictureDispConverter.ToPictureDisp(inactiveLargeIcon);
				((ButtonDefinitionObject)CreatedButton).DescriptionText = IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_undKsyrok", 12802);
				((ButtonDefinitionObject)CreatedButton).ToolTipText = ((ButtonDefinitionObject)CreatedButton).DescriptionText;
				((ButtonDefinitionObject)CreatedButton).ProgressiveToolTip.Description = ((ButtonDefinitionObject)CreatedButton).DescriptionText;
				FendaDor.Configuration.WriteLine("PiDBBH_mhDruTeCB_LYnKhBwjCpNYE", "PiDBBH_mhDruTeCB_Yh_0wXqb", value.ToString(), true);
			}
		}
	}

	public ToggleButtonCommand()
	{
		commandDefinition = DefineCommand(nameof(ToggleButtonCommand), "Settings", AllRibbons);
		CreateButton(commandDefinition, OnExecute, OnHelp);
		// Without a created button the icons stay unset and no saved state is loaded, because the
		// IsActive setter works directly on that button.
		if (CreatedButton == null) return;
		// The icons of the two states are named by hidden strings that are not in the repository, so
		// both states show the command's own icons.
		inactiveStandardIcon = activeStandardIcon = LoadIcon(commandDefinition.Tooltip, StringTable.hvk(59829));
		inactiveLargeIcon = activeLargeIcon = LoadIcon(commandDefinition.Label, StringTable.hvk(65087));
		// This must come after the icons are loaded, because assigning IsActive copies one icon
		// pair onto the button.
		LoadToggleState();
	}

	public void LoadToggleState()
	{
		FendaDor.Configuration.ReadLine("PiDBBH_mhDruTeCB_LYnKhBwjCpNYE", "PiDBBH_mhDruTeCB_Yh_0wXqb", out string value);
		// A missing or unparseable stored value leaves the result false, so the button starts
		// inactive; assigning IsActive also writes the parsed value back to the entry.
		bool.TryParse(value, out var result);
		IsActive = result;
	}

	private void OnExecute(NameValueMap Context)
	{
		RibbonButtonManager.CommandCatalog.CloseActiveForm();
		// A click never flips the state directly: an inactive button asks whether to activate and
		// an active one asks whether to deactivate, and answering No leaves both the state and the
		// configuration unchanged.
		if (!IsActive)
		{
			if (MessageBoxAdv.Show(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND), IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_vFv77szE5DIc", 12805), IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_6iFchQs_4U", 12804), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				IsActive = true;
			}
			return;
		}
		if (MessageBoxAdv.Show(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND), IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_1417Ap__rn0U8Knao", 12803), IT2023Translate.Translator.Translate("FrmPiDF_mhDruTeCB_6iFchQs_4U", 12804), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			IsActive = false;
		}
	}

	private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
	{
		ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
		HandlingCode = HandlingCodeEnum.kEventHandled;
	}
}
