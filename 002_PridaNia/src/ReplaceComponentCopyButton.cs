using Microsoft.Win32;
using System.Windows.Forms;
using PridaNia.CommandForms;
using Inventor;
using PridaNia.Tools;
using PridaNia.CommandForms.MultiExport;
using PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn;
using PridaNia.CommandForms.QuickConnect;
using PridaNia.CommandForms.iPropManager;
using PlatzierenErsetzenMitModellzustand;
using PridaNia.CommandForms.ITMultiInsert2023;
using PridaNia;
using PridaNia.CommandForms.Browsernamen;
using System.Linq.Expressions;

/// <summary>
/// Hands a component-replace form to CommandCatalog.ShowForm, together with the ribbon button that was
/// created for it.
/// </summary>
internal class ReplaceComponentCopyButton : RibbonButtonManager
{
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public ReplaceComponentCopyButton()
    {
        commandDefinition = DefineCommand(nameof(ReplaceComponentCopyButton), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        // CommandCatalog.CloseActiveForm is not called here; the form goes straight to CommandCatalog.ShowForm.
        CommandCatalog.ShowForm(new FrmKompErsetz(InventorApplication, CreatedButton));
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
