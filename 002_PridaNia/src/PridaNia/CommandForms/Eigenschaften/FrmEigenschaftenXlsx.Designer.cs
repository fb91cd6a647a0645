using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace PridaNia.CommandForms.Eigenschaften;
partial class FrmEigenschaftenXlsx
{
    private void InitializeComponent() {
        components = new Container();
        checkBoxOption = new CheckBoxAdv();
        textBoxPrimary = new TextBoxExt();
        labelPrimary = new Label();
        comboBoxSecondary = new ComboBox();
        labelFifteen = new Label();
        textBoxFive = new TextBoxExt();
        textBoxSix = new TextBoxExt();
        textBoxSeven = new TextBoxExt();
        textBoxEight = new TextBoxExt();
        textBoxNine = new TextBoxExt();
        labelNine = new Label();
        pictureBoxLogo = new PictureBox();
        labelTen = new Label();
        labelEleven = new Label();
        labelTwelve = new Label();
        labelThirteen = new Label();
        textBoxTertiary = new TextBoxExt();
        labelQuaternary = new Label();
        comboBoxPrimary = new ComboBox();
        labelTertiary = new Label();
        buttonPrimary = new SfButton();
        textBoxSecondary = new TextBoxExt();
        labelSecondary = new Label();
        panelOptions = new Panel();
        inIdwRadioButton = new RadioButton();
        drawingViewRadio = new RadioButton();
        labelFourteen = new Label();
        buttonSecondary = new SfButton();
        buttonTertiary = new SfButton();
        subjectTextBox = new TextBoxExt();
        toolTip = new ToolTip(components);
        splitContainer = new SplitContainer();
        tableLayoutMain = new TableLayoutPanel();
        pictureBoxIcon = new PictureBox();
        pictureBoxTwo = new PictureBox();
        pictureBoxThree = new PictureBox();
        labelSeventeen = new Label();
        buttonFifteen = new SfButton();
        panelHeader = new Panel();
        linkHelp = new LinkLabel();
        labelSixteen = new Label();
        buttonStart = new SfButton();
        buttonClose = new SfButton();
        labelTitle = new Label();
        tableLayoutSecondary = new TableLayoutPanel();
        flowLayoutButtons = new FlowLayoutPanel();
        ((ISupportInitialize)checkBoxOption).BeginInit();
        ((ISupportInitialize)textBoxPrimary).BeginInit();
        ((ISupportInitialize)textBoxFive).BeginInit();
        ((ISupportInitialize)textBoxSix).BeginInit();
        ((ISupportInitialize)textBoxSeven).BeginInit();
        ((ISupportInitialize)textBoxEight).BeginInit();
        ((ISupportInitialize)textBoxNine).BeginInit();
        ((ISupportInitialize)pictureBoxLogo).BeginInit();
        ((ISupportInitialize)textBoxTertiary).BeginInit();
        ((ISupportInitialize)textBoxSecondary).BeginInit();
        panelOptions.SuspendLayout();
        ((ISupportInitialize)subjectTextBox).BeginInit();
        ((ISupportInitialize)splitContainer).BeginInit();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.SuspendLayout();
        tableLayoutMain.SuspendLayout();
        ((ISupportInitialize)pictureBoxIcon).BeginInit();
        ((ISupportInitialize)pictureBoxTwo).BeginInit();
        ((ISupportInitialize)pictureBoxThree).BeginInit();
        panelHeader.SuspendLayout();
        tableLayoutSecondary.SuspendLayout();
        flowLayoutButtons.SuspendLayout();
        SuspendLayout();
        // 
        // checkBoxOption
        // 
        checkBoxOption.AccessibilityEnabled = true;
        checkBoxOption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        checkBoxOption.AutoSize = true;
        checkBoxOption.BeforeTouchSize = new Size(165, 20);
        checkBoxOption.Location = new Point(101, 3);
        checkBoxOption.Name = "checkBoxOption";
        checkBoxOption.Size = new Size(165, 20);
        checkBoxOption.TabIndex = 1;
        checkBoxOption.Text = "Bauzeichnung erstellen";
        // 
        // textBoxPrimary
        // 
        textBoxPrimary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxPrimary.BackColor = SystemColors.Control;
        textBoxPrimary.BeforeTouchSize = new Size(201, 88);
        textBoxPrimary.Location = new Point(98, 76);
        textBoxPrimary.Margin = new Padding(0, 0, 18, 12);
        textBoxPrimary.Name = "textBoxPrimary";
        textBoxPrimary.ReadOnly = true;
        textBoxPrimary.Size = new Size(189, 23);
        textBoxPrimary.TabIndex = 3;
        // 
        // labelPrimary
        // 
        labelPrimary.AutoSize = true;
        labelPrimary.Location = new Point(3, 79);
        labelPrimary.Margin = new Padding(3, 3, 3, 0);
        labelPrimary.Name = "labelPrimary";
        labelPrimary.Size = new Size(67, 15);
        labelPrimary.TabIndex = 2;
        labelPrimary.Text = "Unterkunde";
        // 
        // comboBoxSecondary
        // 
        comboBoxSecondary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        comboBoxSecondary.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxSecondary.FormattingEnabled = true;
        comboBoxSecondary.Location = new Point(98, 172);
        comboBoxSecondary.Margin = new Padding(0, 0, 18, 12);
        comboBoxSecondary.Name = "comboBoxSecondary";
        comboBoxSecondary.Size = new Size(189, 23);
        comboBoxSecondary.Sorted = true;
        comboBoxSecondary.TabIndex = 55;
        comboBoxSecondary.SelectedIndexChanged += OnAppearanceChanged;
        // 
        // labelFifteen
        // 
        labelFifteen.AutoSize = true;
        labelFifteen.Location = new Point(3, 175);
        labelFifteen.Margin = new Padding(3, 3, 3, 0);
        labelFifteen.Name = "labelFifteen";
        labelFifteen.Size = new Size(70, 15);
        labelFifteen.TabIndex = 54;
        labelFifteen.Text = "Blattnummer";
        // 
        // textBoxFive
        // 
        textBoxFive.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxFive.BeforeTouchSize = new Size(201, 88);
        textBoxFive.Location = new Point(98, 328);
        textBoxFive.Margin = new Padding(0, 0, 18, 12);
        textBoxFive.Name = "textBoxFive";
        textBoxFive.ReadOnly = true;
        textBoxFive.Size = new Size(189, 23);
        textBoxFive.TabIndex = 22;
        textBoxFive.Visible = false;
        // 
        // textBoxSix
        // 
        textBoxSix.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxSix.BeforeTouchSize = new Size(201, 88);
        textBoxSix.Location = new Point(98, 302);
        textBoxSix.Margin = new Padding(0, 0, 18, 12);
        textBoxSix.Name = "textBoxSix";
        textBoxSix.ReadOnly = true;
        textBoxSix.Size = new Size(189, 23);
        textBoxSix.TabIndex = 23;
        textBoxSix.Visible = false;
        // 
        // textBoxSeven
        // 
        textBoxSeven.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxSeven.BeforeTouchSize = new Size(201, 88);
        textBoxSeven.Location = new Point(98, 276);
        textBoxSeven.Margin = new Padding(0, 0, 18, 12);
        textBoxSeven.Name = "textBoxSeven";
        textBoxSeven.ReadOnly = true;
        textBoxSeven.Size = new Size(189, 23);
        textBoxSeven.TabIndex = 24;
        // 
        // textBoxEight
        // 
        textBoxEight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxEight.BeforeTouchSize = new Size(201, 88);
        textBoxEight.Location = new Point(98, 250);
        textBoxEight.Margin = new Padding(0, 0, 18, 12);
        textBoxEight.Name = "textBoxEight";
        textBoxEight.ReadOnly = true;
        textBoxEight.Size = new Size(189, 23);
        textBoxEight.TabIndex = 18;
        // 
        // textBoxNine
        // 
        textBoxNine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxNine.BeforeTouchSize = new Size(201, 88);
        textBoxNine.Location = new Point(98, 224);
        textBoxNine.Margin = new Padding(0, 0, 18, 12);
        textBoxNine.Name = "textBoxNine";
        textBoxNine.ReadOnly = true;
        textBoxNine.Size = new Size(189, 23);
        textBoxNine.TabIndex = 16;
        // 
        // labelNine
        // 
        labelNine.AutoSize = true;
        labelNine.Location = new Point(3, 331);
        labelNine.Margin = new Padding(3, 3, 3, 0);
        labelNine.Name = "labelNine";
        labelNine.Size = new Size(24, 15);
        labelNine.TabIndex = 20;
        labelNine.Text = "UB:";
        labelNine.Visible = false;
        // 
        // pictureBoxLogo
        // 
        pictureBoxLogo.Anchor = AnchorStyles.Top;
        tableLayoutMain.SetColumnSpan(pictureBoxLogo, 2);
        pictureBoxLogo.Image = Properties.Resources.AFFE04;
        pictureBoxLogo.Location = new Point(434, 111);
        pictureBoxLogo.Margin = new Padding(0);
        pictureBoxLogo.Name = "pictureBoxLogo";
        tableLayoutMain.SetRowSpan(pictureBoxLogo, 7);
        pictureBoxLogo.Size = new Size(96, 130);
        pictureBoxLogo.TabIndex = 53;
        pictureBoxLogo.TabStop = false;
        // 
        // labelTen
        // 
        labelTen.AutoSize = true;
        labelTen.Location = new Point(3, 305);
        labelTen.Margin = new Padding(3, 3, 3, 0);
        labelTen.Name = "labelTen";
        labelTen.Size = new Size(24, 15);
        labelTen.TabIndex = 19;
        labelTen.Text = "Norm:";
        labelTen.Visible = false;
        // 
        // labelEleven
        // 
        labelEleven.AutoSize = true;
        labelEleven.Location = new Point(3, 279);
        labelEleven.Margin = new Padding(3, 3, 3, 0);
        labelEleven.Name = "labelEleven";
        labelEleven.Size = new Size(62, 15);
        labelEleven.TabIndex = 21;
        labelEleven.Text = "Katalognr.:";
        // 
        // labelTwelve
        // 
        labelTwelve.AutoSize = true;
        labelTwelve.Location = new Point(3, 253);
        labelTwelve.Margin = new Padding(3, 3, 3, 0);
        labelTwelve.Name = "labelTwelve";
        labelTwelve.Size = new Size(44, 15);
        labelTwelve.TabIndex = 17;
        labelTwelve.Text = "Lager:";
        // 
        // labelThirteen
        // 
        labelThirteen.AutoSize = true;
        labelThirteen.Location = new Point(3, 227);
        labelThirteen.Margin = new Padding(3, 3, 3, 0);
        labelThirteen.Name = "labelThirteen";
        labelThirteen.Size = new Size(57, 15);
        labelThirteen.TabIndex = 15;
        labelThirteen.Text = "Revision:";
        // 
        // textBoxTertiary
        // 
        textBoxTertiary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxTertiary.BeforeTouchSize = new Size(201, 88);
        textBoxTertiary.Location = new Point(98, 198);
        textBoxTertiary.Margin = new Padding(0, 0, 18, 12);
        textBoxTertiary.Name = "textBoxTertiary";
        textBoxTertiary.ReadOnly = true;
        textBoxTertiary.Size = new Size(189, 23);
        textBoxTertiary.TabIndex = 8;
        // 
        // labelQuaternary
        // 
        labelQuaternary.AutoSize = true;
        labelQuaternary.Location = new Point(3, 201);
        labelQuaternary.Margin = new Padding(3, 3, 3, 0);
        labelQuaternary.Name = "labelQuaternary";
        labelQuaternary.Size = new Size(82, 15);
        labelQuaternary.TabIndex = 9;
        labelQuaternary.Text = "Zulieferanhang";
        // 
        // comboBoxPrimary
        // 
        comboBoxPrimary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        comboBoxPrimary.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxPrimary.FormattingEnabled = true;
        comboBoxPrimary.Location = new Point(98, 146);
        comboBoxPrimary.Margin = new Padding(0, 0, 18, 12);
        comboBoxPrimary.Name = "comboBoxPrimary";
        comboBoxPrimary.Size = new Size(189, 23);
        comboBoxPrimary.TabIndex = 5;
        comboBoxPrimary.SelectedIndexChanged += OnMaterialChanged;
        // 
        // labelTertiary
        // 
        labelTertiary.AutoSize = true;
        labelTertiary.Location = new Point(3, 149);
        labelTertiary.Margin = new Padding(3, 3, 3, 0);
        labelTertiary.Name = "labelTertiary";
        labelTertiary.Size = new Size(61, 15);
        labelTertiary.TabIndex = 6;
        labelTertiary.Text = "Raw Part:";
        // 
        // buttonPrimary
        // 
        buttonPrimary.AccessibleName = "Button";
        buttonPrimary.Font = new Font("MS Reference Sans Serif", 9F);
        buttonPrimary.Location = new Point(308, 114);
        buttonPrimary.Name = "buttonPrimary";
        buttonPrimary.Size = new Size(94, 24);
        buttonPrimary.TabIndex = 17;
        buttonPrimary.Text = "buttonPrimary";
        buttonPrimary.UseVisualStyleBackColor = true;
        buttonPrimary.Click += RestoreTitleFromTag;
        // 
        // textBoxSecondary
        // 
        textBoxSecondary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxSecondary.BeforeTouchSize = new Size(201, 88);
        textBoxSecondary.Location = new Point(98, 111);
        textBoxSecondary.Margin = new Padding(0, 0, 18, 12);
        textBoxSecondary.Name = "textBoxSecondary";
        textBoxSecondary.Size = new Size(189, 23);
        textBoxSecondary.TabIndex = 16;
        // 
        // labelSecondary
        // 
        labelSecondary.AutoSize = true;
        labelSecondary.Location = new Point(3, 114);
        labelSecondary.Margin = new Padding(3, 3, 3, 0);
        labelSecondary.Name = "labelSecondary";
        labelSecondary.Size = new Size(92, 15);
        labelSecondary.TabIndex = 18;
        labelSecondary.Text = "labelSecondary";
        // 
        // panelOptions
        // 
        panelOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        panelOptions.AutoSize = true;
        panelOptions.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        panelOptions.BackColor = Color.Maroon;
        tableLayoutMain.SetColumnSpan(panelOptions, 3);
        panelOptions.Controls.Add(inIdwRadioButton);
        panelOptions.Controls.Add(drawingViewRadio);
        panelOptions.Location = new Point(308, 3);
        panelOptions.Name = "panelOptions";
        panelOptions.Size = new Size(249, 45);
        panelOptions.TabIndex = 59;
        panelOptions.Visible = false;
        // 
        // inIdwRadioButton
        // 
        inIdwRadioButton.AutoSize = true;
        inIdwRadioButton.BackColor = Color.Maroon;
        inIdwRadioButton.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        inIdwRadioButton.ForeColor = Color.FromArgb(255, 255, 128);
        inIdwRadioButton.Location = new Point(3, 3);
        inIdwRadioButton.Name = "inIdwRadioButton";
        inIdwRadioButton.Size = new Size(177, 17);
        inIdwRadioButton.TabIndex = 56;
        inIdwRadioButton.Text = "inIdwRadioButton";
        inIdwRadioButton.UseVisualStyleBackColor = false;
        // 
        // drawingViewRadio
        // 
        drawingViewRadio.AutoSize = true;
        drawingViewRadio.BackColor = Color.Maroon;
        drawingViewRadio.Checked = true;
        drawingViewRadio.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        drawingViewRadio.ForeColor = Color.FromArgb(255, 255, 128);
        drawingViewRadio.Location = new Point(3, 25);
        drawingViewRadio.Name = "drawingViewRadio";
        drawingViewRadio.Size = new Size(243, 17);
        drawingViewRadio.TabIndex = 57;
        drawingViewRadio.TabStop = true;
        drawingViewRadio.Text = "drawingViewRadio";
        drawingViewRadio.UseVisualStyleBackColor = false;
        drawingViewRadio.CheckedChanged += OnLoadDocumentClicked;
        // 
        // labelFourteen
        // 
        labelFourteen.AutoSize = true;
        labelFourteen.Location = new Point(3, 357);
        labelFourteen.Margin = new Padding(3, 3, 3, 0);
        labelFourteen.Name = "labelFourteen";
        labelFourteen.Size = new Size(73, 15);
        labelFourteen.TabIndex = 61;
        labelFourteen.Text = "Bemerkung:";
        // 
        // buttonSecondary
        // 
        buttonSecondary.AccessibleName = "Button";
        buttonSecondary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonSecondary.DialogResult = DialogResult.Cancel;
        buttonSecondary.Font = new Font("MS Reference Sans Serif", 9F);
        buttonSecondary.Location = new Point(446, 9);
        buttonSecondary.Margin = new Padding(3, 9, 3, 3);
        buttonSecondary.Name = "buttonSecondary";
        buttonSecondary.Size = new Size(83, 26);
        buttonSecondary.TabIndex = 64;
        buttonSecondary.Text = "Abbrechen";
        buttonSecondary.UseVisualStyleBackColor = true;
        buttonSecondary.Click += OnCancelClicked;
        // 
        // buttonTertiary
        // 
        buttonTertiary.AccessibleName = "Button";
        buttonTertiary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonTertiary.DialogResult = DialogResult.OK;
        buttonTertiary.Font = new Font("MS Reference Sans Serif", 9F);
        buttonTertiary.Location = new Point(357, 9);
        buttonTertiary.Margin = new Padding(3, 9, 3, 3);
        buttonTertiary.Name = "buttonTertiary";
        buttonTertiary.Size = new Size(83, 26);
        buttonTertiary.TabIndex = 63;
        buttonTertiary.Text = "Weiter";
        buttonTertiary.UseVisualStyleBackColor = true;
        buttonTertiary.Click += SaveProperties;
        // 
        // subjectTextBox
        // 
        subjectTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        subjectTextBox.BeforeTouchSize = new Size(201, 88);
        subjectTextBox.Location = new Point(101, 357);
        subjectTextBox.MinimumSize = new Size(4, 50);
        subjectTextBox.Multiline = true;
        subjectTextBox.Name = "subjectTextBox";
        subjectTextBox.ScrollBars = ScrollBars.Both;
        subjectTextBox.Size = new Size(201, 88);
        subjectTextBox.TabIndex = 65;
        // 
        // splitContainer
        // 
        splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        splitContainer.BackColor = SystemColors.Window;
        splitContainer.Location = new Point(0, 0);
        splitContainer.Margin = new Padding(0);
        splitContainer.Name = "splitContainer";
        splitContainer.Orientation = Orientation.Horizontal;
        // 
        // splitContainer.Panel1
        // 
        splitContainer.Panel1.AutoScroll = true;
        splitContainer.Panel1.BackColor = SystemColors.Window;
        splitContainer.Panel1.Controls.Add(tableLayoutMain);
        splitContainer.Panel1.Padding = new Padding(4);
        splitContainer.Panel1MinSize = 125;
        // 
        // splitContainer.Panel2
        // 
        splitContainer.Panel2.AutoScroll = true;
        splitContainer.Panel2.BackColor = SystemColors.Window;
        splitContainer.Size = new Size(568, 569);
        splitContainer.SplitterDistance = 456;
        splitContainer.SplitterWidth = 6;
        splitContainer.TabIndex = 67;
        splitContainer.Paint += OnSplitterPaint;
        // 
        // tableLayoutMain
        // 
        tableLayoutMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tableLayoutMain.ColumnCount = 5;
        tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
        tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
        tableLayoutMain.ColumnStyles.Add(new ColumnStyle());
        tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutMain.Controls.Add(comboBoxSecondary, 1, 5);
        tableLayoutMain.Controls.Add(subjectTextBox, 1, 12);
        tableLayoutMain.Controls.Add(pictureBoxIcon, 0, 0);
        tableLayoutMain.Controls.Add(labelPrimary, 0, 2);
        tableLayoutMain.Controls.Add(labelFourteen, 0, 12);
        tableLayoutMain.Controls.Add(textBoxPrimary, 1, 2);
        tableLayoutMain.Controls.Add(textBoxEight, 1, 8);
        tableLayoutMain.Controls.Add(checkBoxOption, 1, 0);
        tableLayoutMain.Controls.Add(textBoxNine, 1, 7);
        tableLayoutMain.Controls.Add(buttonPrimary, 2, 3);
        tableLayoutMain.Controls.Add(textBoxSecondary, 1, 3);
        tableLayoutMain.Controls.Add(textBoxTertiary, 1, 6);
        tableLayoutMain.Controls.Add(panelOptions, 2, 0);
        tableLayoutMain.Controls.Add(labelSecondary, 0, 3);
        tableLayoutMain.Controls.Add(comboBoxPrimary, 1, 4);
        tableLayoutMain.Controls.Add(labelTertiary, 0, 4);
        tableLayoutMain.Controls.Add(labelTen, 0, 10);
        tableLayoutMain.Controls.Add(labelFifteen, 0, 5);
        tableLayoutMain.Controls.Add(labelQuaternary, 0, 6);
        tableLayoutMain.Controls.Add(labelTwelve, 0, 8);
        tableLayoutMain.Controls.Add(labelThirteen, 0, 7);
        tableLayoutMain.Controls.Add(labelEleven, 0, 9);
        tableLayoutMain.Controls.Add(textBoxSeven, 1, 9);
        tableLayoutMain.Controls.Add(textBoxSix, 1, 10);
        tableLayoutMain.Controls.Add(labelNine, 0, 11);
        tableLayoutMain.Controls.Add(textBoxFive, 1, 11);
        tableLayoutMain.Controls.Add(pictureBoxLogo, 3, 3);
        tableLayoutMain.Controls.Add(pictureBoxTwo, 2, 6);
        tableLayoutMain.Controls.Add(pictureBoxThree, 2, 7);
        tableLayoutMain.Controls.Add(labelSeventeen, 0, 1);
        tableLayoutMain.Location = new Point(4, 4);
        tableLayoutMain.Name = "tableLayoutMain";
        tableLayoutMain.RowCount = 13;
        tableLayoutMain.RowStyles.Add(new RowStyle());
        tableLayoutMain.RowStyles.Add(new RowStyle());
        tableLayoutMain.RowStyles.Add(new RowStyle());
        tableLayoutMain.RowStyles.Add(new RowStyle());
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutMain.Size = new Size(560, 448);
        tableLayoutMain.TabIndex = 66;
        // 
        // pictureBoxIcon
        // 
        pictureBoxIcon.Image = Properties.Resources.IPT32;
        pictureBoxIcon.Location = new Point(3, 3);
        pictureBoxIcon.Name = "pictureBoxIcon";
        pictureBoxIcon.Size = new Size(32, 32);
        pictureBoxIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        pictureBoxIcon.TabIndex = 0;
        pictureBoxIcon.TabStop = false;
        // 
        // pictureBoxTwo
        // 
        pictureBoxTwo.Image = Properties.Resources.Wert_berechnet;
        pictureBoxTwo.Location = new Point(305, 201);
        pictureBoxTwo.Margin = new Padding(0, 3, 3, 3);
        pictureBoxTwo.Name = "pictureBoxTwo";
        pictureBoxTwo.Size = new Size(16, 12);
        pictureBoxTwo.SizeMode = PictureBoxSizeMode.AutoSize;
        pictureBoxTwo.TabIndex = 66;
        pictureBoxTwo.TabStop = false;
        // 
        // pictureBoxThree
        // 
        pictureBoxThree.Image = Properties.Resources.Wert_berechnet;
        pictureBoxThree.Location = new Point(305, 228);
        pictureBoxThree.Margin = new Padding(0, 4, 0, 0);
        pictureBoxThree.Name = "pictureBoxThree";
        pictureBoxThree.Size = new Size(16, 12);
        pictureBoxThree.SizeMode = PictureBoxSizeMode.AutoSize;
        pictureBoxThree.TabIndex = 67;
        pictureBoxThree.TabStop = false;
        // 
        // labelSeventeen
        // 
        labelSeventeen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        tableLayoutMain.SetColumnSpan(labelSeventeen, 4);
        labelSeventeen.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelSeventeen.Location = new Point(3, 54);
        labelSeventeen.Margin = new Padding(3, 3, 3, 9);
        labelSeventeen.Name = "labelSeventeen";
        labelSeventeen.Size = new Size(534, 13);
        labelSeventeen.TabIndex = 71;
        labelSeventeen.Text = "Beschreibung:";
        // 
        // buttonFifteen
        // 
        buttonFifteen.AccessibleName = "Button";
        buttonFifteen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonFifteen.Font = new Font("MS Reference Sans Serif", 9F);
        buttonFifteen.Location = new Point(535, 9);
        buttonFifteen.Margin = new Padding(3, 9, 9, 3);
        buttonFifteen.Name = "buttonFifteen";
        buttonFifteen.Size = new Size(24, 24);
        buttonFifteen.Style.Image = Properties.Resources.Hilfe16;
        buttonFifteen.TabIndex = 65;
        buttonFifteen.UseVisualStyleBackColor = true;
        buttonFifteen.Click += OnHelpClicked;
        // 
        // panelHeader
        // 
        panelHeader.BackColor = SystemColors.Control;
        panelHeader.Controls.Add(linkHelp);
        panelHeader.Controls.Add(labelSixteen);
        panelHeader.Controls.Add(buttonStart);
        panelHeader.Controls.Add(buttonClose);
        panelHeader.Controls.Add(labelTitle);
        panelHeader.Dock = DockStyle.Top;
        panelHeader.Location = new Point(0, 0);
        panelHeader.Name = "panelHeader";
        panelHeader.Size = new Size(568, 69);
        panelHeader.TabIndex = 80;
        // 
        // linkHelp
        // 
        linkHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        linkHelp.AutoSize = true;
        linkHelp.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        linkHelp.Location = new Point(431, 43);
        linkHelp.Margin = new Padding(0);
        linkHelp.Name = "linkHelp";
        linkHelp.Size = new Size(126, 13);
        linkHelp.TabIndex = 33;
        linkHelp.TabStop = true;
        linkHelp.Text = "Ändern";
        // 
        // labelSixteen
        // 
        labelSixteen.AutoSize = true;
        labelSixteen.Location = new Point(13, 43);
        labelSixteen.Name = "labelSixteen";
        labelSixteen.Size = new Size(106, 15);
        labelSixteen.TabIndex = 3;
        labelSixteen.Text = "labelSixteen";
        // 
        // buttonStart
        // 
        buttonStart.AccessibleName = "Button";
        buttonStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonStart.FlatStyle = FlatStyle.Flat;
        buttonStart.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        buttonStart.Location = new Point(514, 3);
        buttonStart.Name = "buttonStart";
        buttonStart.Size = new Size(24, 24);
        buttonStart.TabIndex = 1;
        buttonStart.Text = "buttonStart";
        buttonStart.UseVisualStyleBackColor = true;
        // 
        // buttonClose
        // 
        buttonClose.AccessibleName = "Button";
        buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        buttonClose.DialogResult = DialogResult.Cancel;
        buttonClose.FlatStyle = FlatStyle.Flat;
        buttonClose.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        buttonClose.Location = new Point(541, 3);
        buttonClose.Name = "buttonClose";
        buttonClose.Size = new Size(24, 24);
        buttonClose.TabIndex = 2;
        buttonClose.Text = "√";
        buttonClose.UseVisualStyleBackColor = true;
        // 
        // labelTitle
        // 
        labelTitle.AutoSize = true;
        labelTitle.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        labelTitle.ForeColor = Color.FromArgb(8, 82, 161);
        labelTitle.Location = new Point(3, 9);
        labelTitle.Name = "labelTitle";
        labelTitle.Size = new Size(281, 30);
        labelTitle.TabIndex = 0;
        labelTitle.Text = "labelTitle";
        // 
        // tableLayoutSecondary
        // 
        tableLayoutSecondary.BackColor = Color.White;
        tableLayoutSecondary.ColumnCount = 1;
        tableLayoutSecondary.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutSecondary.Controls.Add(splitContainer, 0, 0);
        tableLayoutSecondary.Controls.Add(flowLayoutButtons, 0, 1);
        tableLayoutSecondary.Dock = DockStyle.Fill;
        tableLayoutSecondary.Location = new Point(0, 69);
        tableLayoutSecondary.Name = "tableLayoutSecondary";
        tableLayoutSecondary.RowCount = 3;
        tableLayoutSecondary.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutSecondary.RowStyles.Add(new RowStyle());
        tableLayoutSecondary.RowStyles.Add(new RowStyle());
        tableLayoutSecondary.Size = new Size(568, 613);
        tableLayoutSecondary.TabIndex = 81;
        // 
        // flowLayoutButtons
        // 
        flowLayoutButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        flowLayoutButtons.AutoSize = true;
        flowLayoutButtons.Controls.Add(buttonFifteen);
        flowLayoutButtons.Controls.Add(buttonSecondary);
        flowLayoutButtons.Controls.Add(buttonTertiary);
        flowLayoutButtons.FlowDirection = FlowDirection.RightToLeft;
        flowLayoutButtons.Location = new Point(0, 569);
        flowLayoutButtons.Margin = new Padding(0);
        flowLayoutButtons.Name = "flowLayoutButtons";
        flowLayoutButtons.Padding = new Padding(0, 0, 0, 6);
        flowLayoutButtons.Size = new Size(568, 44);
        flowLayoutButtons.TabIndex = 68;
        // 
        // FrmEigenschaftenXlsx
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = SystemColors.Window;
        ClientSize = new Size(568, 682);
        Controls.Add(tableLayoutSecondary);
        Controls.Add(panelHeader);
        ForeColor = Color.FromArgb(96, 95, 94);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmEigenschaftenXlsx";
        Text = "Eigenschaften bearbeiten";
        HelpButtonClicked += HandleClosing;
        FormClosing += HandleFormClosing;
        Load += OnFormLoad;
        HelpRequested += OnHelpRequested;
        Resize += OnSplitContainerRefresh;
        ((ISupportInitialize)checkBoxOption).EndInit();
        ((ISupportInitialize)textBoxPrimary).EndInit();
        ((ISupportInitialize)textBoxFive).EndInit();
        ((ISupportInitialize)textBoxSix).EndInit();
        ((ISupportInitialize)textBoxSeven).EndInit();
        ((ISupportInitialize)textBoxEight).EndInit();
        ((ISupportInitialize)textBoxNine).EndInit();
        ((ISupportInitialize)pictureBoxLogo).EndInit();
        ((ISupportInitialize)textBoxTertiary).EndInit();
        ((ISupportInitialize)textBoxSecondary).EndInit();
        panelOptions.ResumeLayout(false);
        panelOptions.PerformLayout();
        ((ISupportInitialize)subjectTextBox).EndInit();
        splitContainer.Panel1.ResumeLayout(false);
        ((ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);
        tableLayoutMain.ResumeLayout(false);
        tableLayoutMain.PerformLayout();
        ((ISupportInitialize)pictureBoxIcon).EndInit();
        ((ISupportInitialize)pictureBoxTwo).EndInit();
        ((ISupportInitialize)pictureBoxThree).EndInit();
        panelHeader.ResumeLayout(false);
        panelHeader.PerformLayout();
        tableLayoutSecondary.ResumeLayout(false);
        tableLayoutSecondary.PerformLayout();
        flowLayoutButtons.ResumeLayout(false);
        ResumeLayout(false);
    }
}
