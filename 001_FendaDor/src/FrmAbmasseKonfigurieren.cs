/*
 * A dialog that edits one "Abmasse" configuration section, named by configurationParentName. On
 * Load it hands the form and that name to Configuration.Import, sets which text boxes are enabled
 * from the two radio buttons, and replaces the captions with Translator texts. Apply passes the
 * form to Configuration.WriteToTable, copies the hidden comboBoxParenthesisPosition state into the
 * other two of the sections "0", "1" and "2", flushes to file and closes. The help button and F1
 * open help topics through ITHelpManager.
 */
using CommonTools;
using IT2023Translate;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace FendaDor
{
    public class FrmAbmasseKonfigurieren : SfForm
    {
        /// <summary>
        /// Section key used by Import and WriteToTable; it also decides which sibling sections get
        /// the brace-position value on apply.
        /// </summary>
        private readonly string configurationParentName;
        private IContainer components;

        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv comboBoxSeparator;

        private Label label2;

        private Label label4;

        private Label label7;

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBox1;

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBox3;

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBox2;

        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv cbWithParenthesis;

        private Label label9;

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBox6;

        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbSeparator;

        public SfButton btnAbbrechen;

        public SfButton btnÜbernehmen;

        private Label label5;

        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv comboBoxParenthesisPosition;

        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBox5;

        private Label label8;

        private PictureBox pictureBox1;

        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbWithSeparator;

        private TableLayoutPanel tableLayoutPanel1;

        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// InitializeComponent must run first, because it creates pictureBox1; the passed icon then
        /// replaces the designer's default image.
        /// </summary>
        public FrmAbmasseKonfigurieren(string configurationParentName, Image fileTypeIcon)
        {
            InitializeComponent();
            this.configurationParentName = configurationParentName;
            pictureBox1.Image = fileTypeIcon;
        }

        private void FrmAbmasseKonfigurieren_Load(object sender, EventArgs e)
        {
            // Import is called before the Enabled lines, so enablement follows the control states
            // after import rather than the designer defaults.
            Configuration.Import(this, configurationParentName);
            textBox1.Enabled = comboBoxSeparator.Checked;
            textBox3.Enabled = comboBoxSeparator.Checked;
            textBox2.Enabled = comboBoxSeparator.Checked;
            textBox6.Enabled = cbWithParenthesis.Checked;
            cbWithParenthesis.Text = Translator.Translate("CONFIG_COMBO_BOX.SEPERATOR.DEFAULT",509);
            comboBoxSeparator.Text = Translator.Translate("CONFIG_RADIO_BUTTON.PARAMETER_TEMPLATE",510);
            label9.Text = Translator.Translate("CONFIG_COMBO_BOX.PARENTHESIS_POSITION.DEFAULT_ENCLOSE_PARAM_NAMES",502);
            label2.Text = Translator.Translate("CONFIG_LABEL.PARAMETER_NAME",506);
            label7.Text = Translator.Translate("CONFIG_LABEL.SEPARATER",508);
            btnÜbernehmen.Text = Translator.Translate("CONFIG_BUTTON.APPLY",504);
            cbSeparator.Text = Translator.Translate("CONFIG_CHECKBOX.WITH_PARENTHESIS",505);
            label4.Text = Translator.Translate("CONFIG_LABEL.DEACTIVATE_PARKEN",507);
            btnAbbrechen.Text = Translator.Translate("CONFIG_BUTTON.CANCEL",503);
            label5.Text = Translator.Translate("CONFIG_CHECKBOX.ADD_SEPARATOR_FOR_SECOND_PARAMETER",501);
            label8.Text = Translator.Translate("CONFIG_LABEL.BESCHREIBUNG",512) + Environment.NewLine + Translator.Translate("CONFIG_LABEL.ABMASSTEXT",513);
            comboBoxParenthesisPosition.Text = Translator.Translate("CONFIG_LABEL.REFERENZPUNKT",511);
            Text = Translator.Translate("CONFIG_ABMASSE_FORM_TITLE",500);
            MinimumSize = new System.Drawing.Size(453, 340);
        }

        /// <summary>
        /// Wired only to cbWithParenthesis.CheckChanged. It re-derives all four Enabled states
        /// exactly as Load does: textBox1 to textBox3 follow comboBoxSeparator, and textBox6
        /// follows cbWithParenthesis.
        /// </summary>
        private void CbWithParenthesis_CheckedChanged(object sender, EventArgs e)
        {
            textBox1.Enabled = comboBoxSeparator.Checked;
            textBox3.Enabled = comboBoxSeparator.Checked;
            textBox2.Enabled = comboBoxSeparator.Checked;
            textBox6.Enabled = cbWithParenthesis.Checked;
        }

        private void btnAbbrechen_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnÜbernehmen_Click(object sender, EventArgs e)
        {
            string text = "";
            Configuration.WriteToTable(ref text, this, configurationParentName);
            // The hidden checkbox's state becomes "True" or "False" through bool.ToString.
            bool flag = comboBoxParenthesisPosition.Checked;
            string text2 = configurationParentName;
            string s = flag.ToString();
            // Example: with section "1", the value is written to "0" and "2". Any name other than
            // "0", "1" or "2" skips this mirroring but still flushes and closes.
            if (text2 == "0")
            {
                Configuration.WriteLine("1", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
                Configuration.WriteLine("2", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
            }
            else if (text2 == "1")
            {
                Configuration.WriteLine("0", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
                Configuration.WriteLine("2", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
            }
            else if (text2 == "2")
            {
                Configuration.WriteLine("0", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
                Configuration.WriteLine("1", "CONFIGURATION_WITH_BRACE_POSITION", s, true);
            }
            // The flush comes after every WriteLine, so the mirrored values are persisted in one
            // write before the form closes.
            Configuration.FlushToFile();
            Close();
        }

        private void FrmAbmasseKonfigurieren_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            ITHelpManager.OpenHelp("HelpTopic_Abmasse");
            // Cancelling stops the default help-button handling, and the cursor is reset to
            // Default after the topic opens.
            e.Cancel = true;
            Cursor = Cursors.Default;
        }

        private void FrmAbmasseKonfigurieren_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Raised for F1; it opens a different topic name than the title-bar help button does.
            ITHelpManager.OpenHelp("Abmasse_konfigurieren.htm");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls in a three-column table: the icon in column 0, labels and radio or
        /// check boxes in column 1 (some spanning two columns), and text boxes in column 2.
        /// textBox5 and label8 sit outside the table and start hidden, as does
        /// comboBoxParenthesisPosition. It also wires the CheckChanged, Click, Load and help
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            comboBoxSeparator = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            label2 = new Label();
            label4 = new Label();
            label7 = new Label();
            textBox1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            textBox3 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            textBox2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cbWithParenthesis = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            label9 = new Label();
            textBox6 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cbSeparator = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            btnAbbrechen = new SfButton();
            btnÜbernehmen = new SfButton();
            label5 = new Label();
            comboBoxParenthesisPosition = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            textBox5 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            label8 = new Label();
            pictureBox1 = new PictureBox();
            cbWithSeparator = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            tableLayoutPanel1 = new TableLayoutPanel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)comboBoxSeparator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbWithParenthesis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSeparator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxParenthesisPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbWithSeparator).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            comboBoxSeparator.AccessibilityEnabled = true;
            comboBoxSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            comboBoxSeparator.AutoSize = true;
            comboBoxSeparator.BeforeTouchSize = new System.Drawing.Size(185, 21);
            tableLayoutPanel1.SetColumnSpan(comboBoxSeparator, 2);
            comboBoxSeparator.Location = new System.Drawing.Point(41, 14);
            comboBoxSeparator.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            comboBoxSeparator.Name = "comboBoxSeparator";
            comboBoxSeparator.Size = new System.Drawing.Size(185, 21);
            comboBoxSeparator.TabIndex = 14;
            comboBoxSeparator.TabStop = false;
            comboBoxSeparator.Text = "Parameter mit Klammer umrunden";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(41, 44);
            label2.Margin = new Padding(3, 6, 3, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 17);
            label2.TabIndex = 0;
            label2.Text = "Parametername";
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(38, 75);
            label4.Margin = new Padding(0, 6, 3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 17);
            label4.TabIndex = 0;
            label4.Text = "Trennzeichen";
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(38, 106);
            label7.Margin = new Padding(0, 6, 3, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 17);
            label7.TabIndex = 0;
            label7.Text = "Beschreibung:";
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox1.BeforeTouchSize = new System.Drawing.Size(227, 25);
            textBox1.Location = new System.Drawing.Point(113, 41);
            textBox1.Name = "tbParameterNamensVorlage";
            textBox1.Size = new System.Drawing.Size(227, 25);
            textBox1.TabIndex = 1;
            textBox1.Text = "Vorlage";
            textBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox3.BeforeTouchSize = new System.Drawing.Size(227, 25);
            textBox3.Location = new System.Drawing.Point(113, 72);
            textBox3.Name = "tbNameParam";
            textBox3.Size = new System.Drawing.Size(227, 25);
            textBox3.TabIndex = 2;
            textBox3.Text = "param";
            textBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox2.BeforeTouchSize = new System.Drawing.Size(227, 25);
            textBox2.Location = new System.Drawing.Point(113, 103);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(227, 25);
            textBox2.TabIndex = 3;
            textBox2.Text = "-";
            cbWithParenthesis.AccessibilityEnabled = true;
            cbWithParenthesis.AutoSize = true;
            cbWithParenthesis.BeforeTouchSize = new System.Drawing.Size(198, 21);
            cbWithParenthesis.Checked = true;
            tableLayoutPanel1.SetColumnSpan(cbWithParenthesis, 2);
            cbWithParenthesis.Location = new System.Drawing.Point(41, 134);
            cbWithParenthesis.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
            cbWithParenthesis.Name = "cbWithParenthesis";
            cbWithParenthesis.Size = new System.Drawing.Size(198, 21);
            cbWithParenthesis.TabIndex = 14;
            cbWithParenthesis.Text = "Parameter mit Klammer umrunden";
            cbWithParenthesis.CheckChanged += CbWithParenthesis_CheckedChanged;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(38, 164);
            label9.Margin = new Padding(0, 6, 3, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(46, 17);
            label9.TabIndex = 1;
            label9.Text = "Suffix";
            textBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox6.BeforeTouchSize = new System.Drawing.Size(227, 25);
            textBox6.Location = new System.Drawing.Point(113, 161);
            textBox6.Name = "tbSuffix";
            textBox6.Size = new System.Drawing.Size(227, 25);
            textBox6.TabIndex = 4;
            textBox6.Text = "Suffix";
            cbSeparator.AccessibilityEnabled = true;
            cbSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cbSeparator.BeforeTouchSize = new System.Drawing.Size(299, 21);
            tableLayoutPanel1.SetColumnSpan(cbSeparator, 2);
            cbSeparator.Location = new System.Drawing.Point(41, 205);
            cbSeparator.Margin = new Padding(3, 16, 3, 3);
            cbSeparator.Name = "cbSeparator";
            cbSeparator.Size = new System.Drawing.Size(299, 21);
            cbSeparator.TabIndex = 17;
            cbSeparator.Text = "Trennzeichen, bei Umrundung der ersten Klammer";
            btnAbbrechen.AccessibleName = "Button";
            btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnAbbrechen.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            btnAbbrechen.Location = new System.Drawing.Point(105, 3);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(96, 28);
            btnAbbrechen.TabIndex = 19;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += btnAbbrechen_Click_1;
            btnÜbernehmen.AccessibleName = "Button";
            btnÜbernehmen.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            btnÜbernehmen.Location = new System.Drawing.Point(3, 3);
            btnÜbernehmen.Name = "btnÜbernehmen";
            btnÜbernehmen.Size = new System.Drawing.Size(96, 28);
            btnÜbernehmen.TabIndex = 18;
            btnÜbernehmen.Text = "Übernehmen";
            btnÜbernehmen.Click += btnÜbernehmen_Click;
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label5.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(label5, 2);
            label5.Location = new System.Drawing.Point(41, 305);
            label5.Margin = new Padding(3);
            label5.MaximumSize = new System.Drawing.Size(300, 42);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(299, 34);
            label5.TabIndex = 21;
            label5.Text = "Hinweis";
            comboBoxParenthesisPosition.AccessibilityEnabled = true;
            comboBoxParenthesisPosition.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxParenthesisPosition.BeforeTouchSize = new System.Drawing.Size(299, 21);
            tableLayoutPanel1.SetColumnSpan(comboBoxParenthesisPosition, 2);
            comboBoxParenthesisPosition.Location = new System.Drawing.Point(41, 278);
            comboBoxParenthesisPosition.Name = "cbDeactivateParenthesisGeneration";
            comboBoxParenthesisPosition.Size = new System.Drawing.Size(299, 21);
            comboBoxParenthesisPosition.TabIndex = 17;
            comboBoxParenthesisPosition.Text = "Klammern und -position";
            comboBoxParenthesisPosition.Visible = false;
            textBox5.BeforeTouchSize = new System.Drawing.Size(227, 25);
            textBox5.Location = new System.Drawing.Point(320, 19);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(190, 25);
            textBox5.TabIndex = 22;
            textBox5.Text = "Beispiel";
            textBox5.Visible = false;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(320, 50);
            label8.Name = "lblSample";
            label8.Size = new System.Drawing.Size(237, 34);
            label8.TabIndex = 23;
            label8.Text = "Referenzpunkt";
            label8.Visible = false;
            pictureBox1.Image = Properties.Resources.IPT32;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "ivHelp";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 24;
            pictureBox1.TabStop = false;
            cbWithSeparator.AccessibilityEnabled = true;
            cbWithSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cbWithSeparator.BeforeTouchSize = new System.Drawing.Size(299, 40);
            tableLayoutPanel1.SetColumnSpan(cbWithSeparator, 2);
            cbWithSeparator.Location = new System.Drawing.Point(41, 232);
            cbWithSeparator.Name = "cbWithSeparator";
            cbWithSeparator.Size = new System.Drawing.Size(299, 40);
            cbWithSeparator.TabIndex = 17;
            cbWithSeparator.Text = "Trennzeichen einfügen, alle Abmasse in Klammern";
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(textBox6, 2, 5);
            tableLayoutPanel1.Controls.Add(textBox2, 2, 3);
            tableLayoutPanel1.Controls.Add(label9, 1, 5);
            tableLayoutPanel1.Controls.Add(label7, 1, 3);
            tableLayoutPanel1.Controls.Add(label4, 1, 2);
            tableLayoutPanel1.Controls.Add(textBox3, 2, 2);
            tableLayoutPanel1.Controls.Add(comboBoxParenthesisPosition, 1, 8);
            tableLayoutPanel1.Controls.Add(label2, 1, 1);
            tableLayoutPanel1.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(cbWithSeparator, 1, 7);
            tableLayoutPanel1.Controls.Add(textBox1, 2, 1);
            tableLayoutPanel1.Controls.Add(cbSeparator, 1, 6);
            tableLayoutPanel1.Controls.Add(comboBoxSeparator, 1, 0);
            tableLayoutPanel1.Controls.Add(cbWithParenthesis, 1, 4);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 1, 11);
            tableLayoutPanel1.Controls.Add(label5, 1, 10);
            tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(343, 400);
            tableLayoutPanel1.TabIndex = 25;
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            flowLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel1, 2);
            flowLayoutPanel1.Controls.Add(btnÜbernehmen);
            flowLayoutPanel1.Controls.Add(btnAbbrechen);
            flowLayoutPanel1.Location = new System.Drawing.Point(136, 351);
            flowLayoutPanel1.Margin = new Padding(3, 9, 3, 3);
            flowLayoutPanel1.Name = "btnLayout";
            flowLayoutPanel1.Size = new System.Drawing.Size(204, 34);
            flowLayoutPanel1.TabIndex = 25;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(355, 387);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(label8);
            Controls.Add(textBox5);
            Font = new System.Drawing.Font("Segoe UI", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAbmasseKonfigurieren";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Style.BackColor = System.Drawing.SystemColors.Window;
            Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Konfiguration der Abmasse";
            HelpButtonClicked += FrmAbmasseKonfigurieren_HelpButtonClicked;
            Load += FrmAbmasseKonfigurieren_Load;
            HelpRequested += FrmAbmasseKonfigurieren_HelpRequested;
            ((System.ComponentModel.ISupportInitialize)comboBoxSeparator).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbWithParenthesis).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSeparator).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxParenthesisPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbWithSeparator).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
