/*
 * Hooks host file, command and assembly events to let a user rename files through a numbering
 * dialog and then write the chosen iProperties onto a part. The two command handlers record the
 * name of the most recently finished command, which the file-metadata handler uses to decide
 * whether the dialog runs and whether it is a save-as case. When a rename is accepted, the
 * file-metadata handler stores the property mapping and sets a flag. The next occurrence
 * activation that completes writes that mapping into the occurrence's document and clears both.
 */
using System;
using Inventor;
using System.Collections.Generic;
using CommonTools;
using static CommonTools.PropertiesIO;

using FendaDor;
using PridaNia.CommandForms.Nummerngenerator;
using System.Windows.Forms;

internal class NumberingCommandHandler
{
    private readonly Inventor.Application _ap;
    private readonly ApplicationEvents _inventorApplicationEvents;
    private readonly FileUIEvents _inventorFileUIEvents;
    private readonly UserInputEvents _userInputEvents;

    private readonly AssemblyEvents _inventorAssemblyEvents;
    /// <summary>
    /// Set together with _ipropValueMappingList when a name is accepted, and cleared together with
    /// it when the mapping is applied or the dialog is cancelled.
    /// </summary>
    private bool _saveAsFlag=false;
    private List<IpropValueMapping> _ipropValueMappingList;

    private bool _abbruchbuttonGedrückt;
    private bool nurDieErsteDatei=true;
    private bool _makeNewPartClicked=false;
    private string _letzterDateiname;
    private bool _ereignisAktiv;

    public NumberingCommandHandler(Inventor.Application app)
    {
        _ap = app;
        _inventorFileUIEvents = app.FileUIEvents;
        _inventorFileUIEvents.OnPopulateFileMetadata += _inventorApplicationEvents_OnClickUserDefinedStart;
        // A command that starts clears the recorded name, one that ends records it.
        _userInputEvents = app.CommandManager.UserInputEvents;
        _userInputEvents.OnActivateCommand += _inventorFileUIEvents_OnCreateActiveSketchEdit;
        _userInputEvents.OnTerminateCommand += _inventorFileUIEvents_OnCloseActiveSketchEdit;
        _inventorAssemblyEvents = app.AssemblyEvents;
        _inventorAssemblyEvents.OnActivateOccurrence += _inventorAssemblyEvents_OnActivateOccurrenceDef;
    }


    /// <summary>
    /// Static, so every instance of this class shares one recorded command name.
    /// </summary>
    private static string _activeEdidCommand = "";
    private void _inventorFileUIEvents_OnCloseActiveSketchEdit(string CommandName, NameValueMap Context)
    {
        _activeEdidCommand = CommandName;
    }

    private void _inventorFileUIEvents_OnCreateActiveSketchEdit(string CommandName, NameValueMap Context)
    {
        _activeEdidCommand = string.Empty;
    }

    private void _inventorApplicationEvents_OnClickUserDefinedStart(ObjectsEnumerator FileMetadataObjects,
        string Formulae,
        NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        
        HandlingCode = HandlingCodeEnum.kEventNotHandled;

        // A set flag makes exactly one call return without action and is then cleared.
        if (_makeNewPartClicked)
        {
            _makeNewPartClicked = false;
            return;
        }


        if (FileMetadataObjects.Count == 0)
        {
            return;
        }

        string inifilepath = StringTable.hvk(34890);
        Configuration.ReadLine(inifilepath, "global/versionInformationList/nummerngenerator", out string sout1);
        Configuration.ReadLine(inifilepath, "global/Leaders/anzeigeTyp/onlyForProjectFolder", out string sout);
        Configuration.ReadLine(inifilepath, "global/Leaders/anzeigeTyp/WorkspaceFind", out string sout2);
        // TryParse yields false for a missing or unparsable value, so an absent setting turns that
        // option off.
        Boolean.TryParse(sout, out bool b);
        Boolean.TryParse(sout1, out bool nringenerator);
        Boolean.TryParse(sout2, out bool workspace);

        // Even with the generator enabled, it is skipped when the last finished command equals a
        // fixed name from the string table and the WorkspaceFind setting is true.
        if (_activeEdidCommand == StringTable.hvk(36388) && workspace)
        {
            nringenerator = false;
        }

        // With onlyForProjectFolder set, drawings never get the numbering dialog.
        if (_ap.ActiveDocumentType == DocumentTypeEnum.kDrawingDocumentObject && b)
        {
            nringenerator = false;
        }

        if (nringenerator)
        {
            Configuration.ReadLine(inifilepath, "global/versionInformationList/prefix", out string prefixStr);
            Configuration.ReadLine(inifilepath, "global/versionInformationList/postfix", out string postfixStr);
            // True only when the last finished command is one of these seven rename or save
            // commands, and the form receives it as an argument.
            bool saveAsBefehl = _activeEdidCommand == "AppRenameCmd" || _activeEdidCommand == "AppSaveAsCmd" ||
                _activeEdidCommand == "AppSaveAsEachCmd" || _activeEdidCommand == "AppSaveAsIPartCRepCmd" || _activeEdidCommand == "AppSaveAllCmd" || _activeEdidCommand == "AppSaveAsITopCRepCmd" || _activeEdidCommand == "AppISaveAsCmd";

            bool apply = false;
            bool ersteDatei = true;
            DialogResult d = DialogResult.OK;
            int i = 0;
            // A new form is built for each file, with the count of files still left. For three
            // files the values are 3, 2 and 1, because i is incremented after it is read.
            foreach (FileMetadata fileMetadataObject in FileMetadataObjects)
            {
                var frmNummerngenerator = new FrmNummerngenerator(_ap, prefixStr, postfixStr,
                    ((Document) _ap.ActiveEditDocument).DisplayName, saveAsBefehl, (FileMetadataObjects.Count - i++));
                try
                {
                    // The dialog is shown for the first file, and again for every later one until
                    // a dialog returns AufAlleAnwenden. After that, names come from
                    // NummerSchemaGenerieren without a dialog, and d keeps the result of the last
                    // dialog shown.
                    if (ersteDatei || !apply)
                    {
                        d = frmNummerngenerator.ShowDialog();
                        ersteDatei = false;
                        apply=frmNummerngenerator.AufAlleAnwenden;
                    }
                    else
                    {
                        var dateiName = frmNummerngenerator.NummerSchemaGenerieren();
                        frmNummerngenerator.NeuerDateiname = dateiName;
                        frmNummerngenerator.Close();
                    }
                    if (d == DialogResult.OK)
                    {
                        // Both the file name and the display name are overridden with the new
                        // name, which reports the event as handled. Each accepted file replaces
                        // the stored mapping, so the last one wins.
                        fileMetadataObject.FileName = frmNummerngenerator.NeuerDateiname;
                        fileMetadataObject.FileNameOverridden = true;
                        fileMetadataObject.DisplayName = frmNummerngenerator.NeuerDateiname;
                        fileMetadataObject.DisplayNameOverridden = true;
                        _letzterDateiname = fileMetadataObject.FullFileName;
                        HandlingCode = HandlingCodeEnum.kEventHandled;
                        _saveAsFlag = true;
                        _ipropValueMappingList = frmNummerngenerator.IpropValueMappingList;
                        continue;
                    }
                    // Ignore keeps the proposed name unchanged but still counts as handled.
                    if (d == DialogResult.Ignore)
                    {
                        _letzterDateiname = fileMetadataObject.FullFileName;
                        HandlingCode = HandlingCodeEnum.kEventHandled;
                        continue;
                    }
                    // Any other result cancels the whole event and drops pending properties. Files
                    // already processed in this loop keep their overridden names.
                    HandlingCode = HandlingCodeEnum.kEventCanceled;
                    _saveAsFlag = false;
                    _ipropValueMappingList = null;
                    return;
                }
                finally
                {
                    frmNummerngenerator?.Dispose();
                }
            }
        }
    }

    private void _inventorAssemblyEvents_OnActivateOccurrenceDef(_AssemblyDocument DocumentObject,
        ComponentOccurrence
            Occurrence, EventTimingEnum BeforeOrAfter, NameValueMap Context,
        out HandlingCodeEnum
            HandlingCode)
    {
        // Only the after-activation timing matters, and only when a rename left a mapping pending.
        if (BeforeOrAfter != EventTimingEnum.kAfter)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            return;
        }
        if (_saveAsFlag != true)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            return;
        }
        if (_ipropValueMappingList == null)
        {
            HandlingCode = HandlingCodeEnum.kEventNotHandled;
            return;
        }

        // Writes to the document behind the activated occurrence's definition, then clears the
        // pending state so the mapping is applied once. The event is still reported as not
        // handled.
        writeProperties((Document)Occurrence.Definition.Document, _ipropValueMappingList);
        _saveAsFlag = false;
        _ipropValueMappingList = null;
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }

    private void writeProperties(Document doc, List<IpropValueMapping> ipropValueMappingList)
    {
        // An empty list writes nothing. Each mapping is written with its name, value and type
        // through SetPropertyValue.
        if (ipropValueMappingList.Count > 0)
        {
            foreach (var ipropValueMapping in ipropValueMappingList)
            {
                SetPropertyValue(doc, ipropValueMapping.PropertyName, ipropValueMapping.PropertyValue,
                    ipropValueMapping.PropertyType,true);
            }
        }
    }
}
