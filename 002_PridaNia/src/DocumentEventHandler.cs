/*
 * Hooks the application's document open and close events and, once a document has finished
 * opening, runs follow-up steps switched on by settings in the "Konfiguration\Datei-Öffnen"
 * section. The constructor subscribes both handlers. In the open handler, the "before" call adds
 * the file name to ventdoks, and the "after" call removes it once past the automatic-mode check.
 * This lets the two cancel flags apply across overlapping opens. After the write-status and
 * library checks, the handler either shows a warning dialog or runs the part, assembly or drawing
 * steps. It then updates rules from a matching template document.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PridaNia.Tools;
using FendaDor;
using Inventor;
using IT2023Translate;
using CommonTools;
using MessageBoxMc;
using System.Collections.Generic;
using PridaNia.CommandForms.Bohrungsfavoriten;
using PridaNia.CommandForms.Browsernamen;


/// <summary>
/// Keeps the ApplicationEvents object in a field, so the subscriptions stay tied to this instance.
/// The list and flags below carry state from one event to the next.
/// </summary>
internal class DocumentEventHandler
{
    #region Felder

    private readonly Inventor.Application iApp;
    private readonly ApplicationEvents iAppEvents;
    /// <summary>
    /// Full names of documents whose "before" open event has arrived but whose "after" handling has
    /// not yet removed them. When the list becomes empty, cancelDrawingOpening is cleared.
    /// </summary>
    private List<string> ventdoks;
    /// <summary>
    /// Set when the dialog returns 1. It suppresses further warning dialogs only until ventdoks
    /// becomes empty.
    /// </summary>
    private bool cancelDrawingOpening;
    /// <summary>
    /// Set when the dialog returns 2. Nothing in this class clears it, so the warning dialog stays
    /// off for the rest of this instance's life.
    /// </summary>
    private bool cancelDrawingOpeningAll;
    /// <summary>
    /// Static switch checked first in the open handler. While it is true, both phases are ignored,
    /// including the ventdoks bookkeeping.
    /// </summary>
    public static bool isSuppressed;
    /// <summary>
    /// Assigned only in the open handler's "after" branch. The step methods read their settings
    /// from it, so they depend on that assignment having run first.
    /// </summary>
    private string konfigpfad;

    #endregion Felder

    /// <summary>
    /// Subscribes both handlers immediately, so events raised from here on reach this instance.
    /// </summary>
    public DocumentEventHandler(Inventor.Application app)
    {
        iApp = app;
        ventdoks = new List<string>();
        iAppEvents = app.ApplicationEvents;
        iAppEvents.OnOpenDocument += RegistryApp_OnOpenDocument;
        iAppEvents.OnCloseDocument += RegistryApp_OnCloseDocument;
    }


    #region Eventhandler

    /// <summary>
    /// Runs only after a document has closed, and only while PropertiesIO.IdCache is empty; it then
    /// fills the cache from the closing document. The event is always reported as not handled.
    /// </summary>
    private void RegistryApp_OnCloseDocument(_Document documentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        if (BeforeOrAfter == EventTimingEnum.kAfter)
        {
            if (PropertiesIO.IdCache.Count == 0)
            {
                PropertiesIO.InitializeIdCache((Document)documentObject);
            }
        }
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }

    /// <summary>
    /// Called once before and once after each open. Every path leaves handlingCode as
    /// kEventNotHandled.
    /// </summary>
    private void RegistryApp_OnOpenDocument(_Document documentObject, string fullDocumentName, EventTimingEnum beforeOrAfter,
        NameValueMap context, out HandlingCodeEnum handlingCode)
    {
        // Assigned first because the out parameter must be set before any return, including the
        // early suppressed return.
        handlingCode = HandlingCodeEnum.kEventNotHandled;
        if (isSuppressed)
        {
            return;
        }
        if (beforeOrAfter == EventTimingEnum.kBefore)
        {
            // The "before" phase only records the name; its matching removal happens in the
            // "after" phase.
            ventdoks.Add(fullDocumentName);
            return;
        }
        if (beforeOrAfter == EventTimingEnum.kAfter)
        {
            // Fills the ID cache from this document if it is still empty, the same rule as on
            // close.
            if (PropertiesIO.IdCache.Count == 0)
            {
                PropertiesIO.InitializeIdCache((Document)documentObject);
            }

            // Stored in the field so the step methods below read from the same configuration
            // section.
            konfigpfad = @"Konfiguration\Datei-Öffnen";
            Configuration.ReadLine(konfigpfad, "Dokument_öffnen_Automatik", out string automatik);

            // bool.TryParse gives false for a missing or unparsable value, so automatic handling
            // runs only when the setting reads "true" (any case).
            bool.TryParse(automatik, out bool blAutomatik);

            if (blAutomatik == false)
            {
                return;
            }

            // Starts as true in both branches. For a modifiable document it takes
            // FileInfo.IsReadOnly, and it stays true if reading the file info throws.
            bool DateiSchreibbar;
            if (((Document)documentObject).IsModifiable == false)
            {
                DateiSchreibbar = true;
            }
            else
            {
                DateiSchreibbar = true;
                try
                {
                    FileInfo fileInfo = new(((Document)documentObject).FullFileName);
                    DateiSchreibbar = fileInfo.IsReadOnly;
                }
                catch
                {
                    // nix;
                }
            }

            // An unset value parses to false, which sends library files to the warning branch as
            // well.
            Configuration.ReadLine(konfigpfad, "Dokumentenart_ausfiltern", out automatik);
            bool.TryParse(automatik, out bool blOhneIMarketConfig);

            // True when the file path starts with the content center path or with any library
            // path. StartsWith here is a case-sensitive, culture-based prefix match.
            bool compOContentCenter = false;
            DesignProject oDesignProject = iApp.DesignProjectManager.ActiveDesignProject;

            if (((Document)documentObject).FullFileName.StartsWith(oDesignProject.ContentCenterPath))
            {
                compOContentCenter = true;
            }
            else
            {
                foreach (ProjectPath projectPath in oDesignProject.LibraryPaths)
                {
                    string oPath = projectPath.Path;
                    // A path beginning with '.' is taken as relative to the project file's folder.
                    // The first character is dropped and the rest appended. Example: project
                    // "C:\Proj\a.ipj" and path ".\Lib" give "C:\Proj" + "\Lib" = "C:\Proj\Lib".
                    if (oPath[0] == '.') // relativer Pfad erkannt, Namen anpassen.
                    {
                        oPath = System.IO.Path.GetDirectoryName(oDesignProject.FullFileName) + oPath.Substring(1);
                    }
                    if (((Document)documentObject).FullFileName.StartsWith(oPath))
                    {
                        compOContentCenter = true;
                    }
                }
            }

            // Example: a library file with filtering on has compOContentCenter true and
            // blOhneIMarketConfig true, so it skips this branch and goes on to the steps. A file
            // that enters this branch gets at most the dialog and never the steps.
            if (DateiSchreibbar && (compOContentCenter == false || blOhneIMarketConfig == false))
            {
                Configuration.ReadLine(konfigpfad, "Zeitchnung-Warnung_nochmal_nachfragen", out automatik);
                bool.TryParse(automatik, out bool zeitchnungwarnungnochmal);

                // The dialog appears only when this option is true and neither cancel flag is set.
                if (zeitchnungwarnungnochmal)
                {
                    if (cancelDrawingOpeningAll == false)
                    {
                        if (cancelDrawingOpening == false)
                        {
                            MessageBoxMcButtonDefinition[] def0 =
                    [
                        new()
                        {
                            Image = null, Text = Translator.Translate("WarnungAltesModellOeffnen.CaptionSuchWeiter",
                                            13003, "", ""), Description = Translator.Translate("WarnungAltesModellOeffnen.DescriptionSuchWeiter", 13004, "", "")
                        },
                        new()
                        {
                            Image = null, Text = Translator.Translate("WarnungAltesModellOeffnen.CaptionModelloeffnen", 13005, "", ""),
                            Description = Translator.Translate("WarnungAltesModellOeffnen.DescriptionModelloeffnen", 13006, "", "")
                        },
                        new()
                        {
                            Image = null, Text = Translator.Translate("WarnungAltesModellOeffnen.CaptionModelloeffnenAbbrechen", 13007, "", ""),
                            Description = Translator.Translate("WarnungAltesModellOeffnen.DescriptionModelloeffnenAbbrechen", 13008, "", "")
                        }
                    ];
                            int resultint = MessageBoxMc.MessageBoxMc.Show(System.Windows.Forms.Control.FromHandle((nint)iApp.MainFrameHWND),
                                               MessageBoxMc.MessageBoxMc.MessageBoxAdvIcon.Warning,
                                               "Zeichnungsoption",
                                               Translator.Translate("WarnungAltesModellOeffnen.Captionx001", 1025, "", ""),
                                               Translator.Translate("WarnungAltesModellOeffnen.Descriptionx002x003", 13000, ((Document)documentObject).FullFileName, ""),
                                               def0, false);

                            // A result of 1 sets the batch flag and 2 the permanent flag; any
                            // other result changes nothing.
                            if (resultint == 1)
                            {
                                cancelDrawingOpening = true;
                            }
                            if (resultint == 2)
                            {
                                cancelDrawingOpeningAll = true;
                            }
                        }
                    }
                }

                // List.Remove drops only the first matching entry. Clearing the batch flag once
                // the list is empty lets a later, separate open show the dialog again.
                ventdoks.Remove(fullDocumentName);
                if (ventdoks.Count == 0)
                {
                    cancelDrawingOpening = false;
                }

                return;
            }
            // The same bookkeeping for the path that runs the steps.
            ventdoks.Remove(fullDocumentName);
            if (ventdoks.Count == 0)
            {
                cancelDrawingOpening = false;
            }

            // Three rule options and three per-type template paths are read under keys obtained
            // from StringTable.hvk. An unset option parses to false.
            Configuration.ReadLine(konfigpfad, StringTable.hvk(34684), out automatik);
            bool.TryParse(automatik, out bool blRegelOption1);
            Configuration.ReadLine(konfigpfad, StringTable.hvk(39776), out automatik);
            bool.TryParse(automatik, out bool blRegelOption2);
            Configuration.ReadLine(konfigpfad, StringTable.hvk(39795), out automatik);
            bool.TryParse(automatik, out bool blRegelOption3);
            Configuration.ReadLine(konfigpfad, StringTable.hvk(39691), out string templateBaugruppe);
            Configuration.ReadLine(konfigpfad, StringTable.hvk(39712), out string templateZeichnung);
            Configuration.ReadLine(konfigpfad, StringTable.hvk(34570), out string templateTeil);

            // Stays empty for any other document type, or for an assembly that is not the active
            // document. File.Exists then fails and no rule update runs.
            string templatePfad = string.Empty;
            if (((Document)documentObject).DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                BohrungenEinfaerben();
                templatePfad = templateTeil;
            }
            else if (((Document)documentObject).DocumentType == DocumentTypeEnum.kAssemblyDocumentObject && (object)iApp.ActiveDocument == documentObject)
            {
                // This branch is reached only when the opened assembly is the same object as
                // iApp.ActiveDocument.
                BrowsernamenLesen();
                StuecklistentemplateLaden(documentObject);
                templatePfad = templateBaugruppe;
            }
            else if (((Document)documentObject).DocumentType == DocumentTypeEnum.kDrawingDocumentObject)
            {
                // Drawing steps run in this order: reference check, title block and border swap
                // (skipped when FrmKonfig.ReiterBeimOeffnenAktiv is true), deletion of unused
                // definitions, then style updates.
                DrawingDocument drawDoc = (DrawingDocument)documentObject;
                VerweisdokumentePruefen(drawDoc);
                if (FrmKonfig.ReiterBeimOeffnenAktiv == false)
                {
                    SchriftfeldRahmenTauschen.Ausführen(drawDoc);
                }
                NichtVerwendeteObjekteLoeschen(drawDoc);
                ZeichnungStandardsSetzen(drawDoc);
                templatePfad = templateZeichnung;
            }

            if (System.IO.File.Exists(templatePfad))
            {
                Document templateDoc = null;
                bool geoeffnet = false;
                try
                {
                    // ItemByName throws if the template is not already open. The catch then opens
                    // it invisibly with SilentOperation on, and geoeffnet records that it was
                    // opened here.
                    templateDoc = iApp.Documents.ItemByName[templatePfad];
                }
                catch
                {
                    iApp.SilentOperation = true;
                    try
                    {
                        templateDoc = iApp.Documents.Open(templatePfad, false);
                        geoeffnet = true;
                    }
                    catch
                    {
                        // nix
                    }
                    // Reset whether or not the open succeeded, since the inner catch swallows the
                    // failure.
                    iApp.SilentOperation = false;
                }

                if (templateDoc != null)
                {
                    // Receives the template, the opened document and the three parsed rule
                    // options.
                    ILogicTools.UpdateRules(templateDoc, (Document)documentObject, blRegelOption1, blRegelOption2, blRegelOption3);
                    if (geoeffnet)
                    {
                        // Closed only if this handler opened it, so a template the user already
                        // had open stays open.
                        templateDoc.Close(false);
                    }
                }
            }
        }
    }

    #endregion Eventhandler


    #region Schritte

    /// <summary>
    /// Each step method reads its own setting from konfigpfad and does nothing unless the value
    /// parses as true.
    /// </summary>
    private void BohrungenEinfaerben()
    {
        Configuration.ReadLine(konfigpfad, "Schritt9_Bohrungen_einfaerben", out string schritt9);
        bool.TryParse(schritt9, out bool blSchritt9);
        if (blSchritt9)
        {
            // Given the application object rather than the opened document.
            FrmBohrungsfav.BohrungenEinfärben(iApp);
        }
    }

    private void BrowsernamenLesen()
    {
        Configuration.ReadLine(konfigpfad, "Schritt3_Browsernamen_lesen", out string schritt3a);
        bool.TryParse(schritt3a, out bool blSchritt3a);
        if (blSchritt3a)
        {
            // The form is created with true as its second argument and shown. Its OK button is
            // then clicked in code, so its processing runs without user input.
            FrmBrowsernamenIAM formBrowsernamenIam = new(iApp, true);
            formBrowsernamenIam.Show();
            formBrowsernamenIam.btnOK.PerformClick();
        }
    }

    /// <summary>
    /// The cast to AssemblyDocument relies on the caller passing only assemblies. The BOM
    /// customization is imported only if the configured file exists.
    /// </summary>
    private void StuecklistentemplateLaden(_Document documentObject)
    {
        Configuration.ReadLine(konfigpfad, "Schritt10_Stücklistentemplate_laden_Baugruppe", out string schritt10);

        bool.TryParse(schritt10, out bool blSchritt);

        if (blSchritt)
        {
            string pathStuecklistentemplate;
            Configuration.ReadLine(konfigpfad, "Stücklistentemplate-Pfad", out pathStuecklistentemplate);

            if (System.IO.File.Exists(pathStuecklistentemplate))
            {
                ((AssemblyDocument)documentObject).ComponentDefinition.BOM.ImportBOMCustomization(pathStuecklistentemplate);
            }
        }
    }

    private void VerweisdokumentePruefen(DrawingDocument oDrawDoc)
    {
        Configuration.ReadLine(konfigpfad, "Schritt11_aufgeloeste_Verweisdokumente_pruefen", out string schritt11);
        bool.TryParse(schritt11, out bool blSchritt11);
        if (blSchritt11)
        {
            // Sheets without views are skipped. The first sheet that has views decides: index 1 is
            // used because these collections start at 1.
            foreach (Sheet oSheet in oDrawDoc.Sheets)
            {
                if (oSheet.DrawingViews.Count > 0)
                {
                    // Compares file names without extension, ignoring case. Example: "Welle.idw"
                    // with a first view of "welle.ipt" match, so the error message is shown. A
                    // mismatch breaks out of the loop with no message.
                    if (System.IO.Path.GetFileNameWithoutExtension(oDrawDoc.FullFileName).Equals(System.IO.Path.GetFileNameWithoutExtension(oSheet.DrawingViews[1].ReferencedFile.FullFileName), StringComparison.CurrentCultureIgnoreCase) == false)
                    {
                        break;
                    }
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(System.Windows.Forms.Control.FromHandle((nint)iApp.MainFrameHWND), Translator.Translate("SkStepArbeitsdokument", 13001, "", ""),
                        "KonfigStepg11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Two independent settings. The first refreshes out-of-date drawing styles from the global
    /// library. The second refreshes lighting, render and text styles of each referenced part and
    /// assembly, then copies their materials and appearances.
    /// </summary>
    private void ZeichnungStandardsSetzen(DrawingDocument cDrawDoc)
    {
        Configuration.ReadLine(konfigpfad, "Schritt8_Zeichnung_Standards_gesetzt", out string schritt8);
        bool.TryParse(schritt8, out bool blSchritt8);
        if (blSchritt8)
        {
            foreach (Style style in cDrawDoc.StylesManager.Styles)
            {
                if (style.UpToDate == false)
                {
                    style.UpdateFromGlobal();
                }
            }
        }

        Configuration.ReadLine(konfigpfad, "Schritt8_Standardstile_für_Modelle_aktualisieren", out string updatestandardsdoc);
        bool.TryParse(updatestandardsdoc, out bool blUpdateStds);
        if (blUpdateStds)
        {
            foreach (Document oDocument in cDrawDoc.AllReferencedDocuments)
            {
                LightingStyles oLightStyles = null;
                RenderStyles oRenderStyles = null;
                TextStylesEnumerator oTextStyles = null;

                // Only parts and assemblies get the style updates. Other types reach continue, so
                // the three style collections are never null below.
                switch (oDocument.DocumentType)
                {
                    case DocumentTypeEnum.kPartDocumentObject:
                        PartDocument part = (PartDocument)oDocument;
                        oLightStyles = part.LightingStyles;
                        oRenderStyles = part.RenderStyles;
                        oTextStyles = part.TextStyles;
                        break;
                    case DocumentTypeEnum.kAssemblyDocumentObject:
                        AssemblyDocument assembly = (AssemblyDocument)oDocument;
                        oLightStyles = assembly.LightingStyles;
                        oRenderStyles = assembly.RenderStyles;
                        oTextStyles = assembly.TextStyles;
                        break;
                    default:
                        continue;
                }

                foreach (LightingStyle oLightStyle in oLightStyles)
                {
                    if (oLightStyle.UpToDate == false)
                    {
                        oLightStyle.UpdateFromGlobal();
                    }
                }

                foreach (RenderStyle oRStyle in oRenderStyles)
                {
                    if (oRStyle.UpToDate == false)
                    {
                        oRStyle.UpdateFromGlobal();
                    }
                }

                foreach (TextStyle oTextStyle in oTextStyles)
                {
                    if (oTextStyle.UpToDate == false)
                    {
                        oTextStyle.UpdateFromGlobal();
                    }
                }

                // Schritt 13:  Pro Teil alle Materialien und Darstellungen in es Teil kopieren um Zuweisung eines Materials zu behalten
                if (oDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                {
                    // Materials are looked up in the active library by display name, and names not
                    // found throw and are skipped. All matches are gathered before any copy
                    // starts, then copied with the second argument true.
                    PartDocument row = (PartDocument)oDocument;
                    List<Asset> tmpMaterialAssetList = new();
                    foreach (MaterialAsset oMaterialAsset in row.MaterialAssets)
                    {
                        try
                        {
                            tmpMaterialAssetList.Add(iApp.ActiveMaterialLibrary.MaterialAssets[oMaterialAsset.DisplayName]);
                        }
                        catch
                        {
                            // nix
                        }
                    }

                    foreach (Asset oMaterialAsset in tmpMaterialAssetList)
                    {
                        try
                        {
                            oMaterialAsset.CopyTo(row, true);
                        }
                        catch
                        {
                            // nix
                        }
                    }

                    foreach (Asset oAppearanceAsset in row.AppearanceAssets)
                    {
                        // Returns null when the library has no appearance of that name; only the
                        // ones found are copied.
                        Asset tmpAppearance = AssetManager.GetLibraryAppearance(iApp.ActiveMaterialLibrary, oAppearanceAsset.DisplayName);
                        if (tmpAppearance != null)
                        {
                            tmpAppearance.CopyTo(row, true);
                        }
                    }
                }

                // Schritt 13:  Pro Baugruppe alle Darstellungen in die Baugruppe kopieren um Zuweisung eines Materials zu behalten
                if (oDocument.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    AssemblyDocument asm = (AssemblyDocument)oDocument;
                    foreach (Asset oAppearanceAsset in asm.AppearanceAssets)
                    {
                        Asset tmpAppearance = AssetManager.GetLibraryAppearance(iApp.ActiveMaterialLibrary, oAppearanceAsset.DisplayName);
                        if (tmpAppearance != null)
                        {
                            tmpAppearance.CopyTo(asm, true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Step 15 deletes title block and border definitions whose IsReferenced is false.
    /// </summary>
    private void NichtVerwendeteObjekteLoeschen(DrawingDocument drawDoc)
    {
        // Schritt 15
        Configuration.ReadLine(konfigpfad, "Schritt15_Zeichnung_Nicht_verwendete_Objkete_löschen", out string schritt15a);

        bool.TryParse(schritt15a, out bool blschritt15a);
        if (blschritt15a)
        {
            foreach (TitleBlockDefinition oIt in drawDoc.TitleBlockDefinitions)
            {
                if (!oIt.IsReferenced)
                {
                    oIt.Delete();
                }
            }
            foreach (BorderDefinition oIt in drawDoc.BorderDefinitions)
            {
                if (!oIt.IsReferenced)
                {
                    oIt.Delete();
                }
            }
        }
    }

    #endregion Schritte
}
