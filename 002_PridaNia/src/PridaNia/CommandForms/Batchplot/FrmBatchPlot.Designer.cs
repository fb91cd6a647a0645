using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace PridaNia.CommandForms.Batchplot
{
    partial class FrmBatchPlot
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBatchPlot));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.actionButton = new Syncfusion.WinForms.Controls.SfButton();
            this.RunButton = new Syncfusion.WinForms.Controls.SfButton();
            this.buttonStart = new Syncfusion.WinForms.Controls.SfButton();
            this.PlotMarkCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxOption2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.labelStatus = new System.Windows.Forms.Label();
            this.CopiesUpDown = new System.Windows.Forms.NumericUpDown();
            this.SortCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.ExtraOptionCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.PlotWorker = new System.ComponentModel.BackgroundWorker();
            this.progressBar = new Syncfusion.Windows.Forms.Tools.ProgressBarAdv();
            this.statusLabel = new System.Windows.Forms.Label();
            this.ScheduleTimer = new System.Windows.Forms.Timer(this.components);
            this.textBoxPath = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelHeader = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxZipConfig = new System.Windows.Forms.ComboBox();
            this.radioButtonPlotSelected = new System.Windows.Forms.RadioButton();
            this.ascendingRadio = new System.Windows.Forms.RadioButton();
            this.buttonInfo = new Syncfusion.WinForms.Controls.SfButton();
            this.buttonSettings = new Syncfusion.WinForms.Controls.SfButton();
            this.buttonBrowseFolder = new Syncfusion.WinForms.Controls.SfButton();
            this.pictureBoxHelpIcon = new System.Windows.Forms.PictureBox();
            this.buttonHelp = new Syncfusion.WinForms.Controls.SfButton();
            this.comboBoxFileType = new System.Windows.Forms.ComboBox();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.scanPathBox = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.radioButtonScanFolder = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radioButtonCenter = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.checkBoxExtra = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxAlternate = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.fileNameBox = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelSearchText = new System.Windows.Forms.Label();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.OpenHiddenCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.flowPanelLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.collectButton = new Syncfusion.WinForms.Controls.SfButton();
            this.bomStructureComboBox = new System.Windows.Forms.ComboBox();
            this.labelOutputHint = new System.Windows.Forms.Label();
            this.groupBoxFormat = new System.Windows.Forms.GroupBox();
            this.flowPanelCenter = new System.Windows.Forms.FlowLayoutPanel();
            this.bomSortCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.labelFileType = new System.Windows.Forms.Label();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonMinimize = new Syncfusion.WinForms.Controls.SfButton();
            this.buttonClose = new Syncfusion.WinForms.Controls.SfButton();
            this.labelDragHandle = new System.Windows.Forms.Label();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.fileTreeGrid = new CommonTools.CustomControls.AdvancedDataGridView.TreeGridView();
            this.panelContent = new System.Windows.Forms.Panel();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxPrecision = new System.Windows.Forms.GroupBox();
            this.ScheduleCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.startTimeBox = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxRotate = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.labelScaleUnit = new System.Windows.Forms.Label();
            this.TestRunCheckBox = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.groupBoxFiles = new System.Windows.Forms.GroupBox();
            this.checkBoxZip = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.checkBoxZipManual = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.FormatGroup = new System.Windows.Forms.GroupBox();
            this.buttonReset = new Syncfusion.WinForms.Controls.SfButton();
            this.labelWidth = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.labelOrientation = new System.Windows.Forms.Label();
            this.comboBoxFormatA0 = new System.Windows.Forms.ComboBox();
            this.labelPaperSize = new System.Windows.Forms.Label();
            this.comboBoxFormatA1 = new System.Windows.Forms.ComboBox();
            this.labelMargin = new System.Windows.Forms.Label();
            this.comboBoxFormatA2 = new System.Windows.Forms.ComboBox();
            this.labelScale = new System.Windows.Forms.Label();
            this.comboBoxFormatA3 = new System.Windows.Forms.ComboBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.comboBoxFormatA4 = new System.Windows.Forms.ComboBox();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.flowPanelRight = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAddFiles = new Syncfusion.WinForms.Controls.SfButton();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PlotMarkCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOption2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopiesUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraOptionCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpIcon)).BeginInit();
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scanPathBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonScanFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlternate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameBox)).BeginInit();
            this.groupBoxOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpenHiddenCheckBox)).BeginInit();
            this.flowPanelLeft.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            this.flowPanelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bomSortCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTreeGrid)).BeginInit();
            this.panelContent.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.groupBoxPrecision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestRunCheckBox)).BeginInit();
            this.groupBoxFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZipManual)).BeginInit();
            this.FormatGroup.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.flowPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Images.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "ausfuehren.png");
            this.imageList.Images.SetKeyName(1, "Save3.png");
            this.imageList.Images.SetKeyName(2, "100_Formate_PNG_Dortevio_Engineering_1425_a.png");
            this.imageList.Images.SetKeyName(3, "100_Formate_PNG_Dortevio_Engineering_1426_a.png");
            // 
            // actionButton
            // 
            this.actionButton.AccessibleName = "Button";
            this.actionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutMain.SetColumnSpan(this.actionButton, 2);
            this.actionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.actionButton.Location = new System.Drawing.Point(479, 157);
            this.actionButton.Margin = new System.Windows.Forms.Padding(10, 0, 10, 12);
            this.actionButton.Name = "BtnOpen";
            this.actionButton.Size = new System.Drawing.Size(529, 28);
            this.actionButton.TabIndex = 3;
            this.actionButton.Text = "Laden IDW/DXF/DWG-Plan/PDF/PDF/A oder ZIP-Berechnungsakte";
            this.actionButton.UseVisualStyleBackColor = true;
            this.actionButton.Click += new System.EventHandler(this.browseFiles);
            // 
            // RunButton
            // 
            this.RunButton.AccessibleName = "Button";
            this.RunButton.AutoSize = true;
            this.RunButton.Enabled = false;
            this.RunButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.RunButton.Location = new System.Drawing.Point(113, 3);
            this.RunButton.Name = "BtnSave";
            this.RunButton.Padding = new System.Windows.Forms.Padding(7, 0, 7, +0);
            this.RunButton.Size = new System.Drawing.Size(138, 28);
            this.RunButton.TabIndex = 14;
            this.RunButton.Text = "Alle Dateien speichern";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.BtnAusführen_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.AccessibleName = "Button";
            this.buttonStart.AutoSize = true;
            this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonStart.Location = new System.Drawing.Point(257, 3);
            this.buttonStart.Name = "BtnPrint";
            this.buttonStart.Padding = new System.Windows.Forms.Padding(7, 0, 7, +0);
            this.buttonStart.Size = new System.Drawing.Size(82, 28);
            this.buttonStart.TabIndex = 13;
            this.buttonStart.Text = "Neu starten";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.HandleCloseClick);
            // 
            // PlotMarkCheckBox
            // 
            this.PlotMarkCheckBox.AccessibilityEnabled = true;
            this.PlotMarkCheckBox.AutoSize = true;
            this.PlotMarkCheckBox.BeforeTouchSize = new System.Drawing.Size(115, 19);
            this.PlotMarkCheckBox.Location = new System.Drawing.Point(9, 106);
            this.PlotMarkCheckBox.Name = "cbSory";
            this.PlotMarkCheckBox.Size = new System.Drawing.Size(115, 19);
            this.PlotMarkCheckBox.TabIndex = 4;
            this.PlotMarkCheckBox.Text = "Sortieren mit Z-Order";
            // 
            // checkBoxOption2
            // 
            this.checkBoxOption2.AccessibilityEnabled = true;
            this.checkBoxOption2.AutoSize = true;
            this.checkBoxOption2.BeforeTouchSize = new System.Drawing.Size(200, 19);
            this.checkBoxOption2.Checked = true;
            this.checkBoxOption2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOption2.Location = new System.Drawing.Point(9, 83);
            this.checkBoxOption2.Name = "rbSortOrder";
            this.checkBoxOption2.Size = new System.Drawing.Size(200, 19);
            this.checkBoxOption2.TabIndex = 3;
            this.checkBoxOption2.Text = "Sortieren nach Sortiernummer";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(3, 6);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelStatus.Name = "lbSortNumber";
            this.labelStatus.Size = new System.Drawing.Size(84, 13);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Sortiernummer:";
            // 
            // CopiesUpDown
            // 
            this.CopiesUpDown.Location = new System.Drawing.Point(96, 3);
            this.CopiesUpDown.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.CopiesUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CopiesUpDown.Name = "nudSortNumber";
            this.CopiesUpDown.Size = new System.Drawing.Size(49, 22);
            this.CopiesUpDown.TabIndex = 1;
            this.CopiesUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CopiesUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CopiesUpDown.ValueChanged += new System.EventHandler(this.HandleRepeatCountChanged);
            // 
            // SortCheckBox
            // 
            this.SortCheckBox.AccessibilityEnabled = true;
            this.SortCheckBox.AutoSize = true;
            this.SortCheckBox.BeforeTouchSize = new System.Drawing.Size(66, 19);
            this.SortCheckBox.Checked = true;
            this.SortCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SortCheckBox.Enabled = false;
            this.SortCheckBox.Location = new System.Drawing.Point(151, 3);
            this.SortCheckBox.Name = "caLook";
            this.SortCheckBox.Size = new System.Drawing.Size(66, 19);
            this.SortCheckBox.TabIndex = 2;
            this.SortCheckBox.Text = "Vorschau";
            // 
            // ExtraOptionCheckBox
            // 
            this.ExtraOptionCheckBox.AccessibilityEnabled = true;
            this.ExtraOptionCheckBox.AutoSize = true;
            this.ExtraOptionCheckBox.BeforeTouchSize = new System.Drawing.Size(231, 19);
            this.ExtraOptionCheckBox.Location = new System.Drawing.Point(9, 129);
            this.ExtraOptionCheckBox.Name = "cbPrintExistingPdf";
            this.ExtraOptionCheckBox.Size = new System.Drawing.Size(231, 19);
            this.ExtraOptionCheckBox.TabIndex = 6;
            this.ExtraOptionCheckBox.Text = "Bereits vorhandene Pläne auch nochmal erstellen.";
            // 
            // PlotWorker
            // 
            this.PlotWorker.WorkerReportsProgress = true;
            this.PlotWorker.WorkerSupportsCancellation = true;
            this.PlotWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.PlotWorkerDoWork);
            this.PlotWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.HandlePlotProgress);
            this.PlotWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.HandlePlotCompleted);
            // 
            // progressBar
            // 
            this.progressBar.BackMultipleColors = new System.Drawing.Color[] {
        System.Drawing.Color.Empty};
            this.progressBar.BackSegments = false;
            this.progressBar.CustomText = null;
            this.progressBar.CustomWaitingRender = false;
            this.progressBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.progressBar.ForegroundImage = null;
            this.progressBar.ForeSegments = false;
            this.progressBar.Location = new System.Drawing.Point(12, 5);
            this.progressBar.MultipleColors = new System.Drawing.Color[] {
        System.Drawing.Color.Empty};
            this.progressBar.Name = "progressBarAdv1";
            this.progressBar.SegmentWidth = 12;
            this.progressBar.Size = new System.Drawing.Size(330, 23);
            this.progressBar.TabIndex = 9;
            this.progressBar.Value = 0;
            this.progressBar.WaitingGradientWidth = 400;
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(21, 31);
            this.statusLabel.Name = "labelStatus";
            this.statusLabel.Size = new System.Drawing.Size(12, 13);
            this.statusLabel.TabIndex = 10;
            this.statusLabel.Text = "\"\"";
            // 
            // ScheduleTimer
            // 
            this.ScheduleTimer.Interval = 2000;
            this.ScheduleTimer.Tick += new System.EventHandler(this.HandleCountdownTick);
            // 
            // textBoxPath
            // 
            this.textBoxPath.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.textBoxPath.Location = new System.Drawing.Point(674, 18);
            this.textBoxPath.Name = "tbSearch";
            this.textBoxPath.Size = new System.Drawing.Size(179, 22);
            this.textBoxPath.TabIndex = 1;
            this.textBoxPath.Text = "textBoxExt1";
            this.toolTip.SetToolTip(this.textBoxPath, "sortierung. Groß- Kleinschreibung ist berücksichtigung.\r\nMit * Zeichenkette vor o" +
        "der hinter dem begriff suchen.");
            this.textBoxPath.Visible = false;
            this.textBoxPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.onPlotListKeyDown);
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(631, 21);
            this.labelHeader.Name = "lbSearch";
            this.labelHeader.Size = new System.Drawing.Size(58, 13);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Dateiname:";
            this.labelHeader.Visible = false;
            // 
            // comboBoxZipConfig
            // 
            this.comboBoxZipConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZipConfig.FormattingEnabled = true;
            this.comboBoxZipConfig.Location = new System.Drawing.Point(35, 49);
            this.comboBoxZipConfig.Name = "cboSelectionArt";
            this.comboBoxZipConfig.Size = new System.Drawing.Size(209, 21);
            this.comboBoxZipConfig.TabIndex = 28;
            this.toolTip.SetToolTip(this.comboBoxZipConfig, "Hier können sie eine Verzeichnis der Sortierung wählen.");
            // 
            // radioButtonPlotSelected
            // 
            this.radioButtonPlotSelected.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPlotSelected.AutoSize = true;
            this.radioButtonPlotSelected.Image = global::PridaNia.Properties.Resources.absteigend;
            this.radioButtonPlotSelected.Location = new System.Drawing.Point(40, 75);
            this.radioButtonPlotSelected.Name = "rbDescending";
            this.radioButtonPlotSelected.Padding = new System.Windows.Forms.Padding(3);
            this.radioButtonPlotSelected.Size = new System.Drawing.Size(25, 30);
            this.radioButtonPlotSelected.TabIndex = 8;
            this.toolTip.SetToolTip(this.radioButtonPlotSelected, "absteigend");
            this.radioButtonPlotSelected.UseVisualStyleBackColor = true;
            // 
            // ascendingRadio
            // 
            this.ascendingRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.ascendingRadio.AutoSize = true;
            this.ascendingRadio.Checked = true;
            this.ascendingRadio.Image = global::PridaNia.Properties.Resources.aufsteigend;
            this.ascendingRadio.Location = new System.Drawing.Point(9, 75);
            this.ascendingRadio.Name = "rbDescending2";
            this.ascendingRadio.Padding = new System.Windows.Forms.Padding(3);
            this.ascendingRadio.Size = new System.Drawing.Size(25, 30);
            this.ascendingRadio.TabIndex = 8;
            this.ascendingRadio.TabStop = true;
            this.toolTip.SetToolTip(this.ascendingRadio, "absteigend");
            this.ascendingRadio.UseVisualStyleBackColor = true;
            // 
            // buttonInfo
            // 
            this.buttonInfo.AccessibleName = "Button";
            this.buttonInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonInfo.Location = new System.Drawing.Point(306, 79);
            this.buttonInfo.Name = "btnDescending";
            this.buttonInfo.Size = new System.Drawing.Size(24, 24);
            this.buttonInfo.Style.Image = global::PridaNia.Properties.Resources.Minus;
            this.buttonInfo.TabIndex = 7;
            this.toolTip.SetToolTip(this.buttonInfo, "Löschen der Dateilistenzeile");
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.HandleRemoveSortFilterClick);
            // 
            // buttonSettings
            // 
            this.buttonSettings.AccessibleName = "Button";
            this.buttonSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonSettings.Location = new System.Drawing.Point(276, 79);
            this.buttonSettings.Name = "ddlGroup";
            this.buttonSettings.Size = new System.Drawing.Size(24, 24);
            this.buttonSettings.Style.Image = global::PridaNia.Properties.Resources.Plus;
            this.buttonSettings.TabIndex = 6;
            this.toolTip.SetToolTip(this.buttonSettings, "Neue Werte aus dem Inventor-Verzeichnis als Projektpfad ansteuern. \r\nBilder der D" +
        "ateiliste stehen dann offline zur Verfügung.");
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.HandleAddSortFilterClick);
            // 
            // buttonBrowseFolder
            // 
            this.buttonBrowseFolder.AccessibleName = "Button";
            this.buttonBrowseFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonBrowseFolder.Location = new System.Drawing.Point(155, 101);
            this.buttonBrowseFolder.Name = "BtnRemoveListRow";
            this.buttonBrowseFolder.Size = new System.Drawing.Size(24, 24);
            this.buttonBrowseFolder.Style.Image = global::PridaNia.Properties.Resources.Schraubenschlüssel16;
            this.buttonBrowseFolder.TabIndex = 5;
            this.toolTip.SetToolTip(this.buttonBrowseFolder, "Benutzervariable importieren");
            this.buttonBrowseFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseFolder.Click += new System.EventHandler(this.HandleOpenPlotMarkClick);
            // 
            // pictureBoxHelpIcon
            // 
            this.pictureBoxHelpIcon.Image = global::PridaNia.Properties.Resources.Zip16;
            this.pictureBoxHelpIcon.Location = new System.Drawing.Point(9, 24);
            this.pictureBoxHelpIcon.Name = "imageZip";
            this.pictureBoxHelpIcon.Size = new System.Drawing.Size(16, 18);
            this.pictureBoxHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxHelpIcon.TabIndex = 29;
            this.pictureBoxHelpIcon.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxHelpIcon, "Hier können sie eine Verzeichnis der Sortierung wählen.");
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleName = "Button";
            this.buttonHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonHelp.Location = new System.Drawing.Point(229, 192);
            this.buttonHelp.Name = "btnDescending2";
            this.buttonHelp.Size = new System.Drawing.Size(24, 24);
            this.buttonHelp.Style.Image = global::PridaNia.Properties.Resources.Schraubenschlüssel16;
            this.buttonHelp.TabIndex = 13;
            this.toolTip.SetToolTip(this.buttonHelp, "Benutzervariable importieren");
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.HandleOpenConfigClick);
            // 
            // comboBoxFileType
            // 
            this.comboBoxFileType.Enabled = false;
            this.comboBoxFileType.FormattingEnabled = true;
            this.comboBoxFileType.Items.AddRange(new object[] {
            "Alle Projektdateien",
            "IDW/DXF/Pläne/PDFs/PDFA mitgeben"});
            this.comboBoxFileType.Location = new System.Drawing.Point(71, 80);
            this.comboBoxFileType.Name = "cbxDirOrIdw";
            this.comboBoxFileType.Size = new System.Drawing.Size(199, 21);
            this.comboBoxFileType.TabIndex = 5;
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxSettings.Controls.Add(this.scanPathBox);
            this.groupBoxSettings.Controls.Add(this.radioButtonScanFolder);
            this.groupBoxSettings.Controls.Add(this.radioButtonCenter);
            this.groupBoxSettings.Controls.Add(this.checkBoxExtra);
            this.groupBoxSettings.Controls.Add(this.checkBoxAlternate);
            this.groupBoxSettings.Controls.Add(this.pictureBoxInfo);
            this.groupBoxSettings.Controls.Add(this.fileNameBox);
            this.groupBoxSettings.Controls.Add(this.labelSearchText);
            this.groupBoxSettings.Location = new System.Drawing.Point(472, 200);
            this.groupBoxSettings.Name = "pnGroup";
            this.groupBoxSettings.Size = new System.Drawing.Size(278, 203);
            this.groupBoxSettings.TabIndex = 4;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Printausgabe";
            // 
            // scanPathBox
            // 
            this.scanPathBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scanPathBox.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.scanPathBox.Location = new System.Drawing.Point(12, 168);
            this.scanPathBox.Name = "scanPathBox";
            this.scanPathBox.Size = new System.Drawing.Size(264, 22);
            this.scanPathBox.TabIndex = 24;
            // 
            // radioButtonScanFolder
            // 
            this.radioButtonScanFolder.AccessibilityEnabled = true;
            this.radioButtonScanFolder.AutoSize = true;
            this.radioButtonScanFolder.BeforeTouchSize = new System.Drawing.Size(240, 19);
            this.radioButtonScanFolder.Location = new System.Drawing.Point(6, 144);
            this.radioButtonScanFolder.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.radioButtonScanFolder.Name = "radioButtonScanFolder";
            this.radioButtonScanFolder.Size = new System.Drawing.Size(240, 19);
            this.radioButtonScanFolder.TabIndex = 23;
            this.radioButtonScanFolder.TabStop = false;
            this.radioButtonScanFolder.Text = "Einpassen";
            // 
            // radioButtonCenter
            // 
            this.radioButtonCenter.AccessibilityEnabled = true;
            this.radioButtonCenter.AutoSize = true;
            this.radioButtonCenter.BeforeTouchSize = new System.Drawing.Size(232, 19);
            this.radioButtonCenter.Checked = true;
            this.radioButtonCenter.Location = new System.Drawing.Point(8, 21);
            this.radioButtonCenter.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.radioButtonCenter.Name = "rb_dgvDateiliste_SelectedArea";
            this.radioButtonCenter.Size = new System.Drawing.Size(232, 19);
            this.radioButtonCenter.TabIndex = 23;
            this.radioButtonCenter.Text = "Markierter Bereich oder Alle";
            // 
            // checkBoxExtra
            // 
            this.checkBoxExtra.AccessibilityEnabled = true;
            this.checkBoxExtra.AutoSize = true;
            this.checkBoxExtra.BeforeTouchSize = new System.Drawing.Size(46, 19);
            this.checkBoxExtra.Checked = true;
            this.checkBoxExtra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxExtra.Location = new System.Drawing.Point(89, 70);
            this.checkBoxExtra.Name = "checkBoxExtra";
            this.checkBoxExtra.Size = new System.Drawing.Size(46, 19);
            this.checkBoxExtra.TabIndex = 3;
            this.checkBoxExtra.Text = "PDF";
            // 
            // checkBoxAlternate
            // 
            this.checkBoxAlternate.AccessibilityEnabled = true;
            this.checkBoxAlternate.AutoSize = true;
            this.checkBoxAlternate.BeforeTouchSize = new System.Drawing.Size(42, 19);
            this.checkBoxAlternate.Checked = true;
            this.checkBoxAlternate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAlternate.Location = new System.Drawing.Point(35, 70);
            this.checkBoxAlternate.Name = "checkBoxAlternate";
            this.checkBoxAlternate.Size = new System.Drawing.Size(42, 19);
            this.checkBoxAlternate.TabIndex = 2;
            this.checkBoxAlternate.Text = "DXF";
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxInfo.Image = ((System.Drawing.Image)(resources.GetObject("picFolder.Image")));
            this.pictureBoxInfo.Location = new System.Drawing.Point(260, 46);
            this.pictureBoxInfo.Name = "picFolder";
            this.pictureBoxInfo.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInfo.TabIndex = 22;
            this.pictureBoxInfo.TabStop = false;
            this.pictureBoxInfo.Click += new System.EventHandler(this.HandleHelpClick);
            // 
            // fileNameBox
            // 
            this.fileNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileNameBox.BeforeTouchSize = new System.Drawing.Size(179, 22);
            this.fileNameBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileNameBox.Location = new System.Drawing.Point(9, 43);
            this.fileNameBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.fileNameBox.Name = "btnAddRow";
            this.fileNameBox.Size = new System.Drawing.Size(245, 23);
            this.fileNameBox.TabIndex = 1;
            this.fileNameBox.Text = "Zeile hinzufügen";
            // 
            // labelSearchText
            // 
            this.labelSearchText.Location = new System.Drawing.Point(6, 92);
            this.labelSearchText.Name = "labelSearchText";
            this.labelSearchText.Size = new System.Drawing.Size(248, 49);
            this.labelSearchText.TabIndex = 4;
            this.labelSearchText.Text = "Suchtext";
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxOutput.Controls.Add(this.OpenHiddenCheckBox);
            this.groupBoxOutput.Controls.Add(this.flowPanelLeft);
            this.groupBoxOutput.Controls.Add(this.buttonBrowseFolder);
            this.groupBoxOutput.Controls.Add(this.ExtraOptionCheckBox);
            this.groupBoxOutput.Controls.Add(this.checkBoxOption2);
            this.groupBoxOutput.Controls.Add(this.PlotMarkCheckBox);
            this.groupBoxOutput.Location = new System.Drawing.Point(472, 409);
            this.groupBoxOutput.Name = "pnPrintSchemeSelection";
            this.tableLayoutMain.SetRowSpan(this.groupBoxOutput, 2);
            this.groupBoxOutput.Size = new System.Drawing.Size(278, 151);
            this.groupBoxOutput.TabIndex = 7;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Einstellungen";
            // 
            // OpenHiddenCheckBox
            // 
            this.OpenHiddenCheckBox.AccessibilityEnabled = true;
            this.OpenHiddenCheckBox.AutoSize = true;
            this.OpenHiddenCheckBox.BeforeTouchSize = new System.Drawing.Size(243, 19);
            this.OpenHiddenCheckBox.Location = new System.Drawing.Point(9, 21);
            this.OpenHiddenCheckBox.Name = "pcbCreatePlotFile";
            this.OpenHiddenCheckBox.Size = new System.Drawing.Size(243, 19);
            this.OpenHiddenCheckBox.TabIndex = 8;
            this.OpenHiddenCheckBox.Text = "Erstelle Plotdatei mit Signatur der letzten DWG.";
            // 
            // flowPanelLeft
            // 
            this.flowPanelLeft.Controls.Add(this.labelStatus);
            this.flowPanelLeft.Controls.Add(this.CopiesUpDown);
            this.flowPanelLeft.Controls.Add(this.SortCheckBox);
            this.flowPanelLeft.Location = new System.Drawing.Point(7, 46);
            this.flowPanelLeft.Name = "flowPanelLeft";
            this.flowPanelLeft.Size = new System.Drawing.Size(259, 31);
            this.flowPanelLeft.TabIndex = 7;
            // 
            // collectButton
            // 
            this.collectButton.AccessibleName = "Button";
            this.collectButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.collectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.collectButton.Location = new System.Drawing.Point(10, 111);
            this.collectButton.Name = "collectButton";
            this.collectButton.Size = new System.Drawing.Size(320, 28);
            this.collectButton.TabIndex = 0;
            this.collectButton.Text = "Konfiguration ändern";
            this.collectButton.UseVisualStyleBackColor = true;
            this.collectButton.Click += new System.EventHandler(this.CollectDrawings);
            // 
            // bomStructureComboBox
            // 
            this.bomStructureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bomStructureComboBox.FormattingEnabled = true;
            this.bomStructureComboBox.Location = new System.Drawing.Point(112, 3);
            this.bomStructureComboBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bomStructureComboBox.Name = "bomStructureComboBox";
            this.bomStructureComboBox.Size = new System.Drawing.Size(176, 21);
            this.bomStructureComboBox.TabIndex = 2;
            this.bomStructureComboBox.SelectedIndexChanged += new System.EventHandler(this.HandleBomSelectionChanged);
            // 
            // labelOutputHint
            // 
            this.labelOutputHint.AutoSize = true;
            this.labelOutputHint.Location = new System.Drawing.Point(3, 4);
            this.labelOutputHint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.labelOutputHint.Name = "labelOutputHint";
            this.labelOutputHint.Size = new System.Drawing.Size(100, 13);
            this.labelOutputHint.TabIndex = 1;
            this.labelOutputHint.Text = "Stücklistenansicht:";
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutMain.SetColumnSpan(this.groupBoxFormat, 2);
            this.groupBoxFormat.Controls.Add(this.flowPanelCenter);
            this.groupBoxFormat.Controls.Add(this.radioButtonPlotSelected);
            this.groupBoxFormat.Controls.Add(this.logoPictureBox);
            this.groupBoxFormat.Controls.Add(this.ascendingRadio);
            this.groupBoxFormat.Controls.Add(this.buttonInfo);
            this.groupBoxFormat.Controls.Add(this.buttonSettings);
            this.groupBoxFormat.Controls.Add(this.labelFileType);
            this.groupBoxFormat.Controls.Add(this.collectButton);
            this.groupBoxFormat.Controls.Add(this.comboBoxFileType);
            this.groupBoxFormat.Location = new System.Drawing.Point(472, 3);
            this.groupBoxFormat.Name = "gbOptions";
            this.groupBoxFormat.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBoxFormat.Size = new System.Drawing.Size(543, 151);
            this.groupBoxFormat.TabIndex = 2;
            this.groupBoxFormat.TabStop = false;
            this.groupBoxFormat.Text = "Optionen";
            // 
            // flowPanelCenter
            // 
            this.flowPanelCenter.Controls.Add(this.labelOutputHint);
            this.flowPanelCenter.Controls.Add(this.bomStructureComboBox);
            this.flowPanelCenter.Controls.Add(this.bomSortCheckBox);
            this.flowPanelCenter.Location = new System.Drawing.Point(12, 20);
            this.flowPanelCenter.Name = "flpSearchPanel";
            this.flowPanelCenter.Size = new System.Drawing.Size(387, 32);
            this.flowPanelCenter.TabIndex = 9;
            // 
            // bomSortCheckBox
            // 
            this.bomSortCheckBox.AccessibilityEnabled = true;
            this.bomSortCheckBox.AutoSize = true;
            this.bomSortCheckBox.BeforeTouchSize = new System.Drawing.Size(79, 19);
            this.bomSortCheckBox.Enabled = false;
            this.bomSortCheckBox.Location = new System.Drawing.Point(297, 3);
            this.bomSortCheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bomSortCheckBox.Name = "rb_dgvDateiliste_SelectedSingle";
            this.bomSortCheckBox.Size = new System.Drawing.Size(79, 19);
            this.bomSortCheckBox.TabIndex = 3;
            this.bomSortCheckBox.Text = "Einzelplan";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoPictureBox.Image = global::PridaNia.Properties.Resources.AFFE06;
            this.logoPictureBox.Location = new System.Drawing.Point(435, 9);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(102, 130);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoPictureBox.TabIndex = 21;
            this.logoPictureBox.TabStop = false;
            // 
            // labelFileType
            // 
            this.labelFileType.AutoSize = true;
            this.labelFileType.Location = new System.Drawing.Point(6, 57);
            this.labelFileType.Name = "labelFileType";
            this.labelFileType.Size = new System.Drawing.Size(117, 13);
            this.labelFileType.TabIndex = 4;
            this.labelFileType.Text = "Dateityp:";
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.SystemColors.Control;
            this.titlePanel.Controls.Add(this.labelTitle);
            this.titlePanel.Controls.Add(this.buttonMinimize);
            this.titlePanel.Controls.Add(this.buttonClose);
            this.titlePanel.Controls.Add(this.textBoxPath);
            this.titlePanel.Controls.Add(this.labelDragHandle);
            this.titlePanel.Controls.Add(this.labelHeader);
            this.titlePanel.Controls.Add(this.linkLabelHelp);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(1018, 69);
            this.titlePanel.TabIndex = 22;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(13, 43);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(104, 13);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "Plotten und PDF-Export";
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.AccessibleName = "Button";
            this.buttonMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMinimize.Location = new System.Drawing.Point(964, 3);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(24, 24);
            this.buttonMinimize.TabIndex = 1;
            this.buttonMinimize.Text = "_";
            this.buttonMinimize.UseVisualStyleBackColor = false;
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleName = "Button";
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(991, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(24, 24);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "X";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // labelDragHandle
            // 
            this.labelDragHandle.AutoSize = true;
            this.labelDragHandle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragHandle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.labelDragHandle.Location = new System.Drawing.Point(3, 9);
            this.labelDragHandle.Name = "labelDragHandle";
            this.labelDragHandle.Size = new System.Drawing.Size(247, 30);
            this.labelDragHandle.TabIndex = 0;
            this.labelDragHandle.Text = "Batchplot";
            // 
            // linkLabelHelp
            // 
            this.linkLabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelHelp.AutoSize = true;
            this.linkLabelHelp.Location = new System.Drawing.Point(865, 43);
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.Size = new System.Drawing.Size(126, 13);
            this.linkLabelHelp.TabIndex = 0;
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.Text = "Hilfe anzeigen";
            // 
            // fileTreeGrid
            // 
            this.fileTreeGrid.AllowDrop = true;
            this.fileTreeGrid.AllowUserToAddRows = false;
            this.fileTreeGrid.AllowUserToDeleteRows = false;
            this.fileTreeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileTreeGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fileTreeGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.fileTreeGrid.ImageList = this.imageList;
            this.fileTreeGrid.Location = new System.Drawing.Point(3, 3);
            this.fileTreeGrid.Name = "dgvFileList";
            this.fileTreeGrid.RowHeadersVisible = false;
            this.tableLayoutMain.SetRowSpan(this.fileTreeGrid, 6);
            this.fileTreeGrid.Size = new System.Drawing.Size(463, 744);
            this.fileTreeGrid.TabIndex = 0;
            this.fileTreeGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandleGridCellClick);
            this.fileTreeGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HandleEditingControlShowing);
            this.fileTreeGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            this.fileTreeGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.onDragEnter);
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.SystemColors.Window;
            this.panelContent.Controls.Add(this.tableLayoutMain);
            this.panelContent.Controls.Add(this.panelFooter);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.panelContent.Location = new System.Drawing.Point(0, 69);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1018, 802);
            this.panelContent.TabIndex = 23;
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 3;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutMain.Controls.Add(this.fileTreeGrid, 0, 0);
            this.tableLayoutMain.Controls.Add(this.groupBoxPrecision, 2, 5);
            this.tableLayoutMain.Controls.Add(this.TestRunCheckBox, 2, 4);
            this.tableLayoutMain.Controls.Add(this.groupBoxSettings, 1, 2);
            this.tableLayoutMain.Controls.Add(this.actionButton, 1, 1);
            this.tableLayoutMain.Controls.Add(this.groupBoxFormat, 1, 0);
            this.tableLayoutMain.Controls.Add(this.groupBoxFiles, 1, 5);
            this.tableLayoutMain.Controls.Add(this.groupBoxOutput, 1, 3);
            this.tableLayoutMain.Controls.Add(this.FormatGroup, 2, 2);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutPanel1";
            this.tableLayoutMain.RowCount = 6;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1018, 750);
            this.tableLayoutMain.TabIndex = 31;
            // 
            // groupBoxPrecision
            // 
            this.groupBoxPrecision.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxPrecision.Controls.Add(this.ScheduleCheckBox);
            this.groupBoxPrecision.Controls.Add(this.startTimeBox);
            this.groupBoxPrecision.Controls.Add(this.checkBoxRotate);
            this.groupBoxPrecision.Controls.Add(this.labelScaleUnit);
            this.groupBoxPrecision.Location = new System.Drawing.Point(756, 566);
            this.groupBoxPrecision.Name = "grbCreatePdfSchemes";
            this.groupBoxPrecision.Size = new System.Drawing.Size(259, 121);
            this.groupBoxPrecision.TabIndex = 5;
            this.groupBoxPrecision.TabStop = false;
            this.groupBoxPrecision.Text = "Zeitsteuerung";
            // 
            // ScheduleCheckBox
            // 
            this.ScheduleCheckBox.AccessibilityEnabled = true;
            this.ScheduleCheckBox.AutoSize = true;
            this.ScheduleCheckBox.BeforeTouchSize = new System.Drawing.Size(64, 19);
            this.ScheduleCheckBox.Location = new System.Drawing.Point(9, 22);
            this.ScheduleCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ScheduleCheckBox.Name = "ScheduleCheckBox";
            this.ScheduleCheckBox.Size = new System.Drawing.Size(64, 19);
            this.ScheduleCheckBox.TabIndex = 0;
            this.ScheduleCheckBox.Text = "Start um:";
            this.ScheduleCheckBox.CheckedChanged += new System.EventHandler(this.HandleStartTimeToggled);
            // 
            // startTimeBox
            // 
            this.startTimeBox.Enabled = false;
            this.startTimeBox.Location = new System.Drawing.Point(90, 20);
            this.startTimeBox.Mask = "00:00";
            this.startTimeBox.Name = "dtpDate";
            this.startTimeBox.Size = new System.Drawing.Size(38, 22);
            this.startTimeBox.TabIndex = 1;
            this.startTimeBox.ValidatingType = typeof(System.DateTime);
            this.startTimeBox.Enter += new System.EventHandler(this.HandleStartTimeValidated);
            this.startTimeBox.Leave += new System.EventHandler(this.HandleStartTimeValidating);
            // 
            // checkBoxRotate
            // 
            this.checkBoxRotate.AccessibilityEnabled = true;
            this.checkBoxRotate.AutoSize = true;
            this.checkBoxRotate.BeforeTouchSize = new System.Drawing.Size(156, 33);
            this.checkBoxRotate.Location = new System.Drawing.Point(9, 53);
            this.checkBoxRotate.Name = "pcbPdf";
            this.checkBoxRotate.Size = new System.Drawing.Size(156, 33);
            this.checkBoxRotate.TabIndex = 3;
            this.checkBoxRotate.Text = "PDF erstellen um \r\nnach dieser Zeit auszuführen.";
            // 
            // labelScaleUnit
            // 
            this.labelScaleUnit.AutoSize = true;
            this.labelScaleUnit.Location = new System.Drawing.Point(139, 23);
            this.labelScaleUnit.Name = "pcbPdfPrintPdcNotPdf";
            this.labelScaleUnit.Size = new System.Drawing.Size(48, 13);
            this.labelScaleUnit.TabIndex = 2;
            this.labelScaleUnit.Text = "checkBox";
            // 
            // TestRunCheckBox
            // 
            this.TestRunCheckBox.AccessibilityEnabled = true;
            this.TestRunCheckBox.BeforeTouchSize = new System.Drawing.Size(259, 64);
            this.TestRunCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TestRunCheckBox.Location = new System.Drawing.Point(756, 444);
            this.TestRunCheckBox.Name = "TestRunCheckBox";
            this.TestRunCheckBox.Size = new System.Drawing.Size(259, 64);
            this.TestRunCheckBox.TabIndex = 8;
            this.TestRunCheckBox.Text = "Testlauf ohne Ausgabe";
            this.TestRunCheckBox.TextContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // groupBoxFiles
            // 
            this.groupBoxFiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBoxFiles.Controls.Add(this.checkBoxZip);
            this.groupBoxFiles.Controls.Add(this.checkBoxZipManual);
            this.groupBoxFiles.Controls.Add(this.comboBoxZipConfig);
            this.groupBoxFiles.Controls.Add(this.pictureBoxHelpIcon);
            this.groupBoxFiles.Location = new System.Drawing.Point(472, 566);
            this.groupBoxFiles.Name = "grbOther";
            this.groupBoxFiles.Size = new System.Drawing.Size(278, 121);
            this.groupBoxFiles.TabIndex = 30;
            this.groupBoxFiles.TabStop = false;
            this.groupBoxFiles.Text = "Computereinstellungen";
            // 
            // checkBoxZip
            // 
            this.checkBoxZip.AccessibilityEnabled = true;
            this.checkBoxZip.AutoSize = true;
            this.checkBoxZip.BeforeTouchSize = new System.Drawing.Size(155, 19);
            this.checkBoxZip.Location = new System.Drawing.Point(35, 24);
            this.checkBoxZip.Name = "caSelected";
            this.checkBoxZip.Size = new System.Drawing.Size(155, 19);
            this.checkBoxZip.TabIndex = 31;
            this.checkBoxZip.Text = "Makierung invertieren";
            this.checkBoxZip.CheckedChanged += new System.EventHandler(this.HandleZipEnabledChanged);
            // 
            // checkBoxZipManual
            // 
            this.checkBoxZipManual.AccessibilityEnabled = true;
            this.checkBoxZipManual.AutoSize = true;
            this.checkBoxZipManual.BeforeTouchSize = new System.Drawing.Size(204, 19);
            this.checkBoxZipManual.Location = new System.Drawing.Point(34, 81);
            this.checkBoxZipManual.Name = "caSelected_0";
            this.checkBoxZipManual.Size = new System.Drawing.Size(204, 19);
            this.checkBoxZipManual.TabIndex = 30;
            this.checkBoxZipManual.Text = "Alle Dateien wieder sichtbar machen";
            this.checkBoxZipManual.CheckedChanged += new System.EventHandler(this.HandleZipManualChanged);
            // 
            // FormatGroup
            // 
            this.FormatGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FormatGroup.Controls.Add(this.buttonHelp);
            this.FormatGroup.Controls.Add(this.buttonReset);
            this.FormatGroup.Controls.Add(this.labelWidth);
            this.FormatGroup.Controls.Add(this.labelHeight);
            this.FormatGroup.Controls.Add(this.labelOrientation);
            this.FormatGroup.Controls.Add(this.comboBoxFormatA0);
            this.FormatGroup.Controls.Add(this.labelPaperSize);
            this.FormatGroup.Controls.Add(this.comboBoxFormatA1);
            this.FormatGroup.Controls.Add(this.labelMargin);
            this.FormatGroup.Controls.Add(this.comboBoxFormatA2);
            this.FormatGroup.Controls.Add(this.labelScale);
            this.FormatGroup.Controls.Add(this.comboBoxFormatA3);
            this.FormatGroup.Controls.Add(this.labelColor);
            this.FormatGroup.Controls.Add(this.comboBoxFormatA4);
            this.FormatGroup.Location = new System.Drawing.Point(756, 200);
            this.FormatGroup.Name = "FormatGroup";
            this.tableLayoutMain.SetRowSpan(this.FormatGroup, 2);
            this.FormatGroup.Size = new System.Drawing.Size(259, 238);
            this.FormatGroup.TabIndex = 6;
            this.FormatGroup.TabStop = false;
            this.FormatGroup.Text = "Drucker";
            // 
            // buttonReset
            // 
            this.buttonReset.AccessibleName = "Button";
            this.buttonReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonReset.Location = new System.Drawing.Point(19, 193);
            this.buttonReset.Name = "btnSearch";
            this.buttonReset.Size = new System.Drawing.Size(204, 23);
            this.buttonReset.TabIndex = 12;
            this.buttonReset.Text = "Vorhandene Pläne suchen";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.ShowPrinterCheckResult);
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(66, 24);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(86, 13);
            this.labelWidth.TabIndex = 1;
            this.labelWidth.Text = "Standarddrucker";
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(6, 24);
            this.labelHeight.Name = "label1";
            this.labelHeight.Size = new System.Drawing.Size(65, 13);
            this.labelHeight.TabIndex = 0;
            this.labelHeight.Text = "Werkzeug:";
            // 
            // labelOrientation
            // 
            this.labelOrientation.AutoSize = true;
            this.labelOrientation.Location = new System.Drawing.Point(6, 159);
            this.labelOrientation.Name = "labelOrientation";
            this.labelOrientation.Size = new System.Drawing.Size(45, 13);
            this.labelOrientation.TabIndex = 10;
            this.labelOrientation.Text = "Ausrichtung:";
            // 
            // comboBoxFormatA0
            // 
            this.comboBoxFormatA0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormatA0.FormattingEnabled = true;
            this.comboBoxFormatA0.Items.AddRange(new object[] {
            "A3",
            "A2",
            "A1",
            "A0",
            "A4",
            "Auto"});
            this.comboBoxFormatA0.Location = new System.Drawing.Point(57, 156);
            this.comboBoxFormatA0.Name = "comboboxA0";
            this.comboBoxFormatA0.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFormatA0.TabIndex = 11;
            // 
            // labelPaperSize
            // 
            this.labelPaperSize.AutoSize = true;
            this.labelPaperSize.Location = new System.Drawing.Point(6, 132);
            this.labelPaperSize.Name = "label4";
            this.labelPaperSize.Size = new System.Drawing.Size(45, 13);
            this.labelPaperSize.TabIndex = 8;
            this.labelPaperSize.Text = "Format:";
            // 
            // comboBoxFormatA1
            // 
            this.comboBoxFormatA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormatA1.FormattingEnabled = true;
            this.comboBoxFormatA1.Items.AddRange(new object[] {
            "A3",
            "A2",
            "A1",
            "A0",
            "A4",
            "Auto"});
            this.comboBoxFormatA1.Location = new System.Drawing.Point(57, 129);
            this.comboBoxFormatA1.Name = "comboboxA1";
            this.comboBoxFormatA1.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFormatA1.TabIndex = 9;
            // 
            // labelMargin
            // 
            this.labelMargin.AutoSize = true;
            this.labelMargin.Location = new System.Drawing.Point(6, 105);
            this.labelMargin.Name = "label5";
            this.labelMargin.Size = new System.Drawing.Size(45, 13);
            this.labelMargin.TabIndex = 6;
            this.labelMargin.Text = "Drucker:";
            // 
            // comboBoxFormatA2
            // 
            this.comboBoxFormatA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormatA2.FormattingEnabled = true;
            this.comboBoxFormatA2.Items.AddRange(new object[] {
            "A3",
            "A2",
            "A1",
            "A0",
            "A4",
            "Auto"});
            this.comboBoxFormatA2.Location = new System.Drawing.Point(57, 102);
            this.comboBoxFormatA2.Name = "comboboxA2";
            this.comboBoxFormatA2.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFormatA2.TabIndex = 7;
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Location = new System.Drawing.Point(6, 78);
            this.labelScale.Name = "label3";
            this.labelScale.Size = new System.Drawing.Size(45, 13);
            this.labelScale.TabIndex = 4;
            this.labelScale.Text = "Signatur:";
            // 
            // comboBoxFormatA3
            // 
            this.comboBoxFormatA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormatA3.FormattingEnabled = true;
            this.comboBoxFormatA3.Items.AddRange(new object[] {
            "A3",
            "A2",
            "A1",
            "A0",
            "A4",
            "Auto"});
            this.comboBoxFormatA3.Location = new System.Drawing.Point(57, 75);
            this.comboBoxFormatA3.Name = "comboboxA3";
            this.comboBoxFormatA3.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFormatA3.TabIndex = 5;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(6, 51);
            this.labelColor.Name = "label2";
            this.labelColor.Size = new System.Drawing.Size(45, 13);
            this.labelColor.TabIndex = 2;
            this.labelColor.Text = "Position:";
            // 
            // comboBoxFormatA4
            // 
            this.comboBoxFormatA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormatA4.FormattingEnabled = true;
            this.comboBoxFormatA4.Items.AddRange(new object[] {
            "A3",
            "A2",
            "A1",
            "A0",
            "A4",
            "Auto"});
            this.comboBoxFormatA4.Location = new System.Drawing.Point(57, 48);
            this.comboBoxFormatA4.Name = "comboboxA4";
            this.comboBoxFormatA4.Size = new System.Drawing.Size(178, 21);
            this.comboBoxFormatA4.TabIndex = 3;
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.SystemColors.Window;
            this.panelFooter.Controls.Add(this.flowPanelRight);
            this.panelFooter.Controls.Add(this.pictureBoxPreview);
            this.panelFooter.Controls.Add(this.progressBar);
            this.panelFooter.Controls.Add(this.statusLabel);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(0, 750);
            this.panelFooter.Name = "panel1";
            this.panelFooter.Size = new System.Drawing.Size(1018, 52);
            this.panelFooter.TabIndex = 22;
            // 
            // flowPanelRight
            // 
            this.flowPanelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowPanelRight.Controls.Add(this.buttonStart);
            this.flowPanelRight.Controls.Add(this.RunButton);
            this.flowPanelRight.Controls.Add(this.buttonAddFiles);
            this.flowPanelRight.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowPanelRight.Location = new System.Drawing.Point(659, 5);
            this.flowPanelRight.Name = "flowLayoutPanel2";
            this.flowPanelRight.Size = new System.Drawing.Size(342, 39);
            this.flowPanelRight.TabIndex = 51;
            // 
            // buttonAddFiles
            // 
            this.buttonAddFiles.AccessibleName = "Button";
            this.buttonAddFiles.AutoSize = true;
            this.buttonAddFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonAddFiles.Location = new System.Drawing.Point(83, 5);
            this.buttonAddFiles.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.buttonAddFiles.Name = "helpButton";
            this.buttonAddFiles.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.buttonAddFiles.Size = new System.Drawing.Size(24, 24);
            this.buttonAddFiles.Style.Image = global::PridaNia.Properties.Resources.Hilfe16;
            this.buttonAddFiles.TabIndex = 50;
            this.buttonAddFiles.UseVisualStyleBackColor = true;
            this.buttonAddFiles.Click += new System.EventHandler(this.HandleZipHelpClick);
            // 
            // pictureBoxPreview
            // 
            this.pictureBoxPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxPreview.Image = global::PridaNia.Properties.Resources.FormGrip;
            this.pictureBoxPreview.Location = new System.Drawing.Point(1007, 40);
            this.pictureBoxPreview.Name = "bottomRightGrip";
            this.pictureBoxPreview.Size = new System.Drawing.Size(8, 8);
            this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPreview.TabIndex = 15;
            this.pictureBoxPreview.TabStop = false;
            // 
            // FrmBatchPlot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonStart;
            this.ClientSize = new System.Drawing.Size(1018, 871);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.titlePanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBatchPlot";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "IDW/DXF -DWG-Plot-/PDFs--/PDFs-- -Version:";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HandleHelpCancel);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HandleFormClosed);
            this.Load += new System.EventHandler(this.LoadSettings);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HandleHelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.PlotMarkCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxOption2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopiesUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraOptionCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpIcon)).EndInit();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scanPathBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonScanFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlternate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameBox)).EndInit();
            this.groupBoxOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpenHiddenCheckBox)).EndInit();
            this.flowPanelLeft.ResumeLayout(false);
            this.flowPanelLeft.PerformLayout();
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            this.flowPanelCenter.ResumeLayout(false);
            this.flowPanelCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bomSortCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTreeGrid)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.groupBoxPrecision.ResumeLayout(false);
            this.groupBoxPrecision.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestRunCheckBox)).EndInit();
            this.groupBoxFiles.ResumeLayout(false);
            this.groupBoxFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZipManual)).EndInit();
            this.FormatGroup.ResumeLayout(false);
            this.FormatGroup.PerformLayout();
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            this.flowPanelRight.ResumeLayout(false);
            this.flowPanelRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private Syncfusion.WinForms.Controls.SfButton actionButton;
        private Syncfusion.WinForms.Controls.SfButton RunButton;
        private Syncfusion.WinForms.Controls.SfButton buttonStart;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv PlotMarkCheckBox;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxOption2;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.NumericUpDown CopiesUpDown;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv SortCheckBox;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ExtraOptionCheckBox;
        private System.ComponentModel.BackgroundWorker PlotWorker;
        private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBar;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Timer ScheduleTimer;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxPath;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ComboBox comboBoxZipConfig;
        private System.Windows.Forms.RadioButton radioButtonPlotSelected;
        private System.Windows.Forms.RadioButton ascendingRadio;
        private Syncfusion.WinForms.Controls.SfButton buttonInfo;
        private Syncfusion.WinForms.Controls.SfButton buttonSettings;
        private Syncfusion.WinForms.Controls.SfButton buttonBrowseFolder;
        private System.Windows.Forms.PictureBox pictureBoxHelpIcon;
        private Syncfusion.WinForms.Controls.SfButton buttonHelp;
        private System.Windows.Forms.ComboBox comboBoxFileType;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt scanPathBox;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonScanFolder;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radioButtonCenter;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxExtra;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAlternate;
        private System.Windows.Forms.PictureBox pictureBoxInfo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt fileNameBox;
        private System.Windows.Forms.Label labelSearchText;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv OpenHiddenCheckBox;
        private System.Windows.Forms.FlowLayoutPanel flowPanelLeft;
        private Syncfusion.WinForms.Controls.SfButton collectButton;
        private System.Windows.Forms.ComboBox bomStructureComboBox;
        private System.Windows.Forms.Label labelOutputHint;
        private System.Windows.Forms.GroupBox groupBoxFormat;
        private System.Windows.Forms.FlowLayoutPanel flowPanelCenter;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv bomSortCheckBox;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label labelFileType;
        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.Label labelTitle;
        private Syncfusion.WinForms.Controls.SfButton buttonMinimize;
        private Syncfusion.WinForms.Controls.SfButton buttonClose;
        private System.Windows.Forms.Label labelDragHandle;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        private CommonTools.CustomControls.AdvancedDataGridView.TreeGridView fileTreeGrid;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.GroupBox groupBoxPrecision;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ScheduleCheckBox;
        private System.Windows.Forms.MaskedTextBox startTimeBox;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxRotate;
        private System.Windows.Forms.Label labelScaleUnit;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv TestRunCheckBox;
        private System.Windows.Forms.GroupBox groupBoxFiles;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxZip;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxZipManual;
        private System.Windows.Forms.GroupBox FormatGroup;
        private Syncfusion.WinForms.Controls.SfButton buttonReset;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label labelOrientation;
        private System.Windows.Forms.ComboBox comboBoxFormatA0;
        private System.Windows.Forms.Label labelPaperSize;
        private System.Windows.Forms.ComboBox comboBoxFormatA1;
        private System.Windows.Forms.Label labelMargin;
        private System.Windows.Forms.ComboBox comboBoxFormatA2;
        private System.Windows.Forms.Label labelScale;
        private System.Windows.Forms.ComboBox comboBoxFormatA3;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.ComboBox comboBoxFormatA4;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.FlowLayoutPanel flowPanelRight;
        private Syncfusion.WinForms.Controls.SfButton buttonAddFiles;
        private PictureBox pictureBoxPreview;
    }
}
