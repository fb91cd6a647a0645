using CommonTools;
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace  PridaNia.CommandForms.QuickConnect
{
    partial class FrmQuickConnect
    {
        #region Vom Windows Form-Designer generierter Code
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmQuickConnect));
            firstLabel = new Label();
            rightTitleLabel = new Label();
            treeContextMenu = new ContextMenuStrip(components);
            firstMenuItem = new ToolStripMenuItem();
            collapseMenuItem = new ToolStripMenuItem();
            expandMenuItem = new ToolStripMenuItem();
            deleteMenuItem = new ToolStripMenuItem();
            treeImageList = new ImageList(components);
            cancelButton2 = new SfButton();
            helpLink = new LinkLabel();
            layoutPanel = new TableLayoutPanel();
            optionsGroup = new GroupBox();
            autoResizeCheckBox = new CheckBox();
            autoResizeFilteredCheckBox = new CheckBox();
            firstTreeView = new MultiSelectTreeview();
            definitionTree = new MultiSelectTreeview();
            cancelButton = new SfButton();
            applyButton = new SfButton();
            toolTip = new ToolTip(components);
            leftRadioButton = new RadioButton();
            definitionRadio = new RadioButton();
            leftPanel = new Panel();
            leftArrowButton = new SfButton();
            leftPinCheckBox = new CheckBox();
            rightPanel = new Panel();
            backButton = new SfButton();
            pinCheckBox = new CheckBox();
            extraCheckBox = new CheckBox();
            treeContextMenu.SuspendLayout();
            layoutPanel.SuspendLayout();
            optionsGroup.SuspendLayout();
            leftPanel.SuspendLayout();
            rightPanel.SuspendLayout();
            SuspendLayout();
            // 
            // firstLabel
            // 
            firstLabel.AutoSize = true;
            firstLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            firstLabel.Location = new Point(24, 0);
            firstLabel.Name = nameof(firstLabel);
            firstLabel.Size = new Size(130, 25);
            firstLabel.TabIndex = 0;
            firstLabel.Text = "Abhängigkeiten";
            // 
            // rightTitleLabel
            // 
            rightTitleLabel.AutoSize = true;
            rightTitleLabel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rightTitleLabel.Location = new Point(24, 0);
            rightTitleLabel.Name = nameof(rightTitleLabel);
            rightTitleLabel.Size = new Size(102, 25);
            rightTitleLabel.TabIndex = 0;
            rightTitleLabel.Text = "Verbindung";
            // 
            // treeContextMenu
            // 
            treeContextMenu.Items.AddRange(new ToolStripItem[] { firstMenuItem, collapseMenuItem, expandMenuItem, deleteMenuItem });
            treeContextMenu.Name = nameof(treeContextMenu);
            treeContextMenu.Size = new Size(175, 92);
            // 
            // firstMenuItem
            // 
            firstMenuItem.Name = "löschenToolStripMenuItem";
            firstMenuItem.Size = new Size(174, 22);
            firstMenuItem.Text = "Löschen";
            firstMenuItem.Click += OnSelectInBrowserClick;
            // 
            // collapseMenuItem
            // 
            collapseMenuItem.Name = nameof(collapseMenuItem);
            collapseMenuItem.Size = new Size(174, 22);
            collapseMenuItem.Text = "Verbindung löschen";
            // 
            // expandMenuItem
            // 
            expandMenuItem.Name = nameof(expandMenuItem);
            expandMenuItem.Size = new Size(174, 22);
            expandMenuItem.Text = "Aktivieren";
            // 
            // deleteMenuItem
            // 
            deleteMenuItem.Name = nameof(deleteMenuItem);
            deleteMenuItem.Size = new Size(174, 22);
            deleteMenuItem.Text = "Deaktivieren";
            deleteMenuItem.Click += ExpandBrowserToSelection;
            // 
            // treeImageList
            // 
            treeImageList.ColorDepth = ColorDepth.Depth8Bit;
            treeImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            treeImageList.TransparentColor = Color.Transparent;
            treeImageList.Images.SetKeyName(0, "Kiste16geschlossen.ico");
            treeImageList.Images.SetKeyName(1, "Kiste16offen.ico");
            treeImageList.Images.SetKeyName(2, "Zahn16.ico");
            treeImageList.Images.SetKeyName(3, "Imag16.ico");
            treeImageList.Images.SetKeyName(4, "Feder16.ico");
            treeImageList.Images.SetKeyName(5, "Schloss16geschlossen.ico");
            treeImageList.Images.SetKeyName(6, "Schloss16offen.ico");
            treeImageList.Images.SetKeyName(7, "Pfeil.ico");
            treeImageList.Images.SetKeyName(8, "Computer16.ico");
            treeImageList.Images.SetKeyName(9, "IncompleteIcon.ico");
            // 
            // cancelButton2
            // 
            cancelButton2.AccessibleName = "Button";
            cancelButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton2.AutoSize = true;
            cancelButton2.DialogResult = DialogResult.Cancel;
            cancelButton2.Font = new Font("Microsoft Sans Serif", 9F);
            cancelButton2.Location = new Point(529, 325);
            cancelButton2.Name = "sfButton5";
            cancelButton2.Padding = new Padding(7, 0, 7, 0);
            cancelButton2.Size = new Size(82, 28);
            cancelButton2.TabIndex = 0;
            cancelButton2.Text = "Abbrechen";
            cancelButton2.UseVisualStyleBackColor = true;
            cancelButton2.Click += OnCancelClick;
            // 
            // helpLink
            // 
            helpLink.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            helpLink.AutoSize = true;
            helpLink.Location = new Point(8, 365);
            helpLink.Name = "linkLabel1";
            helpLink.Size = new Size(193, 15);
            helpLink.TabIndex = 6;
            helpLink.TabStop = true;
            helpLink.Text = "Quickconnect Addin schließen (empfohlen)";
            helpLink.LinkClicked += OnHelpLinkClicked;
            // 
            // layoutPanel
            // 
            layoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layoutPanel.ColumnCount = 3;
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layoutPanel.Controls.Add(cancelButton2, 2, 4);
            layoutPanel.Controls.Add(optionsGroup, 0, 3);
            layoutPanel.Controls.Add(firstTreeView, 0, 1);
            layoutPanel.Controls.Add(definitionTree, 2, 1);
            layoutPanel.Controls.Add(cancelButton, 1, 2);
            layoutPanel.Controls.Add(applyButton, 1, 1);
            layoutPanel.Controls.Add(leftPanel, 0, 0);
            layoutPanel.Controls.Add(rightPanel, 2, 0);
            layoutPanel.Controls.Add(extraCheckBox, 2, 3);
            layoutPanel.Location = new Point(12, 6);
            layoutPanel.Name = "tableLayoutPanel1";
            layoutPanel.RowCount = 5;
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.Size = new Size(614, 356);
            layoutPanel.TabIndex = 0;
            // 
            // optionsGroup
            // 
            optionsGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            optionsGroup.Controls.Add(autoResizeCheckBox);
            optionsGroup.Controls.Add(autoResizeFilteredCheckBox);
            optionsGroup.Location = new Point(3, 278);
            optionsGroup.Name = "groupBox1";
            layoutPanel.SetRowSpan(optionsGroup, 2);
            optionsGroup.Size = new Size(253, 75);
            optionsGroup.TabIndex = 7;
            optionsGroup.TabStop = false;
            optionsGroup.Text = "Zeichnungen:";
            // 
            // autoResizeCheckBox
            // 
            autoResizeCheckBox.AutoSize = true;
            autoResizeCheckBox.Location = new Point(6, 22);
            autoResizeCheckBox.Name = "checkBox1";
            autoResizeCheckBox.Size = new Size(188, 19);
            autoResizeCheckBox.TabIndex = 0;
            autoResizeCheckBox.Text = "Maßgebliche Zeichnungen zeigen";
            toolTip.SetToolTip(autoResizeCheckBox, "Am maßgeblichen Modell angebundene Zeichnungen anzeigen und auswählen .\r\nGilt für die Verbindung und die Abhängigkeiten.");
            autoResizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoResizeFilteredCheckBox
            // 
            autoResizeFilteredCheckBox.AutoSize = true;
            autoResizeFilteredCheckBox.Location = new Point(6, 47);
            autoResizeFilteredCheckBox.Name = "chk_mosun";
            autoResizeFilteredCheckBox.Size = new Size(180, 19);
            autoResizeFilteredCheckBox.TabIndex = 0;
            autoResizeFilteredCheckBox.Text = "Maßgebliche Zeichnungen zeigen";
            toolTip.SetToolTip(autoResizeFilteredCheckBox, "Am maßgeblichen Modell angebundene Zeichnungen anzeigen und auswählen .\r\nGilt für die Verbindung und die Abhängigkeiten.");
            autoResizeFilteredCheckBox.UseVisualStyleBackColor = true;
            // 
            // firstTreeView
            // 
            firstTreeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            firstTreeView.ContextMenuStrip = treeContextMenu;
            firstTreeView.HideSelection = false;
            firstTreeView.ImageIndex = 0;
            firstTreeView.ImageList = treeImageList;
            firstTreeView.ItemHeight = 20;
            firstTreeView.Location = new Point(3, 38);
            firstTreeView.Name = "treeView1";
            layoutPanel.SetRowSpan(firstTreeView, 2);
            firstTreeView.SelectedImageIndex = 0;
            firstTreeView.SelectedNodes = (List<TreeNode>)resources.GetObject("treeView1.SelectedNodes");
            firstTreeView.Size = new Size(253, 234);
            firstTreeView.TabIndex = 1;
            firstTreeView.DrawNode += DrawTreeNode;
            firstTreeView.AfterSelect += OnLeftTreeAfterSelect;
            firstTreeView.KeyDown += HandleKeyDown;
            firstTreeView.KeyPress += HandleKeyPress;
            // 
            // definitionTree
            // 
            definitionTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            definitionTree.HideSelection = false;
            definitionTree.ImageIndex = 0;
            definitionTree.ImageList = treeImageList;
            definitionTree.ItemHeight = 20;
            definitionTree.Location = new Point(357, 38);
            definitionTree.Name = "treeView2";
            layoutPanel.SetRowSpan(definitionTree, 2);
            definitionTree.SelectedImageIndex = 0;
            definitionTree.SelectedNodes = (List<TreeNode>)resources.GetObject("treeView2.SelectedNodes");
            definitionTree.Size = new Size(254, 234);
            definitionTree.TabIndex = 1;
            definitionTree.DrawNode += DrawTreeNode;
            definitionTree.AfterSelect += OnRightTreeAfterSelect;
            definitionTree.KeyDown += HandleKeyDown;
            definitionTree.KeyPress += HandleKeyPress;
            definitionTree.MouseClick += OnTreeViewMouseUp;
            // 
            // cancelButton
            // 
            cancelButton.AccessibleName = "Button";
            cancelButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cancelButton.Font = new Font("Microsoft Sans Serif", 9F);
            cancelButton.Location = new Point(290, 243);
            cancelButton.Margin = new Padding(31, 0, 31, 0);
            cancelButton.Name = "sfButton1";
            cancelButton.Size = new Size(33, 32);
            cancelButton.Style.Image = Resources.Schraubenschlüssel16;
            cancelButton.TabIndex = 3;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += EditWorkFeatures;
            // 
            // applyButton
            // 
            applyButton.AccessibleName = "Button";
            applyButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            applyButton.Font = new Font("Microsoft Sans Serif", 9F);
            applyButton.ImageSize = new Size(31, 28);
            applyButton.Location = new Point(268, 101);
            applyButton.Margin = new Padding(9);
            applyButton.Name = "sfButton2";
            applyButton.Size = new Size(77, 75);
            applyButton.Style.Image = Resources.Abhäng_groß;
            applyButton.TabIndex = 2;
            applyButton.TextAlign = ContentAlignment.TopCenter;
            applyButton.UseVisualStyleBackColor = true;
            applyButton.Click += CreateFlushConstraints;
            // 
            // leftRadioButton
            // 
            leftRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            leftRadioButton.Appearance = Appearance.Button;
            leftRadioButton.Image = Resources.IAM16;
            leftRadioButton.Location = new Point(192, 0);
            leftRadioButton.Name = "radioButton1";
            leftRadioButton.Size = new Size(32, 32);
            leftRadioButton.TabIndex = 0;
            toolTip.SetToolTip(leftRadioButton, "Conflictoptionen:");
            leftRadioButton.UseVisualStyleBackColor = true;
            // 
            // definitionRadio
            // 
            definitionRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            definitionRadio.Appearance = Appearance.Button;
            definitionRadio.Image = Resources.IAM16;
            definitionRadio.Location = new Point(194, 0);
            definitionRadio.Name = "radioButton2";
            definitionRadio.Size = new Size(32, 32);
            definitionRadio.TabIndex = 1;
            toolTip.SetToolTip(definitionRadio, "Conflictoptionen:");
            definitionRadio.UseVisualStyleBackColor = true;
            // 
            // leftPanel
            // 
            leftPanel.Controls.Add(leftArrowButton);
            leftPanel.Controls.Add(leftRadioButton);
            leftPanel.Controls.Add(leftPinCheckBox);
            leftPanel.Controls.Add(firstLabel);
            leftPanel.Dock = DockStyle.Fill;
            leftPanel.Location = new Point(0, 0);
            leftPanel.Margin = new Padding(0);
            leftPanel.Name = "panel1";
            leftPanel.Size = new Size(259, 35);
            leftPanel.TabIndex = 9;
            // 
            // leftArrowButton
            // 
            leftArrowButton.AccessibleName = "Button";
            leftArrowButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            leftArrowButton.Font = new Font("Microsoft Sans Serif", 9F);
            leftArrowButton.ImageSize = new Size(24, 24);
            leftArrowButton.Location = new Point(224, 0);
            leftArrowButton.Margin = new Padding(0);
            leftArrowButton.Name = "bt_swap";
            leftArrowButton.Size = new Size(32, 32);
            leftArrowButton.Style.Image = Resources.Pfeilweiss;
            leftArrowButton.TabIndex = 3;
            toolTip.SetToolTip(leftArrowButton, "Auswahl übernehmen");
            leftArrowButton.UseVisualStyleBackColor = true;
            leftArrowButton.Click += PickForLeftTree;
            // 
            // leftPinCheckBox
            // 
            leftPinCheckBox.Appearance = Appearance.Button;
            leftPinCheckBox.AutoSize = true;
            leftPinCheckBox.Image = Resources.Pinwandnadel;
            leftPinCheckBox.Location = new Point(0, 3);
            leftPinCheckBox.Name = "checker_locker1";
            leftPinCheckBox.Size = new Size(22, 22);
            leftPinCheckBox.TabIndex = 2;
            toolTip.SetToolTip(leftPinCheckBox, "Die Liste der Modelle bleibt auch nach dem Schließen der Quickconnect Addins im FactoryDesign erhalten.");
            leftPinCheckBox.UseVisualStyleBackColor = true;
            leftPinCheckBox.CheckedChanged += TogglePinned;
            // 
            // rightPanel
            // 
            rightPanel.Controls.Add(backButton);
            rightPanel.Controls.Add(definitionRadio);
            rightPanel.Controls.Add(pinCheckBox);
            rightPanel.Controls.Add(rightTitleLabel);
            rightPanel.Dock = DockStyle.Fill;
            rightPanel.Location = new Point(354, 0);
            rightPanel.Margin = new Padding(0);
            rightPanel.Name = "panel2";
            rightPanel.Size = new Size(260, 35);
            rightPanel.TabIndex = 10;
            // 
            // backButton
            // 
            backButton.AccessibleName = "Button";
            backButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            backButton.Font = new Font("Microsoft Sans Serif", 9F);
            backButton.ImageSize = new Size(24, 24);
            backButton.Location = new Point(226, 0);
            backButton.Margin = new Padding(0);
            backButton.Name = "bt_ent";
            backButton.Size = new Size(32, 32);
            backButton.Style.Image = Resources.Pfeilweiss;
            backButton.TabIndex = 3;
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += PickForRightTree;
            // 
            // pinCheckBox
            // 
            pinCheckBox.Appearance = Appearance.Button;
            pinCheckBox.AutoSize = true;
            pinCheckBox.Image = Resources.Pinwandnadel_inaktiv;
            pinCheckBox.Location = new Point(0, 5);
            pinCheckBox.Name = "checker_locker2";
            pinCheckBox.Size = new Size(22, 22);
            pinCheckBox.TabIndex = 3;
            toolTip.SetToolTip(pinCheckBox, "Die Liste der Modelle bleibt auch nach dem Schließen der Quickconnect Addins im FactoryDesign erhalten.");
            pinCheckBox.CheckedChanged += OnPinCheckChanged;
            // 
            // extraCheckBox
            // 
            extraCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            extraCheckBox.AutoSize = true;
            extraCheckBox.Location = new Point(357, 278);
            extraCheckBox.Name = "checkBox2";
            extraCheckBox.Size = new Size(254, 19);
            extraCheckBox.TabIndex = 0;
            extraCheckBox.Text = "Schnelle Aktualisierung einzelner Komponenten";
            toolTip.SetToolTip(extraCheckBox, "Bei einer selektierten Komponente an einem \"wichtigen\" Grundkörper\r\ndas Modelsetup nach all seine Beziehungen ohne die Überprüfung \r\nauf Bedingungsunterdrückung aktualisieren \r\n(alles späterer oder von diesem Grundkörper abhängige Komponenten \r\nwird dann nicht nach einer Bedingungsabhängigkeit aktualisieren .\r\n\r\nEin wichtiger Grundkörper ist hier definiert als einer, der öfters \r\nals 3mal in dem Model verbaut wird.");
            extraCheckBox.UseVisualStyleBackColor = true;
            // 
            // FrmQuickConnect
            // 
            AcceptButton = applyButton;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Window;
            CancelButton = cancelButton2;
            ClientSize = new Size(647, 389);
            Controls.Add(helpLink);
            Controls.Add(layoutPanel);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = SystemColors.ControlDarkDark;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "QuickConnect";
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.Manual;
            Style.BackColor = SystemColors.Window;
            Style.ForeColor = SystemColors.ControlDarkDark;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Quick Connect";
            FormClosing += QuickConnect_FormClosing;
            Load += OnFormLoad;
            Shown += ResetTreeSelection;
            KeyUp += OnKeyDown;
            treeContextMenu.ResumeLayout(false);
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            optionsGroup.ResumeLayout(false);
            optionsGroup.PerformLayout();
            leftPanel.ResumeLayout(false);
            leftPanel.PerformLayout();
            rightPanel.ResumeLayout(false);
            rightPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private void RefreshTrees()
        {
            RefreshConstraintTrees();
        }
    }
}
