/*
 * Runs the add-in inside Inventor and exposes helper methods to other code. Activate keeps the
 * application object, sets the licence tag, loads translation and configuration, hooks the quit
 * and ready events, checks out a licence, builds the ribbon commands, and creates the document
 * event handlers only when the licence is valid. On quit the licence is checked in under the user
 * name saved during check-out. Deactivate trims the user's ribbon customisation file and releases
 * the application. The public helpers work through RibbonButtonManager.InventorApplication, so
 * Activate must have run first. Two AxHost subclasses convert between .NET images and COM picture
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Inventor;

using MLOG;
using CommonLib;
using FendaDor;
using LicenceApiClient;
using Syncfusion.Windows.Forms;
using stdole;

namespace PridaNia;
/// <summary>
/// Add-In-Server für Inventor: legt die Befehle im Menüband an und stellt Hilfsfunktionen bereit.
/// </summary>
[Guid("d8e3de3a-7137-4d35-a1b3-b9c3e2f6c60c")]
public partial class InventorToolsAddInServer : ApplicationAddInServer
{
    /// <summary>
    /// Set at the start of Activate and set to null at the end of Deactivate; the event callbacks
    /// and button setup read it in between.
    /// </summary>
    private Inventor.Application inventorApplication;
    /// <summary>
    /// Holds the Inventor login user name captured in CheckOutLicence so that OnLicenceCheckIn
    /// checks in under the same user; stays null if check-out threw before the assignment.
    /// </summary>
    private string licenceKey;
    /// <summary>
    /// Kept so ConfigButton and the no-licence branch of AddCommandButtons can reach the toggle's
    /// created button.
    /// </summary>
    private ToggleButtonCommand toggleButtonCommand;
    /// <summary>
    /// Stays null when the licence check fails, because Activate returns before creating the
    /// handlers.
    /// </summary>
    private object[] eventHandlers;

    /// <summary>
    /// Created once per add-in instance, when the object is constructed.
    /// </summary>
    Log log = MLogManager.Initialize();

    /// <summary>
    /// Initilisierung der Software
    /// </summary>
    public InventorToolsAddInServer()
    {
    }

    /// <summary>
    /// Start des Add-In: Übersetzung, Konfiguration, Lizenz und Befehle; die Ereignis-Handler nur
    /// mit gültiger Lizenz
    /// </summary>
    public void Activate(ApplicationAddInSite addInSiteObject, bool firstTime)
    {
        // Must come first: InitializeConfig, CheckOutLicence and AddCommandButtons all read this
        // field.
        inventorApplication = addInSiteObject.Application;
        // Commands are created only when their icon key (default ML.k5) contains this tag, and the
        // licence is checked out under it.
        RibbonButtonManager.ButtonTag = ML.k5;
        InitialzeTranslation();
        InitializeConfig();
        // Both events are subscribed before the licence is checked, so check-in runs on quit even
        // when check-out failed, and the splash screen can still show.
        inventorApplication.ApplicationEvents.OnQuit += OnLicenceCheckIn;
        inventorApplication.ApplicationEvents.OnReady += OnShowSplashScreen;
        // The licence result is passed on to AddCommandButtons, so the toggle and config buttons
        // exist even without a licence.
        bool isLicenceValid = CheckOutLicence();
        AddCommandButtons(isLicenceValid);
        // Runs before the early return, so AddInBridge gets the application in both cases.
        AddInBridge.SetApplication(inventorApplication);
        if (isLicenceValid == false) return;
        // The handlers subscribe the host's events themselves; they are kept here for the add-in's
        // lifetime. SurfaceTextureCommand made its SurfaceTextureManager.
        eventHandlers = new object[]
        {
            new DocumentEventHandler(inventorApplication),
            new DocumentEventHandler2(inventorApplication),
            new DocumentSaveHandler(inventorApplication),
            new AssemblyDocumentHandler(inventorApplication),
            new NumberingCommandHandler(inventorApplication),
            new AssemblyConstraintRenamer(inventorApplication),
            new PridaNia.Tools.BrowsernamenIPTEvents(inventorApplication)
        };
    }

    /// <summary>
    /// Lizenz am Lizenzserver auschecken
    /// </summary>
    /// <returns>true, wenn die Lizenz gültig ist</returns>
    private bool CheckOutLicence()
    {
        // Stays false on any exception, including one raised while reading the main window or the
        // user name.
        bool isLicenceValid = false;
        try
        {
            log.NewLine(StringTable.hvk(65054), false);
            // Control.FromHandle returns null when the handle does not belong to a WinForms
            // control, and that value is passed on to CheckOut unchanged.
            System.Windows.Forms.Control mainFrame = System.Windows.Forms.Control.FromHandle((IntPtr)inventorApplication.MainFrameHWND);
            // The licence is checked out for the user logged in to Inventor, as the settings
            // program does; check-in passes the same user.
            licenceKey = inventorApplication.LoginUserName;
            if (CheckLicense.CheckOut(mainFrame, RibbonButtonManager.ButtonTag, System.Environment.MachineName, licenceKey, false, out string checkOutInfo))
            {
                isLicenceValid = true;
            }
        }
        catch (Exception ex)
        {
            // Any exception is shown in full and the method then returns false.
            MessageBox.Show(ex.ToString());
        }
        return isLicenceValid;
    }

    /// <summary>
    /// Beenden des Add-In
    /// </summary>
    public void Deactivate()
    {
        // The catalog form is closed first, while the application reference is still set.
        RibbonButtonManager.CommandCatalog.CloseForm();
        try
        {
            var myPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // The file name is two table strings around the major version plus 1996; for example,
            // a major version of 27 puts 2023 into the name.
            var cuiFilePath = System.IO.Path.Combine(myPath, $"{StringTable.hvk(18753)}{inventorApplication.SoftwareVersion.Major + 1996}{StringTable.hvk(18780)}");
            bool failure = true;
            try
            {
                // File.OpenWrite opens or creates the file. Success means the file could be opened
                // for writing, and the using block closes the handle again before it is stripped.
                using (System.IO.FileStream fs = System.IO.File.OpenWrite(cuiFilePath)) { failure = false; }
            }
            catch { };
            if (failure == false)
            {
                // Runs only when the write probe succeeded. Any exception in the whole step is
                // swallowed, so deactivation always continues.
                RibbonCustomizer.StripXmlLines(cuiFilePath);
            }
        }
        catch { }
        // Dropping the reference and then forcing a collection and pending finalizers releases the
        // COM wrappers held by this add-in before the host unloads it.
        inventorApplication = null;
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    /// <summary>
    /// ID für den Button 
    /// </summary>
    /// <param name="commandID"></param>
    public void ExecuteCommand(int commandID)
    {
    }

    public void InitialzeTranslation()
    {
        // The Syncfusion controls localizer is set before the translator is initialised with two
        // table strings.
        LocalizationProvider.Provider = new SfControlsLocalizer();
        log.NewLine(StringTable.hvk(61500), false);
        IT2023Translate.Translator.Initialize(StringTable.hvk(61921), StringTable.hvk(61935));
    }

    public void InitializeConfig()
    {
        // Both static settings are assigned before KopiereNachLokal runs, which happens only after
        // they are set.
        Configuration.ConfigurationFileName = StringTable.hvk(61945);
        Configuration.InvApp = inventorApplication;
        ZentraleKonfig.KopiereNachLokal();
    }

    /// <summary>
    /// Legt die Befehle im Menüband Inventor Tools an
    /// </summary>
    /// <param name="isLicenceValid"></param>
    public void AddCommandButtons(bool isLicenceValid)
    {
        // The static help-topic strings are reset to empty before any command below is
        // constructed.
        CommandDefinition.registeredHelpTopics = string.Empty;
        CommandDefinition.unnamedHelpTopics = string.Empty;
        log.NewLine(StringTable.hvk(62409), false);
        // RibbonButtonManager gets the application and a new catalog host before any command is
        // created.
        RibbonButtonManager.InventorApplication = inventorApplication;// inventor instanz übergeben
        RibbonButtonManager.CommandCatalog = new InventorFormHost(inventorApplication);
        // The Uri's LocalPath turns the assembly location into a plain file path, and its
        // directory is the deployment folder.
        string DeployDir = System.IO.Path.GetDirectoryName(new System.Uri(System.Reflection.Assembly.GetAssembly(typeof(InventorToolsAddInServer)).Location).LocalPath);
        string IlogicAuthorPath = StringTable.hvk(61835);
        // The table string is appended to the deployment folder by plain concatenation, not
        // Path.Combine.
        string InstallPath = DeployDir + StringTable.hvk(62031);
        //
        if (System.IO.Directory.Exists(IlogicAuthorPath))
        {
            // The table path is used only when that directory exists; otherwise icons come from
            // the install path under the deployment folder.
            RibbonButtonManager.IconFolder = IlogicAuthorPath;
        }
        else
        {
            RibbonButtonManager.IconFolder = InstallPath;
        }
        log.NewLine(StringTable.hvk(62358) + RibbonButtonManager.IconFolder, false);
        //
        RibbonButtonManager.ClientId = StringTable.hvk(62273) +
                 ((GuidAttribute)System.Attribute.GetCustomAttribute(typeof(InventorToolsAddInServer), typeof(GuidAttribute))).Value +
                 StringTable.hvk(62301);
        //
        string asDateipfad = ""; string asRiboOpenPath = System.IO.Path.Combine(Configuration.ConfigurationPathLocalized, StringTable.hvk(62262));
        // Picks the ribbon CUI file: the last-used path from user settings if that file exists,
        // else the file in the localized configuration folder if it exists, else an empty string.
        string DateipfadRiboUI = Properties.Settings.Default.CUI_zuletzt_verwendet;
        if (System.IO.File.Exists(DateipfadRiboUI) == true)
        {
            asDateipfad = DateipfadRiboUI;
        }
        else
        {
            if (System.IO.File.Exists(asRiboOpenPath))
            {
                asDateipfad = asRiboOpenPath;
            }
        }
        RibbonCustomizer.Initialize(inventorApplication, asDateipfad);
        // isInitialized mirrors whether RibbonCustomizer found a CUI file; an empty path leaves it
        // as reported by CuiFileExists.
        RibbonButtonManager.isInitialized = RibbonCustomizer.CuiFileExists;
        //
        // Register commands
        //
        toggleButtonCommand = new ToggleButtonCommand();
        // ConfigButton is wired to the toggle command; both exist whether or not the licence is
        // valid.
        new ConfigButton(toggleButtonCommand);
        // Without a licence, the toggle button is disabled and isInitialized is cleared before
        // returning, so no other command is created and no layout is applied.
        if (isLicenceValid == false)
        {
            log.NewLine(StringTable.hvk(62266), false);
            ((ButtonDefinitionObject)toggleButtonCommand.CreatedButton).Enabled = false;
            RibbonButtonManager.isInitialized = false;
            return;
        }
        // Each command is created only for what its constructor does; no instance is stored here.
        new SheetSizePrintCommand();
        new PrintToolsCommand();
        new PrintToolsSecondCommand();
        new PrintToolsThirdCommand();
        new PrintToolsFourthCommand();
        new PrintToolsFifthCommand();
        new BatchPlotCommand();
        new ExportDwfCommand();
        new ExportDwgCommand();
        new ExportDxfCommand();
        new ExportIgesCommand();
        new ExportJpgCommand();
        new ExportPdfCommand();
        new ExportPngCommand();
        new SatExportButton();
        new StlExportButton();
        new StepExportButton();
        new TiffExportButton();
        new MultiExportButton();
        new ExportSheetMetalCommand();
        // Creates thirteen RunLinkCommand instances, numbered 1 through 13.
        for (int iLfdNo = 1; iLfdNo <= 13; iLfdNo++)
        {
            new RunLinkCommand(iLfdNo);
        }
        new SaveAsIdwCommand();
        new ReplaceComponentCopyButton();
        new BomXtCommand();
        new PropertiesCommand();
        new HoleFavoritesCommand();
        new HoleColorCommand();
        new BrowserNamesCommand();
        new BrowserNamesButton();
        new MultiReplaceButton();
        new PropertyManagerButton();
        new QuickConnectHandler();
        new StateSwitchCommand();
        new SelectionSetCommand();
        new AutoRenameCommand();
        new MultiInsertHandler();
        new ReferenceExchangeButton();
        new PlaceReplaceButton();
        new AssemblyEnableButton();
        new RelatedDrawingCommand();
        // The four empty commands provide the buttons for the folder actions and must be created
        // before AttachHandlers is called on the folder commands.
        new BrowserFolderCommands(inventorApplication)
        {
            CreateFolderButton = new EmptyCommandTwo().CreatedButton,
            AddToFolderButton = new EmptyCommandThree().CreatedButton,
            ManageFoldersButton = new EmptyCommandOne().CreatedButton,
            RemoveFromFolderButton = new EmptyCommandFour().CreatedButton
        }.AttachHandlers();
        new BrowserFolderToPropsCommand();
        new SurfaceTextureCommand();
        new FitListButton();
        new ScaleFirstViewButton();
        new SaveDimensionOverrideCommand();
        new ReferenceLayerConfigCommand();
        new FavoritesCommand();
        new BarcodeNewCommand();
        new BarcodeEditCommand();
        new BarcodeUpdateCommand();
        new SheetFrameSwapCommand();
        new QuickOpenButton();
        new HelpButton();
        new InterfaceCustomizeCommand();

        // The stored layout is applied only when a CUI file was found; LoadCustomUi supplies a
        // list of string pairs and a table for ApplyRibbonLayout.
        if (RibbonButtonManager.isInitialized == true)
        {
            RibbonCustomizer.LoadCustomUi(out DataTable customUiTable, out List<(string, string)> ribbonLayout, out DataTable ribbonTable);
            RibbonButtonManager.ApplyRibbonLayout(ribbonLayout, ribbonTable);
        }
        // The length check matters because Clipboard.SetText throws on an empty string; any text
        // collected during registration is copied and the user is told by message box.
        if (RibbonButtonManager.LogText != null && RibbonButtonManager.LogText.Length > 0)
        {
            System.Windows.Forms.Clipboard.SetText(RibbonButtonManager.LogText);
            MessageBoxAdv.Show(StringTable.hvk(62685), StringTable.hvk(62698), MessageBoxButtons.OK);
        }
    }

    /// <summary>
    /// Lizenz einchecken und ggf. nach Aktualisierungen suchen
    /// </summary>
    /// <param name="BeforeOrAfter"></param>
    /// <param name="Context"></param>
    /// <param name="HandlingCode"></param>
    private void OnLicenceCheckIn(EventTimingEnum BeforeOrAfter,
                         NameValueMap Context,
                         out HandlingCodeEnum HandlingCode)
    {
        // Assigned first, so the quit always proceeds and the out parameter is set on the normal
        // path.
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
        string updateInfo = null;
        bool updateFlag = false;
        // Checks in under the same button tag and saved user name used for check-out.
        CheckLicense.CheckIn(RibbonButtonManager.ButtonTag, licenceKey, System.Environment.MachineName, out string checkInInfo);

        // The update check runs only when the AutoCheckForUpdates setting is true.
        if (FendaDor.Properties.Settings.Default.AutoCheckForUpdates == true)
        {
            #region UpdateManager
            string attitel = IT2023Translate.Translator.Translate(StringTable.hvk(7015), 1036, @"", @"");
            string asSettingsPath = IT2023Translate.Translator.Translate(StringTable.hvk(63284), 1036, @"", @"");
            LicenceApiClient.UpdateManager.CheckForUpdate(
                                                            null,
                                                            StringTable.hvk(6960),
                                                            FendaDor.Properties.Settings.Default.Version,
                                                            attitel,
                                                            asSettingsPath, out updateInfo, out updateFlag);
            #endregion UpdateManager

        }
    }

    /// <summary>
    /// Splash-Screen
    /// </summary>
    /// <param name="BeforeOrAfter"></param>
    /// <param name="Context"></param>
    /// <param name="HandlingCode"></param>
    private void OnShowSplashScreen(EventTimingEnum BeforeOrAfter,
                     NameValueMap Context,
                     out HandlingCodeEnum HandlingCode)
    {
        // Nothing is shown unless the SplashScreen setting is true.
        if (FendaDor.Properties.Settings.Default.SplashScreen == true)
        {
            // Size and position are taken from the Inventor main window and truncated to int, so
            // the splash lines up with that window.
            System.Drawing.Size size = new System.Drawing.Size((int)inventorApplication.Width, (int)inventorApplication.Height);
            System.Drawing.Point location = new System.Drawing.Point((int)inventorApplication.Left, (int)inventorApplication.Top);
            // The image is loaded from IconFolder, which AddCommandButtons set during Activate,
            // before this handler was subscribed. The Bitmap constructor throws if the file is
            // missing.
            System.Drawing.Bitmap image_image = new System.Drawing.Bitmap(System.IO.Path.Combine(RibbonButtonManager.IconFolder, StringTable.hvk(6971)));
            // The version text is drawn onto the bitmap before the splash screen is created with
            // it.
            SplashScreen.DrawVersionText(image_image, StringTable.hvk(12008) + FendaDor.Properties.Settings.Default.Version);
            new SplashScreen(size, location, image_image, 5000);
        }
        HandlingCode = HandlingCodeEnum.kEventNotHandled;
    }
    /// <summary>
    /// Returns this instance, so holders of the automation object can call the public methods
    /// below.
    /// </summary>
    public object Automation { get { return this; } }
    /// <summary>
    /// Exportiert ein abgewickeltes Blechteil und gibt den Exportpfad zurück
    /// </summary>
    /// <param name="fullfilename"></param>
    /// <returns></returns>
    public string SheetMetalExport(string fullfilename)
    {
        // A missing file returns a message string in place of a path. So the result is either an
        // export path, an empty string, or this message.
        if (System.IO.File.Exists(fullfilename) == false) { return StringTable.hvk(18810) + fullfilename; }
        //
        string asBlechExportManagerPath = "";
        Inventor.Document docu = null;
        bool ifOpen = false;
        //
        Inventor.View view = null;
        try
        {
            // get_ItemByName throws when the document is not open, and the catch then opens it. An
            // open document with no views gets a temporary view.
            docu = RibbonButtonManager.InventorApplication.Documents.get_ItemByName(fullfilename);
            if (docu.Views.Count == 0)
            {
                view = docu.Views.Add();
            }
            ifOpen = true;
        }
        catch
        {
            // The second argument opens the document visibly; ifOpen = false marks it for closing
            // at the end.
            docu = RibbonButtonManager.InventorApplication.Documents.Open(fullfilename, true);
            ifOpen = false;
        }

        // Export runs only when IstAbgewickeltesBlech returns true; otherwise the returned path
        // stays empty.
        if (CommonTools.Blechtools.IstAbgewickeltesBlech(docu, false) == true)
        {
            try
            {
                // The sheet-metal configuration is read fresh on each call, and BlechExport fills
                // the path through the ref argument.
                System.Collections.Generic.Dictionary<string, string> SheetMetalConfig_ = PridaNia.Tools.ExportBlechTool.SheetMetalConfig();
                PridaNia.Tools.ExportBlechTool.BlechExport((Inventor.PartDocument)docu, SheetMetalConfig_, ref asBlechExportManagerPath);
            }
            catch (Exception ex)
            {
                string asErrMsg = IT2023Translate.Translator.Translate(StringTable.hvk(19331), 12813, @"", @"") +
                                   $"{StringTable.hvk(19366)}{System.Reflection.MethodBase.GetCurrentMethod().Name}{StringTable.hvk(19360)}{StringTable.hvk(19372)}{StringTable.hvk(19383)}{docu}{StringTable.hvk(19383)}" +
                                   ex.Message;
                // The error dialog is owned by the main window of the application that is the
                // document's parent.
                MessageBoxAdv.Show((IWin32Window)System.Windows.Forms.Control.FromHandle((IntPtr)((Inventor.Application)docu.Parent).MainFrameHWND), asErrMsg,
                    IT2023Translate.Translator.Translate(StringTable.hvk(19378), 12800, @"", @""), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        // A document that was already open stays open and only a view added here is closed; a
        // document opened by this method is closed again.
        if (ifOpen == true)
        {
            if (view != null)
            {
                view.Close();
            }
        }
        else
        {
            docu.Close(false);
        }
        return asBlechExportManagerPath;
    }
    /// <summary>
    /// Führt die Ereignisse vor und nach dem Speichern für das Dokument manuell aus
    /// </summary>
    /// <param name="document"></param>
    public void BeimSpeichernManuellAusführen(Document document)
    {
        // Reads the diagnostics entry. A missing, unparsable or false value leaves aifDiagnostics
        // false, and the entry is then set to true for the duration of the call.
        FendaDor.Configuration.ReadLine(StringTable.hvk(19325), StringTable.hvk(19478), out string asDiagnostics);
        bool aifDiagnostics = false;
        _ = bool.TryParse(asDiagnostics, out aifDiagnostics);
        if (aifDiagnostics == false) { FendaDor.Configuration.WriteLine(StringTable.hvk(19325), StringTable.hvk(19478), true.ToString(), true); }

        try
        {
            NameValueMap document_NameValueMap = RibbonButtonManager.InventorApplication.TransientObjects.CreateNameValueMap();
            {
                // Both map entries hold the document's full file name under two different table
                // keys.
                document_NameValueMap.Add(StringTable.hvk(19512), document.FullFileName);
                document_NameValueMap.Add(StringTable.hvk(24402), document.FullFileName);
                // Calls BeimSpeichern once with kBefore and once with kAfter, in that order,
                // without the document being saved. The second call overwrites the first
                // HandlingCode.
                PridaNia.Tools.BeimSpeichernEvent.BeimSpeichern(
                                                       document as Inventor._Document,
                                                       Inventor.EventTimingEnum.kBefore,
                                                       document_NameValueMap,
                                                       out HandlingCodeEnum HandlingCode);
                PridaNia.Tools.BeimSpeichernEvent.BeimSpeichern(
                                                       document as Inventor._Document,
                                                       Inventor.EventTimingEnum.kAfter,
                                                       document_NameValueMap,
                                                       out HandlingCode);
            }
        }
        catch
        { return; }
        finally
        {
            // The finally block also runs after the catch returns, and writes false back only when
            // the entry was changed above.
            if (aifDiagnostics == false) { FendaDor.Configuration.WriteLine(StringTable.hvk(19325), StringTable.hvk(19478), aifDiagnostics.ToString(), true); }
        }
    }
    /// <summary>
    /// Closes the catalog's active form, then shows the parts-list form modally with the given
    /// configuration name; the using block disposes the form after it closes.
    /// </summary>
    public void StücklisteAusführen(string NameGesamtKonfiguration)
    {
        RibbonButtonManager.CommandCatalog.CloseActiveForm();

        using (PridaNia.CommandForms.StücklisteXT.FrmStücklisteXT fstxt = new PridaNia.CommandForms.StücklisteXT.FrmStücklisteXT(RibbonButtonManager.InventorApplication, NameGesamtKonfiguration))
        {
            fstxt.ShowDialog();
        }
        return;
    }
}
/// <summary>
/// AxHost's protected static conversion helpers are reachable only from a subclass; the private
/// constructor keeps the class from being instantiated.
/// </summary>
public sealed class ImageToPictureConverter : AxHost
{
    private ImageToPictureConverter()
        : base(null)
    {
    }

    public static IPictureDisp Convert(System.Drawing.Image image)
    {
        // Wraps the .NET image as a COM IPictureDisp, the picture type stdole defines.
        return (IPictureDisp)GetIPictureDispFromPicture(image);
    }
}
public sealed class PictureToImageConverter : AxHost
{
    private PictureToImageConverter()
        : base(null)
    {
    }

    /// <summary>
    /// Performs the reverse conversion, from a COM picture back to a .NET Image.
    /// </summary>
    public static System.Drawing.Image Convert(IPictureDisp iPictureDisp)
    {
        return GetPictureFromIPictureDisp(iPictureDisp);
    }
}
