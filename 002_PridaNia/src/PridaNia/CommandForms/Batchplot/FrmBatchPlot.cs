/*
 * Sets up the batch-plot window for an Inventor application. The constructor puts Inventor into
 * silent operation, fills control texts and tooltips from translations, and builds the file table,
 * which it optionally pre-fills from a list file. It then fills the zip configuration selector
 * from an XML configuration stored in the common settings. The window is moved by dragging its
 * title panel or header label, and resized through hit-test answers near its edges in WndProc. The
 * close and minimize buttons change colour on hover.
 */
using BatchPlot;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;
using IT2023Translate;
using ITPlatzhalterEingabe;
using FendaDor;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Batchplot;

public partial class FrmBatchPlot : Form {
   private Inventor.Application InventorApp;
   private bool IsBatchRunning;
   private bool IsCancelRequested;
   private bool IsPaused;
   private bool IsProcessing;
   private DataTable FileTable;
   private readonly Color FailedForeColor = Color.Yellow;
   private readonly Color ErrorColor = Color.Red;
   /// <summary>
   /// The first and last two entries are translated labels, and the middle five are fixed strings.
   /// The labels carry the source texts ResolvePaperSize compares them with.
   /// </summary>
   private readonly object[] DefaultPlotValues;
   /// <summary>
   /// Win32 message number for the non-client hit test; the Resize constants below are the Win32
   /// hit-test codes for the window's edges and corners.
   /// </summary>
   private const int WmNcHitTest = 132;
   private const int ResizeLeft = 10;
   private const int ResizeRight = 11;
   private const int ResizeTop = 12;
   private const int ResizeTopLeft = 13;
   private const int ResizeTopRight = 14;
   private const int ResizeBottom = 15;
   private const int ResizeBottomLeft = 16;
   private const int ResizeBottomRight = 17;
   private bool isDragging;
   private Point dragOffset;
   private List<string> PendingFiles;
   /// <summary>
   /// Starts at -1, a value that is not a valid list position.
   /// </summary>
   private int currentIndex = -1;
   private ZeichnungsListe DrawingList;
   private string ErrorLog;
   private const string StopLabel = "S T O P";
   private readonly List<string> ExportedFiles = new List<string>();
   private const int StateIdle = 1;
   private const int StateRunning = 2;
   private const int StatePaused = 3;
   private const int StateStopped = 4;
   private TimeSpan TimeUntilStart;
   private DateTime ScheduledStart;

   public FrmBatchPlot(string dateiliste, Inventor.Application app) {
      InitializeComponent();
      // This minimum also limits resizing through the edge hit-tests in WndProc.
      MinimumSize = new Size(1200, 780);
      InventorApp = app;
      // Set before anything else runs, so Inventor suppresses its own dialogs during the
      // operations this form starts.
      InventorApp.SilentOperation = true;
      buttonStart.Text = Translator.Translate("Text10400", 10400);
      RunButton.Text = Translator.Translate("Auftrag jetzt ausführen", 10401);
      labelOutputHint.Text = Translator.Translate("Text10403", 10403);
      bomSortCheckBox.Text = Translator.Translate("4_choose_layer", 10404);
      labelFileType.Text = Translator.Translate("4_from_folder", 10405);
      collectButton.Text = Translator.Translate("4_reset_layTrans", 10406);
      TestRunCheckBox.Text = Translator.Translate("4_choose_layout", 10407);
      bomStructureComboBox.Items.AddRange([
         Translator.Translate("4_collect_filelist", 10408),
         Translator.Translate("4_save_filelist", 10409)
      ]);
      radioButtonCenter.Text = Translator.Translate("6_choose_newFolder", 10410);
      labelSearchText.Text = Translator.Translate("4_plotparameter", 10411);
      ScheduleCheckBox.Text = Translator.Translate("6_only_used", 10412);
      checkBoxRotate.Text = Translator.Translate("6_merge", 10413);
      actionButton.Text = Translator.Translate("3_groupbox_control", 10415);
      labelStatus.Text = Translator.Translate("3_ordner_vorhanden", 10416);
      SortCheckBox.Text = Translator.Translate("3_groupbox_execute_cleanFocus", 10417);
      ExtraOptionCheckBox.Text = Translator.Translate("3_groupbox_execute_execFolder", 10418);
      checkBoxOption2.Text = Translator.Translate("3_groupbox_execute_execPdf", 10419);
      PlotMarkCheckBox.Text = Translator.Translate("3_groupbox_execute_execExcel", 10420);
      buttonReset.Text = Translator.Translate("3_execute", 10421);
      labelWidth.Text = Translator.Translate("4_collect_filelist", 10422);
      labelHeight.Text = Translator.Translate("6_save_config", 10423);
      DefaultPlotValues = new object[] {
         Translator.Translate("Blattgrössen AUTO", 10424),
         "Value1",
         "Value2",
         "Value3",
         "Value4",
         "Value5",
         Translator.Translate("Blätter mit gewählter Blattgröße", 10425),
         Translator.Translate("Alle Zeichnungsblätter", 10426)
      };
      checkBoxZip.Text = Translator.Translate("5_openExcel", 10429);
      checkBoxZipManual.Text = Translator.Translate("5_openPDF", 10430);
      labelDragHandle.Text = Translator.Translate("6G_BatchPlot", 10434);
      labelHeader.Text = Translator.Translate("2_Filelist", 10435);
      toolTip.SetToolTip(buttonHelp, Translator.Translate("6G_Maas", 100401));
      toolTip.SetToolTip(textBoxPath, Translator.Translate("6G_aus_reiter", 100402));
      toolTip.SetToolTip(comboBoxZipConfig, Translator.Translate("6G_letzte_iTools", 100403));
      toolTip.SetToolTip(radioButtonPlotSelected, Translator.Translate("6G_Newconfig", 100404));
      toolTip.SetToolTip(ascendingRadio, Translator.Translate("6G_Newconfig", 100404));
      toolTip.SetToolTip(buttonInfo, Translator.Translate("6G_Removeconfig", 100405));
      toolTip.SetToolTip(buttonSettings, Translator.Translate("6G_Saveconfig", 100406));
      toolTip.SetToolTip(buttonBrowseFolder, Translator.Translate("6G_Maas", 100401));
      toolTip.SetToolTip(pictureBoxHelpIcon, Translator.Translate("6G_letzte_iTools", 100407));
      titlePanel.MouseDown += OnTitleMouseDown;
      titlePanel.MouseMove += OnTitleMouseMove;
      titlePanel.MouseUp += OnTitleMouseUp;
      labelDragHandle.MouseDown += OnTitleMouseDown;
      labelDragHandle.MouseMove += OnTitleMouseMove;
      labelDragHandle.MouseUp += OnTitleMouseUp;
      buttonClose.MouseEnter += OnCloseMouseEnter;
      buttonClose.MouseLeave += OnCloseMouseLeave;
      buttonClose.Click += OnCloseClick;
      buttonMinimize.MouseEnter += OnMinimizeMouseEnter;
      buttonMinimize.MouseLeave += OnMinimizeMouseLeave;
      buttonMinimize.Click += OnMinimizeClick;
      linkLabelHelp.Click += OnHelpLinkClick;
      Padding = new Padding(4);
      BackColor = Color.FromArgb(8, 82, 161);
      // The instance is not stored, so any effect it has on the form comes from its constructor or
      // from whatever it attaches to the form.
      new PaintEditControls(this);
      // Rows are added as (file name, ticked, value shown, full path). The file name is the
      // primary key, so a file name can appear only once. Adding a duplicate row with the same
      // key throws a ConstraintException from DataTable.
      FileTable = new DataTable("Table");
      FileTable.Columns.Add("Filename", typeof(string));
      FileTable.Columns.Add("Column2", typeof(bool));
      FileTable.Columns.Add("DesktopName", typeof(string));
      FileTable.Columns.Add("FullFileName", typeof(string));
      FileTable.PrimaryKey = new DataColumn[] { FileTable.Columns["Filename"] };
      // An empty string skips loading, so the table starts with no rows. A null argument throws
      // here, because Length is read without a null check.
      if (dateiliste.Length > 0) {
         addFilesFromListFile(dateiliste, FileTable);
      }
      string text = "";
      Configuration.ReadLine("CommonSettings", "XmlConfig", out text);
      DataTable dataTable = ConfigurationConverters.Xml2DataTable("XmlConfig", text);
      // This entry is added first, so index 0 is always "Last folder" and is the default
      // selection.
      comboBoxZipConfig.Items.Add("Last folder");
      comboBoxZipConfig.SelectedIndex = 0;
      // If the setting is missing or holds no rows, the selector keeps only "Last folder".
      if (dataTable != null && dataTable.Rows.Count > 0) {
         foreach (DataRow dataRow in dataTable.Rows) {
            comboBoxZipConfig.Items.Add(dataRow["Title"]);
         }
         // The saved configuration is selected only if a title with that value still exists.
         // Otherwise the selection stays at index 0.
         if (comboBoxZipConfig.Items.Contains(Properties.Settings.Default.LetzteZipKonfig)) {
            comboBoxZipConfig.SelectedItem = Properties.Settings.Default.LetzteZipKonfig;
         }
      }
      fileNameBox.Click += PathHighlightHandler.HandleClick;
   }

   protected override void WndProc(ref Message m) {
      // The base handler runs first and gives the normal result. The checks below replace that
      // result only within 5 pixels of an edge, so clicks in the interior behave as usual.
      base.WndProc(ref m);
      if (m.Msg == WmNcHitTest) {
         // LParam packs the screen X into its low 16 bits and Y into its high 16 bits. The short
         // casts keep negative coordinates, which occur on monitors left of or above the primary
         // one.
         Point point = new Point((short)((int)m.LParam.ToInt64() & 0xFFFF), (short)(((int)m.LParam.ToInt64() >> 16) & 0xFFFF));
         point = PointToClient(point);
         Size clientSize = ClientSize;
         // Corners are resolved inside the X branches, so a corner point wins over the plain edge.
         // With a client size of 1200x780, the point (3, 400) gives ResizeLeft (10), and (1197,
         // 778) gives ResizeBottomRight (17).
         if (point.X <= 5) {
            if (point.Y <= 5) {
               m.Result = (IntPtr)ResizeTopLeft;
            } else if (point.Y >= clientSize.Height - 5) {
               m.Result = (IntPtr)ResizeBottomLeft;
            } else {
               m.Result = (IntPtr)ResizeLeft;
            }
         } else if (point.X >= clientSize.Width - 5) {
            if (point.Y <= 5) {
               m.Result = (IntPtr)ResizeTopRight;
            } else if (point.Y >= clientSize.Height - 5) {
               m.Result = (IntPtr)ResizeBottomRight;
            } else {
               m.Result = (IntPtr)ResizeRight;
            }
         } else if (point.Y <= 5) {
            m.Result = (IntPtr)ResizeTop;
         } else if (point.Y >= clientSize.Height - 5) {
            m.Result = (IntPtr)ResizeBottom;
         }
      }
   }

   private void OnTitleMouseDown(object sender, MouseEventArgs e) {
      // Records where the mouse was pressed, in the pressed control's coordinates. The panel and
      // the label share these handlers, and each drag measures against the control where it
      // started.
      isDragging = true;
      dragOffset = e.Location;
   }

   private void OnTitleMouseMove(object sender, MouseEventArgs e) {
      if (isDragging) {
         // The form moves by the distance the mouse has moved from the press point, so the grabbed
         // spot stays under the cursor. Pressing at (50, 10) and moving to (60, 12) shifts the
         // form by (10, 2).
         Location = new Point(Location.X - dragOffset.X + e.X, Location.Y - dragOffset.Y + e.Y);
         // Forces an immediate repaint, so the window redraws while it is being dragged.
         Update();
      }
   }

   private void OnTitleMouseUp(object sender, MouseEventArgs e) {
      // Without this reset, later mouse moves over the title would keep moving the form after the
      // button is released.
      isDragging = false;
   }

   private void OnMinimizeMouseEnter(object sender, EventArgs e) {
      buttonMinimize.BackColor = SystemColors.GradientActiveCaption;
      buttonMinimize.ForeColor = Color.DarkRed;
   }

   private void OnMinimizeMouseLeave(object sender, EventArgs e) {
      // Restores the same system colours that OnCloseMouseLeave uses, so both buttons look the
      // same when not hovered.
      buttonMinimize.BackColor = SystemColors.Control;
      buttonMinimize.ForeColor = SystemColors.ControlText;
   }

   private void OnMinimizeClick(object sender, EventArgs e) {
      WindowState = FormWindowState.Minimized;
   }

   private void OnCloseMouseEnter(object sender, EventArgs e) {
      buttonClose.ForeColor = Color.White;
      buttonClose.BackColor = Color.DarkRed;
   }

   private void OnCloseMouseLeave(object sender, EventArgs e) {
      buttonClose.ForeColor = SystemColors.ControlText;
      buttonClose.BackColor = SystemColors.Control;
   }

   private void OnCloseClick(object sender, EventArgs e) {
      // Closes the whole form, not just the button's panel. Whatever the form's closing handlers
      // do then runs.
      Close();
   }

   private void OnHelpLinkClick(object sender, EventArgs e) {
      ITHelpManager.OpenHelp("BatchPlot");
   }
}
