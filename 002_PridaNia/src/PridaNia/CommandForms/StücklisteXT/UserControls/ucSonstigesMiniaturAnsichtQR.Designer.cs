#nullable disable

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    partial class ucSonstigesMiniaturAnsichtQR
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblGrassCarpentry;
        private System.Windows.Forms.ComboBox cmbAnschlagsTyp;
        private System.Windows.Forms.Label lblMiniaturDesign;
        private System.Windows.Forms.ComboBox cmbMiniaturOption1;
        private System.Windows.Forms.PictureBox picMiniaturDesign;
        private System.Windows.Forms.PictureBox picGrassCarpentry;
        private System.Windows.Forms.Label lblHeader;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkMiniaturOptionen;
        private System.Windows.Forms.Label lblLeadingGlass;
        private System.Windows.Forms.Label lblForBack;
        private System.Windows.Forms.TextBox txtQrCode;
        private System.Windows.Forms.Label lblCategories;
        private System.Windows.Forms.ComboBox cmbProfilausrichtung;
        private System.Windows.Forms.Label lblGrassCarpentry2;
        private System.Windows.Forms.ComboBox cmbMaterial;
        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.FlowLayoutPanel flpTitleCatCheckBox;
        private Syncfusion.Windows.Forms.Tools.NumericUpDownExt nudSchriftgröße;
        private System.Windows.Forms.Label lblChf;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbAnschlagsTyp = new System.Windows.Forms.ComboBox();
            this.lblGrassCarpentry = new System.Windows.Forms.Label();
            this.cmbMiniaturOption1 = new System.Windows.Forms.ComboBox();
            this.picMiniaturDesign = new System.Windows.Forms.PictureBox();
            this.picGrassCarpentry = new System.Windows.Forms.PictureBox();
            this.lblMiniaturDesign = new System.Windows.Forms.Label();
            this.chkMiniaturOptionen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblCategories = new System.Windows.Forms.Label();
            this.lblLeadingGlass = new System.Windows.Forms.Label();
            this.txtQrCode = new System.Windows.Forms.TextBox();
            this.lblForBack = new System.Windows.Forms.Label();
            this.cmbProfilausrichtung = new System.Windows.Forms.ComboBox();
            this.lblGrassCarpentry2 = new System.Windows.Forms.Label();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.lblDistance = new System.Windows.Forms.Label();
            this.flpTitleCatCheckBox = new System.Windows.Forms.FlowLayoutPanel();
            this.nudSchriftgröße = new Syncfusion.Windows.Forms.Tools.NumericUpDownExt();
            this.lblChf = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniaturDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrassCarpentry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiniaturOptionen)).BeginInit();
            this.flpTitleCatCheckBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSchriftgröße)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbAnschlagsTyp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblGrassCarpentry, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbMiniaturOption1, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.picMiniaturDesign, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.picGrassCarpentry, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLeadingGlass, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkMiniaturOptionen, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCategories, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblForBack, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtQrCode, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMiniaturDesign, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbMaterial, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDistance, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbProfilausrichtung, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblGrassCarpentry2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.flpTitleCatCheckBox, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(610, 314);
            this.tableLayoutPanel1.TabIndex = 1;
            //
            // lblHeader
            //
            this.lblHeader.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblHeader, 3);
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblHeader.Location = new System.Drawing.Point(3, 12);
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(8, 82, 161);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(219, 25);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "Miniaturansicht QR";
            //
            // cmbAnschlagsTyp
            //
            this.cmbAnschlagsTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAnschlagsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnschlagsTyp.FormattingEnabled = true;
            this.cmbAnschlagsTyp.Items.AddRange(new object[]
            {
                "Rückseite",
                "Vorderseite",
                "Höhe",
                "Option 4",
                "Option 5"
            });
            this.cmbAnschlagsTyp.Location = new System.Drawing.Point(3, 92);
            this.cmbAnschlagsTyp.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.cmbAnschlagsTyp.Name = "cmbAnschlagsTyp";
            this.cmbAnschlagsTyp.Size = new System.Drawing.Size(185, 23);
            this.cmbAnschlagsTyp.TabIndex = 7;
            //
            // lblGrassCarpentry
            //
            this.lblGrassCarpentry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGrassCarpentry.AutoSize = true;
            this.lblGrassCarpentry.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lblGrassCarpentry.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblGrassCarpentry.Location = new System.Drawing.Point(3, 66);
            this.lblGrassCarpentry.Margin = new System.Windows.Forms.Padding(3);
            this.lblGrassCarpentry.Name = "lblGrassCarpentry";
            this.lblGrassCarpentry.Size = new System.Drawing.Size(74, 20);
            this.lblGrassCarpentry.TabIndex = 33;
            this.lblGrassCarpentry.Text = "Miniaturdesign";
            //
            // cmbMiniaturOption1
            //
            this.cmbMiniaturOption1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMiniaturOption1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiniaturOption1.FormattingEnabled = true;
            this.cmbMiniaturOption1.Items.AddRange(new object[]
            {
                "Rückseite",
                "Vorderseite",
                "Höhe"
            });
            this.cmbMiniaturOption1.Location = new System.Drawing.Point(305, 92);
            this.cmbMiniaturOption1.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.cmbMiniaturOption1.Name = "cmbMiniaturOption1";
            this.cmbMiniaturOption1.Size = new System.Drawing.Size(185, 23);
            this.cmbMiniaturOption1.TabIndex = 7;
            //
            // picMiniaturDesign
            //
            this.picMiniaturDesign.Image = PridaNia.Properties.Resources.AFFE04quadratisch;
            this.picMiniaturDesign.Location = new System.Drawing.Point(203, 92);
            this.picMiniaturDesign.Name = "picMiniaturDesign";
            this.picMiniaturDesign.Size = new System.Drawing.Size(96, 96);
            this.picMiniaturDesign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMiniaturDesign.TabIndex = 31;
            this.picMiniaturDesign.TabStop = false;
            //
            // picGrassCarpentry
            //
            this.picGrassCarpentry.Image = PridaNia.Properties.Resources.AFFE04quadratisch;
            this.picGrassCarpentry.Location = new System.Drawing.Point(505, 92);
            this.picGrassCarpentry.Name = "picGrassCarpentry";
            this.picGrassCarpentry.Size = new System.Drawing.Size(32, 32);
            this.picGrassCarpentry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGrassCarpentry.TabIndex = 34;
            this.picGrassCarpentry.TabStop = false;
            //
            // chkMiniaturOptionen
            //
            this.chkMiniaturOptionen.AccessibilityEnabled = true;
            this.chkMiniaturOptionen.AutoSize = true;
            this.chkMiniaturOptionen.BeforeTouchSize = new System.Drawing.Size(272, 20);
            this.chkMiniaturOptionen.Checked = true;
            this.chkMiniaturOptionen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.chkMiniaturOptionen, 2);
            this.chkMiniaturOptionen.Location = new System.Drawing.Point(3, 40);
            this.chkMiniaturOptionen.Name = "chkMiniaturOptionen";
            this.chkMiniaturOptionen.Size = new System.Drawing.Size(272, 20);
            this.chkMiniaturOptionen.TabIndex = 6;
            this.chkMiniaturOptionen.Text = "Miniaturansichten mit QR Code erstellen";
            this.chkMiniaturOptionen.Visible = false;
            //
            // lblCategories
            //
            this.lblCategories.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategories.AutoSize = true;
            this.lblCategories.Location = new System.Drawing.Point(3, 198);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(89, 15);
            this.lblCategories.TabIndex = 36;
            this.lblCategories.Text = "Leading glazing";
            //
            // txtQrCode
            //
            this.txtQrCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtQrCode, 2);
            this.txtQrCode.Location = new System.Drawing.Point(203, 194);
            this.txtQrCode.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.txtQrCode.Name = "txtQrCode";
            this.txtQrCode.Size = new System.Drawing.Size(287, 23);
            this.txtQrCode.TabIndex = 37;
            //
            // lblMiniaturDesign
            //
            this.lblMiniaturDesign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMiniaturDesign.AutoSize = true;
            this.lblMiniaturDesign.Location = new System.Drawing.Point(505, 198);
            this.lblMiniaturDesign.Name = "lblMiniaturDesign";
            this.lblMiniaturDesign.Size = new System.Drawing.Size(102, 15);
            this.lblMiniaturDesign.TabIndex = 38;
            this.lblMiniaturDesign.Text = "QR Code Inhalt";
            //
            // lblLeadingGlass
            //
            this.lblLeadingGlass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLeadingGlass.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblLeadingGlass, 2);
            this.lblLeadingGlass.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.lblLeadingGlass.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblLeadingGlass.Location = new System.Drawing.Point(305, 66);
            this.lblLeadingGlass.Margin = new System.Windows.Forms.Padding(3);
            this.lblLeadingGlass.Name = "lblLeadingGlass";
            this.lblLeadingGlass.Size = new System.Drawing.Size(110, 20);
            this.lblLeadingGlass.TabIndex = 33;
            this.lblLeadingGlass.Text = "Strichcode (450x117)";
            //
            // lblForBack
            //
            this.lblForBack.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblForBack.AutoSize = true;
            this.lblForBack.Location = new System.Drawing.Point(3, 227);
            this.lblForBack.Name = "lblForBack";
            this.lblForBack.Size = new System.Drawing.Size(114, 15);
            this.lblForBack.TabIndex = 36;
            this.lblForBack.Text = "Informationen";
            //
            // cmbProfilausrichtung
            //
            this.cmbProfilausrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfilausrichtung.FormattingEnabled = true;
            this.cmbProfilausrichtung.Items.AddRange(new object[]
            {
                "Rückseite",
                "Vorderseite",
                "Höhe",
                "Option 4",
                "Option 5"
            });
            this.cmbProfilausrichtung.Location = new System.Drawing.Point(203, 252);
            this.cmbProfilausrichtung.Name = "cmbProfilausrichtung";
            this.cmbProfilausrichtung.Size = new System.Drawing.Size(55, 23);
            this.cmbProfilausrichtung.TabIndex = 7;
            //
            // lblGrassCarpentry2
            //
            this.lblGrassCarpentry2.AutoSize = true;
            this.lblGrassCarpentry2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblGrassCarpentry2.Location = new System.Drawing.Point(3, 281);
            this.lblGrassCarpentry2.Margin = new System.Windows.Forms.Padding(3);
            this.lblGrassCarpentry2.Name = "lblGrassCarpentry2";
            this.lblGrassCarpentry2.Size = new System.Drawing.Size(169, 30);
            this.lblGrassCarpentry2.TabIndex = 39;
            this.lblGrassCarpentry2.Text = "Größe der Schrift im QR Code";
            //
            // cmbMaterial
            //
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Items.AddRange(new object[]
            {
                "Rückseite",
                "Vorderseite",
                "Höhe",
                "Option 4"
            });
            this.cmbMaterial.Location = new System.Drawing.Point(203, 223);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(54, 23);
            this.cmbMaterial.TabIndex = 7;
            //
            // lblDistance
            //
            this.lblDistance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(3, 256);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(97, 15);
            this.lblDistance.TabIndex = 36;
            this.lblDistance.Text = "Distance Muntin";
            //
            // flpTitleCatCheckBox
            //
            this.flpTitleCatCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flpTitleCatCheckBox.AutoSize = true;
            this.flpTitleCatCheckBox.Controls.Add(this.nudSchriftgröße);
            this.flpTitleCatCheckBox.Controls.Add(this.lblChf);
            this.flpTitleCatCheckBox.Location = new System.Drawing.Point(200, 281);
            this.flpTitleCatCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.flpTitleCatCheckBox.Name = "flpTitleCatCheckBox";
            this.flpTitleCatCheckBox.Size = new System.Drawing.Size(102, 29);
            this.flpTitleCatCheckBox.TabIndex = 40;
            //
            // nudSchriftgröße
            //
            this.nudSchriftgröße.BeforeTouchSize = new System.Drawing.Size(50, 23);
            this.nudSchriftgröße.Location = new System.Drawing.Point(3, 3);
            this.nudSchriftgröße.Minimum = new decimal(new int[]
            {
                4, 0, 0, 0
            });
            this.nudSchriftgröße.Name = "nudSchriftgröße";
            this.nudSchriftgröße.Size = new System.Drawing.Size(50, 23);
            this.nudSchriftgröße.TabIndex = 13;
            this.nudSchriftgröße.Value = new decimal(new int[]
            {
                10, 0, 0, 0
            });
            //
            // lblChf
            //
            this.lblChf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChf.AutoSize = true;
            this.lblChf.Location = new System.Drawing.Point(59, 7);
            this.lblChf.Name = "lblChf";
            this.lblChf.Size = new System.Drawing.Size(19, 15);
            this.lblChf.TabIndex = 14;
            this.lblChf.Text = "pt";
            //
            // ucSonstigesMiniaturAnsichtQR
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucSonstigesMiniaturAnsichtQR";
            this.Size = new System.Drawing.Size(610, 314);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMiniaturDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrassCarpentry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiniaturOptionen)).EndInit();
            this.flpTitleCatCheckBox.ResumeLayout(false);
            this.flpTitleCatCheckBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSchriftgröße)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
