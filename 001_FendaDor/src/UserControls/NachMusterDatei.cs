/*
 * A settings control for renaming output files by a template. A checkbox switches two panels on or
 * off: one with five part text boxes, and one with the template box and the preview box. Clicking
 * the search button passes the five parts, the current KonfigBereich and the template text to
 * NachMusterAuflösen.DateinameAusMusterLesen. The result is shown in the preview box. Validate
 * clears the checkbox when all five parts are empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FendaDor;
using IT2023Translate;
using Syncfusion.Windows.Forms.Tools;
using Image = System.Drawing.Image;
using CommonTools.CustomControls;

namespace FendaDor.UserControls
{
    public class NachMusterDatei : ConfigurationBaseControl
    {
        /// <summary>
        /// Backing value for the getter only; it stays null until HeaderText is set, even though
        /// labelH30 already shows the translated header from the constructor.
        /// </summary>
        private string _HeaderText;
        [Browsable(true)]
        public string HeaderText { get { return _HeaderText; } set { _HeaderText = value; labelH30.HeaderText = _HeaderText; } }
        private Image _HeaderImage;

        [Browsable(true)]
        public Image HeaderImage { get { return _HeaderImage; } set { _HeaderImage = value; labelH30.Image = _HeaderImage; } }
        private NachMusterAuflösen.KonfigBereich _KonfigBereich;

        [Browsable(true)]
        public NachMusterAuflösen.KonfigBereich KonfigBereich { get { return _KonfigBereich; } set => _KonfigBereich = value; }

        public NachMusterDatei()
        {
            // Must run first, because the Translate calls below write to controls that
            // InitializeComponent creates.
            InitializeComponent();
            label3.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axy.Text", 2250, "", "");
            labelSchablone.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axv.Text", 2251, "", "");
            buttonSuchen.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axz.Text", 2252, "", "");
            labelH31.HeaderText = Translator.Translate("FendaDor.UserControls.NachMusterDatei.HeaderText", 2253, "", "");
            label50.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axk.Text", 2254, "", "");
            label51.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axl.Text", 2255, "", "");
            label52.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axm.Text", 2256, "", "");
            label55.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axn.Text", 2257, "", "");
            label58.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axo.Text", 2258, "", "");
            checkBoxUmbenennen.Text = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axi.Text", 2259, "", "");
            labelH30.HeaderText = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axh.HeaderText", 2260, "", "");
            labelH32.HeaderText = Translator.Translate("FendaDor.UserControls.NachMusterDatei.axg.HeaderText", 2261, "", "");
        }
        private void NachMusterDatei_VisibleChanged(object sender, EventArgs e)
        {
            // The panels start enabled while the checkbox starts unchecked, and CheckStateChanged
            // fires only on a change. This call brings the panels in line with the checkbox each
            // time the control is shown.
            if (this.Visible)
                checkBoxUmbenennen_CheckStateChanged(this.checkBoxUmbenennen, EventArgs.Empty);
        }

        private void checkBoxUmbenennen_CheckStateChanged(object sender, EventArgs e)
        {
            tableLayoutPanelh31.Enabled = checkBoxUmbenennen.Checked;
            tableLayoutPanel2.Enabled = checkBoxUmbenennen.Checked;
        }
        private void buttonSuchen_Click(object sender, EventArgs e)
        {
            // Order is fixed as Ausnahme1, Mitte, Anfang, Ende, Ausnahme2, following the box names
            // in the designer.
            string[] sList = { textBoxh31.Text, textBoxh32.Text, textBoxh33.Text, textBoxh34.Text, textBoxh35.Text };
            // The resolved name is returned without an extension, so the template's own extension
            // is appended. For the template "X.pdf", ".pdf" is added; with no extension, nothing
            // is added. The out name is not used.
            textBoxVorschau.Text = NachMusterAuflösen.DateinameAusMusterLesen(this._KonfigBereich, textBoxSchablone.Text, out string name, sList) + System.IO.Path.GetExtension(textBoxSchablone.Text);
        }

        public string Validate()
        {
            // Returns an empty string on every path, so callers never receive an error message
            // from here.
            if (checkBoxUmbenennen.Checked)
            {
                // With all five parts empty, the total is 0. Unchecking then fires
                // CheckStateChanged, which disables both panels.
                if (textBoxh31.TextLength + textBoxh32.TextLength + textBoxh33.TextLength + textBoxh34.TextLength + textBoxh35.TextLength == 0)
                    checkBoxUmbenennen.Checked = false;
                return string.Empty;
            }
            return string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header, the checkbox, the five-row part table, the result header,
        /// and the template/preview table with the search button.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSchablone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelSchablone = new System.Windows.Forms.Label();
            this.buttonSuchen = new Syncfusion.WinForms.Controls.SfButton();
            this.textBoxVorschau = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelH31 = new CommonTools.CustomControls.LabelH3();
            this.tableLayoutPanelh31 = new System.Windows.Forms.TableLayoutPanel();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxh31 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxh32 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxh33 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxh34 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxh35 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.checkBoxUmbenennen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.labelH30 = new CommonTools.CustomControls.LabelH1();
            this.labelH32 = new CommonTools.CustomControls.LabelH3();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSchablone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVorschau)).BeginInit();
            this.tableLayoutPanelh31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUmbenennen)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxSchablone, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelSchablone, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonSuchen, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBoxVorschau, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 294);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(454, 57);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Vorschau:";
            // 
            // textBoxSchablone
            // 
            this.textBoxSchablone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSchablone.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxSchablone.Location = new System.Drawing.Point(123, 4);
            this.textBoxSchablone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxSchablone.Name = "axw";
            this.textBoxSchablone.Size = new System.Drawing.Size(241, 22);
            this.textBoxSchablone.TabIndex = 1;
            // 
            // labelSchablone
            // 
            this.labelSchablone.AutoSize = true;
            this.labelSchablone.Location = new System.Drawing.Point(3, 7);
            this.labelSchablone.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.labelSchablone.Name = "axv";
            this.labelSchablone.Size = new System.Drawing.Size(114, 13);
            this.labelSchablone.TabIndex = 0;
            this.labelSchablone.Text = "Schablone definieren";
            // 
            // buttonSuchen
            // 
            this.buttonSuchen.AccessibleName = "ButtonAdv";
            this.buttonSuchen.AutoSize = true;
            this.buttonSuchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.buttonSuchen.Location = new System.Drawing.Point(370, 3);
            this.buttonSuchen.Name = "axz";
            this.buttonSuchen.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.buttonSuchen.Size = new System.Drawing.Size(81, 20);
            this.buttonSuchen.TabIndex = 2;
            this.buttonSuchen.Text = "Suchen";
            this.buttonSuchen.Click += new System.EventHandler(this.buttonSuchen_Click);
            // 
            // textBoxVorschau
            // 
            this.textBoxVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxVorschau.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.tableLayoutPanel2.SetColumnSpan(this.textBoxVorschau, 2);
            this.textBoxVorschau.Location = new System.Drawing.Point(123, 30);
            this.textBoxVorschau.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.textBoxVorschau.Name = "axs";
            this.textBoxVorschau.Size = new System.Drawing.Size(328, 22);
            this.textBoxVorschau.TabIndex = 3;
            // 
            // labelH31
            // 
            this.labelH31.AutoSize = true;
            this.labelH31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.labelH31.HeaderText = "Ergebnis";
            this.labelH31.Image = null;
            this.labelH31.Location = new System.Drawing.Point(3, 259);
            this.labelH31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelH31.Name = "labelH31";
            this.labelH31.Size = new System.Drawing.Size(106, 33);
            this.labelH31.TabIndex = 4;
            // 
            // tableLayoutPanelh31
            // 
            this.tableLayoutPanelh31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelh31.ColumnCount = 2;
            this.tableLayoutPanelh31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelh31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelh31.Controls.Add(this.label50, 0, 0);
            this.tableLayoutPanelh31.Controls.Add(this.label51, 0, 1);
            this.tableLayoutPanelh31.Controls.Add(this.label52, 0, 2);
            this.tableLayoutPanelh31.Controls.Add(this.label55, 0, 3);
            this.tableLayoutPanelh31.Controls.Add(this.label58, 0, 4);
            this.tableLayoutPanelh31.Controls.Add(this.textBoxh31, 1, 0);
            this.tableLayoutPanelh31.Controls.Add(this.textBoxh32, 1, 1);
            this.tableLayoutPanelh31.Controls.Add(this.textBoxh33, 1, 2);
            this.tableLayoutPanelh31.Controls.Add(this.textBoxh34, 1, 3);
            this.tableLayoutPanelh31.Controls.Add(this.textBoxh35, 1, 4);
            this.tableLayoutPanelh31.Location = new System.Drawing.Point(3, 121);
            this.tableLayoutPanelh31.Name = "tableLayoutPanelh31";
            this.tableLayoutPanelh31.RowCount = 5;
            this.tableLayoutPanelh31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelh31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelh31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelh31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelh31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelh31.Size = new System.Drawing.Size(454, 132);
            this.tableLayoutPanelh31.TabIndex = 3;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(0, 3);
            this.label50.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(36, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "Teil 0:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(0, 29);
            this.label51.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(36, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "Teil 1:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(0, 55);
            this.label52.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(36, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Teil 2:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(0, 81);
            this.label55.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 13);
            this.label55.TabIndex = 3;
            this.label55.Text = "Teil 3:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(0, 107);
            this.label58.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(36, 13);
            this.label58.TabIndex = 4;
            this.label58.Text = "Teil 4:";
            // 
            // textBoxh31
            // 
            this.textBoxh31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxh31.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxh31.Location = new System.Drawing.Point(42, 0);
            this.textBoxh31.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            // The five part boxes and the checkbox are bound by Configuration under the keys
            // NachMusterAuflösen.DateinameAusMusterLesen reads (Ausnahme1, Mitte, Anfang, Ende, Ausnahme2).
            this.textBoxh31.Name = "TB_Ausnahme1";
            this.textBoxh31.Size = new System.Drawing.Size(409, 22);
            this.textBoxh31.TabIndex = 5;
            // 
            // textBoxh32
            // 
            this.textBoxh32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxh32.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxh32.Location = new System.Drawing.Point(42, 26);
            this.textBoxh32.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxh32.Name = "TB_Mitte";
            this.textBoxh32.Size = new System.Drawing.Size(409, 22);
            this.textBoxh32.TabIndex = 6;
            // 
            // textBoxh33
            // 
            this.textBoxh33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxh33.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxh33.Location = new System.Drawing.Point(42, 52);
            this.textBoxh33.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxh33.Name = "TB_Anfang";
            this.textBoxh33.Size = new System.Drawing.Size(409, 22);
            this.textBoxh33.TabIndex = 7;
            // 
            // textBoxh34
            // 
            this.textBoxh34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxh34.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxh34.Location = new System.Drawing.Point(42, 78);
            this.textBoxh34.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxh34.Name = "TB_Ende";
            this.textBoxh34.Size = new System.Drawing.Size(409, 22);
            this.textBoxh34.TabIndex = 8;
            // 
            // textBoxh35
            // 
            this.textBoxh35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxh35.BeforeTouchSize = new System.Drawing.Size(328, 22);
            this.textBoxh35.Location = new System.Drawing.Point(42, 104);
            this.textBoxh35.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxh35.Name = "TB_Ausnahme2";
            this.textBoxh35.Size = new System.Drawing.Size(409, 22);
            this.textBoxh35.TabIndex = 9;
            // 
            // checkBoxUmbenennen
            // 
            this.checkBoxUmbenennen.AccessibilityEnabled = true;
            this.checkBoxUmbenennen.BeforeTouchSize = new System.Drawing.Size(385, 21);
            this.checkBoxUmbenennen.Location = new System.Drawing.Point(3, 94);
            this.checkBoxUmbenennen.Name = "CB_mitProjektpfad";
            this.checkBoxUmbenennen.Size = new System.Drawing.Size(385, 21);
            this.checkBoxUmbenennen.TabIndex = 2;
            this.checkBoxUmbenennen.Text = "Ausgabedateien neu benennen";
            this.checkBoxUmbenennen.CheckStateChanged += new System.EventHandler(this.checkBoxUmbenennen_CheckStateChanged);
            // 
            // labelH30
            // 
            this.labelH30.AutoSize = true;
            this.labelH30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.labelH30.HeaderText = "Schablone anwenden?";
            this.labelH30.Image = null;
            this.labelH30.Location = new System.Drawing.Point(3, 8);
            this.labelH30.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelH30.Name = "labelH30";
            this.labelH30.Size = new System.Drawing.Size(100, 46);
            this.labelH30.TabIndex = 1;
            // 
            // labelH32
            // 
            this.labelH32.AutoSize = true;
            this.labelH32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.labelH32.HeaderText = "";
            this.labelH32.Image = null;
            this.labelH32.Location = new System.Drawing.Point(3, 57);
            this.labelH32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelH32.Name = "labelH32";
            this.labelH32.Size = new System.Drawing.Size(156, 33);
            this.labelH32.TabIndex = 0;
            // 
            // NachMusterDatei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.labelH31);
            this.Controls.Add(this.tableLayoutPanelh31);
            this.Controls.Add(this.checkBoxUmbenennen);
            this.Controls.Add(this.labelH30);
            this.Controls.Add(this.labelH32);
            this.Name = "NachMusterDatei";
            this.Size = new System.Drawing.Size(474, 362);
            this.VisibleChanged += new System.EventHandler(this.NachMusterDatei_VisibleChanged);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSchablone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVorschau)).EndInit();
            this.tableLayoutPanelh31.ResumeLayout(false);
            this.tableLayoutPanelh31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxh35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUmbenennen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Checked by Dispose before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CommonTools.CustomControls.LabelH3 labelH32;
        private CommonTools.CustomControls.LabelH1 labelH30;
        /// <summary>
        /// Its Checked state drives the Enabled state of tableLayoutPanelh31 and tableLayoutPanel2.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxUmbenennen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelh31;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label58;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxh31;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxh32;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxh33;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxh34;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxh35;
        private CommonTools.CustomControls.LabelH3 labelH31;
        private System.Windows.Forms.Label labelSchablone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxSchablone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private Syncfusion.WinForms.Controls.SfButton buttonSuchen;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxVorschau;
    }
}
