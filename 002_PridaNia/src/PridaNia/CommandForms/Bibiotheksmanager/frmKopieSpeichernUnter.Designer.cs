namespace PridaNia.CommandForms.Bibiotheksmanager
{
    partial class frmKopieSpeichernUnter : Syncfusion.WinForms.Controls.SfForm
    {
        public System.Collections.Generic.List<(string Quelle, string Ziel)> FileList { get; set; } = new System.Collections.Generic.List<(string Quelle, string Ziel)>();
        private readonly Inventor.Application _inventorApp;
        private readonly string _topLevelFileName;
        private readonly Inventor.Document _topLevelDoc;
        private bool _ersterAufbau = true;
        private bool _aktivAenderungUnterdruecken;
        private bool _ereignisseUnterdruecken;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtZielpfad;
        private System.Windows.Forms.Label lblZielpfad;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.DataGridView dgvDateien;
        private System.Windows.Forms.GroupBox grpKopieroptionen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkPraefix;
        private System.Windows.Forms.CheckBox chkSuffix;
        private System.Windows.Forms.TextBox txtPraefix;
        private System.Windows.Forms.TextBox txtSuffix;
        private Syncfusion.WinForms.Controls.SfButton btnUebernehmen;
        private Syncfusion.WinForms.Controls.SfButton btnZuruecksetzen;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Syncfusion.WinForms.Controls.SfButton btnKopieren;
        private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
        private System.Windows.Forms.Label lblQuellpfad;
        private System.Windows.Forms.TextBox txtQuellpfad;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkQuellpfadAusblenden;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkZielpfadAusblenden;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblZielpfad = new System.Windows.Forms.Label();
            lblTitel = new System.Windows.Forms.Label();
            dgvDateien = new System.Windows.Forms.DataGridView();
            grpKopieroptionen = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            chkPraefix = new System.Windows.Forms.CheckBox();
            chkSuffix = new System.Windows.Forms.CheckBox();
            txtPraefix = new System.Windows.Forms.TextBox();
            txtSuffix = new System.Windows.Forms.TextBox();
            btnUebernehmen = new Syncfusion.WinForms.Controls.SfButton();
            btnZuruecksetzen = new Syncfusion.WinForms.Controls.SfButton();
            txtZielpfad = new System.Windows.Forms.TextBox();
            lblQuellpfad = new System.Windows.Forms.Label();
            txtQuellpfad = new System.Windows.Forms.TextBox();
            chkQuellpfadAusblenden = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            chkZielpfadAusblenden = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnKopieren = new Syncfusion.WinForms.Controls.SfButton();
            btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDateien).BeginInit();
            grpKopieroptionen.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkQuellpfadAusblenden).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkZielpfadAusblenden).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblZielpfad, 0, 2);
            tableLayoutPanel1.Controls.Add(lblTitel, 0, 0);
            tableLayoutPanel1.Controls.Add(dgvDateien, 0, 3);
            tableLayoutPanel1.Controls.Add(grpKopieroptionen, 0, 4);
            tableLayoutPanel1.Controls.Add(txtZielpfad, 1, 2);
            tableLayoutPanel1.Controls.Add(lblQuellpfad, 0, 1);
            tableLayoutPanel1.Controls.Add(txtQuellpfad, 1, 1);
            tableLayoutPanel1.Controls.Add(chkQuellpfadAusblenden, 3, 1);
            tableLayoutPanel1.Controls.Add(chkZielpfadAusblenden, 3, 2);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 2, 5);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(814, 448);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            lblZielpfad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblZielpfad.AutoSize = true;
            lblZielpfad.Location = new System.Drawing.Point(3, 74);
            lblZielpfad.Name = "label1";
            lblZielpfad.Size = new System.Drawing.Size(87, 15);
            lblZielpfad.TabIndex = 5;
            lblZielpfad.Text = "Zielverzeichnis:";
            // 
            // label3
            // 
            lblTitel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTitel.AutoEllipsis = true;
            tableLayoutPanel1.SetColumnSpan(lblTitel, 4);
            lblTitel.Font = new System.Drawing.Font("Ebrima", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTitel.Location = new System.Drawing.Point(3, 9);
            lblTitel.Margin = new System.Windows.Forms.Padding(3, 9, 3, 6);
            lblTitel.Name = "label3";
            lblTitel.Size = new System.Drawing.Size(808, 23);
            lblTitel.TabIndex = 1;
            lblTitel.Text = "label3";
            // 
            // dataGridView1
            // 
            dgvDateien.AllowUserToAddRows = false;
            dgvDateien.AllowUserToDeleteRows = false;
            dgvDateien.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvDateien.BackgroundColor = System.Drawing.SystemColors.Window;
            dgvDateien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(dgvDateien, 4);
            dgvDateien.Location = new System.Drawing.Point(3, 99);
            dgvDateien.Name = "dataGridView1";
            dgvDateien.RowHeadersVisible = false;
            dgvDateien.Size = new System.Drawing.Size(808, 241);
            dgvDateien.TabIndex = 8;
            dgvDateien.CellValueChanged += dgvDateien_CellValueChanged;
            dgvDateien.CurrentCellDirtyStateChanged += dgvDateien_CurrentCellDirtyStateChanged;
            // 
            // groupBox1
            // 
            grpKopieroptionen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            grpKopieroptionen.AutoSize = true;
            grpKopieroptionen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(grpKopieroptionen, 2);
            grpKopieroptionen.Controls.Add(tableLayoutPanel2);
            grpKopieroptionen.Location = new System.Drawing.Point(3, 346);
            grpKopieroptionen.Name = "groupBox1";
            tableLayoutPanel1.SetRowSpan(grpKopieroptionen, 2);
            grpKopieroptionen.Size = new System.Drawing.Size(483, 99);
            grpKopieroptionen.TabIndex = 9;
            grpKopieroptionen.TabStop = false;
            grpKopieroptionen.Text = "Kopieroptionen";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(chkPraefix, 0, 0);
            tableLayoutPanel2.Controls.Add(chkSuffix, 0, 1);
            tableLayoutPanel2.Controls.Add(txtPraefix, 1, 0);
            tableLayoutPanel2.Controls.Add(txtSuffix, 1, 1);
            tableLayoutPanel2.Controls.Add(btnUebernehmen, 2, 0);
            tableLayoutPanel2.Controls.Add(btnZuruecksetzen, 3, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(474, 58);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBox1
            // 
            chkPraefix.AutoSize = true;
            chkPraefix.Location = new System.Drawing.Point(3, 3);
            chkPraefix.Name = "checkBox1";
            chkPraefix.Size = new System.Drawing.Size(55, 19);
            chkPraefix.TabIndex = 0;
            chkPraefix.Text = "Präfix:";
            chkPraefix.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            chkSuffix.AutoSize = true;
            chkSuffix.Location = new System.Drawing.Point(3, 32);
            chkSuffix.Name = "checkBox2";
            chkSuffix.Size = new System.Drawing.Size(55, 19);
            chkSuffix.TabIndex = 2;
            chkSuffix.Text = "Suffix:";
            chkSuffix.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            txtPraefix.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPraefix.Location = new System.Drawing.Point(64, 3);
            txtPraefix.Name = "textBox1";
            txtPraefix.Size = new System.Drawing.Size(194, 23);
            txtPraefix.TabIndex = 1;
            txtPraefix.KeyUp += txtPraefix_KeyUp;
            // 
            // textBox2
            // 
            txtSuffix.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSuffix.Location = new System.Drawing.Point(64, 32);
            txtSuffix.Name = "textBox2";
            txtSuffix.Size = new System.Drawing.Size(194, 23);
            txtSuffix.TabIndex = 3;
            txtSuffix.KeyUp += txtSuffix_KeyUp;
            // 
            // button1
            // 
            btnUebernehmen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnUebernehmen.Font = new System.Drawing.Font("Ebrima", 9F);
            btnUebernehmen.Location = new System.Drawing.Point(264, 15);
            btnUebernehmen.Name = "button1";
            tableLayoutPanel2.SetRowSpan(btnUebernehmen, 2);
            btnUebernehmen.Size = new System.Drawing.Size(96, 28);
            btnUebernehmen.TabIndex = 4;
            btnUebernehmen.Text = "Übernehmen";
            btnUebernehmen.Click += btnUebernehmen_Click;
            // 
            // button2
            // 
            btnZuruecksetzen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnZuruecksetzen.Font = new System.Drawing.Font("Ebrima", 9F);
            btnZuruecksetzen.Location = new System.Drawing.Point(366, 15);
            btnZuruecksetzen.Name = "button2";
            tableLayoutPanel2.SetRowSpan(btnZuruecksetzen, 2);
            btnZuruecksetzen.Size = new System.Drawing.Size(105, 28);
            btnZuruecksetzen.TabIndex = 5;
            btnZuruecksetzen.Text = "Zurücksetzen";
            btnZuruecksetzen.Click += btnZuruecksetzen_Click;
            // 
            // textBox1
            // 
            txtZielpfad.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(txtZielpfad, 2);
            txtZielpfad.Location = new System.Drawing.Point(96, 70);
            txtZielpfad.Name = "textBox1";
            txtZielpfad.Size = new System.Drawing.Size(624, 23);
            txtZielpfad.TabIndex = 6;
            txtZielpfad.KeyUp += txtZielpfad_KeyUp;
            // 
            // label2
            // 
            lblQuellpfad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblQuellpfad.AutoSize = true;
            lblQuellpfad.Location = new System.Drawing.Point(3, 45);
            lblQuellpfad.Name = "label2";
            lblQuellpfad.Size = new System.Drawing.Size(69, 15);
            lblQuellpfad.TabIndex = 2;
            lblQuellpfad.Text = "Quellpfad(e):";
            // 
            // textBox3
            // 
            txtQuellpfad.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.SetColumnSpan(txtQuellpfad, 2);
            txtQuellpfad.Location = new System.Drawing.Point(96, 41);
            txtQuellpfad.Name = "textBox3";
            txtQuellpfad.Size = new System.Drawing.Size(624, 23);
            txtQuellpfad.TabIndex = 3;
            txtQuellpfad.KeyUp += txtQuellpfad_KeyUp;
            // 
            // checkBoxAdv2
            // 
            chkQuellpfadAusblenden.AccessibilityEnabled = true;
            ((Syncfusion.Windows.Forms.Tools.CheckRadioBase)chkQuellpfadAusblenden).AutoSize = true;
            ((Syncfusion.Windows.Forms.Tools.CheckRadioBase)chkQuellpfadAusblenden).BeforeTouchSize = new System.Drawing.Size(85, 20);
            chkQuellpfadAusblenden.Location = new System.Drawing.Point(726, 41);
            chkQuellpfadAusblenden.Name = "checkBoxAdv2";
            chkQuellpfadAusblenden.Size = new System.Drawing.Size(85, 20);
            chkQuellpfadAusblenden.TabIndex = 4;
            chkQuellpfadAusblenden.Text = "Ausblenden";
            chkQuellpfadAusblenden.CheckStateChanged += chkQuellpfadAusblenden_CheckStateChanged;
            // 
            // checkBoxAdv1
            // 
            chkZielpfadAusblenden.AccessibilityEnabled = true;
            ((Syncfusion.Windows.Forms.Tools.CheckRadioBase)chkZielpfadAusblenden).AutoSize = true;
            ((Syncfusion.Windows.Forms.Tools.CheckRadioBase)chkZielpfadAusblenden).BeforeTouchSize = new System.Drawing.Size(85, 20);
            chkZielpfadAusblenden.Location = new System.Drawing.Point(726, 70);
            chkZielpfadAusblenden.Name = "checkBoxAdv1";
            chkZielpfadAusblenden.Size = new System.Drawing.Size(85, 20);
            chkZielpfadAusblenden.TabIndex = 7;
            chkZielpfadAusblenden.Text = "Ausblenden";
            chkZielpfadAusblenden.CheckStateChanged += chkZielpfadAusblenden_CheckStateChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel1, 2);
            flowLayoutPanel1.Controls.Add(btnKopieren);
            flowLayoutPanel1.Controls.Add(btnAbbrechen);
            flowLayoutPanel1.Location = new System.Drawing.Point(607, 411);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(204, 34);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            // 
            // button1
            // 
            btnKopieren.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnKopieren.Font = new System.Drawing.Font("Ebrima", 9F);
            btnKopieren.Location = new System.Drawing.Point(3, 3);
            btnKopieren.Name = "button1";
            btnKopieren.Size = new System.Drawing.Size(96, 28);
            btnKopieren.TabIndex = 1;
            btnKopieren.Text = "Kopieren";
            btnKopieren.Click += btnKopieren_Click;
            // 
            // button2
            // 
            btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnAbbrechen.Font = new System.Drawing.Font("Ebrima", 9F);
            btnAbbrechen.Location = new System.Drawing.Point(105, 3);
            btnAbbrechen.Name = "button2";
            btnAbbrechen.Size = new System.Drawing.Size(96, 28);
            btnAbbrechen.TabIndex = 0;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Click += btnAbbrechen_Click;
            // 
            // FormKopieSpeichernUnter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(826, 459);
            Controls.Add(tableLayoutPanel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormKopieSpeichernUnter";
            Padding = new System.Windows.Forms.Padding(6, 2, 6, 9);
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Kopie speichern unter…";
            FormClosing += FormKopieSpeichernUnter_FormClosing;
            Load += FormKopieSpeichernUnter_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDateien).EndInit();
            grpKopieroptionen.ResumeLayout(false);
            grpKopieroptionen.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkQuellpfadAusblenden).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkZielpfadAusblenden).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
