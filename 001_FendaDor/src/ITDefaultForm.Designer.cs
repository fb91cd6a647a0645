namespace FendaDor
{
    partial class ITDefaultForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnÜbernehmen = new Syncfusion.WinForms.Controls.SfButton();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.tableLayoutHeaderButtons = new System.Windows.Forms.TableLayoutPanel();
            this.linkDeveloper = new System.Windows.Forms.LinkLabel();
            this.btnHilfe = new Syncfusion.WinForms.Controls.SfButton();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelFormTitle = new System.Windows.Forms.Label();
            this.btnOK = new Syncfusion.WinForms.Controls.SfButton();
            this.btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            this.btnFormClose = new System.Windows.Forms.Button();
            this.btnFormMinimize = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.tableLayoutHeaderButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.SystemColors.Window;
            this.panelBottom.Controls.Add(this.btnHilfe);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnAbbrechen);
            this.panelBottom.Controls.Add(this.btnÜbernehmen);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(4, 400);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(792, 46);
            this.panelBottom.TabIndex = 8;
            this.panelBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelBottom_Paint);
            // 
            // btnÜbernehmen
            // 
            this.btnÜbernehmen.AccessibleName = "Button";
            this.btnÜbernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnÜbernehmen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnÜbernehmen.Location = new System.Drawing.Point(687, 9);
            this.btnÜbernehmen.Name = "btnÜbernehmen";
            this.btnÜbernehmen.Size = new System.Drawing.Size(96, 28);
            this.btnÜbernehmen.TabIndex = 0;
            this.btnÜbernehmen.Text = "Übernehmen";
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.SystemColors.Window;
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(4, 70);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.panelMain.Size = new System.Drawing.Size(792, 330);
            this.panelMain.TabIndex = 9;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelHeader.Controls.Add(this.tableLayoutHeaderButtons);
            this.panelHeader.Controls.Add(this.linkDeveloper);
            this.panelHeader.Controls.Add(this.labelVersion);
            this.panelHeader.Controls.Add(this.labelFormTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(4, 4);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(792, 66);
            this.panelHeader.TabIndex = 7;
            // 
            // tableLayoutHeaderButtons
            // 
            this.tableLayoutHeaderButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutHeaderButtons.ColumnCount = 2;
            this.tableLayoutHeaderButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutHeaderButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutHeaderButtons.Controls.Add(this.btnFormMinimize, 0, 0);
            this.tableLayoutHeaderButtons.Controls.Add(this.btnFormClose, 1, 0);
            this.tableLayoutHeaderButtons.Location = new System.Drawing.Point(742, 1);
            this.tableLayoutHeaderButtons.Name = "tableLayoutHeaderButtons";
            this.tableLayoutHeaderButtons.RowCount = 1;
            this.tableLayoutHeaderButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHeaderButtons.Size = new System.Drawing.Size(49, 36);
            this.tableLayoutHeaderButtons.TabIndex = 9;
            // 
            // linkDeveloper
            // 
            this.linkDeveloper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkDeveloper.AutoSize = true;
            this.linkDeveloper.Location = new System.Drawing.Point(654, 43);
            this.linkDeveloper.Name = "linkDeveloper";
            this.linkDeveloper.Size = new System.Drawing.Size(126, 13);
            this.linkDeveloper.TabIndex = 6;
            this.linkDeveloper.TabStop = true;
            this.linkDeveloper.Text = "Example Software";
            // 
            // btnHilfe
            // 
            this.btnHilfe.AccessibleName = "Button";
            this.btnHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHilfe.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnHilfe.Location = new System.Drawing.Point(451, 9);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(26, 28);
            this.btnHilfe.TabIndex = 2;
            this.btnHilfe.Style.Image = global::FendaDor.Properties.Resources.Hilfe16;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(13, 43);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(104, 13);
            this.labelVersion.TabIndex = 5;
            this.labelVersion.Text = "Version 1.0.2023.7";
            // 
            // labelFormTitle
            // 
            this.labelFormTitle.AutoSize = true;
            this.labelFormTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.labelFormTitle.Location = new System.Drawing.Point(3, 9);
            this.labelFormTitle.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.labelFormTitle.Name = "labelFormTitle";
            this.labelFormTitle.Size = new System.Drawing.Size(105, 30);
            this.labelFormTitle.TabIndex = 4;
            this.labelFormTitle.Text = "Konfiguration";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleName = "Button";
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOK.Location = new System.Drawing.Point(483, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.AccessibleName = "Button";
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.CausesValidation = false;
            this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAbbrechen.Location = new System.Drawing.Point(585, 9);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(96, 28);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // btnFormClose
            // 
            this.btnFormClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormClose.CausesValidation = false;
            this.btnFormClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFormClose.FlatAppearance.BorderSize = 0;
            this.btnFormClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormClose.Location = new System.Drawing.Point(25, 0);
            this.btnFormClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnFormClose.Name = "btnFormClose";
            this.btnFormClose.Size = new System.Drawing.Size(24, 24);
            this.btnFormClose.TabIndex = 8;
            this.btnFormClose.Text = "X";
            this.btnFormClose.UseVisualStyleBackColor = true;
            // 
            // btnFormMinimize
            // 
            this.btnFormMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormMinimize.FlatAppearance.BorderSize = 0;
            this.btnFormMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormMinimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormMinimize.Location = new System.Drawing.Point(0, 0);
            this.btnFormMinimize.Margin = new System.Windows.Forms.Padding(0);
            this.btnFormMinimize.Name = "btnFormMinimize";
            this.btnFormMinimize.Size = new System.Drawing.Size(24, 24);
            this.btnFormMinimize.TabIndex = 7;
            this.btnFormMinimize.Text = "⎼";
            this.btnFormMinimize.UseVisualStyleBackColor = true;
            // 
            // ITDefaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ITDefaultForm";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "ITDefaultForm";
            this.panelBottom.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.tableLayoutHeaderButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panelBottom;
        public System.Windows.Forms.Panel panelMain;
        public Syncfusion.WinForms.Controls.SfButton btnHilfe;
        public Syncfusion.WinForms.Controls.SfButton btnOK;
        public Syncfusion.WinForms.Controls.SfButton btnÜbernehmen;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.LinkLabel linkDeveloper;
        private System.Windows.Forms.Button btnFormMinimize;
        public System.Windows.Forms.Label labelVersion;
        public System.Windows.Forms.Label labelFormTitle;
        public Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
        public System.Windows.Forms.Button btnFormClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHeaderButtons;
    }
}
