using System.Drawing;
using System.Windows.Forms;
using CommonTools.CustomControls.AdvancedDataGridView;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere
    {
        /// <summary>
        /// Borderless window: a blue header to drag (HintLabel as title, ApplyButton minimizes,
        /// ConfirmButton closes), the options, the component tree, the rule file line and the
        /// buttons rule editor (ruleEditorButton), apply rules (RulesButton), replace (applyButton),
        /// cancel (secondButton) and help.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainTableLayout = new TableLayoutPanel();
            DragPanel = new Panel();
            HintLabel = new Label();
            ApplyButton = new Button();
            ConfirmButton = new Button();
            logoBox = new PictureBox();
            optionsFlowPanel = new FlowLayoutPanel();
            leftPanel = new Panel();
            rightPanel = new Panel();
            HideStandardPartsCheck = new CheckBox();
            LockStandardPartsCheck = new CheckBox();
            IncludePurchasedCheck = new CheckBox();
            OverwriteUnaskedCheck = new CheckBox();
            MarkReplacedCheck = new CheckBox();
            VisibilityShownRadio = new RadioButton();
            VisibilityHiddenRadio = new RadioButton();
            DrawingFirstViewCheck = new CheckBox();
            HideILogicCheck = new CheckBox();
            CopyOnlyCheck = new CheckBox();
            PlaceImmediatelyCheck = new CheckBox();
            DisplayNameMatchesFileCheck = new CheckBox();
            StandardIconCheckBox = new CheckBox();
            gridLayoutPanel = new TableLayoutPanel();
            componentTree = new TreeGridView();
            filterFlowPanel = new FlowLayoutPanel();
            RuleFileLabel = new Label();
            matchLabel = new Label();
            filterTextBox = new TextBox();
            footerFlowPanel = new FlowLayoutPanel();
            statusMessageLabel = new Label();
            RuleLinkLabel = new LinkLabel();
            buttonFlowPanel = new FlowLayoutPanel();
            secondButton = new Button();
            applyButton = new Button();
            RulesButton = new Button();
            ruleEditorButton = new Button();
            helpButton = new Button();
            ContextMenu = new ContextMenuStrip(components);
            InsertMenuItem = new ToolStripMenuItem();
            PasteMenuItem = new ToolStripMenuItem();
            UnlockRowMenuItem = new ToolStripMenuItem();
            LockRowMenuItem = new ToolStripMenuItem();
            toolTip = new ToolTip(components);
            mainTableLayout.SuspendLayout();
            DragPanel.SuspendLayout();
            SuspendLayout();
            // header
            DragPanel.Dock = DockStyle.Fill;
            DragPanel.Height = 30;
            DragPanel.BackColor = Color.FromArgb(8, 82, 161);
            HintLabel.Dock = DockStyle.Fill;
            HintLabel.ForeColor = Color.White;
            HintLabel.TextAlign = ContentAlignment.MiddleLeft;
            HintLabel.Padding = new Padding(6, 0, 0, 0);
            ConfirmButton.Dock = DockStyle.Right;
            ConfirmButton.Width = 30;
            ConfirmButton.Text = "X";
            ConfirmButton.FlatStyle = FlatStyle.Flat;
            ConfirmButton.BackColor = SystemColors.Control;
            ApplyButton.Dock = DockStyle.Right;
            ApplyButton.Width = 30;
            ApplyButton.Text = "_";
            ApplyButton.FlatStyle = FlatStyle.Flat;
            ApplyButton.BackColor = SystemColors.Control;
            logoBox.Dock = DockStyle.Left;
            logoBox.Width = 30;
            logoBox.SizeMode = PictureBoxSizeMode.CenterImage;
            logoBox.Click += HandleEmptyClick;
            DragPanel.Controls.Add(HintLabel);
            DragPanel.Controls.Add(logoBox);
            DragPanel.Controls.Add(ApplyButton);
            DragPanel.Controls.Add(ConfirmButton);
            // options
            foreach (CheckBox cb in new[] { HideStandardPartsCheck, LockStandardPartsCheck, IncludePurchasedCheck, OverwriteUnaskedCheck, MarkReplacedCheck, DrawingFirstViewCheck, HideILogicCheck, CopyOnlyCheck, PlaceImmediatelyCheck, DisplayNameMatchesFileCheck, StandardIconCheckBox })
                cb.AutoSize = true;
            VisibilityShownRadio.AutoSize = true;
            VisibilityHiddenRadio.AutoSize = true;
            leftPanel.AutoSize = true;
            leftPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rightPanel.AutoSize = true;
            rightPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel visibility = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            visibility.Controls.AddRange(new Control[] { MarkReplacedCheck, VisibilityShownRadio, VisibilityHiddenRadio });
            leftPanel.Controls.Add(visibility);
            FlowLayoutPanel placing = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            placing.Controls.AddRange(new Control[] { CopyOnlyCheck, PlaceImmediatelyCheck });
            rightPanel.Controls.Add(placing);
            optionsFlowPanel.Dock = DockStyle.Fill;
            optionsFlowPanel.AutoSize = true;
            optionsFlowPanel.BackColor = SystemColors.Control;
            optionsFlowPanel.Controls.AddRange(new Control[] { HideStandardPartsCheck, LockStandardPartsCheck, IncludePurchasedCheck, OverwriteUnaskedCheck, DrawingFirstViewCheck, HideILogicCheck, DisplayNameMatchesFileCheck, StandardIconCheckBox, leftPanel, rightPanel });
            HideStandardPartsCheck.CheckedChanged += ClearAndRebuildTree;
            LockStandardPartsCheck.CheckedChanged += ClearAndRebuildTree;
            IncludePurchasedCheck.CheckedChanged += ClearAndRebuildTree;
            MarkReplacedCheck.CheckedChanged += SyncRadioButtonsEnabled;
            CopyOnlyCheck.CheckedChanged += SyncPlaceImmediatelyEnabled;
            StandardIconCheckBox.CheckedChanged += ApplyButtonIcons;
            // component tree
            componentTree.Dock = DockStyle.Fill;
            componentTree.AllowUserToAddRows = false;
            componentTree.AllowUserToDeleteRows = false;
            componentTree.RowHeadersVisible = false;
            componentTree.BackgroundColor = SystemColors.Window;
            componentTree.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            componentTree.EditMode = DataGridViewEditMode.EditProgrammatically;
            componentTree.CellBeginEdit += ShowCellEditor;
            componentTree.CellValidating += ValidateCell;
            componentTree.CellEndEdit += SyncComponentNames;
            componentTree.CellClick += HandleCellClick;
            componentTree.CellMouseClick += ShowContextMenu;
            componentTree.KeyDown += HandleGridKeyDown;
            componentTree.Scroll += OnEditorLeave;
            componentTree.Resize += OnEditorLeave;
            gridLayoutPanel.Dock = DockStyle.Fill;
            gridLayoutPanel.ColumnCount = 1;
            gridLayoutPanel.RowCount = 1;
            gridLayoutPanel.Controls.Add(componentTree, 0, 0);
            // rule file line and filter
            RuleFileLabel.AutoSize = true;
            RuleFileLabel.Margin = new Padding(3, 6, 3, 3);
            matchLabel.AutoSize = true;
            matchLabel.Margin = new Padding(12, 6, 3, 3);
            filterTextBox.Width = 160;
            filterTextBox.TextChanged += NoOpHandler;
            filterFlowPanel.Dock = DockStyle.Fill;
            filterFlowPanel.AutoSize = true;
            filterFlowPanel.BackColor = SystemColors.Control;
            filterFlowPanel.Controls.AddRange(new Control[] { RuleFileLabel, matchLabel, filterTextBox });
            // buttons
            foreach (Button b in new[] { helpButton, secondButton, applyButton, RulesButton, ruleEditorButton })
            {
                b.AutoSize = true;
                b.MinimumSize = new Size(96, 28);
            }
            ruleEditorButton.Text = IT2023Translate.Translator.Translate("Regeleditor");
            ruleEditorButton.Click += ShowRuleEditor;
            RulesButton.Text = IT2023Translate.Translator.Translate("Regeln anwenden");
            RulesButton.Click += ApplyRuleSet;
            applyButton.Text = IT2023Translate.Translator.Translate("Ersetzen");
            applyButton.Click += ReplaceButtonClick;
            secondButton.Text = IT2023Translate.Translator.Translate("Abbrechen");
            secondButton.Click += CloseForm;
            helpButton.Text = "?";
            helpButton.MinimumSize = new Size(28, 28);
            helpButton.Click += OnHelpClicked;
            buttonFlowPanel.Dock = DockStyle.Fill;
            buttonFlowPanel.AutoSize = true;
            buttonFlowPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonFlowPanel.BackColor = SystemColors.Control;
            buttonFlowPanel.Controls.AddRange(new Control[] { helpButton, secondButton, applyButton, RulesButton, ruleEditorButton });
            statusMessageLabel.AutoSize = true;
            RuleLinkLabel.AutoSize = true;
            RuleLinkLabel.Text = "?";
            footerFlowPanel.Dock = DockStyle.Fill;
            footerFlowPanel.AutoSize = true;
            footerFlowPanel.BackColor = SystemColors.Control;
            footerFlowPanel.Controls.AddRange(new Control[] { statusMessageLabel, RuleLinkLabel });
            // context menu of the grid
            ContextMenu.Items.AddRange(new ToolStripItem[] { InsertMenuItem, PasteMenuItem, UnlockRowMenuItem, LockRowMenuItem });
            ContextMenu.Opening += OnContextMenuOpening;
            InsertMenuItem.Text = IT2023Translate.Translator.Translate("Kopieren");
            InsertMenuItem.Click += CopyNameColumn;
            PasteMenuItem.Text = IT2023Translate.Translator.Translate("Einfügen");
            PasteMenuItem.Click += PasteNameColumn;
            UnlockRowMenuItem.Text = IT2023Translate.Translator.Translate("Freigeben");
            UnlockRowMenuItem.Click += RefreshCurrentRow;
            LockRowMenuItem.Text = IT2023Translate.Translator.Translate("Sperren");
            LockRowMenuItem.Click += LockSelectedRow;
            // layout
            mainTableLayout.Dock = DockStyle.Fill;
            mainTableLayout.ColumnCount = 1;
            mainTableLayout.RowCount = 6;
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainTableLayout.Controls.Add(DragPanel, 0, 0);
            mainTableLayout.Controls.Add(optionsFlowPanel, 0, 1);
            mainTableLayout.Controls.Add(gridLayoutPanel, 0, 2);
            mainTableLayout.Controls.Add(filterFlowPanel, 0, 3);
            mainTableLayout.Controls.Add(buttonFlowPanel, 0, 4);
            mainTableLayout.Controls.Add(footerFlowPanel, 0, 5);
            mainTableLayout.BackColor = SystemColors.Control;
            // form
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1000, 600);
            Controls.Add(mainTableLayout);
            FormBorderStyle = FormBorderStyle.None;
            HelpButton = true;
            KeyPreview = true;
            Name = "FrmKomponentenErsetzenMehrere";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = IT2023Translate.Translator.Translate("Komponenten ersetzen");
            HintLabel.Text = Text;
            Load += OnFormLoad;
            FormClosing += SaveSettingsOnClosing;
            FormClosed += OnFormClosedCloseDocument;
            HelpButtonClicked += ConfirmClose;
            HelpRequested += OnHelpRequested;
            DragPanel.ResumeLayout(false);
            mainTableLayout.ResumeLayout(false);
            mainTableLayout.PerformLayout();
            ResumeLayout(false);
        }
    }
}
