/*
 * Adds a button to the drawing ribbon that closes any form CommandCatalog holds open. It then runs
 * BeimSpeichernEvent.MaßstabErstansicht on the active document straight away, without a form.
 */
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

internal class ScaleFirstViewButton : RibbonButtonManager
{        
    private CommandDefinition commandDefinition;
    #region Befehlsablauf

    public ScaleFirstViewButton()
    {
        commandDefinition = DefineCommand(nameof(ScaleFirstViewButton), "Drawing", DrawingRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
    }

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        // The as cast gives null when the active document is not a drawing, and that null is
        // passed on as it is.
        BeimSpeichernEvent.MaßstabErstansicht(InventorApplication.ActiveDocument as DrawingDocument);
    }

    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        // Opens the help topic of this button's command definition and reports the request as
        // handled.
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
