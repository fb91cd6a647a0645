namespace FendaDor
{
    partial class FrmBohrungsFavFarbenVerwalten
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonCancel = new Syncfusion.WinForms.Controls.SfButton();
            this.buttonOk = new Syncfusion.WinForms.Controls.SfButton();
            this.dgvFarbzuweisung = new System.Windows.Forms.DataGridView();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.linklblHilfe = new System.Windows.Forms.LinkLabel();
            this.textBoxEditColorNone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelColorNone = new System.Windows.Forms.Label();
            this.CheckBoxProtokollzeigen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFarbzuweisung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxProtokollzeigen)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleName = "Button";
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.buttonCancel.Location = new System.Drawing.Point(430, 412);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleName = "Button";
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.buttonOk.Location = new System.Drawing.Point(409, 338);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 28);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // dgvFarbzuweisung
            // 
            this.dgvFarbzuweisung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFarbzuweisung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvFarbzuweisung.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFarbzuweisung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFarbzuweisung.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFarbzuweisung.Location = new System.Drawing.Point(12, 12);
            this.dgvFarbzuweisung.MultiSelect = false;
            this.dgvFarbzuweisung.Name = "dgvFarbzuweisung";
            this.dgvFarbzuweisung.Size = new System.Drawing.Size(493, 292);
            this.dgvFarbzuweisung.TabIndex = 9;
            this.dgvFarbzuweisung.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClicked);
            // 
            // linklblHilfe
            // 
            this.linklblHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linklblHilfe.AutoSize = true;
            this.linklblHilfe.Location = new System.Drawing.Point(12, 378);
            this.linklblHilfe.Name = "linklblHilfe";
            this.linklblHilfe.Size = new System.Drawing.Size(31, 13);
            this.linklblHilfe.TabIndex = 10;
            this.linklblHilfe.TabStop = true;
            this.linklblHilfe.Text = "Hilfe";
            this.linklblHilfe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblHilfe_LinkClicked);
            // 
            // textBoxEditColorNone
            // 
            this.textBoxEditColorNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxEditColorNone.Location = new System.Drawing.Point(177, 321);
            this.textBoxEditColorNone.Multiline = true;
            this.textBoxEditColorNone.Name = "textBoxEditColorNone";
            this.textBoxEditColorNone.Size = new System.Drawing.Size(186, 45);
            this.textBoxEditColorNone.TabIndex = 11;
            this.textBoxEditColorNone.Text = "keine Farbzuweisung";
            // 
            // labelColorNone
            // 
            this.labelColorNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelColorNone.Location = new System.Drawing.Point(12, 321);
            this.labelColorNone.Name = "labelColorNone";
            this.labelColorNone.Size = new System.Drawing.Size(156, 54);
            this.labelColorNone.TabIndex = 12;
            this.labelColorNone.Text = "Darstellung ohne Farbzuweisung:";
            // 
            // CheckBoxProtokollzeigen
            // 
            this.CheckBoxProtokollzeigen.AccessibilityEnabled = true;
            this.CheckBoxProtokollzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckBoxProtokollzeigen.AutoSize = true;
            this.CheckBoxProtokollzeigen.BeforeTouchSize = new System.Drawing.Size(206, 19);
            this.CheckBoxProtokollzeigen.Location = new System.Drawing.Point(177, 376);
            this.CheckBoxProtokollzeigen.Name = "CheckBoxProtokollzeigen";
            this.CheckBoxProtokollzeigen.Size = new System.Drawing.Size(206, 19);
            this.CheckBoxProtokollzeigen.TabIndex = 13;
            this.CheckBoxProtokollzeigen.Text = "Protokoll anzeigen";
            // 
            // FrmBohrungsFavFarbenVerwalten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(517, 403);
            this.Controls.Add(this.CheckBoxProtokollzeigen);
            this.Controls.Add(this.labelColorNone);
            this.Controls.Add(this.textBoxEditColorNone);
            this.Controls.Add(this.linklblHilfe);
            this.Controls.Add(this.dgvFarbzuweisung);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBohrungsFavFarbenVerwalten";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style.BackColor = System.Drawing.SystemColors.Window;
            this.Style.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Bohrungsfavoriten Farben verwalten";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmBohrungsFavFarbenVerwalten_HelpButtonClicked);
            this.Load += new System.EventHandler(this.FrmBohrungsFavFarbenVerwalten_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmBohrungsFavFarbenVerwalten_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFarbzuweisung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxProtokollzeigen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Syncfusion.WinForms.Controls.SfButton buttonCancel;
        private Syncfusion.WinForms.Controls.SfButton buttonOk;
        private System.Windows.Forms.DataGridView dgvFarbzuweisung;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.LinkLabel linklblHilfe;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxEditColorNone;
        private System.Windows.Forms.Label labelColorNone;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv CheckBoxProtokollzeigen;
    }
}
