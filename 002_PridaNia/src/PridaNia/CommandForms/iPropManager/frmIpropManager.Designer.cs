namespace PridaNia.CommandForms.iPropManager
{
    public partial class frmIpropManager : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            ComponentContainer = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIpropManager));
            tabControl = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            tabPageOverview = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            tabPageProject = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            tabPageStatus = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            tabPagePhysical = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            pictureIcon = new System.Windows.Forms.PictureBox();
            tabPageHelp = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            tabPageHidden = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            checkBoxOption = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            radioAllDocuments = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            radioSingleDocument = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            documentCombo = new System.Windows.Forms.ComboBox();
            actionButton = new Syncfusion.WinForms.Controls.SfButton();
            EffectiveDatePicker = new System.Windows.Forms.DateTimePicker();
            contextMenu = new System.Windows.Forms.ContextMenuStrip(ComponentContainer);
            menuItemFirst = new System.Windows.Forms.ToolStripMenuItem();
            menuItemSecond = new System.Windows.Forms.ToolStripMenuItem();
            datePicker = new System.Windows.Forms.DateTimePicker();
            SourceDocumentCombo = new System.Windows.Forms.ComboBox();
            choiceCombo = new System.Windows.Forms.ComboBox();
            labelPrimary = new System.Windows.Forms.Label();
            labelSecondary = new System.Windows.Forms.Label();
            labelDocument = new System.Windows.Forms.Label();
            compareCombo = new System.Windows.Forms.ComboBox();
            browseButton2 = new Syncfusion.WinForms.Controls.SfButton();
            replaceButton = new Syncfusion.WinForms.Controls.SfButton();
            NewValueTextBox = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            searchTextBox = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            PropertyCombo = new System.Windows.Forms.ComboBox();
            toolTip = new System.Windows.Forms.ToolTip(ComponentContainer);
            statusLabel = new System.Windows.Forms.Label();
            panelLeft = new System.Windows.Forms.Panel();
            flowButtons = new System.Windows.Forms.FlowLayoutPanel();
            buttonAbort = new Syncfusion.WinForms.Controls.SfButton();
            buttonApply = new Syncfusion.WinForms.Controls.SfButton();
            buttonReset = new Syncfusion.WinForms.Controls.SfButton();
            panelDragArea = new System.Windows.Forms.Panel();
            labelDragHint = new System.Windows.Forms.Label();
            buttonMinimize = new Syncfusion.WinForms.Controls.SfButton();
            buttonClose = new Syncfusion.WinForms.Controls.SfButton();
            titleLabel = new System.Windows.Forms.Label();
            linkHelp = new System.Windows.Forms.LinkLabel();
            panelFooter = new System.Windows.Forms.Panel();
            ControlPanel = new System.Windows.Forms.TableLayoutPanel();
            layoutDetails = new System.Windows.Forms.TableLayoutPanel();
            buttonOk = new Syncfusion.WinForms.Controls.SfButton();
            pictureLogo = new System.Windows.Forms.PictureBox();
            labelStatus = new System.Windows.Forms.Label();
            RunButton = new Syncfusion.WinForms.Controls.SfButton();
            panelLower = new System.Windows.Forms.Panel();
            panelUpper = new System.Windows.Forms.Panel();
            EditLibraryCheck = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            progressBar = new Syncfusion.Windows.Forms.Tools.ProgressBarAdv();
            IgnoreCaseCheck = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            headerOverview = new CommonTools.CustomControls.LabelH1();
            headerProject = new CommonTools.CustomControls.LabelH1();
            headerPhysical = new CommonTools.CustomControls.LabelH1();
            manualSelectionRadio = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabPagePhysical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxOption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioAllDocuments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioSingleDocument).BeginInit();
            contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NewValueTextBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchTextBox).BeginInit();
            panelLeft.SuspendLayout();
            flowButtons.SuspendLayout();
            panelDragArea.SuspendLayout();
            panelFooter.SuspendLayout();
            ControlPanel.SuspendLayout();
            layoutDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureLogo).BeginInit();
            panelLower.SuspendLayout();
            panelUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)EditLibraryCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IgnoreCaseCheck).BeginInit();
            ((System.ComponentModel.ISupportInitialize)manualSelectionRadio).BeginInit();
            base.SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.ActiveTabColor = System.Drawing.Color.FromArgb(8, 82, 161);
            tabControl.ActiveTabFont = new System.Drawing.Font(StringTable.hvk(190579), 8.25F);
            tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl.BeforeTouchSize = new System.Drawing.Size(504, 223);
            ControlPanel.SetColumnSpan(tabControl, 4);
            tabControl.Controls.Add(tabPageOverview);
            tabControl.Controls.Add(tabPageProject);
            tabControl.Controls.Add(tabPageStatus);
            tabControl.Controls.Add(tabPagePhysical);
            tabControl.Controls.Add(tabPageHelp);
            tabControl.Controls.Add(tabPageHidden);
            tabControl.Location = new System.Drawing.Point(3, 187);
            tabControl.Name = StringTable.hvk(176900);
            tabControl.Padding = new System.Drawing.Point(12, 6);
            tabControl.ReserveTabSpace = true;
            tabControl.Size = new System.Drawing.Size(504, 223);
            tabControl.SizeMode = Syncfusion.Windows.Forms.Tools.TabSizeMode.FillToRight;
            tabControl.TabIndex = 4;
            tabControl.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Colorful);
            tabControl.ThemeName = StringTable.hvk(176930);
            tabControl.ThemesEnabled = true;
            // 
            // tabPageOverview
            // 
            tabPageOverview.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPageOverview.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPageOverview.Image = null;
            tabPageOverview.ImageSize = new System.Drawing.Size(16, 16);
            tabPageOverview.Location = new System.Drawing.Point(3, 32);
            tabPageOverview.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            tabPageOverview.Name = StringTable.hvk(177368);
            tabPageOverview.Padding = new System.Windows.Forms.Padding(3);
            tabPageOverview.ShowCloseButton = true;
            tabPageOverview.Size = new System.Drawing.Size(497, 187);
            tabPageOverview.TabIndex = 1;
            tabPageOverview.Text = StringTable.hvk(177377);
            tabPageOverview.ThemesEnabled = true;
            // 
            // tabPageProject
            // 
            tabPageProject.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPageProject.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPageProject.Image = null;
            tabPageProject.ImageSize = new System.Drawing.Size(16, 16);
            tabPageProject.Location = new System.Drawing.Point(3, 32);
            tabPageProject.Name = StringTable.hvk(134196);
            tabPageProject.Padding = new System.Windows.Forms.Padding(3);
            tabPageProject.ShowCloseButton = true;
            tabPageProject.Size = new System.Drawing.Size(497, 187);
            tabPageProject.TabIndex = 1;
            tabPageProject.Text = StringTable.hvk(134608);
            tabPageProject.ThemesEnabled = true;
            // 
            // tabPageStatus
            // 
            tabPageStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPageStatus.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPageStatus.Image = null;
            tabPageStatus.ImageSize = new System.Drawing.Size(16, 16);
            tabPageStatus.Location = new System.Drawing.Point(3, 32);
            tabPageStatus.Name = StringTable.hvk(134638);
            tabPageStatus.ShowCloseButton = true;
            tabPageStatus.Size = new System.Drawing.Size(497, 187);
            tabPageStatus.TabIndex = 2;
            tabPageStatus.Text = StringTable.hvk(134528);
            tabPageStatus.ThemesEnabled = true;
            // 
            // tabPagePhysical
            // 
            tabPagePhysical.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPagePhysical.Controls.Add(pictureIcon);
            tabPagePhysical.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPagePhysical.Image = null;
            tabPagePhysical.ImageSize = new System.Drawing.Size(16, 16);
            tabPagePhysical.Location = new System.Drawing.Point(3, 32);
            tabPagePhysical.Name = StringTable.hvk(135452);
            tabPagePhysical.ShowCloseButton = true;
            tabPagePhysical.Size = new System.Drawing.Size(497, 187);
            tabPagePhysical.TabIndex = 3;
            tabPagePhysical.Text = StringTable.hvk(184822);
            tabPagePhysical.ThemesEnabled = true;
            tabPagePhysical.Enter += new System.EventHandler(OnPhysicalTabEnter);
            tabPagePhysical.Leave += new System.EventHandler(OnPhysicalTabLeave);
            // 
            // pictureIcon
            // 
            pictureIcon.Image = PridaNia.Properties.Resources.Inkonsitent;
            pictureIcon.Location = new System.Drawing.Point(40, 31);
            pictureIcon.Name = StringTable.hvk(184714);
            pictureIcon.Size = new System.Drawing.Size(16, 16);
            pictureIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureIcon.TabIndex = 0;
            pictureIcon.TabStop = false;
            // 
            // tabPageHelp
            // 
            tabPageHelp.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPageHelp.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPageHelp.Image = null;
            tabPageHelp.ImageSize = new System.Drawing.Size(16, 16);
            tabPageHelp.Location = new System.Drawing.Point(3, 32);
            tabPageHelp.Name = StringTable.hvk(184737);
            tabPageHelp.ShowCloseButton = true;
            tabPageHelp.Size = new System.Drawing.Size(497, 187);
            tabPageHelp.TabIndex = 4;
            tabPageHelp.Text = StringTable.hvk(184746);
            tabPageHelp.ThemesEnabled = true;
            // 
            // tabPageHidden
            // 
            tabPageHidden.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            tabPageHidden.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            tabPageHidden.Image = null;
            tabPageHidden.ImageSize = new System.Drawing.Size(16, 16);
            tabPageHidden.Location = new System.Drawing.Point(3, 32);
            tabPageHidden.Name = StringTable.hvk(184643);
            tabPageHidden.ShowCloseButton = true;
            tabPageHidden.Size = new System.Drawing.Size(497, 187);
            tabPageHidden.TabIndex = 5;
            tabPageHidden.Text = StringTable.hvk(173622);
            tabPageHidden.ThemesEnabled = true;
            // 
            // checkBoxOption
            // 
            checkBoxOption.AccessibilityEnabled = true;
            checkBoxOption.AutoSize = true;
            checkBoxOption.BeforeTouchSize = new System.Drawing.Size(111, 20);
            checkBoxOption.Location = new System.Drawing.Point(389, 84);
            checkBoxOption.Name = StringTable.hvk(174018);
            checkBoxOption.Size = new System.Drawing.Size(111, 20);
            checkBoxOption.TabIndex = 3;
            checkBoxOption.Text = StringTable.hvk(176680);
            checkBoxOption.CheckedChanged += new System.EventHandler(PopulateDocumentList);
            // 
            // radioAllDocuments
            // 
            radioAllDocuments.AccessibilityEnabled = true;
            radioAllDocuments.AutoSize = true;
            radioAllDocuments.BeforeTouchSize = new System.Drawing.Size(177, 20);
            radioAllDocuments.Location = new System.Drawing.Point(157, 84);
            radioAllDocuments.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            radioAllDocuments.Name = StringTable.hvk(177104);
            radioAllDocuments.Size = new System.Drawing.Size(177, 20);
            radioAllDocuments.TabIndex = 2;
            radioAllDocuments.TabStop = false;
            radioAllDocuments.Text = StringTable.hvk(177072);
            radioAllDocuments.CheckChanged += new System.EventHandler(OnSourceChanged);
            // 
            // radioSingleDocument
            // 
            radioSingleDocument.AccessibilityEnabled = true;
            radioSingleDocument.AutoSize = true;
            radioSingleDocument.BeforeTouchSize = new System.Drawing.Size(134, 20);
            radioSingleDocument.Checked = true;
            radioSingleDocument.Location = new System.Drawing.Point(3, 84);
            radioSingleDocument.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            radioSingleDocument.Name = StringTable.hvk(176997);
            radioSingleDocument.Size = new System.Drawing.Size(134, 20);
            radioSingleDocument.TabIndex = 1;
            radioSingleDocument.Text = StringTable.hvk(191571);
            radioSingleDocument.CheckChanged += new System.EventHandler(OnPropertyFilterChanged);
            // 
            // documentCombo
            // 
            documentCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ControlPanel.SetColumnSpan(documentCombo, 3);
            documentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            documentCombo.DropDownWidth = 400;
            documentCombo.FormattingEnabled = true;
            documentCombo.Location = new System.Drawing.Point(3, 55);
            documentCombo.Name = StringTable.hvk(191974);
            documentCombo.Size = new System.Drawing.Size(416, 23);
            documentCombo.Sorted = true;
            documentCombo.TabIndex = 0;
            documentCombo.SelectedIndexChanged += new System.EventHandler(OnDeferredRefresh);
            // 
            // actionButton
            // 
            actionButton.AccessibleName = StringTable.hvk(177301);
            actionButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            actionButton.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            actionButton.Location = new System.Drawing.Point(431, 3);
            actionButton.Name = StringTable.hvk(195379);
            actionButton.Size = new System.Drawing.Size(82, 23);
            actionButton.TabIndex = 3;
            actionButton.Text = StringTable.hvk(195830);
            actionButton.UseVisualStyleBackColor = true;
            actionButton.Click += new System.EventHandler(SaveAndClose);
            // 
            // EffectiveDatePicker
            // 
            EffectiveDatePicker.ContextMenuStrip = contextMenu;
            EffectiveDatePicker.CustomFormat = StringTable.hvk(190711);
            EffectiveDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            EffectiveDatePicker.Location = new System.Drawing.Point(-10, 17);
            EffectiveDatePicker.Name = StringTable.hvk(195745);
            EffectiveDatePicker.Size = new System.Drawing.Size(147, 23);
            EffectiveDatePicker.TabIndex = 7;
            EffectiveDatePicker.Visible = false;
            // 
            // contextMenu
            // 
            contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuItemFirst,
            menuItemSecond});
            contextMenu.Name = StringTable.hvk(185241);
            contextMenu.Size = new System.Drawing.Size(122, 48);
            contextMenu.Opening += new System.ComponentModel.CancelEventHandler(OnDateMenuOpening);
            // 
            // menuItemFirst
            // 
            menuItemFirst.Name = StringTable.hvk(185155);
            menuItemFirst.Size = new System.Drawing.Size(121, 22);
            menuItemFirst.Text = StringTable.hvk(185191);
            menuItemFirst.Click += new System.EventHandler(PasteDate);
            // 
            // menuItemSecond
            // 
            menuItemSecond.Name = StringTable.hvk(185423);
            menuItemSecond.Size = new System.Drawing.Size(121, 22);
            menuItemSecond.Text = StringTable.hvk(185348);
            menuItemSecond.Click += new System.EventHandler(CopyDate);
            // 
            // datePicker
            // 
            datePicker.ContextMenuStrip = contextMenu;
            datePicker.CustomFormat = StringTable.hvk(190711);
            datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            datePicker.Location = new System.Drawing.Point(-14, 13);
            datePicker.Name = StringTable.hvk(190621);
            datePicker.Size = new System.Drawing.Size(147, 23);
            datePicker.TabIndex = 4;
            datePicker.Visible = false;
            // 
            // SourceDocumentCombo
            // 
            SourceDocumentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SourceDocumentCombo.FormattingEnabled = true;
            SourceDocumentCombo.Items.AddRange(new object[] {
            StringTable.hvk(185035),
            StringTable.hvk(184984)});
            SourceDocumentCombo.Location = new System.Drawing.Point(-29, 15);
            SourceDocumentCombo.Name = StringTable.hvk(190556);
            SourceDocumentCombo.Size = new System.Drawing.Size(225, 23);
            SourceDocumentCombo.Sorted = true;
            SourceDocumentCombo.TabIndex = 6;
            SourceDocumentCombo.Visible = false;
            SourceDocumentCombo.SelectedIndexChanged += new System.EventHandler(OnMaterialSelected);
            // 
            // choiceCombo
            // 
            choiceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            choiceCombo.FormattingEnabled = true;
            choiceCombo.Items.AddRange(new object[] {
            StringTable.hvk(185035),
            StringTable.hvk(184984)});
            choiceCombo.Location = new System.Drawing.Point(1, 17);
            choiceCombo.Name = StringTable.hvk(185009);
            choiceCombo.Size = new System.Drawing.Size(147, 23);
            choiceCombo.Sorted = true;
            choiceCombo.TabIndex = 3;
            choiceCombo.Visible = false;
            choiceCombo.SelectedIndexChanged += new System.EventHandler(OnChoiceSelected);
            // 
            // labelPrimary
            // 
            labelPrimary.AutoSize = true;
            labelPrimary.Location = new System.Drawing.Point(389, 470);
            labelPrimary.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            labelPrimary.Name = StringTable.hvk(184899);
            labelPrimary.Size = new System.Drawing.Size(30, 30);
            labelPrimary.TabIndex = 12;
            labelPrimary.Text = StringTable.hvk(185306);
            // 
            // labelSecondary
            // 
            labelSecondary.AutoSize = true;
            labelSecondary.Location = new System.Drawing.Point(157, 470);
            labelSecondary.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            labelSecondary.Name = StringTable.hvk(185220);
            labelSecondary.Size = new System.Drawing.Size(54, 15);
            labelSecondary.TabIndex = 11;
            labelSecondary.Text = StringTable.hvk(185237);
            // 
            // labelDocument
            // 
            labelDocument.AutoSize = true;
            labelDocument.Location = new System.Drawing.Point(3, 470);
            labelDocument.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            labelDocument.Name = StringTable.hvk(134375);
            labelDocument.Size = new System.Drawing.Size(55, 15);
            labelDocument.TabIndex = 10;
            labelDocument.Text = StringTable.hvk(134382);
            // 
            // compareCombo
            // 
            compareCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            compareCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            compareCombo.DropDownWidth = 130;
            compareCombo.Enabled = false;
            compareCombo.FormattingEnabled = true;
            compareCombo.Location = new System.Drawing.Point(157, 509);
            compareCombo.Name = StringTable.hvk(134384);
            compareCombo.Size = new System.Drawing.Size(226, 23);
            compareCombo.TabIndex = 1;
            compareCombo.SelectedIndexChanged += new System.EventHandler(OnValueTypeChanged);
            // 
            // browseButton2
            // 
            browseButton2.AccessibleName = StringTable.hvk(177301);
            browseButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            browseButton2.AutoSize = true;
            browseButton2.Enabled = false;
            browseButton2.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            browseButton2.Location = new System.Drawing.Point(389, 564);
            browseButton2.Name = StringTable.hvk(134246);
            browseButton2.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            browseButton2.Size = new System.Drawing.Size(30, 28);
            browseButton2.TabIndex = 8;
            browseButton2.Text = StringTable.hvk(134165);
            browseButton2.UseVisualStyleBackColor = true;
            browseButton2.Click += new System.EventHandler(OnApplyClick);
            // 
            // replaceButton
            // 
            replaceButton.AccessibleName = StringTable.hvk(177301);
            replaceButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            replaceButton.Enabled = false;
            replaceButton.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            replaceButton.Location = new System.Drawing.Point(425, 564);
            replaceButton.Name = StringTable.hvk(195688);
            replaceButton.Size = new System.Drawing.Size(82, 28);
            replaceButton.TabIndex = 9;
            replaceButton.Text = StringTable.hvk(195616);
            replaceButton.UseVisualStyleBackColor = true;
            replaceButton.Click += new System.EventHandler(OnApplyAndRefreshClick);
            // 
            // NewValueTextBox
            // 
            NewValueTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            NewValueTextBox.BeforeTouchSize = new System.Drawing.Size(118, 23);
            NewValueTextBox.Location = new System.Drawing.Point(3, 3);
            NewValueTextBox.Name = StringTable.hvk(133870);
            NewValueTextBox.Size = new System.Drawing.Size(348, 23);
            NewValueTextBox.TabIndex = 5;
            // 
            // searchTextBox
            // 
            searchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            searchTextBox.BeforeTouchSize = new System.Drawing.Size(118, 23);
            searchTextBox.Location = new System.Drawing.Point(3, 4);
            searchTextBox.Name = StringTable.hvk(133785);
            searchTextBox.Size = new System.Drawing.Size(118, 23);
            searchTextBox.TabIndex = 2;
            // 
            // PropertyCombo
            // 
            PropertyCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PropertyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PropertyCombo.DropDownWidth = 175;
            PropertyCombo.FormattingEnabled = true;
            PropertyCombo.Location = new System.Drawing.Point(3, 509);
            PropertyCombo.Name = StringTable.hvk(133817);
            PropertyCombo.Size = new System.Drawing.Size(148, 23);
            PropertyCombo.Sorted = true;
            PropertyCombo.TabIndex = 0;
            PropertyCombo.SelectedIndexChanged += new System.EventHandler(OnPropertySelected);
            // 
            // statusLabel
            // 
            statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            statusLabel.AutoSize = true;
            ControlPanel.SetColumnSpan(statusLabel, 3);
            statusLabel.Location = new System.Drawing.Point(3, 634);
            statusLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            statusLabel.Name = StringTable.hvk(184667);
            statusLabel.Size = new System.Drawing.Size(22, 15);
            statusLabel.TabIndex = 0;
            statusLabel.Text = StringTable.hvk(184690);
            statusLabel.Visible = false;
            // 
            // panelLeft
            // 
            panelLeft.BackColor = System.Drawing.SystemColors.Control;
            panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelLeft.Controls.Add(flowButtons);
            panelLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelLeft.Location = new System.Drawing.Point(0, 761);
            panelLeft.Name = StringTable.hvk(184702);
            panelLeft.Size = new System.Drawing.Size(518, 39);
            panelLeft.TabIndex = 9;
            // 
            // flowButtons
            // 
            flowButtons.Controls.Add(actionButton);
            flowButtons.Controls.Add(buttonAbort);
            flowButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            flowButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowButtons.Location = new System.Drawing.Point(0, 0);
            flowButtons.Name = StringTable.hvk(184593);
            flowButtons.Size = new System.Drawing.Size(516, 37);
            flowButtons.TabIndex = 51;
            // 
            // buttonAbort
            // 
            buttonAbort.AccessibleName = StringTable.hvk(177301);
            buttonAbort.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            buttonAbort.Location = new System.Drawing.Point(401, 3);
            buttonAbort.Name = StringTable.hvk(184636);
            buttonAbort.Size = new System.Drawing.Size(24, 24);
            buttonAbort.Style.Image = PridaNia.Properties.Resources.Hilfe16;
            buttonAbort.TabIndex = 50;
            buttonAbort.UseVisualStyleBackColor = true;
            buttonAbort.Click += new System.EventHandler(OpenHelpPage);
            // 
            // buttonApply
            // 
            buttonApply.AccessibleName = StringTable.hvk(177301);
            buttonApply.Anchor = System.Windows.Forms.AnchorStyles.Top;
            buttonApply.AutoSize = true;
            buttonApply.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            buttonApply.Location = new System.Drawing.Point(277, 3);
            buttonApply.Name = StringTable.hvk(178014);
            buttonApply.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            buttonApply.Size = new System.Drawing.Size(201, 28);
            buttonApply.TabIndex = 13;
            buttonApply.Text = StringTable.hvk(178027);
            buttonApply.UseVisualStyleBackColor = true;
            buttonApply.Click += new System.EventHandler(OnDeletePropertyClick);
            // 
            // buttonReset
            // 
            buttonReset.AccessibleName = StringTable.hvk(177301);
            buttonReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            buttonReset.AutoSize = true;
            buttonReset.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            buttonReset.Location = new System.Drawing.Point(15, 3);
            buttonReset.Name = StringTable.hvk(177937);
            buttonReset.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            buttonReset.Size = new System.Drawing.Size(221, 28);
            buttonReset.TabIndex = 12;
            buttonReset.Text = StringTable.hvk(177960);
            buttonReset.UseVisualStyleBackColor = true;
            buttonReset.Click += new System.EventHandler(OnAddPropertyClick);
            // 
            // panelDragArea
            // 
            panelDragArea.BackColor = System.Drawing.SystemColors.Control;
            panelDragArea.Controls.Add(labelDragHint);
            panelDragArea.Controls.Add(buttonMinimize);
            panelDragArea.Controls.Add(buttonClose);
            panelDragArea.Controls.Add(titleLabel);
            panelDragArea.Controls.Add(linkHelp);
            panelDragArea.Dock = System.Windows.Forms.DockStyle.Top;
            panelDragArea.Location = new System.Drawing.Point(0, 0);
            panelDragArea.Name = StringTable.hvk(190474);
            panelDragArea.Size = new System.Drawing.Size(518, 69);
            panelDragArea.TabIndex = 79;
            // 
            // labelDragHint
            // 
            labelDragHint.AutoSize = true;
            labelDragHint.Location = new System.Drawing.Point(12, 43);
            labelDragHint.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            labelDragHint.Name = StringTable.hvk(190498);
            labelDragHint.Size = new System.Drawing.Size(106, 15);
            labelDragHint.TabIndex = 3;
            labelDragHint.Text = StringTable.hvk(190917);
            // 
            // buttonMinimize
            // 
            buttonMinimize.AccessibleName = StringTable.hvk(177301);
            buttonMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonMinimize.Font = new System.Drawing.Font(StringTable.hvk(190966), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMinimize.Location = new System.Drawing.Point(464, 3);
            buttonMinimize.Name = StringTable.hvk(190859);
            buttonMinimize.Size = new System.Drawing.Size(24, 24);
            buttonMinimize.TabIndex = 1;
            buttonMinimize.Text = StringTable.hvk(191727);
            buttonMinimize.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            buttonClose.AccessibleName = StringTable.hvk(177301);
            buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClose.Font = new System.Drawing.Font(StringTable.hvk(190966), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonClose.Location = new System.Drawing.Point(491, 3);
            buttonClose.Name = StringTable.hvk(182487);
            buttonClose.Size = new System.Drawing.Size(24, 24);
            buttonClose.TabIndex = 2;
            buttonClose.Text = StringTable.hvk(183156);
            buttonClose.UseVisualStyleBackColor = true;
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font(StringTable.hvk(180415), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleLabel.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            titleLabel.Location = new System.Drawing.Point(3, 9);
            titleLabel.Name = StringTable.hvk(180288);
            titleLabel.Size = new System.Drawing.Size(290, 30);
            titleLabel.TabIndex = 0;
            titleLabel.Text = StringTable.hvk(180308);
            // 
            // linkHelp
            // 
            linkHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            linkHelp.AutoSize = true;
            linkHelp.Location = new System.Drawing.Point(383, 43);
            linkHelp.Margin = new System.Windows.Forms.Padding(0);
            linkHelp.Name = StringTable.hvk(180329);
            linkHelp.Size = new System.Drawing.Size(128, 15);
            linkHelp.TabIndex = 32;
            linkHelp.TabStop = true;
            linkHelp.Text = StringTable.hvk(180230);
            linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OpenHelpLink);
            // 
            // panelFooter
            // 
            panelFooter.BackColor = System.Drawing.SystemColors.Window;
            panelFooter.Controls.Add(ControlPanel);
            panelFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            panelFooter.Location = new System.Drawing.Point(0, 69);
            panelFooter.Name = StringTable.hvk(180252);
            panelFooter.Padding = new System.Windows.Forms.Padding(4);
            panelFooter.Size = new System.Drawing.Size(518, 692);
            panelFooter.TabIndex = 80;
            // 
            // ControlPanel
            // 
            ControlPanel.ColumnCount = 4;
            ControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            ControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            ControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            ControlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            ControlPanel.Controls.Add(labelDocument, 0, 8);
            ControlPanel.Controls.Add(layoutDetails, 0, 5);
            ControlPanel.Controls.Add(buttonOk, 3, 12);
            ControlPanel.Controls.Add(checkBoxOption, 2, 2);
            ControlPanel.Controls.Add(radioAllDocuments, 1, 2);
            ControlPanel.Controls.Add(radioSingleDocument, 0, 2);
            ControlPanel.Controls.Add(pictureLogo, 3, 0);
            ControlPanel.Controls.Add(browseButton2, 2, 11);
            ControlPanel.Controls.Add(replaceButton, 3, 11);
            ControlPanel.Controls.Add(labelStatus, 0, 10);
            ControlPanel.Controls.Add(PropertyCombo, 0, 9);
            ControlPanel.Controls.Add(documentCombo, 0, 1);
            ControlPanel.Controls.Add(labelPrimary, 2, 8);
            ControlPanel.Controls.Add(compareCombo, 1, 9);
            ControlPanel.Controls.Add(RunButton, 3, 4);
            ControlPanel.Controls.Add(tabControl, 0, 5);
            ControlPanel.Controls.Add(labelSecondary, 1, 8);
            ControlPanel.Controls.Add(panelLower, 2, 9);
            ControlPanel.Controls.Add(panelUpper, 0, 11);
            ControlPanel.Controls.Add(statusLabel, 0, 14);
            ControlPanel.Controls.Add(EditLibraryCheck, 0, 12);
            ControlPanel.Controls.Add(progressBar, 0, 15);
            ControlPanel.Controls.Add(IgnoreCaseCheck, 2, 10);
            ControlPanel.Controls.Add(headerOverview, 0, 0);
            ControlPanel.Controls.Add(headerProject, 0, 4);
            ControlPanel.Controls.Add(headerPhysical, 0, 7);
            ControlPanel.Controls.Add(manualSelectionRadio, 1, 3);
            ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ControlPanel.Location = new System.Drawing.Point(4, 4);
            ControlPanel.Name = StringTable.hvk(184799);
            ControlPanel.RowCount = 16;
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            ControlPanel.Size = new System.Drawing.Size(510, 684);
            ControlPanel.TabIndex = 83;
            // 
            // layoutDetails
            // 
            layoutDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutDetails.AutoSize = true;
            layoutDetails.ColumnCount = 2;
            ControlPanel.SetColumnSpan(layoutDetails, 4);
            layoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            layoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layoutDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layoutDetails.Controls.Add(buttonApply, 1, 0);
            layoutDetails.Controls.Add(buttonReset, 0, 0);
            layoutDetails.Location = new System.Drawing.Point(3, 188);
            layoutDetails.Name = StringTable.hvk(188326);
            layoutDetails.RowCount = 1;
            layoutDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutDetails.Size = new System.Drawing.Size(504, 1);
            layoutDetails.TabIndex = 84;
            // 
            // buttonOk
            // 
            buttonOk.AccessibleName = StringTable.hvk(177301);
            buttonOk.AutoSize = true;
            buttonOk.Enabled = false;
            buttonOk.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            buttonOk.Location = new System.Drawing.Point(425, 598);
            buttonOk.Name = StringTable.hvk(188346);
            buttonOk.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            buttonOk.Size = new System.Drawing.Size(82, 28);
            buttonOk.TabIndex = 81;
            buttonOk.Text = StringTable.hvk(188244);
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new System.EventHandler(RemoveProperties);
            // 
            // pictureLogo
            // 
            pictureLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureLogo.Image = PridaNia.Properties.Resources.AFFE03_klein;
            pictureLogo.Location = new System.Drawing.Point(451, 3);
            pictureLogo.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            pictureLogo.Name = StringTable.hvk(188256);
            ControlPanel.SetRowSpan(pictureLogo, 3);
            pictureLogo.Size = new System.Drawing.Size(56, 91);
            pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureLogo.TabIndex = 0;
            pictureLogo.TabStop = false;
            // 
            // labelStatus
            // 
            labelStatus.AutoSize = true;
            labelStatus.Location = new System.Drawing.Point(3, 540);
            labelStatus.Margin = new System.Windows.Forms.Padding(3, 5, 3, 6);
            labelStatus.Name = StringTable.hvk(177396);
            labelStatus.Size = new System.Drawing.Size(87, 15);
            labelStatus.TabIndex = 13;
            labelStatus.Text = StringTable.hvk(177395);
            // 
            // RunButton
            // 
            RunButton.AccessibleName = StringTable.hvk(177301);
            RunButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            RunButton.Enabled = false;
            RunButton.Font = new System.Drawing.Font(StringTable.hvk(177326), 9F);
            RunButton.ImageSize = new System.Drawing.Size(9, 16);
            RunButton.Location = new System.Drawing.Point(479, 154);
            RunButton.Name = StringTable.hvk(178060);
            RunButton.Size = new System.Drawing.Size(28, 28);
            RunButton.Style.Image = (System.Drawing.Image)resources.GetObject(StringTable.hvk(178104));
            RunButton.TabIndex = 5;
            RunButton.UseVisualStyleBackColor = true;
            RunButton.Click += new System.EventHandler(OnReadClick);
            // 
            // panelLower
            // 
            panelLower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ControlPanel.SetColumnSpan(panelLower, 2);
            panelLower.Controls.Add(datePicker);
            panelLower.Controls.Add(searchTextBox);
            panelLower.Controls.Add(choiceCombo);
            panelLower.Location = new System.Drawing.Point(386, 506);
            panelLower.Margin = new System.Windows.Forms.Padding(0);
            panelLower.Name = StringTable.hvk(184394);
            panelLower.Size = new System.Drawing.Size(124, 29);
            panelLower.TabIndex = 86;
            // 
            // panelUpper
            // 
            panelUpper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ControlPanel.SetColumnSpan(panelUpper, 2);
            panelUpper.Controls.Add(NewValueTextBox);
            panelUpper.Controls.Add(EffectiveDatePicker);
            panelUpper.Controls.Add(SourceDocumentCombo);
            panelUpper.Location = new System.Drawing.Point(0, 561);
            panelUpper.Margin = new System.Windows.Forms.Padding(0);
            panelUpper.Name = StringTable.hvk(184416);
            panelUpper.Size = new System.Drawing.Size(386, 31);
            panelUpper.TabIndex = 87;
            // 
            // EditLibraryCheck
            // 
            EditLibraryCheck.AccessibilityEnabled = true;
            EditLibraryCheck.AutoSize = true;
            EditLibraryCheck.BeforeTouchSize = new System.Drawing.Size(330, 20);
            ControlPanel.SetColumnSpan(EditLibraryCheck, 2);
            EditLibraryCheck.Location = new System.Drawing.Point(3, 601);
            EditLibraryCheck.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            EditLibraryCheck.Name = StringTable.hvk(184438);
            EditLibraryCheck.Size = new System.Drawing.Size(330, 20);
            EditLibraryCheck.TabIndex = 82;
            EditLibraryCheck.Text = StringTable.hvk(184336);
            // 
            // progressBar
            // 
            progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar.BackMultipleColors = new System.Drawing.Color[] {
            System.Drawing.Color.Empty};
            progressBar.BackSegments = false;
            ControlPanel.SetColumnSpan(progressBar, 4);
            progressBar.CustomText = null;
            progressBar.CustomWaitingRender = false;
            progressBar.ForeColor = System.Drawing.Color.RoyalBlue;
            progressBar.ForegroundImage = null;
            progressBar.Location = new System.Drawing.Point(3, 658);
            progressBar.MultipleColors = new System.Drawing.Color[] {
            System.Drawing.Color.Empty};
            progressBar.Name = StringTable.hvk(188286);
            progressBar.SegmentWidth = 12;
            progressBar.Size = new System.Drawing.Size(504, 23);
            progressBar.TabIndex = 88;
            progressBar.Text = StringTable.hvk(188286);
            progressBar.Value = 0;
            progressBar.WaitingGradientWidth = 400;
            // 
            // IgnoreCaseCheck
            // 
            IgnoreCaseCheck.AccessibilityEnabled = true;
            IgnoreCaseCheck.AutoSize = true;
            IgnoreCaseCheck.BeforeTouchSize = new System.Drawing.Size(149, 20);
            ControlPanel.SetColumnSpan(IgnoreCaseCheck, 2);
            IgnoreCaseCheck.Location = new System.Drawing.Point(389, 538);
            IgnoreCaseCheck.Name = StringTable.hvk(188188);
            IgnoreCaseCheck.Size = new System.Drawing.Size(149, 20);
            IgnoreCaseCheck.TabIndex = 89;
            IgnoreCaseCheck.Text = StringTable.hvk(184522);
            // 
            // headerOverview
            // 
            headerOverview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerOverview.AutoSize = true;
            headerOverview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ControlPanel.SetColumnSpan(headerOverview, 3);
            headerOverview.HeaderText = StringTable.hvk(184471);
            headerOverview.Image = null;
            headerOverview.Location = new System.Drawing.Point(4, 3);
            headerOverview.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            headerOverview.Name = StringTable.hvk(184506);
            headerOverview.Size = new System.Drawing.Size(414, 46);
            headerOverview.TabIndex = 90;
            // 
            // headerProject
            // 
            headerProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            headerProject.AutoSize = true;
            headerProject.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ControlPanel.SetColumnSpan(headerProject, 3);
            headerProject.HeaderText = StringTable.hvk(133708);
            headerProject.Image = null;
            headerProject.Location = new System.Drawing.Point(4, 136);
            headerProject.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            headerProject.Name = StringTable.hvk(134123);
            headerProject.Size = new System.Drawing.Size(414, 46);
            headerProject.TabIndex = 91;
            // 
            // headerPhysical
            // 
            headerPhysical.AutoSize = true;
            headerPhysical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ControlPanel.SetColumnSpan(headerPhysical, 3);
            headerPhysical.HeaderText = StringTable.hvk(134054);
            headerPhysical.Image = null;
            headerPhysical.Location = new System.Drawing.Point(4, 416);
            headerPhysical.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            headerPhysical.Name = StringTable.hvk(133977);
            headerPhysical.Size = new System.Drawing.Size(160, 46);
            headerPhysical.TabIndex = 92;
            // 
            // manualSelectionRadio
            // 
            manualSelectionRadio.AccessibilityEnabled = true;
            manualSelectionRadio.AutoSize = true;
            manualSelectionRadio.BeforeTouchSize = new System.Drawing.Size(226, 20);
            manualSelectionRadio.Location = new System.Drawing.Point(157, 110);
            manualSelectionRadio.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            manualSelectionRadio.Name = StringTable.hvk(134012);
            manualSelectionRadio.Size = new System.Drawing.Size(226, 20);
            manualSelectionRadio.TabIndex = 93;
            manualSelectionRadio.Text = StringTable.hvk(133917);
            manualSelectionRadio.Visible = false;
            manualSelectionRadio.CheckChanged += new System.EventHandler(OnItemSelectionChanged);
            // 
            // frmIpropManager
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.CancelButton = actionButton;
            base.ClientSize = new System.Drawing.Size(518, 800);
            base.Controls.Add(panelFooter);
            base.Controls.Add(panelDragArea);
            base.Controls.Add(panelLeft);
            this.ForeColor = System.Drawing.Color.FromArgb(96, 95, 94);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.HelpButton = true;
            base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.hvk(134348));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.hvk(134359);
            this.Text = StringTable.hvk(180308);
            base.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(OnHelpMenuOpening);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SaveWindowState);
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(CloseSourceDocument);
            base.Load += new System.EventHandler(onFormLoad);
            base.HelpRequested += new System.Windows.Forms.HelpEventHandler(ShowHelpRequested);
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabPagePhysical.ResumeLayout(false);
            tabPagePhysical.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxOption).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioAllDocuments).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioSingleDocument).EndInit();
            contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NewValueTextBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchTextBox).EndInit();
            panelLeft.ResumeLayout(false);
            flowButtons.ResumeLayout(false);
            panelDragArea.ResumeLayout(false);
            panelDragArea.PerformLayout();
            panelFooter.ResumeLayout(false);
            ControlPanel.ResumeLayout(false);
            ControlPanel.PerformLayout();
            layoutDetails.ResumeLayout(false);
            layoutDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureLogo).EndInit();
            panelLower.ResumeLayout(false);
            panelLower.PerformLayout();
            panelUpper.ResumeLayout(false);
            panelUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)EditLibraryCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)IgnoreCaseCheck).EndInit();
            ((System.ComponentModel.ISupportInitialize)manualSelectionRadio).EndInit();
            base.ResumeLayout(false);
        }
    }
}
