using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Inventor;
using IT2023Translate;
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using Color = System.Drawing.Color;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen
    {
        /// <summary>
        /// Multi insert for the active assembly. With checkLicence the licence is checked out
        /// before the first pick (InitializeForm).
        /// </summary>
        public frmMultiEinfügen(Inventor.Application app, bool checkLicence)
        {
            inventorApp = app;
            isBusy2 = checkLicence;
            InitializeComponent();
            ControlDefinitions controlDefinitions = app.CommandManager.ControlDefinitions;
            newPartCommand = controlDefinitions["AppCopyCmd"];
            placeCommand = controlDefinitions["AppPasteCmd"];
            undoCommand = controlDefinitions["AppUndoCmd"];
            redoCommand = controlDefinitions["AppRedoCmd"];
            transactionManager = app.TransactionManager;
            // Clearance holes of ISO 273 (fine to coarse) per screw size, widened by 0.1 mm: a
            // hole group is suggested when its diameter lies in the range of the first screw size
            // above the picked shaft.
            sizeRanges = new Dictionary<double, double>
            {
                { 1.6, 2.1 }, { 2.1, 2.7 }, { 2.6, 3.2 }, { 3.1, 3.7 }, { 4.2, 4.9 }, { 5.2, 5.9 }, { 6.3, 7.1 },
                { 8.3, 10.1 }, { 10.4, 12.1 }, { 12.9, 14.6 }, { 16.9, 18.6 }, { 20.9, 24.1 }, { 24.9, 28.1 }, { 30.9, 35.1 }
            };
            keyboardHook = new Utilities.GlobalKeyboardHook();
            Document document = (Document)app.ActiveDocument;
            highlightSet = document.CreateHighlightSet();
            greenHighlight = document.CreateHighlightSet();
            collectionList = new List<ObjectCollection>();
            edgeProxies = new List<EdgeProxy>();
            insertConstraints = new List<InsertConstraint>();
            assemblyJoints = new List<AssemblyJoint>();
            constrainedOccurrences = new List<ComponentOccurrence>();
            highlightedOccurrences = new List<ComponentOccurrence>();
            collectedOccurrences = new List<ComponentOccurrence>();
            measureTool = new CommonTools.MeasureTool(app);
            appEvents = app.ApplicationEvents;
            appEvents.OnActivateEditObject += OnEditObjectEvent;
            appEvents.OnOpenDocument += OnDocumentEvent;
        }

        /// <summary>
        /// Stores position, options and the six last browser folders, and removes hook, events
        /// and the tool's graphics.
        /// </summary>
        private void SaveSettingsOnClosing(object sender, FormClosingEventArgs e)
        {
            blinkTimer.Stop();
            keyboardHook.KeyDown -= HandleEscapeKey;
            keyboardHook.Activated = false;
            keyboardHook.unhook();
            appEvents.OnActivateEditObject -= OnEditObjectEvent;
            appEvents.OnOpenDocument -= OnDocumentEvent;
            StopActiveSelection();
            highlightSet?.Clear();
            greenHighlight?.Clear();
            componentGraphics?.DeleteGraphicNodes(true);
            insertGraphics?.DeleteGraphicNodes(true);
            graphics?.DeleteGraphicNodes(true);
            InterferenceHighlighter.ClearHighlights();
            SelectedOccurrence = null;
            Settings.Default.MultiEinf_LetztePos = Location;
            Settings.Default.MultiEinf_MaxD = maxDiameterInput.Value;
            Settings.Default.MultiEinf_NormteilordnerVerwenden = useBrowserFolderCheck.Checked;
            Settings.Default.MultiEinf_VersatzVerknüpfen = appendNameCheck.Checked;
            string folder = (folderCombo.SelectedItem != null) ? folderCombo.SelectedItem.ToString() : folderCombo.Text;
            Settings.Default.MultiEinf_NormteilordnerZuletztGewählt = folder ?? "";
            List<string> folders = new List<string>();
            foreach (object item in folderCombo.Items)
                if (item.ToString().Length > 0 && !folders.Contains(item.ToString())) folders.Add(item.ToString());
            string Slot(int i) => i < folders.Count ? folders[i] : "";
            Settings.Default.MultiEinf_Normteilordner0 = Slot(0);
            Settings.Default.MultiEinf_Normteilordner1 = Slot(1);
            Settings.Default.MultiEinf_Normteilordner2 = Slot(2);
            Settings.Default.MultiEinf_Normteilordner3 = Slot(3);
            Settings.Default.MultiEinf_Normteilordner4 = Slot(4);
            Settings.Default.MultiEinf_Normteilordner5 = Slot(5);
            Settings.Default.Save();
        }

        private static RadioButton PickButton(string text)
        {
            return new RadioButton { Appearance = Appearance.Button, AutoSize = true, Image = Resources.Pfeilrot, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Text = text };
        }

        private static SfButton Knopf(string text, Image image = null)
        {
            SfButton b = new SfButton { AutoSize = true, MinimumSize = new Size(28, 26), Text = text };
            if (image != null) { b.Image = image; b.ImageAlign = ContentAlignment.MiddleLeft; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
            return b;
        }

        private static NumericUpDown Zahl() => new NumericUpDown { DecimalPlaces = 2, Maximum = 10000, Minimum = -10000, Width = 80, Increment = 0.5M };

        private static Label Beschriftung(string text) => new Label { AutoSize = true, Text = text, Margin = new Padding(3, 6, 3, 3) };

        /// <summary>
        /// Title bar (footerPanel: title, minimize, close), the layout table (reference pick,
        /// the tabs "single holes", "hole pattern", "between", the measure, interference,
        /// folder and naming options) and the prompt line (nameTextBox).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip = new ToolTip(components);
            blinkTimer = new System.Windows.Forms.Timer(components) { Interval = 500 };
            blinkTimer.Tick += ToggleHighlightPanel;
            blinkTimer.Tick += OnBlinkTick;

            // title bar
            footerPanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(45, 107, 174) };
            headerPanel = new Panel { Dock = DockStyle.Fill };
            titleLabel = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Text = Translator.Translate("Multi-Einfügen") };
            cancelButton = new SfButton { Dock = DockStyle.Right, Width = 30, Text = "_" };
            closeButton = new SfButton { Dock = DockStyle.Right, Width = 30, Text = "X" };
            headerPanel.Controls.Add(titleLabel);
            footerPanel.Controls.Add(headerPanel);
            footerPanel.Controls.Add(cancelButton);
            footerPanel.Controls.Add(closeButton);
            titleLabel.MouseDown += OnTitleBarMouseDown;
            titleLabel.MouseMove += OnTitleBarMouseMove;
            titleLabel.MouseUp += OnTitleBarMouseUp;
            cancelButton.MouseEnter += OnCancelButtonMouseEnter;
            cancelButton.MouseLeave += OnCancelButtonMouseLeave;
            cancelButton.Click += OnMinimizeClick;
            closeButton.MouseEnter += OnCloseButtonMouseEnter;
            closeButton.MouseLeave += OnCloseButtonMouseLeave;
            closeButton.Click += OnCloseClick;

            // prompt line
            nameTextBox = new TextBox { Dock = DockStyle.Bottom, ReadOnly = true, BorderStyle = BorderStyle.FixedSingle };
            nameTextBox.KeyDown += OnNameBoxKeyDown;
            statusLabel = new Label { AutoSize = true };

            // row 0: reference edge and the component to insert
            topFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            confirmButton = Knopf(Translator.Translate("Referenzkante"), Resources.Pfeilrot);
            confirmButton.Click += BeginPickEdge;
            occurrenceRadio = new RadioButton { AutoSize = true, Text = Translator.Translate("Übergeordnete Baugruppe einfügen"), Margin = new Padding(3, 6, 3, 3) };
            occurrenceRadio.CheckedChanged += HighlightSelectedComponent;
            jointCheck = new CheckBox { AutoSize = true, Text = Translator.Translate("Verbundene Teile mit einfügen"), Margin = new Padding(3, 6, 3, 3) };
            jointCheck.CheckedChanged += HighlightJointParts;
            resetButton2 = Knopf("", Resources.aktualisieren);
            resetButton2.Click += OnResetClick;
            toolTip.SetToolTip(resetButton2, Translator.Translate("Neu beginnen"));
            topFlow.Controls.AddRange(new Control[] { confirmButton, occurrenceRadio, jointCheck, resetButton2 });

            // tab 1: single holes picked one by one
            tabControl = new TabControl { Dock = DockStyle.Fill, DrawMode = TabDrawMode.OwnerDrawFixed, ItemSize = new Size(110, 26), SizeMode = TabSizeMode.Fixed, Height = 190 };
            tabControl.DrawItem += DrawTab;
            tabControl.SelectedIndexChanged += OnTabChanged;
            edgeTab = new TabPage(Translator.Translate("Einzeln"));
            constraintTab = new TabPage(Translator.Translate("Lochbild"));
            tabCorner = new TabPage(Translator.Translate("Zwischen"));
            leftLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoSize = true };
            optionFlowA = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            circlePickRadio = PickButton(Translator.Translate("Kreiskanten wählen"));
            circlePickRadio.CheckedChanged += PickAndInsertCircles;
            edgePickRadio = PickButton(Translator.Translate("Innere Kontur wählen"));
            edgePickRadio.CheckedChanged += PickEdgeHandler;
            standardIcon = new PictureBox { Image = Resources.Bohrungskante_Einzeln, SizeMode = PictureBoxSizeMode.AutoSize };
            standardHint = Beschriftung(Translator.Translate("Bohrung"));
            offsetIcon = new PictureBox { Image = Resources.Bohrungskante_Langloch, SizeMode = PictureBoxSizeMode.AutoSize };
            offsetHint = Beschriftung(Translator.Translate("Langloch"));
            optionFlowA.Controls.AddRange(new Control[] { standardIcon, circlePickRadio, standardHint, offsetIcon, edgePickRadio, offsetHint });
            optionFlowB = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            countLabel = Beschriftung(Translator.Translate("Versatz"));
            countInput = Zahl();
            countInput.ValueChanged += ApplyOffsetChanges;
            spacingLabel = Beschriftung("mm");
            flipCheckBox = new CheckBox { Appearance = Appearance.Button, AutoSize = true, Image = Resources.umkehren2021 };
            flipCheckBox.CheckedChanged += ApplyInsertConstraints;
            toolTip.SetToolTip(flipCheckBox, Translator.Translate("Richtung umkehren"));
            checkOne = new CheckBox { Appearance = Appearance.Button, AutoSize = true, Image = Resources.Komponente_umkehren, Enabled = false };
            checkOne.CheckedChanged += FlipJointDirections;
            tangentCheckBox = new CheckBox { AutoSize = true, Text = Translator.Translate("Alle gleichen Bohrungen der Fläche"), Margin = new Padding(3, 6, 3, 3) };
            optionFlowB.Controls.AddRange(new Control[] { countLabel, countInput, spacingLabel, flipCheckBox, checkOne, tangentCheckBox });
            leftLayout.Controls.Add(optionFlowA, 0, 0);
            leftLayout.Controls.Add(optionFlowB, 0, 1);
            edgeTab.Controls.Add(leftLayout);

            // tab 2: hole pattern of picked faces, grouped by diameter
            rightLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoSize = true };
            leftFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Enabled = false };
            activateRadio = PickButton(Translator.Translate("Flächen wählen"));
            activateRadio.CheckedChanged += StartEdgeSearch;
            maxIcon = new PictureBox { Image = Resources.Durchmesser, SizeMode = PictureBoxSizeMode.AutoSize };
            maxDiameterLabel = Beschriftung(Translator.Translate("max. Ø"));
            maxDiameterInput = Zahl();
            maxDiameterInput.Minimum = 0;
            maxDiameterUnit = Beschriftung("mm");
            leftFlow.Controls.AddRange(new Control[] { activateRadio, maxIcon, maxDiameterLabel, maxDiameterInput, maxDiameterUnit });
            maxOptionFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Enabled = false };
            highlightPanel = new Panel { AutoSize = true, BackColor = Color.Transparent, Padding = new Padding(2) };
            maxCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            highlightPanel.Controls.Add(maxCombo);
            offsetLabel = Beschriftung(Translator.Translate("Versatz"));
            offsetInput = Zahl();
            offsetInput.ValueChanged += ApplyOffsetChanges;
            offsetUnitLabel = Beschriftung("mm");
            iconBox = new PictureBox { Image = Resources.Einfügen, SizeMode = PictureBoxSizeMode.AutoSize };
            applyButton = Knopf("", Resources.Meinfüg_entgegengesetzt2);
            applyButton.Enabled = false;
            applyButton.Click += OnOpposedOffsetChanged;
            toolTip.SetToolTip(applyButton, Translator.Translate("Einfügen, Achsen entgegengesetzt"));
            nextButton = Knopf("", Resources.Meinfüg_gleichgerichtet2);
            nextButton.Enabled = false;
            nextButton.Click += OnSameSideOffsetChanged;
            toolTip.SetToolTip(nextButton, Translator.Translate("Einfügen, Achsen gleichgerichtet"));
            browseButton = Knopf("", Resources.Gelenk_platzieren);
            browseButton.Enabled = false;
            browseButton.Visible = false;
            browseButton.Click += OnFlipCheckedChanged;
            checkTwo = new CheckBox { Appearance = Appearance.Button, AutoSize = true, Image = Resources.Komponente_umkehren, Visible = false };
            checkTwo.CheckedChanged += ApplyFlipToJoints;
            maxOptionFlow.Controls.AddRange(new Control[] { highlightPanel, offsetLabel, offsetInput, offsetUnitLabel, iconBox, applyButton, nextButton, browseButton, checkTwo });
            offsetDetailLabel = Beschriftung("");
            offsetNoteLabel = Beschriftung("");
            rightLayout.Controls.Add(leftFlow, 0, 0);
            rightLayout.Controls.Add(maxOptionFlow, 0, 1);
            constraintTab.Controls.Add(rightLayout);

            // tab 3: between two holes
            footerLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoSize = true };
            optionFlowC = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            modeRadioFour = PickButton(Translator.Translate("Kanten wählen"));
            modeRadioFour.CheckedChanged += OnPickModeClick;
            thirdHeader = Beschriftung("");
            thirdDescription = Beschriftung("");
            thirdDistanceLabel = Beschriftung(Translator.Translate("Versatz"));
            cornerInput = Zahl();
            cornerInput.ValueChanged += ApplyOffsetChanges;
            thirdUnitLabel = Beschriftung("mm");
            thirdNoteLabel = Beschriftung("");
            thirdHint = Beschriftung("");
            thirdSubHint = Beschriftung("");
            thirdCheck = new CheckBox { AutoSize = true, Visible = false };
            resetButton = Knopf(Translator.Translate("Zurücksetzen"));
            resetButton.Click += OnResetClick;
            applyButton2 = Knopf(Translator.Translate("Anwenden"));
            applyButton2.Click += ApplyInsertConstraints;
            optionFlowC.Controls.AddRange(new Control[] { modeRadioFour, thirdDistanceLabel, cornerInput, thirdUnitLabel, resetButton, applyButton2 });
            footerLayout.Controls.Add(optionFlowC, 0, 0);
            tabCorner.Controls.Add(footerLayout);
            tabControl.TabPages.AddRange(new[] { edgeTab, constraintTab, tabCorner });

            // undo of the last insertion, moved over the tab header by InitializeForm
            applyButton3 = Knopf("", Resources.undo);
            applyButton3.Enabled = false;
            applyButton3.Anchor = AnchorStyles.Right;
            applyButton3.Click += OnRemoveInsertionClick;
            toolTip.SetToolTip(applyButton3, Translator.Translate("Letzte Einfügung entfernen"));

            // row 2: insert mode and helpers
            bottomFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            alignRadio = new RadioButton { AutoSize = true, Checked = true, Text = Translator.Translate("Einfügen-Abhängigkeit"), Margin = new Padding(3, 6, 3, 3) };
            alignRadio.CheckedChanged += OnFlipDirectionChanged;
            folderAltOptionA = new RadioButton { AutoSize = true, Text = Translator.Translate("Drehgelenk"), Margin = new Padding(3, 6, 3, 3) };
            alignedModeRadio = new RadioButton { AutoSize = true, Text = Translator.Translate("Langloch starr"), Margin = new Padding(3, 6, 3, 3) };
            folderOptionC = new RadioButton { AutoSize = true, Text = Translator.Translate("Langloch verschiebbar"), Margin = new Padding(3, 6, 3, 3) };
            FlowLayoutPanel jointModes = new FlowLayoutPanel { AutoSize = true };
            jointModes.Controls.AddRange(new Control[] { alignedModeRadio, folderOptionC });
            bottomFlow.Controls.AddRange(new Control[] { alignRadio, folderAltOptionA, jointModes });

            tipFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            maxButton = Knopf(Translator.Translate("Messen"), Resources.Messen);
            maxButton.Click += MeasureAndFillInputs;
            checkThree = new CheckBox { AutoSize = true, Text = Translator.Translate("Innere Kante der Senkung"), Margin = new Padding(3, 6, 3, 3) };
            extraCheckB = new CheckBox { AutoSize = true, Checked = true, Text = Translator.Translate("Kollisionen anzeigen"), Margin = new Padding(3, 6, 3, 3) };
            extraCheckB.CheckedChanged += OnSyncSettingsChanged;
            allOccurrencesCheck = new CheckBox { AutoSize = true, Text = Translator.Translate("Alle Exemplare"), Margin = new Padding(3, 6, 3, 3) };
            allOccurrencesCheck.CheckedChanged += UpdateConfirmEnabled;
            confirmButton2 = Knopf(Translator.Translate("Auswahl"));
            confirmButton2.Click += PickObjectsLoop;
            tipIcon = new PictureBox { Image = Resources.lampe, SizeMode = PictureBoxSizeMode.AutoSize };
            tipLabel = Beschriftung("");
            tipFlow.Controls.AddRange(new Control[] { maxButton, checkThree, extraCheckB, allOccurrencesCheck, confirmButton2, tipIcon, tipLabel });

            // folder and naming rows
            folderPanel = new Panel { AutoSize = true, Dock = DockStyle.Fill };
            browseFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            useBrowserFolderCheck = new CheckBox { AutoSize = true, Text = Translator.Translate("In Browserordner"), Margin = new Padding(3, 6, 3, 3) };
            folderLabel = Beschriftung("");
            folderCombo = new ComboBox { Width = 200 };
            folderCombo.Leave += AddTypedItemIfMissing;
            folderBrowseButton = Knopf("", Resources.Recycle_bin);
            folderBrowseButton.Click += ValidateNameSelection;
            toolTip.SetToolTip(folderBrowseButton, Translator.Translate("Eintrag entfernen"));
            browseIcon = new PictureBox { Image = Resources.Ordner_öffnen, SizeMode = PictureBoxSizeMode.AutoSize };
            folderOption = new RadioButton { AutoSize = true, Visible = false };
            browseFlow.Controls.AddRange(new Control[] { browseIcon, useBrowserFolderCheck, folderCombo, folderBrowseButton, folderOption });
            folderPanel.Controls.Add(browseFlow);
            extraFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
            appendNameCheck = new CheckBox { AutoSize = true, Text = Translator.Translate("Namen je Einfügung kennzeichnen"), Margin = new Padding(3, 6, 3, 3) };
            autoNameCheck = new CheckBox { AutoSize = true, Visible = false };
            extraButtonA = Knopf(Translator.Translate("Hilfe"), Resources.Hilfe16);
            extraButtonA.Click += OnHelpClick;
            extraButtonB = Knopf(Translator.Translate("Schließen"));
            extraButtonB.Click += OnCloseClicked;
            extraFlow.Controls.AddRange(new Control[] { appendNameCheck, autoNameCheck, extraButtonA, extraButtonB });
            helpFlow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            actionButton = Knopf("", Resources.auf);
            actionButton.Click += OnExpandToggleClick;
            okButton = Knopf("OK");
            okButton.Click += OnCloseClick;
            enterButton = Knopf("", Resources.ok);
            enterButton.Visible = false;
            helpFlow.Controls.AddRange(new Control[] { okButton, actionButton, enterButton, statusLabel });

            layoutTable = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 1 };
            // Rows 0 to 7 stay visible when the dialog is folded up (see InitializeForm); the
            // folder and naming rows below them only when it is unfolded.
            layoutTable.Controls.Add(topFlow, 0, 0);
            layoutTable.Controls.Add(tabControl, 0, 1);
            layoutTable.Controls.Add(bottomFlow, 0, 2);
            layoutTable.Controls.Add(tipFlow, 0, 3);
            layoutTable.Controls.Add(applyButton3, 0, 4);
            layoutTable.Controls.Add(offsetDetailLabel, 0, 5);
            layoutTable.Controls.Add(offsetNoteLabel, 0, 6);
            layoutTable.Controls.Add(helpFlow, 0, 7);
            layoutTable.Controls.Add(folderPanel, 0, 8);
            layoutTable.Controls.Add(extraFlow, 0, 9);
            layoutTable.RowCount = 10;
            for (int i = 0; i < layoutTable.RowCount; i++)
                layoutTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Control;
            ClientSize = new Size(460, 520);
            Controls.Add(layoutTable);
            Controls.Add(nameTextBox);
            Controls.Add(footerPanel);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmMultiEinfügen";
            Padding = new Padding(2);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = titleLabel.Text;
            // The tool's graphics exist only after OnFormShown, so the first pick starts after it.
            Shown += OnFormShown;
            Shown += InitializeForm;
            FormClosing += SaveSettingsOnClosing;
        }
    }
}
