/*
 * Runs a settings dialog inside the host CAD application, where each tab page holds one
 * configuration user control whose values belong to the project currently chosen. The constructor
 * fills the project list and puts one control on each page. It can drop pages not named in a
 * restriction string, loads stored values into every remaining ConfigurationBaseControl, and only
 * then attaches a ChangeManager so that later edits enable the Apply button. Apply writes every
 * remaining page's control under its own section header and flushes the configuration file; OK
 * applies pending edits first, and FormClosing saves the general options and window geometry.
 * Validation state is kept in tabPageWithError, which blocks Apply and OK and pulls tab selection
 * back to the failing page.
 */
using CommonLib;
using CommonTools;
using CommonTools.CustomControls;
using IT2023Translate;
using FendaDor.Properties;
using FendaDor.UserControls;
using LicenceApiClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;


#nullable disable
namespace FendaDor;

public class FrmKonfig : ITDefaultForm
{
  /// <summary>
  /// Set to true when a page whose control is BeimOeffnen is entered and reset to false in
  /// FormClosing; it is static, so it can be read without a reference to the form.
  /// </summary>
  public static bool ReiterBeimOeffnenAktiv;
  private Inventor.Application inventorApp;
  /// <summary>
  /// Set when the Drucken control removes one of its sub-controls; the next FormClosing is
  /// cancelled once and the flag is cleared, unless the Cancel button has focus.
  /// </summary>
  private bool cancelNextClosing;
  /// <summary>
  /// Page whose control reported a non-empty ErrorText when last validated, or null when there is
  /// none.
  /// </summary>
  private TabPageAdv tabPageWithError;
  /// <summary>
  /// Re-entrancy guard for the two location radio buttons, whose CheckChanged handlers set each
  /// other.
  /// </summary>
  private bool updatingLocation;
  /// <summary>
  /// Set by OK, Cancel and a failed project load so that FormClosing skips the unsaved-changes
  /// prompt.
  /// </summary>
  private bool closingConfirmed;
  private IContainer components;
  private TabControlAdv tabControlAdvMain;
  private TabPageAdv tabBrowsernamenIAM;
  private TabPageAdv tabEigenschaften;
  private TabPageAdv tabBeimSpeichernBlech;
  private TabPageAdv tabExport;
  private TabPageAdv tabDrucken;
  private TabPageAdv tabBeimOeffnen;
  private TabPageAdv tabBeimSpeichern;
  private TabPageAdv tabBeimSpeichern2;
  private TabPageAdv tabUpdateIProperties;
  private TabPageAdv tabBenutzerbefehle;
  private TabPageAdv tabNachMusterModelle;
  private FlowLayoutPanel flowLayoutPanel1;
  private RadioButtonAdv radioButtonLocation;
  private ComboBox cbxProjects;
  private SfButton btnClone;
  private SfButton btnDelete;
  private RadioButtonAdv radioButtonForceLocation;
  private TabPageAdv tabBrowsernamenIPT;
  private LabelH1 labelH1Form;
  private TabPageAdv tabNachMusterZeichnung;
  private Button btnLicense;
  private CheckBoxAdv checkBoxSplashScreen;
  private FlowLayoutPanel flowLayoutPanel2;
  private Button btnUpdate;
  private CheckBoxAdv checkBoxAutoUpdate;
  private System.Windows.Forms.ToolTip toolTip;
  private Panel panelSeparator;

  /// <summary>
  /// A page is kept only if its control's Name occurs as a substring of restrictTo; an empty string
  /// keeps every page.
  /// </summary>
  public FrmKonfig(Inventor.Application app, string restrictTo = "")
  {
    this.inventorApp = app;
    this.InitializeComponent();
    // Makes the host's main frame the owner window, so the dialog stays in front of it.
    User32DllHelper.SetWindowLongPtr64(this.Handle, User32DllHelper.GWLParameter.GWL_HWNDPARENT, app.MainFrameHWND);
    // Without this, clicking Cancel would run the current page's Validating first, and a page with
    // an error could hold focus.
    this.btnAbbrechen.CausesValidation = false;
    string[] projects = ProjectManager.Projects;
    if (projects != null)
    {
      this.cbxProjects.Items.AddRange(projects);
    }
    else
    {
      // With no project list nothing can be loaded, so the form closes at once; the flag
      // suppresses the prompt and the return skips the rest of the setup.
      this.closingConfirmed = true;
      this.Close();
      return;
    }
    this.btnDelete.Enabled = this.cbxProjects.Items.Count > 1;
    // IndexOf returns -1 when the active project is not in the list, and Max clamps that to 0.
    // Setting SelectedIndex fires cbxProjects_SelectedIndexChanged, but the pages hold no controls
    // yet, so its import loop finds nothing.
    int num = Math.Max(0, Array.IndexOf<string>(projects, ProjectManager.ActiveProject));
    this.cbxProjects.SelectedIndex = num;
    // Setting Checked fires radioButtonForceLocation_CheckChanged, which already calls
    // ActivateProject here. That can read the host's active design project or show a message box
    // before the form appears.
    this.radioButtonForceLocation.Checked = Properties.Settings.Default.Projekt_wie_Inventor;
    this.radioButtonLocation.Checked = !this.radioButtonForceLocation.Checked;
    // These defaults stay in place unless the stored string parses as a bool.
    this.checkBoxAutoUpdate.Checked = false;
    this.checkBoxSplashScreen.Checked = true;
    string str;
    bool flag;
    Configuration.ReadLine("MelnoTec", "AutoCheckForUpdates", out str);
    if (bool.TryParse(str, out flag))
      this.checkBoxAutoUpdate.Checked = flag;
    Configuration.ReadLine("MelnoTec", "SplashScreen", out str);
    if (bool.TryParse(str, out flag))
      this.checkBoxSplashScreen.Checked = flag;
    this.radioButtonLocation.Text = Translator.Translate("Local", 1000);
    this.btnAbbrechen.Text = Translator.Translate("BtnAbbrechen", 1005);
    this.labelVersion.Text = Properties.Settings.Default.Version;
    this.btnDelete.Text = Translator.Translate("BtnLöschen", 1002);
    if (ZentraleKonfig.UmleitungAktiv)
      this.labelVersion.Text += Translator.Translate("Umleitung", 1009, ZentraleKonfig.Umleitungspfad);
    this.btnClone.Text = Translator.Translate("BtnKopieren", 1001);
    this.radioButtonForceLocation.Text = Translator.Translate("LblForceLocal", 1003);
    this.btnOK.Text = Translator.Translate("BtnOk", 1004);
    this.btnÜbernehmen.Text = Translator.Translate("BtnÜbernehmen", 1006);
    this.labelFormTitle.Text = Translator.Translate("lblKonfigForm", 1008);
    // Each AddUserControl makes its control the page's first child; the loops further down rely on
    // finding it at Controls[0].
    this.AddUserControl(this.tabBrowsernamenIAM, new BrowsernamenIAM());
    this.tabEigenschaften.Text = Translator.Translate("LblBenennungIAM", 1022);
    this.AddUserControl(this.tabBeimSpeichern, new BeimSpeichern());
    this.tabBeimSpeichernBlech.Text = Translator.Translate("LblBeimSpeichern", 1027);
    this.AddUserControl(this.tabEigenschaften, new UserControls.Eigenschaften(), true);
    this.tabExport.Text = Translator.Translate("LblUserProperties", 1023);
    this.AddUserControl(this.tabDrucken, new Drucken(this.inventorApp), true);
    this.tabBeimOeffnen.Text = Translator.Translate("LblDruckenDatabase", 1025);
    this.AddUserControl(this.tabBrowsernamenIPT, new BrowsernamenIPT());
    this.tabBrowsernamenIAM.Text = Translator.Translate("LblBenennungIPT", 1021);
    this.AddUserControl(this.tabBenutzerbefehle, new Benutzerbefehle());
    this.tabNachMusterModelle.Text = Translator.Translate("LblKommandos", 1031);
    this.AddUserControl(this.tabNachMusterModelle, new NachMusterModelle());
    this.tabNachMusterZeichnung.Text = Translator.Translate("LblNachMusterModelle", 1032);
    this.AddUserControl(this.tabUpdateIProperties, new Update_IProperties());
    this.tabBenutzerbefehle.Text = Translator.Translate("LblUpdateProperties", 1030);
    this.AddUserControl(this.tabBeimSpeichern2, new BeimSpeichern2());
    this.tabUpdateIProperties.Text = Translator.Translate("LblBeimSpeichern2", 1029);
    this.AddUserControl(this.tabBeimSpeichernBlech, new BeimSpeichernBlech());
    this.tabBeimSpeichern2.Text = Translator.Translate("LblBeimSpeichernBlech", 1028);
    this.Text = this.labelFormTitle.Text;
    this.tabBrowsernamenIPT.Text = Translator.Translate("LblLocal", 1020);
    this.AddUserControl(this.tabNachMusterZeichnung, new NachMusterZeichnung());
    // Pages to hide are collected first because removing them from TabPages while enumerating it
    // would change the collection.
    List<TabPageAdv> hiddenTabs = new List<TabPageAdv>();
    this.AddUserControl(this.tabBeimOeffnen, new BeimOeffnen(app));
    this.tabBeimSpeichern.Text = Translator.Translate("LblBeimOeffnen", 1026);
    this.AddUserControl(this.tabExport, new Export(app));
    this.tabDrucken.Text = Translator.Translate("LblExportBeziehungen", 1024);
    if (restrictTo.Length > 0)
    {
      foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
      {
        // A substring test: restrictTo "Drucken;Export" keeps pages whose control is named
        // "Drucken" or "Export". Hidden pages are never imported and, because Apply walks TabPages
        // only, never written.
        if (!restrictTo.Contains(tabPage.Controls[0].Name))
          hiddenTabs.Add(tabPage);
      }
      foreach (TabPageAdv tabPage in hiddenTabs)
        this.tabControlAdvMain.TabPages.Remove(tabPage);
    }
    // Import runs before any ChangeManager exists, so loading values cannot reach
    // ChangeManager_Changed or enable Apply.
    foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
    {
      if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is ConfigurationBaseControl controls)
        Configuration.Import(controls);
    }
    foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
    {
      if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is ConfigurationBaseControl controls)
      {
        controls.ChangeManager = new ChangeManager(controls);
        controls.ChangeManager.Changed += new EventHandler(this.ChangeManager_Changed);
        // Drucken can add and remove sub-controls at runtime; the handlers give them the same
        // change tracking.
        if (controls is Drucken drucken)
        {
          drucken.UserControlAdded += new EventHandler(this.Drucken_UserControlAdded);
          drucken.UserControlRemoved += new EventHandler(this.Drucken_UserControlRemoved);
        }
      }
    }
    foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
    {
      tabPage.Enter += new EventHandler(this.TabPage_Enter);
      tabPage.Validating += new CancelEventHandler(this.TabPage_Validating);
    }
    this.BorderStyle = BorderStylesEnum.Sizeable;
    // Restores the last saved location and size, using the given point and size as fallbacks.
    this.SetLocationAndSize(Properties.Settings.Default.MainWindowLastLocation, new Point(100, 100), Properties.Settings.Default.MainWindowLastSize, new Size(800, 600));
    this.MinimumSize = new Size(800, 600);
    new PaintEditControls(this);
    this.HelpRequested += new HelpEventHandler(this.FrmKonfig_HelpRequested);
    // Apply starts disabled and becomes enabled only through ChangeManager_Changed.
    this.btnÜbernehmen.Enabled = false;
  }

  private void FrmKonfig_Shown(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// F1 opens the help page named by the selected page's control HelpLink; it does nothing when the
  /// page has no such control or the link is empty.
  /// </summary>
  private void FrmKonfig_HelpRequested(object sender, HelpEventArgs hlpevent)
  {
    TabPageAdv tabPage = this.tabControlAdvMain.TabPages[this.tabControlAdvMain.SelectedIndex];
    if (tabPage.Controls.Count <= 0 || !(tabPage.Controls[0] is ConfigurationBaseControl controls))
      return;
    if (string.IsNullOrEmpty(controls.HelpLink))
      return;
    ITHelpManager.OpenHelp("https://help.example:5002/help/v3/" + controls.HelpLink);
  }

  /// <summary>
  /// Gives a sub-control added by Drucken its own ChangeManager, so edits in it enable Apply like
  /// edits in a top-level page.
  /// </summary>
  private void Drucken_UserControlAdded(object sender, EventArgs e)
  {
    if (!(sender is ConfigurationBaseControl controls))
      return;
    controls.ChangeManager = new ChangeManager(controls);
    controls.ChangeManager.Changed += new EventHandler(this.ChangeManager_Changed);
  }

  /// <summary>
  /// Detaches change tracking, deletes every configuration line stored under the control's name,
  /// and arms cancelNextClosing.
  /// </summary>
  private void Drucken_UserControlRemoved(object sender, EventArgs e)
  {
    if (!(sender is ConfigurationBaseControl control))
      return;
    if (control.ChangeManager != null)
      control.ChangeManager.Changed -= new EventHandler(this.ChangeManager_Changed);
    Configuration.DeleteLines(control.Name, true);
    this.cancelNextClosing = true;
  }

  /// <summary>
  /// If the last page left had an error, selection is forced back to it and the marker is cleared.
  /// The static flag is only ever set here, never reset.
  /// </summary>
  private void TabPage_Enter(object sender, EventArgs e)
  {
    if (this.tabPageWithError != null)
    {
      this.tabControlAdvMain.SelectedTab = this.tabPageWithError;
      this.tabPageWithError = null;
    }
    if (!(this.tabControlAdvMain.SelectedTab.Controls[0] is BeimOeffnen))
      return;
    FrmKonfig.ReiterBeimOeffnenAktiv = true;
  }

  /// <summary>
  /// Moving focus to the bottom panel takes it off the tab page, which lets that page's Validating
  /// run.
  /// </summary>
  private void tabControlAdvMain_MouseLeave(object sender, EventArgs e)
  {
    this.panelBottom.Focus();
  }

  private void TabPage_Validating(object sender, CancelEventArgs e)
  {
    this.ValidateTabPage((TabPageAdv) sender);
  }

  /// <summary>
  /// Only records the failing page and never sets e.Cancel, so focus may leave; TabPage_Enter and
  /// the OK and Apply checks enforce the error instead.
  /// </summary>
  private void ValidateTabPage(TabPageAdv tabPageAdv)
  {
    this.tabPageWithError = null;
    if (tabPageAdv.Controls.Count <= 0 || !(tabPageAdv.Controls[0] is ConfigurationBaseControl controls) || string.IsNullOrEmpty(controls.ErrorText))
      return;
    this.tabPageWithError = tabPageAdv;
  }

  /// <summary>
  /// Shows the control's ErrorText in a message box; it does nothing when the text is empty.
  /// </summary>
  private void ShowTabPageError(TabPageAdv tabPageAdv)
  {
    if (tabPageAdv.Controls.Count <= 0 || !(tabPageAdv.Controls[0] is ConfigurationBaseControl controls) || string.IsNullOrEmpty(controls.ErrorText))
      return;
    MessageBoxAdv.Show(this, Translator.Translate("MsgError", 1010, controls.ErrorText), "IT Konfig", MessageBoxButtons.OK, MessageBoxIcon.Hand);
  }

  /// <summary>
  /// Width leaves room for a vertical scroll bar plus 6 pixels, e.g. 909 − 17 − 6 = 886 when the
  /// scroll bar is 17 wide. With fill the control also stretches in height; without it only the
  /// width follows the page, and AutoScroll lets taller controls scroll.
  /// </summary>
  private void AddUserControl(TabPageAdv tabPageAdv, UserControl userControl, bool fill = false)
  {
    tabPageAdv.AutoScroll = true;
    tabPageAdv.Controls.Add(userControl);
    userControl.Width = tabPageAdv.Width - SystemInformation.VerticalScrollBarWidth - 6;
    if (fill)
      userControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    else
      userControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
  }

  private void ChangeManager_Changed(object sender, EventArgs e) => this.btnÜbernehmen.Enabled = true;

  /// <summary>
  /// Setting the other radio button fires its handler, and the guard makes it return, so
  /// ActivateProject runs once per click.
  /// </summary>
  private void radioButtonLocation_CheckChanged(object sender, EventArgs e)
  {
    if (this.updatingLocation)
      return;
    this.updatingLocation = true;
    this.radioButtonForceLocation.Checked = !this.radioButtonLocation.Checked;
    this.ActivateProject();
    this.updatingLocation = false;
  }

  private void radioButtonForceLocation_CheckChanged(object sender, EventArgs e)
  {
    if (this.updatingLocation)
      return;
    this.updatingLocation = true;
    this.radioButtonLocation.Checked = !this.radioButtonForceLocation.Checked;
    this.ActivateProject();
    this.updatingLocation = false;
  }

  /// <summary>
  /// In forced mode the host's active design project becomes active only if it is in the list.
  /// Otherwise a message is shown and the buttons are flipped back to local; their handlers return
  /// because the caller has set updatingLocation. Pages are not re-imported here.
  /// </summary>
  private void ActivateProject()
  {
    if (this.radioButtonForceLocation.Checked)
    {
      string name = this.inventorApp.DesignProjectManager.ActiveDesignProject.Name;
      if (((IEnumerable<string>) ProjectManager.Projects).Contains<string>(name))
      {
        ProjectManager.ActiveProject = name;
      }
      else
      {
        MessageBoxAdv.Show(this, "The Inventor project " + name + " does not exist in search directory of IT Konfig.\nIT Konfig is set to activate managed project.", this.labelFormTitle.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.radioButtonLocation.Checked = true;
        this.radioButtonForceLocation.Checked = false;
      }
    }
    else
      ProjectManager.ActiveProject = this.cbxProjects.SelectedItem.ToString();
    this.updatingLocation = false;
  }

  /// <summary>
  /// Index -1 (no selection) is ignored. Otherwise every page is reloaded from the newly active
  /// project, which replaces edits that were not applied, and Apply is disabled because the
  /// controls now match what is stored.
  /// </summary>
  private void cbxProjects_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (-1 >= this.cbxProjects.SelectedIndex)
      return;
    ProjectManager.ActiveProject = this.cbxProjects.SelectedItem.ToString();
    foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
    {
      if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is UserControl control)
        Configuration.Import(control);
    }
    this.btnÜbernehmen.Enabled = false;
  }

  /// <summary>
  /// Only OK in the name dialog continues. Setting SelectedItem fires SelectedIndexChanged, which
  /// reloads all pages from the new project.
  /// </summary>
  private void btnClone_Click(object sender, EventArgs e)
  {
    string inputText;
    InputTextBox inputTextBox = new InputTextBox()
    {
      Title = "Project Name Input",
      Message = "Enter Name of the new Project:",
      InputText = ""
    };
    if (inputTextBox.ShowDialog(this) != DialogResult.OK)
      return;
    inputText = inputTextBox.InputText;
    ProjectManager.Add(inputText);
    this.cbxProjects.Items.Add(inputText);
    ProjectManager.ActiveProject = inputText;
    this.cbxProjects.SelectedItem = inputText;
    this.btnDelete.Enabled = this.cbxProjects.Items.Count > 1;
  }

  /// <summary>
  /// The Delete button is disabled when only one project remains, so the list cannot be emptied
  /// here. Selecting index 0 afterwards reloads the pages from the first project.
  /// </summary>
  private void btnDelete_Click(object sender, EventArgs e)
  {
    string str = this.cbxProjects.SelectedItem.ToString();
    ProjectManager.Delete(str);
    this.cbxProjects.Items.Remove(str);
    this.btnDelete.Enabled = this.cbxProjects.Items.Count > 1;
    this.cbxProjects.SelectedIndex = 0;
  }

  private void btnHilfe_Click(object sender, EventArgs e)
  {
    ITHelpManager.OpenHelp("https://help.example:5002/help/v3/iti/11_IT_Konfig/");
  }

  /// <summary>
  /// A recorded page error blocks closing and is shown instead; otherwise pending edits are applied
  /// through the Apply handler before closing.
  /// </summary>
  private void btnOK_Click(object sender, EventArgs e)
  {
    if (this.tabPageWithError != null)
    {
      this.ShowTabPageError(this.tabPageWithError);
    }
    else
    {
      if (this.btnÜbernehmen.Enabled)
        this.btnÜbernehmen.PerformClick();
      this.closingConfirmed = true;
      this.Close();
    }
  }

  /// <summary>
  /// Closes without writing page edits, although FormClosing still saves the general options and
  /// window geometry.
  /// </summary>
  private void btnAbbrechen_Click(object sender, EventArgs e)
  {
    this.closingConfirmed = true;
    this.Close();
  }

  /// <summary>
  /// For a control named "Drucken" the string first gains "[Drucken.xml]\r\n", then WriteToTable
  /// appends that control's values through the ref parameter; FlushToFile runs once after every
  /// page is done.
  /// </summary>
  private void btnÜbernehmen_Click(object sender, EventArgs e)
  {
    if (this.tabPageWithError != null)
    {
      this.ShowTabPageError(this.tabPageWithError);
    }
    else
    {
      string settings = "";
      foreach (TabPageAdv tabPage in this.tabControlAdvMain.TabPages)
      {
        if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is UserControl control)
        {
          settings = settings + "[" + control.Name + ".xml]\r\n";
          Configuration.WriteToTable(ref settings, control);
        }
      }
      Configuration.FlushToFile();
      this.btnÜbernehmen.Enabled = false;
    }
  }

  /// <summary>
  /// Checks run in order: a focused Cancel button always allows closing; an armed cancelNextClosing
  /// cancels once; otherwise, with unconfirmed pending edits, answering Cancel in the prompt keeps
  /// the form open. The settings below are written even when closing was cancelled.
  /// </summary>
  private void FrmKonfig_FormClosing(object sender, FormClosingEventArgs e)
  {
    if (this.btnAbbrechen.Focused)
      e.Cancel = false;
    else if (this.cancelNextClosing)
    {
      e.Cancel = true;
      this.cancelNextClosing = false;
    }
    else if (!this.closingConfirmed && this.btnÜbernehmen.Enabled && MessageBoxAdv.Show(Translator.Translate("MsgChanges", 1011), "Abort", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
    {
      e.Cancel = true;
    }
    FrmKonfig.ReiterBeimOeffnenAktiv = false;
    Properties.Settings.Default.Projekt_wie_Inventor = this.radioButtonForceLocation.Checked;
    Configuration.WriteLine("MelnoTec", "AutoCheckForUpdates", this.checkBoxAutoUpdate.Checked.ToString(), true);
    Properties.Settings.Default.AutoCheckForUpdates = this.checkBoxAutoUpdate.Checked;
    Configuration.WriteLine("MelnoTec", "SplashScreen", this.checkBoxSplashScreen.Checked.ToString(), true);
    Properties.Settings.Default.SplashScreen = this.checkBoxSplashScreen.Checked;
    Configuration.FlushToFile();
    Properties.Settings.Default.MainWindowLastLocation = this.Location;
    Properties.Settings.Default.MainWindowLastSize = this.Size;
    Properties.Settings.Default.Save();
  }

  /// <summary>
  /// Returns at once when the license checkout succeeds. Otherwise it disables every ribbon command
  /// whose internal name starts with the prefix, except the one whose name is the prefix plus the
  /// translated tab caption.
  /// </summary>
  private void btnLicense_Click(object sender, EventArgs e)
  {
    string info;
    if (CheckLicense.CheckOut(this, "MelnoTec", Environment.MachineName, this.inventorApp.LoginUserName, true, out info))
      return;
    foreach (Inventor.ControlDefinition controlDefinition in this.inventorApp.CommandManager.ControlDefinitions)
    {
      if (controlDefinition.InternalName.StartsWith("PrilaVo:RibbonTab:Command"))
      {
        if (controlDefinition.InternalName != "PrilaVo:RibbonTab:Command" + Translator.Translate("LblCaptionTabRibbonPrilaVo", 3230))
          controlDefinition.Enabled = false;
      }
    }
  }

  /// <summary>
  /// The service counts as reachable only if the ping reply, with its quotes removed, parses as a
  /// date. currentVersion and standardVersion are read from the same translation key, and only the
  /// no-version case is reported to the user.
  /// </summary>
  private void btnUpdate_Click(object sender, EventArgs e)
  {
    WebApiClient.Initialize("<API_SCOPE>", "<CLIENT_ID>", "<CLIENT_SECRET>");
    if (DateTime.TryParse(WebApiClient.Ping().GetAwaiter().GetResult().Replace("\"", ""), out DateTime _))
    {
      string currentVersion = Translator.Translate("LblStandardVersion", 1036);
      string standardVersion = Translator.Translate("LblStandardVersion", 1036);
      string message = null;
      bool noVersionAvailable = false;
      UpdateManager.CheckForUpdate(null, "https://update.example/IT-Konfig/", Properties.Settings.Default.Version, currentVersion, standardVersion, out message, out noVersionAvailable);
      if (noVersionAvailable)
        MessageBox.Show(this, Translator.Translate("ErrorNoVersionAvailable", 1035), "IT Works - Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    else
    {
      MessageBox.Show(this, Translator.Translate("ErrorWebServiceUnavailable", 1038), "IT Works - Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Sets up the designer layout and wires the events this form relies on: button clicks, the
  /// project combo, both radio buttons, tab MouseLeave, FormClosing and Shown. panelBottom,
  /// panelMain, labelVersion and the OK, Cancel, Apply and Help buttons are members of the base
  /// form.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new Container();
    this.tabControlAdvMain = new TabControlAdv();
    this.tabBrowsernamenIPT = new TabPageAdv();
    this.tabBrowsernamenIAM = new TabPageAdv();
    this.tabEigenschaften = new TabPageAdv();
    this.tabExport = new TabPageAdv();
    this.tabDrucken = new TabPageAdv();
    this.tabBeimOeffnen = new TabPageAdv();
    this.tabBeimSpeichern = new TabPageAdv();
    this.tabBeimSpeichernBlech = new TabPageAdv();
    this.tabBeimSpeichern2 = new TabPageAdv();
    this.tabUpdateIProperties = new TabPageAdv();
    this.tabBenutzerbefehle = new TabPageAdv();
    this.tabNachMusterModelle = new TabPageAdv();
    this.tabNachMusterZeichnung = new TabPageAdv();
    this.radioButtonForceLocation = new RadioButtonAdv();
    this.radioButtonLocation = new RadioButtonAdv();
    this.cbxProjects = new ComboBox();
    this.flowLayoutPanel1 = new FlowLayoutPanel();
    this.btnClone = new SfButton();
    this.btnDelete = new SfButton();
    this.labelH1Form = new LabelH1();
    this.btnLicense = new Button();
    this.checkBoxSplashScreen = new CheckBoxAdv();
    this.flowLayoutPanel2 = new FlowLayoutPanel();
    this.btnUpdate = new Button();
    this.checkBoxAutoUpdate = new CheckBoxAdv();
    this.panelSeparator = new Panel();
    this.toolTip = new System.Windows.Forms.ToolTip(this.components);
    this.panelBottom.SuspendLayout();
    this.panelMain.SuspendLayout();
    ((ISupportInitialize) this.tabControlAdvMain).BeginInit();
    this.tabControlAdvMain.SuspendLayout();
    ((ISupportInitialize) this.radioButtonForceLocation).BeginInit();
    ((ISupportInitialize) this.radioButtonLocation).BeginInit();
    this.flowLayoutPanel1.SuspendLayout();
    ((ISupportInitialize) this.checkBoxSplashScreen).BeginInit();
    this.flowLayoutPanel2.SuspendLayout();
    ((ISupportInitialize) this.checkBoxAutoUpdate).BeginInit();
    this.SuspendLayout();
    this.panelBottom.Controls.Add(this.flowLayoutPanel2);
    this.panelBottom.Location = new Point(4, 650);
    this.panelBottom.Size = new Size(922, 46);
    this.panelBottom.Controls.SetChildIndex(this.btnÜbernehmen, 0);
    this.panelBottom.Controls.SetChildIndex(this.btnAbbrechen, 0);
    this.panelBottom.Controls.SetChildIndex(this.btnOK, 0);
    this.panelBottom.Controls.SetChildIndex(this.btnHilfe, 0);
    this.panelBottom.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
    this.panelMain.Controls.Add(this.labelH1Form);
    this.panelMain.Controls.Add(this.flowLayoutPanel1);
    this.panelMain.Controls.Add(this.radioButtonForceLocation);
    this.panelMain.Controls.Add(this.tabControlAdvMain);
    this.panelMain.Size = new Size(922, 580);
    this.btnHilfe.Location = new Point(583, 8);
    this.btnHilfe.Style.Image = Resources.HelpSymbol;
    this.btnHilfe.Click += new EventHandler(this.btnHilfe_Click);
    this.btnOK.Location = new Point(615, 8);
    this.btnOK.Click += new EventHandler(this.btnOK_Click);
    this.btnÜbernehmen.Location = new Point(819, 8);
    this.btnÜbernehmen.Click += new EventHandler(this.btnÜbernehmen_Click);
    this.labelVersion.Location = new Point(13, 47);
    this.labelVersion.Text = "Version XXXX.XXX.XXX.XXX";
    this.btnAbbrechen.Location = new Point(717, 8);
    this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
    this.btnFormClose.FlatAppearance.BorderSize = 0;
    this.tabControlAdvMain.ActiveTabColor = Color.FromArgb(8, 82, 161);
    this.tabControlAdvMain.ActiveTabFont = new Font("Segoe UI", 8.25f, FontStyle.Bold);
    this.tabControlAdvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.tabControlAdvMain.BeforeTouchSize = new Size(916, 472);
    this.tabControlAdvMain.Controls.Add(this.tabBrowsernamenIPT);
    this.tabControlAdvMain.Controls.Add(this.tabBrowsernamenIAM);
    this.tabControlAdvMain.Controls.Add(this.tabEigenschaften);
    this.tabControlAdvMain.Controls.Add(this.tabExport);
    this.tabControlAdvMain.Controls.Add(this.tabDrucken);
    this.tabControlAdvMain.Controls.Add(this.tabBeimOeffnen);
    this.tabControlAdvMain.Controls.Add(this.tabBeimSpeichern);
    this.tabControlAdvMain.Controls.Add(this.tabBeimSpeichernBlech);
    this.tabControlAdvMain.Controls.Add(this.tabBeimSpeichern2);
    this.tabControlAdvMain.Controls.Add(this.tabUpdateIProperties);
    this.tabControlAdvMain.Controls.Add(this.tabBenutzerbefehle);
    this.tabControlAdvMain.Controls.Add(this.tabNachMusterModelle);
    this.tabControlAdvMain.Controls.Add(this.tabNachMusterZeichnung);
    this.tabControlAdvMain.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
    this.tabControlAdvMain.Location = new Point(3, 105);
    this.tabControlAdvMain.Multiline = true;
    this.tabControlAdvMain.Name = "tabControlAdvMain";
    this.tabControlAdvMain.Padding = new Point(12, 6);
    this.tabControlAdvMain.ReserveTabSpace = true;
    this.tabControlAdvMain.Size = new Size(916, 472);
    this.tabControlAdvMain.SizeMode = Syncfusion.Windows.Forms.Tools.TabSizeMode.Fixed;
    this.tabControlAdvMain.TabIndex = 0;
    this.tabControlAdvMain.TabStyle = typeof (TabRendererOffice2016Colorful);
    this.tabControlAdvMain.ThemeName = "Metro14";
    this.tabControlAdvMain.ThemesEnabled = true;
    this.tabControlAdvMain.ThemeStyle.PrimitiveButtonStyle.DisabledNextPageImage = null;
    this.tabControlAdvMain.MouseLeave += new EventHandler(this.tabControlAdvMain_MouseLeave);
    this.tabBrowsernamenIPT.AutoScroll = true;
    this.tabBrowsernamenIPT.BackColor = Color.FromArgb(254, 254, 254);
    this.tabBrowsernamenIPT.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBrowsernamenIPT.Image = null;
    this.tabBrowsernamenIPT.ImageSize = new Size(16, 16);
    this.tabBrowsernamenIPT.Location = new Point(3, 66);
    this.tabBrowsernamenIPT.Name = "BrowsernamenIPT";
    this.tabBrowsernamenIPT.ShowCloseButton = true;
    this.tabBrowsernamenIPT.Size = new Size(909, 402);
    this.tabBrowsernamenIPT.TabIndex = 1;
    this.tabBrowsernamenIPT.Text = "BrowsernamenIPT";
    this.tabBrowsernamenIPT.ThemesEnabled = false;
    this.tabBrowsernamenIPT.ToolTipText = "BrowsernamenIAM";
    this.tabBrowsernamenIAM.BackColor = Color.White;
    this.tabBrowsernamenIAM.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBrowsernamenIAM.Image = null;
    this.tabBrowsernamenIAM.ImageSize = new Size(16, 16);
    this.tabBrowsernamenIAM.Location = new Point(3, 66);
    this.tabBrowsernamenIAM.Name = "tabBrowsernamenIAM";
    this.tabBrowsernamenIAM.ShowCloseButton = true;
    this.tabBrowsernamenIAM.Size = new Size(909, 402);
    this.tabBrowsernamenIAM.TabIndex = 2;
    this.tabBrowsernamenIAM.Text = "tabBrowsernamenIAM";
    this.tabBrowsernamenIAM.ThemesEnabled = false;
    this.tabEigenschaften.BackColor = Color.White;
    this.tabEigenschaften.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabEigenschaften.Image = null;
    this.tabEigenschaften.ImageSize = new Size(16, 16);
    this.tabEigenschaften.Location = new Point(3, 66);
    this.tabEigenschaften.Name = "BrowsernamenIAM";
    this.tabEigenschaften.ShowCloseButton = true;
    this.tabEigenschaften.Size = new Size(909, 402);
    this.tabEigenschaften.TabIndex = 3;
    this.tabEigenschaften.Text = "BrowsernamenIAM";
    this.tabEigenschaften.ThemesEnabled = false;
    this.tabExport.BackColor = Color.White;
    this.tabExport.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabExport.Image = null;
    this.tabExport.ImageSize = new Size(16, 16);
    this.tabExport.Location = new Point(3, 66);
    this.tabExport.Name = "Eigenschaften";
    this.tabExport.ShowCloseButton = true;
    this.tabExport.Size = new Size(909, 402);
    this.tabExport.TabIndex = 4;
    this.tabExport.Text = "Eigenschaften";
    this.tabExport.ThemesEnabled = true;
    this.tabDrucken.BackColor = Color.White;
    this.tabDrucken.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabDrucken.Image = null;
    this.tabDrucken.ImageSize = new Size(16, 16);
    this.tabDrucken.Location = new Point(3, 66);
    this.tabDrucken.Name = "Drucken";
    this.tabDrucken.ShowCloseButton = true;
    this.tabDrucken.Size = new Size(909, 402);
    this.tabDrucken.TabIndex = 5;
    this.tabDrucken.Text = "Drucken";
    this.tabDrucken.ThemesEnabled = true;
    this.tabBeimOeffnen.BackColor = Color.White;
    this.tabBeimOeffnen.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBeimOeffnen.Image = null;
    this.tabBeimOeffnen.ImageSize = new Size(16, 16);
    this.tabBeimOeffnen.Location = new Point(3, 66);
    this.tabBeimOeffnen.Name = "BeimOeffnen";
    this.tabBeimOeffnen.ShowCloseButton = true;
    this.tabBeimOeffnen.Size = new Size(909, 402);
    this.tabBeimOeffnen.TabIndex = 6;
    this.tabBeimOeffnen.Text = "BeimOeffnen";
    this.tabBeimOeffnen.ThemesEnabled = true;
    this.tabBeimSpeichern.BackColor = Color.White;
    this.tabBeimSpeichern.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBeimSpeichern.Image = null;
    this.tabBeimSpeichern.ImageSize = new Size(16, 16);
    this.tabBeimSpeichern.Location = new Point(3, 66);
    this.tabBeimSpeichern.Name = "IpartExportieren";
    this.tabBeimSpeichern.ShowCloseButton = true;
    this.tabBeimSpeichern.Size = new Size(909, 402);
    this.tabBeimSpeichern.TabIndex = 7;
    this.tabBeimSpeichern.Text = "IpartExportieren";
    this.tabBeimSpeichern.ThemesEnabled = true;
    this.tabBeimSpeichernBlech.BackColor = Color.White;
    this.tabBeimSpeichernBlech.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBeimSpeichernBlech.Image = null;
    this.tabBeimSpeichernBlech.ImageSize = new Size(16, 16);
    this.tabBeimSpeichernBlech.Location = new Point(3, 66);
    this.tabBeimSpeichernBlech.Name = "ESpeichernBlech";
    this.tabBeimSpeichernBlech.ShowCloseButton = true;
    this.tabBeimSpeichernBlech.Size = new Size(909, 402);
    this.tabBeimSpeichernBlech.TabIndex = 8;
    this.tabBeimSpeichernBlech.Text = "ESpeichernBlech";
    this.tabBeimSpeichernBlech.ThemesEnabled = true;
    this.tabBeimSpeichern2.BackColor = Color.White;
    this.tabBeimSpeichern2.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBeimSpeichern2.Image = null;
    this.tabBeimSpeichern2.ImageSize = new Size(16, 16);
    this.tabBeimSpeichern2.Location = new Point(3, 66);
    this.tabBeimSpeichern2.Name = "ESpeichern";
    this.tabBeimSpeichern2.ShowCloseButton = true;
    this.tabBeimSpeichern2.Size = new Size(909, 402);
    this.tabBeimSpeichern2.TabIndex = 9;
    this.tabBeimSpeichern2.Text = "ESpeichern";
    this.tabBeimSpeichern2.ThemesEnabled = true;
    this.tabUpdateIProperties.BackColor = Color.White;
    this.tabUpdateIProperties.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabUpdateIProperties.Image = null;
    this.tabUpdateIProperties.ImageSize = new Size(16, 16);
    this.tabUpdateIProperties.Location = new Point(3, 66);
    this.tabUpdateIProperties.Name = "tabUpdateIProperties";
    this.tabUpdateIProperties.ShowCloseButton = true;
    this.tabUpdateIProperties.Size = new Size(909, 402);
    this.tabUpdateIProperties.TabIndex = 10;
    this.tabUpdateIProperties.Text = "tabUpdateIProperties";
    this.tabUpdateIProperties.ThemesEnabled = true;
    this.tabBenutzerbefehle.BackColor = Color.White;
    this.tabBenutzerbefehle.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabBenutzerbefehle.Image = null;
    this.tabBenutzerbefehle.ImageSize = new Size(16, 16);
    this.tabBenutzerbefehle.Location = new Point(3, 66);
    this.tabBenutzerbefehle.Name = "Benutzerbefehle";
    this.tabBenutzerbefehle.ShowCloseButton = true;
    this.tabBenutzerbefehle.Size = new Size(909, 402);
    this.tabBenutzerbefehle.TabIndex = 11;
    this.tabBenutzerbefehle.Text = "Benutzerbefehle";
    this.tabBenutzerbefehle.ThemesEnabled = true;
    this.tabNachMusterModelle.BackColor = Color.White;
    this.tabNachMusterModelle.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabNachMusterModelle.Image = null;
    this.tabNachMusterModelle.ImageSize = new Size(16, 16);
    this.tabNachMusterModelle.Location = new Point(3, 66);
    this.tabNachMusterModelle.Name = "NachMusterModelle";
    this.tabNachMusterModelle.ShowCloseButton = true;
    this.tabNachMusterModelle.Size = new Size(909, 402);
    this.tabNachMusterModelle.TabIndex = 12;
    this.tabNachMusterModelle.Text = "NachMusterModelle";
    this.tabNachMusterModelle.ThemesEnabled = true;
    this.tabNachMusterZeichnung.BackColor = Color.White;
    this.tabNachMusterZeichnung.ForeColor = Color.FromArgb(38, 38, 38);
    this.tabNachMusterZeichnung.Image = null;
    this.tabNachMusterZeichnung.ImageSize = new Size(16, 16);
    this.tabNachMusterZeichnung.Location = new Point(3, 66);
    this.tabNachMusterZeichnung.Name = "NachMusterZeichnung";
    this.tabNachMusterZeichnung.ShowCloseButton = true;
    this.tabNachMusterZeichnung.Size = new Size(909, 402);
    this.tabNachMusterZeichnung.TabIndex = 13;
    this.tabNachMusterZeichnung.Text = "NachMusterZeichnung";
    this.tabNachMusterZeichnung.ThemesEnabled = true;
    this.radioButtonForceLocation.AccessibilityEnabled = true;
    this.radioButtonForceLocation.AutoSize = true;
    this.radioButtonForceLocation.BeforeTouchSize = new Size(187, 19);
    this.radioButtonForceLocation.Location = new Point(16, 52);
    this.radioButtonForceLocation.MetroColor = Color.FromArgb(88, 89, 91);
    this.radioButtonForceLocation.Name = "radioButtonForceLocation";
    this.radioButtonForceLocation.Size = new Size(187, 19);
    this.radioButtonForceLocation.TabIndex = 2;
    this.radioButtonForceLocation.Text = "labelH1";
    this.radioButtonForceLocation.CheckChanged += new EventHandler(this.radioButtonForceLocation_CheckChanged);
    this.radioButtonLocation.AccessibilityEnabled = true;
    this.radioButtonLocation.AutoSize = true;
    this.radioButtonLocation.BeforeTouchSize = new Size(253, 19);
    this.radioButtonLocation.Checked = true;
    this.radioButtonLocation.Location = new Point(0, 3);
    this.radioButtonLocation.Margin = new Padding(0, 3, 3, 3);
    this.radioButtonLocation.MetroColor = Color.FromArgb(88, 89, 91);
    this.radioButtonLocation.Name = "radioButtonLocation";
    this.radioButtonLocation.Size = new Size(253, 19);
    this.radioButtonLocation.TabIndex = 2;
    this.radioButtonLocation.Text = "Local";
    this.radioButtonLocation.CheckChanged += new EventHandler(this.radioButtonLocation_CheckChanged);
    this.cbxProjects.DropDownStyle = ComboBoxStyle.DropDownList;
    this.cbxProjects.FormattingEnabled = true;
    this.cbxProjects.Location = new Point(265, 0);
    this.cbxProjects.Margin = new Padding(9, 0, 0, 0);
    this.cbxProjects.Name = "cbxProjects";
    this.cbxProjects.Size = new Size(237, 21);
    this.cbxProjects.TabIndex = 3;
    this.cbxProjects.SelectedIndexChanged += new EventHandler(this.cbxProjects_SelectedIndexChanged);
    this.flowLayoutPanel1.Controls.Add(this.radioButtonLocation);
    this.flowLayoutPanel1.Controls.Add(this.cbxProjects);
    this.flowLayoutPanel1.Controls.Add(this.btnClone);
    this.flowLayoutPanel1.Controls.Add(this.btnDelete);
    this.flowLayoutPanel1.Location = new Point(16, 74);
    this.flowLayoutPanel1.Name = "flowLayoutPanel1";
    this.flowLayoutPanel1.Size = new Size(779, 26);
    this.flowLayoutPanel1.TabIndex = 4;
    this.btnClone.AccessibleName = "Button";
    this.btnClone.Font = new Font("Tahoma", 9f);
    this.btnClone.Location = new Point(514, 0);
    this.btnClone.Margin = new Padding(12, 0, 0, 0);
    this.btnClone.Name = "btnClone";
    this.btnClone.Size = new Size(120, 21);
    this.btnClone.TabIndex = 4;
    this.btnClone.Text = "Klonen";
    this.btnClone.Click += new EventHandler(this.btnClone_Click);
    this.btnDelete.AccessibleName = "Button";
    this.btnDelete.Font = new Font("Tahoma", 9f);
    this.btnDelete.Location = new Point(646, 0);
    this.btnDelete.Margin = new Padding(12, 0, 0, 0);
    this.btnDelete.Name = "btnDelete";
    this.btnDelete.Size = new Size(96, 21);
    this.btnDelete.TabIndex = 4;
    this.btnDelete.Text = "Löschen";
    this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
    this.labelH1Form.AutoSize = true;
    this.labelH1Form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    this.labelH1Form.HeaderText = "labelH1";
    this.labelH1Form.Image = null;
    this.labelH1Form.Location = new Point(8, 3);
    this.labelH1Form.Margin = new Padding(4, 3, 4, 3);
    this.labelH1Form.Name = "labelH1Form";
    this.labelH1Form.Size = new Size(283, 46);
    this.labelH1Form.TabIndex = 5;
    this.btnLicense.Anchor = AnchorStyles.Left;
    this.btnLicense.Image = Resources.Schlüssel;
    this.btnLicense.Location = new Point(6, 8);
    this.btnLicense.Margin = new Padding(6, 8, 6, 6);
    this.btnLicense.Name = "btnLicense";
    this.btnLicense.Size = new Size(32, 28);
    this.btnLicense.TabIndex = 3;
    this.btnLicense.UseVisualStyleBackColor = true;
    this.btnLicense.Click += new EventHandler(this.btnLicense_Click);
    this.checkBoxSplashScreen.AccessibilityEnabled = true;
    this.checkBoxSplashScreen.Anchor = AnchorStyles.Left;
    this.checkBoxSplashScreen.AutoSize = true;
    this.checkBoxSplashScreen.BeforeTouchSize = new Size(168, 19);
    this.checkBoxSplashScreen.Checked = true;
    this.checkBoxSplashScreen.CheckState = CheckState.Checked;
    this.checkBoxSplashScreen.Location = new Point(138, 13);
    this.checkBoxSplashScreen.Margin = new Padding(3, 5, 3, 3);
    this.checkBoxSplashScreen.Name = "checkBoxSplashScreen";
    this.checkBoxSplashScreen.Size = new Size(168, 19);
    this.checkBoxSplashScreen.TabIndex = 4;
    this.checkBoxSplashScreen.Text = "Splashscreen anzeigen";
    this.flowLayoutPanel2.Controls.Add(this.btnLicense);
    this.flowLayoutPanel2.Controls.Add(this.btnUpdate);
    this.flowLayoutPanel2.Controls.Add(this.checkBoxAutoUpdate);
    this.flowLayoutPanel2.Controls.Add(this.checkBoxSplashScreen);
    this.flowLayoutPanel2.Controls.Add(this.panelSeparator);
    this.flowLayoutPanel2.Dock = DockStyle.Left;
    this.flowLayoutPanel2.Location = new Point(0, 0);
    this.flowLayoutPanel2.Name = "flowLayoutPanel2";
    this.flowLayoutPanel2.Size = new Size(400, 46);
    this.flowLayoutPanel2.TabIndex = 5;
    this.btnUpdate.Anchor = AnchorStyles.Left;
    this.btnUpdate.Image = Resources.Download1;
    this.btnUpdate.Location = new Point(49, 8);
    this.btnUpdate.Margin = new Padding(5, 5, 0, 3);
    this.btnUpdate.Name = "btnUpdate";
    this.btnUpdate.Size = new Size(32, 28);
    this.btnUpdate.TabIndex = 5;
    this.toolTip.SetToolTip(this.btnUpdate, "Programm auf Updates prüfen");
    this.btnUpdate.UseVisualStyleBackColor = true;
    this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
    this.checkBoxAutoUpdate.AccessibilityEnabled = true;
    this.checkBoxAutoUpdate.Anchor = AnchorStyles.Left;
    this.checkBoxAutoUpdate.BeforeTouchSize = new Size(49, 21);
    this.checkBoxAutoUpdate.Location = new Point(81, 12);
    this.checkBoxAutoUpdate.Margin = new Padding(0, 5, 5, 3);
    this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
    this.checkBoxAutoUpdate.Size = new Size(49, 21);
    this.checkBoxAutoUpdate.TabIndex = 6;
    this.checkBoxAutoUpdate.Text = "Auto";
    this.panelSeparator.Anchor = AnchorStyles.Left;
    this.panelSeparator.Location = new Point(309, 0);
    this.panelSeparator.Margin = new Padding(0);
    this.panelSeparator.Name = "panelSeparator";
    this.panelSeparator.Size = new Size(70, 43);
    this.panelSeparator.TabIndex = 7;
    this.AutoScaleDimensions = new SizeF(96f, 96f);
    this.ClientSize = new Size(930, 700);
    this.Name = "lblKonfigForm";
    this.VersionInfo = "Version XXXX.XXX.XXX.XXX";
    this.FormClosing += new FormClosingEventHandler(this.FrmKonfig_FormClosing);
    this.Shown += new EventHandler(this.FrmKonfig_Shown);
    this.panelBottom.ResumeLayout(false);
    this.panelMain.ResumeLayout(false);
    this.panelMain.PerformLayout();
    ((ISupportInitialize) this.tabControlAdvMain).EndInit();
    this.tabControlAdvMain.ResumeLayout(false);
    ((ISupportInitialize) this.radioButtonForceLocation).EndInit();
    ((ISupportInitialize) this.radioButtonLocation).EndInit();
    this.flowLayoutPanel1.ResumeLayout(false);
    ((ISupportInitialize) this.checkBoxSplashScreen).EndInit();
    this.flowLayoutPanel2.ResumeLayout(false);
    ((ISupportInitialize) this.checkBoxAutoUpdate).EndInit();
    this.ResumeLayout(false);
  }
}
