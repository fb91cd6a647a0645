namespace PridaNia.CommandForms.DarstellungExemplarInAnsicht
{
    using Syncfusion.Windows.Forms.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmReferenzLayerKonfig
    {
        #region constructors and destructors

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region  Fields

        private System.ComponentModel.IContainer components;

        #endregion

        #region Windows-Code: This code is being modified by the Windows Form Designer.

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReferenzLayerKonfig));
            this.rdbLayerKonfigExisting = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radLayerKonfigNone = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.lblLayerName = new System.Windows.Forms.Label();
            this.cmbLayerName = new System.Windows.Forms.ComboBox();
            this.btnColor = new Syncfusion.WinForms.Controls.SfButton();
            this.nudLineWeight = new System.Windows.Forms.NumericUpDown();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.btnAnsichtBestätigen = new Syncfusion.WinForms.Controls.SfButton();
            this.rdbFormatNone = new Syncfusion.WinForms.Controls.SfButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.txtLayerName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblLayerNameKonfig = new System.Windows.Forms.Label();
            this.lblAnsichtLinientyp = new System.Windows.Forms.Label();
            this.lblAnsichtLinienstärke = new System.Windows.Forms.Label();
            this.lblLinienart = new System.Windows.Forms.Label();
            this.lblLinientyp = new System.Windows.Forms.Label();
            this.lblLinienstärke = new System.Windows.Forms.Label();
            this.lblLinienfarbe = new System.Windows.Forms.Label();
            this.chbLineType = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chbLineWeight = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chbColor = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.rdbLineWeightNone = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radSetWeight = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radSetValue = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radSetColor = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.rdbLineTypeNone = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.radLineWeightFree = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.tltipReferenzLayerKonfig = new System.Windows.Forms.ToolTip(this.components);
            this.chbLayerKonfigAnsicht = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.btnKonfigAnwendungSchreiben = new Syncfusion.WinForms.Controls.SfButton();
            this.btnAnsichtPlanfarbe = new Syncfusion.WinForms.Controls.SfButton();
            this.pctLinientypReferenz = new System.Windows.Forms.PictureBox();
            this.btnKonfigAnwendungKonfigLaden = new Syncfusion.WinForms.Controls.SfButton();
            this.tblLayoutKonfigRef = new System.Windows.Forms.TableLayoutPanel();
            this.flwLayoutKonfigRef = new System.Windows.Forms.FlowLayoutPanel();
            this.tblLayoutKonfigRefDetail = new System.Windows.Forms.TableLayoutPanel();
            this.btnHilfe = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLayerKonfigExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLayerKonfigNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLineWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLineWeightNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLineTypeNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLineWeightFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLayerKonfigAnsicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLinientypReferenz)).BeginInit();
            this.tblLayoutKonfigRef.SuspendLayout();
            this.flwLayoutKonfigRef.SuspendLayout();
            this.tblLayoutKonfigRefDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbLayerKonfigExisting
            // 
            this.rdbLayerKonfigExisting.AccessibilityEnabled = true;
            this.rdbLayerKonfigExisting.AutoSize = true;
            this.rdbLayerKonfigExisting.BeforeTouchSize = new Size(190, 20);
            this.rdbLayerKonfigExisting.Checked = true;
            this.rdbLayerKonfigExisting.Location = new Point(3, 33);
            this.rdbLayerKonfigExisting.MetroColor = Color.FromArgb(88, 89, 91);
            this.rdbLayerKonfigExisting.Name = "rdbLayerKonfigExisting";
            this.rdbLayerKonfigExisting.Size = new Size(190, 20);
            this.rdbLayerKonfigExisting.TabIndex = 1;
            this.rdbLayerKonfigExisting.Text = "vorhandener Referenzlayer";
            this.tltipReferenzLayerKonfig.SetToolTip(this.rdbLayerKonfigExisting, "Der Name sollte aus 3 Zeichen bestehen, z.Bsp. REF");
            this.rdbLayerKonfigExisting.CheckChanged += new EventHandler(this.rdbLayerKonfigExisting_CheckChanged);
            // 
            // radLayerKonfigNone
            // 
            this.radLayerKonfigNone.AccessibilityEnabled = true;
            this.radLayerKonfigNone.AutoSize = true;
            this.radLayerKonfigNone.BeforeTouchSize = new Size(232, 20);
            this.radLayerKonfigNone.Location = new Point(3, 89);
            this.radLayerKonfigNone.MetroColor = Color.FromArgb(88, 89, 91);
            this.radLayerKonfigNone.Name = "radLayerKonfigNone";
            this.radLayerKonfigNone.Size = new Size(232, 20);
            this.radLayerKonfigNone.TabIndex = 3;
            this.radLayerKonfigNone.TabStop = false;
            this.radLayerKonfigNone.Text = "(- kein Layer -)";
            this.tltipReferenzLayerKonfig.SetToolTip(this.radLayerKonfigNone, "Der Name sollte aus 3 Zeichen bestehen, z.Bsp. REF");
            this.radLayerKonfigNone.CheckChanged += new EventHandler(this.radLayerKonfigNone_CheckChanged);
            // 
            // lblLayerName
            // 
            this.lblLayerName.AutoSize = true;
            this.tblLayoutKonfigRef.SetColumnSpan(this.lblLayerName, 3);
            this.lblLayerName.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLayerName.Location = new Point(3, 3);
            this.lblLayerName.Margin = new Padding(3, 3, 3, 0);
            this.lblLayerName.Name = "lblLayerName";
            this.lblLayerName.Size = new Size(399, 13);
            this.lblLayerName.TabIndex = 0;
            this.lblLayerName.Text = "Referenzlayer in Ansicht";
            // 
            // cmbLayerName
            // 
            this.cmbLayerName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbLayerName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLayerName.FormattingEnabled = true;
            this.cmbLayerName.Location = new Point(20, 59);
            this.cmbLayerName.Margin = new Padding(20, 3, 3, 3);
            this.cmbLayerName.Name = "cmbLayerName";
            this.cmbLayerName.Size = new Size(290, 23);
            this.cmbLayerName.TabIndex = 2;
            this.tltipReferenzLayerKonfig.SetToolTip(this.cmbLayerName, "Der Name sollte aus 3 Zeichen bestehen, z.Bsp. REF");
            // 
            // btnColor
            // 
            this.btnColor.AccessibleName = "Button";
            this.btnColor.Font = new Font("Segoe UI", 9F);
            this.btnColor.Location = new Point(154, 105);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new Size(23, 23);
            this.btnColor.TabIndex = 1;
            this.btnColor.Text = "FarbenSchwarz";
            this.tltipReferenzLayerKonfig.SetToolTip(this.btnColor, "Farbe anpassen");
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new EventHandler(this.btnInAnsichtBestätigen_Click);
            // 
            // nudLineWeight
            // 
            this.nudLineWeight.DecimalPlaces = 2;
            this.nudLineWeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudLineWeight.Location = new Point(154, 134);
            this.nudLineWeight.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLineWeight.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            131072});
            this.nudLineWeight.Name = "nudLineWeight";
            this.nudLineWeight.Size = new Size(56, 23);
            this.nudLineWeight.TabIndex = 1;
            this.nudLineWeight.TextAlign = HorizontalAlignment.Right;
            this.nudLineWeight.Value = new decimal(new int[] {
            35,
            0,
            0,
            131072});
            // 
            // cmbLineType
            // 
            this.tblLayoutKonfigRefDetail.SetColumnSpan(this.cmbLineType, 3);
            this.cmbLineType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Location = new Point(131, 163);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new Size(167, 23);
            this.cmbLineType.TabIndex = 13;
            // 
            // btnAnsichtBestätigen
            // 
            this.btnAnsichtBestätigen.AccessibleName = "Button";
            this.btnAnsichtBestätigen.DialogResult = DialogResult.Cancel;
            this.btnAnsichtBestätigen.Font = new Font("Segoe UI", 9F);
            this.btnAnsichtBestätigen.Location = new Point(141, 3);
            this.btnAnsichtBestätigen.Name = "btnAnsichtBestätigen";
            this.btnAnsichtBestätigen.Size = new Size(75, 23);
            this.btnAnsichtBestätigen.TabIndex = 5;
            this.btnAnsichtBestätigen.Text = "OK";
            this.btnAnsichtBestätigen.UseVisualStyleBackColor = true;
            this.btnAnsichtBestätigen.Click += new EventHandler(this.btnBeenden_Click);
            // 
            // rdbFormatNone
            // 
            this.rdbFormatNone.AccessibleName = "Button";
            this.rdbFormatNone.DialogResult = DialogResult.OK;
            this.rdbFormatNone.Font = new Font("Segoe UI", 9F);
            this.rdbFormatNone.Location = new Point(60, 3);
            this.rdbFormatNone.Name = "rdbFormatNone";
            this.rdbFormatNone.Size = new Size(75, 23);
            this.rdbFormatNone.TabIndex = 6;
            this.rdbFormatNone.Text = "Übernehmen";
            this.rdbFormatNone.UseVisualStyleBackColor = true;
            this.rdbFormatNone.Click += new EventHandler(this.btnAuswählenAnzeigen_Click);
            // 
            // txtLayerName
            // 
            this.txtLayerName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLayerName.BeforeTouchSize = new Size(191, 90);
            this.tblLayoutKonfigRefDetail.SetColumnSpan(this.txtLayerName, 4);
            this.txtLayerName.Location = new Point(55, 29);
            this.txtLayerName.Name = "txtLayerName";
            this.txtLayerName.Size = new Size(361, 23);
            this.txtLayerName.TabIndex = 2;
            // 
            // lblLayerNameKonfig
            // 
            this.lblLayerNameKonfig.AutoSize = true;
            this.lblLayerNameKonfig.Location = new Point(3, 26);
            this.lblLayerNameKonfig.Name = "lblLayerNameKonfig";
            this.lblLayerNameKonfig.Size = new Size(39, 15);
            this.lblLayerNameKonfig.TabIndex = 1;
            this.lblLayerNameKonfig.Text = "Layer Referenzerstellung";
            // 
            // lblAnsichtLinientyp
            // 
            this.lblAnsichtLinientyp.AutoSize = true;
            this.tblLayoutKonfigRefDetail.SetColumnSpan(this.lblAnsichtLinientyp, 2);
            this.lblAnsichtLinientyp.Location = new Point(131, 87);
            this.lblAnsichtLinientyp.Margin = new Padding(3, 6, 3, 0);
            this.lblAnsichtLinientyp.Name = "lblAnsichtLinientyp";
            this.lblAnsichtLinientyp.Size = new Size(32, 15);
            this.lblAnsichtLinientyp.TabIndex = 6;
            this.lblAnsichtLinientyp.Text = "Typ:";
            // 
            // lblAnsichtLinienstärke
            // 
            this.lblAnsichtLinienstärke.AutoSize = true;
            this.lblAnsichtLinienstärke.Location = new Point(55, 87);
            this.lblAnsichtLinienstärke.Margin = new Padding(3, 6, 3, 0);
            this.lblAnsichtLinienstärke.Name = "lblAnsichtLinienstärke";
            this.lblAnsichtLinienstärke.Size = new Size(68, 15);
            this.lblAnsichtLinienstärke.TabIndex = 5;
            this.lblAnsichtLinienstärke.Text = "zugewiesen zu:";
            // 
            // lblLinienart
            // 
            this.lblLinienart.AutoSize = true;
            this.lblLinienart.Location = new Point(3, 87);
            this.lblLinienart.Margin = new Padding(3, 6, 3, 0);
            this.lblLinienart.Name = "lblLinienart";
            this.lblLinienart.Size = new Size(46, 15);
            this.lblLinienart.TabIndex = 4;
            this.lblLinienart.Text = "zugewiesen zu:";
            // 
            // lblLinientyp
            // 
            this.lblLinientyp.Anchor = AnchorStyles.Left;
            this.lblLinientyp.AutoSize = true;
            this.lblLinientyp.Location = new Point(55, 167);
            this.lblLinientyp.Name = "lblLinientyp";
            this.lblLinientyp.Size = new Size(56, 15);
            this.lblLinientyp.TabIndex = 12;
            this.lblLinientyp.Text = "für Layer-Typ:";
            // 
            // lblLinienstärke
            // 
            this.lblLinienstärke.Anchor = AnchorStyles.Left;
            this.lblLinienstärke.AutoSize = true;
            this.lblLinienstärke.Location = new Point(55, 138);
            this.lblLinienstärke.Name = "lblLinienstärke";
            this.lblLinienstärke.Size = new Size(70, 15);
            this.lblLinienstärke.TabIndex = 10;
            this.lblLinienstärke.Text = "Linienstärke/-te";
            // 
            // lblLinienfarbe
            // 
            this.lblLinienfarbe.Anchor = AnchorStyles.Left;
            this.lblLinienfarbe.AutoSize = true;
            this.lblLinienfarbe.Location = new Point(55, 109);
            this.lblLinienfarbe.Name = "lblLinienfarbe";
            this.lblLinienfarbe.Size = new Size(36, 15);
            this.lblLinienfarbe.TabIndex = 8;
            this.lblLinienfarbe.Text = "zugewiesen zu:";
            // 
            // chbLineType
            // 
            this.chbLineType.AccessibilityEnabled = true;
            this.chbLineType.Anchor = AnchorStyles.Top;
            this.chbLineType.AutoSize = true;
            this.chbLineType.BeforeTouchSize = new Size(17, 16);
            this.chbLineType.Location = new Point(17, 163);
            this.chbLineType.Name = "chbLineType";
            this.chbLineType.Size = new Size(17, 16);
            this.chbLineType.TabIndex = 11;
            // 
            // chbLineWeight
            // 
            this.chbLineWeight.AccessibilityEnabled = true;
            this.chbLineWeight.Anchor = AnchorStyles.Top;
            this.chbLineWeight.AutoSize = true;
            this.chbLineWeight.BeforeTouchSize = new Size(17, 16);
            this.chbLineWeight.Location = new Point(17, 134);
            this.chbLineWeight.Name = "chbLineWeight";
            this.chbLineWeight.Size = new Size(17, 16);
            this.chbLineWeight.TabIndex = 9;
            // 
            // chbColor
            // 
            this.chbColor.AccessibilityEnabled = true;
            this.chbColor.Anchor = AnchorStyles.Top;
            this.chbColor.AutoSize = true;
            this.chbColor.BeforeTouchSize = new Size(17, 16);
            this.chbColor.Location = new Point(17, 105);
            this.chbColor.Name = "chbColor";
            this.chbColor.Size = new Size(17, 16);
            this.chbColor.TabIndex = 7;
            // 
            // rdbLineWeightNone
            // 
            this.rdbLineWeightNone.AccessibilityEnabled = true;
            this.rdbLineWeightNone.AutoSize = true;
            this.rdbLineWeightNone.BeforeTouchSize = new Size(84, 20);
            this.rdbLineWeightNone.Location = new Point(216, 134);
            this.rdbLineWeightNone.MetroColor = Color.FromArgb(88, 89, 91);
            this.rdbLineWeightNone.Name = "rdbLineWeightNone";
            this.rdbLineWeightNone.Size = new Size(84, 20);
            this.rdbLineWeightNone.TabIndex = 2;
            this.rdbLineWeightNone.TabStop = false;
            this.rdbLineWeightNone.Text = "(- Standard -)";
            this.tltipReferenzLayerKonfig.SetToolTip(this.rdbLineWeightNone, "Linienstärke wird auf verknüpften Kanten eingestellte");
            // 
            // radSetWeight
            // 
            this.radSetWeight.AccessibilityEnabled = true;
            this.radSetWeight.AutoSize = true;
            this.radSetWeight.BeforeTouchSize = new Size(17, 16);
            this.radSetWeight.Checked = true;
            this.radSetWeight.Location = new Point(131, 134);
            this.radSetWeight.MetroColor = Color.FromArgb(88, 89, 91);
            this.radSetWeight.Name = "radSetWeight";
            this.radSetWeight.Size = new Size(17, 16);
            this.radSetWeight.TabIndex = 0;
            // 
            // radSetValue
            // 
            this.radSetValue.AccessibilityEnabled = true;
            this.radSetValue.AutoSize = true;
            this.radSetValue.BeforeTouchSize = new Size(84, 20);
            this.radSetValue.Location = new Point(216, 105);
            this.radSetValue.MetroColor = Color.FromArgb(88, 89, 91);
            this.radSetValue.Name = "radSetValue";
            this.radSetValue.Size = new Size(84, 20);
            this.radSetValue.TabIndex = 2;
            this.radSetValue.TabStop = false;
            this.radSetValue.Text = "(- Standard -)";
            this.tltipReferenzLayerKonfig.SetToolTip(this.radSetValue, "Referenzen werden nach dem Arbeitsblatt Standard angezeigt");
            // 
            // radSetColor
            // 
            this.radSetColor.AccessibilityEnabled = true;
            this.radSetColor.AutoSize = true;
            this.radSetColor.BeforeTouchSize = new Size(17, 16);
            this.radSetColor.Location = new Point(131, 105);
            this.radSetColor.MetroColor = Color.FromArgb(88, 89, 91);
            this.radSetColor.Name = "radSetColor";
            this.radSetColor.Size = new Size(17, 16);
            this.radSetColor.TabIndex = 0;
            this.radSetColor.TabStop = false;
            this.tltipReferenzLayerKonfig.SetToolTip(this.radSetColor, "Farbe anpassen");
            // 
            // rdbLineTypeNone
            // 
            this.rdbLineTypeNone.AccessibilityEnabled = true;
            this.rdbLineTypeNone.AutoSize = true;
            this.rdbLineTypeNone.BeforeTouchSize = new Size(193, 20);
            this.tblLayoutKonfigRefDetail.SetColumnSpan(this.rdbLineTypeNone, 5);
            this.rdbLineTypeNone.Location = new Point(3, 3);
            this.rdbLineTypeNone.MetroColor = Color.FromArgb(88, 89, 91);
            this.rdbLineTypeNone.Name = "rdbLineTypeNone";
            this.rdbLineTypeNone.Size = new Size(193, 20);
            this.rdbLineTypeNone.TabIndex = 0;
            this.rdbLineTypeNone.TabStop = false;
            this.rdbLineTypeNone.Text = "(- Standard -)";
            this.rdbLineTypeNone.CheckChanged += new EventHandler(this.rdbLineTypeNone_CheckChanged);
            // 
            // radLineWeightFree
            // 
            this.radLineWeightFree.AccessibilityEnabled = true;
            this.radLineWeightFree.AutoSize = true;
            this.radLineWeightFree.BeforeTouchSize = new Size(249, 20);
            this.tblLayoutKonfigRefDetail.SetColumnSpan(this.radLineWeightFree, 5);
            this.radLineWeightFree.Location = new Point(3, 58);
            this.radLineWeightFree.MetroColor = Color.FromArgb(88, 89, 91);
            this.radLineWeightFree.Name = "radLineWeightFree";
            this.radLineWeightFree.Size = new Size(249, 20);
            this.radLineWeightFree.TabIndex = 3;
            this.radLineWeightFree.TabStop = false;
            this.radLineWeightFree.Text = "Liniendarstellung (im Arbeitsblatt)";
            // 
            // chbLayerKonfigAnsicht
            // 
            this.chbLayerKonfigAnsicht.AccessibilityEnabled = true;
            this.chbLayerKonfigAnsicht.Anchor = AnchorStyles.Left;
            this.chbLayerKonfigAnsicht.AutoSize = true;
            this.chbLayerKonfigAnsicht.BeforeTouchSize = new Size(107, 20);
            this.chbLayerKonfigAnsicht.Location = new Point(3, 302);
            this.chbLayerKonfigAnsicht.Name = "chbLayerKonfigAnsicht";
            this.chbLayerKonfigAnsicht.Size = new Size(107, 20);
            this.chbLayerKonfigAnsicht.TabIndex = 4;
            // 
            // btnKonfigAnwendungSchreiben
            // 
            this.btnKonfigAnwendungSchreiben.AccessibleName = "Button";
            this.btnKonfigAnwendungSchreiben.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKonfigAnwendungSchreiben.Font = new Font("Segoe UI", 9F);
            this.btnKonfigAnwendungSchreiben.Location = new Point(442, 89);
            this.btnKonfigAnwendungSchreiben.Name = "btnKonfigAnwendungSchreiben";
            this.btnKonfigAnwendungSchreiben.Size = new Size(32, 24);
            this.btnKonfigAnwendungSchreiben.TabIndex = 3;
            this.btnKonfigAnwendungSchreiben.Text = "<<";
            this.btnKonfigAnwendungSchreiben.UseVisualStyleBackColor = true;
            this.btnKonfigAnwendungSchreiben.Click += new EventHandler(this.btnKonfigAnwendungSchreiben_Click);
            // 
            // btnAnsichtPlanfarbe
            // 
            this.btnAnsichtPlanfarbe.AccessibleName = "Button";
            this.btnAnsichtPlanfarbe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAnsichtPlanfarbe.Font = new Font("Segoe UI", 9F);
            this.btnAnsichtPlanfarbe.Location = new Point(511, 3);
            this.btnAnsichtPlanfarbe.Name = "btnAnsichtPlanfarbe";
            this.btnAnsichtPlanfarbe.Size = new Size(24, 24);
            this.btnAnsichtPlanfarbe.Style.Image = PridaNia.Properties.Resources.undo;
            this.btnAnsichtPlanfarbe.TabIndex = 15;
            this.btnAnsichtPlanfarbe.UseVisualStyleBackColor = true;
            this.btnAnsichtPlanfarbe.Visible = false;
            this.btnAnsichtPlanfarbe.Click += new EventHandler(this.btnAuswählenInDokument_Click);
            // 
            // pctLinientypReferenz
            // 
            this.tblLayoutKonfigRef.SetColumnSpan(this.pctLinientypReferenz, 2);
            this.pctLinientypReferenz.Image = ((Image)(resources.GetObject("pctLinientypReferenz.Image")));
            this.pctLinientypReferenz.Location = new Point(445, 119);
            this.pctLinientypReferenz.Margin = new Padding(6, 3, 3, 3);
            this.pctLinientypReferenz.Name = "pctLinientypReferenz";
            this.pctLinientypReferenz.Size = new Size(90, 117);
            this.pctLinientypReferenz.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctLinientypReferenz.TabIndex = 14;
            this.pctLinientypReferenz.TabStop = false;
            // 
            // btnKonfigAnwendungKonfigLaden
            // 
            this.btnKonfigAnwendungKonfigLaden.AccessibleName = "Button";
            this.btnKonfigAnwendungKonfigLaden.Font = new Font("Segoe UI", 9F);
            this.btnKonfigAnwendungKonfigLaden.Location = new Point(316, 59);
            this.btnKonfigAnwendungKonfigLaden.Name = "btnKonfigAnwendungKonfigLaden";
            this.btnKonfigAnwendungKonfigLaden.Size = new Size(24, 24);
            this.btnKonfigAnwendungKonfigLaden.Style.Image = PridaNia.Properties.Resources.ok;
            this.btnKonfigAnwendungKonfigLaden.TabIndex = 4;
            this.btnKonfigAnwendungKonfigLaden.UseVisualStyleBackColor = true;
            this.btnKonfigAnwendungKonfigLaden.Click += new EventHandler(this.btnkonfigAnwendungAktualisieren_Click);
            // 
            // tblLayoutKonfigRef
            // 
            this.tblLayoutKonfigRef.ColumnCount = 4;
            this.tblLayoutKonfigRef.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblLayoutKonfigRef.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 126F));
            this.tblLayoutKonfigRef.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRef.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRef.Controls.Add(this.lblLayerName, 0, 0);
            this.tblLayoutKonfigRef.Controls.Add(this.pctLinientypReferenz, 2, 4);
            this.tblLayoutKonfigRef.Controls.Add(this.rdbLayerKonfigExisting, 0, 1);
            this.tblLayoutKonfigRef.Controls.Add(this.btnAnsichtPlanfarbe, 3, 0);
            this.tblLayoutKonfigRef.Controls.Add(this.radLayerKonfigNone, 0, 3);
            this.tblLayoutKonfigRef.Controls.Add(this.chbLayerKonfigAnsicht, 0, 5);
            this.tblLayoutKonfigRef.Controls.Add(this.cmbLayerName, 0, 2);
            this.tblLayoutKonfigRef.Controls.Add(this.flwLayoutKonfigRef, 1, 5);
            this.tblLayoutKonfigRef.Controls.Add(this.tblLayoutKonfigRefDetail, 0, 4);
            this.tblLayoutKonfigRef.Controls.Add(this.btnKonfigAnwendungSchreiben, 2, 3);
            this.tblLayoutKonfigRef.Controls.Add(this.btnKonfigAnwendungKonfigLaden, 1, 2);
            this.tblLayoutKonfigRef.Dock = DockStyle.Fill;
            this.tblLayoutKonfigRef.Location = new Point(6, 6);
            this.tblLayoutKonfigRef.Name = "tblLayoutKonfigRef";
            this.tblLayoutKonfigRef.RowCount = 6;
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblLayoutKonfigRef.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRef.Size = new Size(538, 330);
            this.tblLayoutKonfigRef.TabIndex = 16;
            // 
            // flwLayoutKonfigRef
            // 
            this.flwLayoutKonfigRef.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flwLayoutKonfigRef.AutoSize = true;
            this.tblLayoutKonfigRef.SetColumnSpan(this.flwLayoutKonfigRef, 3);
            this.flwLayoutKonfigRef.Controls.Add(this.btnAnsichtBestätigen);
            this.flwLayoutKonfigRef.Controls.Add(this.rdbFormatNone);
            this.flwLayoutKonfigRef.Controls.Add(this.btnHilfe);
            this.flwLayoutKonfigRef.FlowDirection = FlowDirection.RightToLeft;
            this.flwLayoutKonfigRef.Location = new Point(316, 297);
            this.flwLayoutKonfigRef.Name = "flwLayoutKonfigRef";
            this.flwLayoutKonfigRef.Size = new Size(219, 30);
            this.flwLayoutKonfigRef.TabIndex = 17;
            // 
            // tblLayoutKonfigRefDetail
            // 
            this.tblLayoutKonfigRefDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tblLayoutKonfigRefDetail.ColumnCount = 5;
            this.tblLayoutKonfigRef.SetColumnSpan(this.tblLayoutKonfigRefDetail, 2);
            this.tblLayoutKonfigRefDetail.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRefDetail.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRefDetail.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRefDetail.ColumnStyles.Add(new ColumnStyle());
            this.tblLayoutKonfigRefDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblLayoutKonfigRefDetail.Controls.Add(this.rdbLineWeightNone, 4, 5);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.radSetValue, 4, 4);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.cmbLineType, 2, 6);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.nudLineWeight, 3, 5);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.radSetWeight, 2, 5);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblLinientyp, 1, 6);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.btnColor, 3, 4);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblAnsichtLinientyp, 2, 3);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblLinienstärke, 1, 5);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.rdbLineTypeNone, 0, 0);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblAnsichtLinienstärke, 1, 3);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.chbLineType, 0, 6);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblLayerNameKonfig, 0, 1);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.chbLineWeight, 0, 5);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblLinienart, 0, 3);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.chbColor, 0, 4);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.txtLayerName, 1, 1);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.radLineWeightFree, 0, 2);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.lblLinienfarbe, 1, 4);
            this.tblLayoutKonfigRefDetail.Controls.Add(this.radSetColor, 2, 4);
            this.tblLayoutKonfigRefDetail.Location = new Point(20, 122);
            this.tblLayoutKonfigRefDetail.Margin = new Padding(20, 6, 0, 3);
            this.tblLayoutKonfigRefDetail.Name = "tblLayoutKonfigRefDetail";
            this.tblLayoutKonfigRefDetail.RowCount = 8;
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle());
            this.tblLayoutKonfigRefDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblLayoutKonfigRefDetail.Size = new Size(419, 169);
            this.tblLayoutKonfigRefDetail.TabIndex = 18;
            // 
            // btnHilfe
            // 
            this.btnHilfe.AccessibleName = "Button";
            this.btnHilfe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHilfe.Font = new Font("Segoe UI", 9F);
            this.btnHilfe.Location = new Point(24, 3);
            this.btnHilfe.Margin = new Padding(3, 3, 9, 3);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new Size(24, 24);
            this.btnHilfe.Style.Image = PridaNia.Properties.Resources.Hilfe16;
            this.btnHilfe.TabIndex = 66;
            this.btnHilfe.UseVisualStyleBackColor = true;
            this.btnHilfe.Click += new EventHandler(this.btnHilfe_Click);
            // 
            // FrmReferenzLayerKonfig
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnAnsichtBestätigen;
            this.ClientSize = new Size(550, 348);
            this.Controls.Add(this.tblLayoutKonfigRef);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReferenzLayerKonfig";
            this.Padding = new Padding(6, 6, 6, 12);
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Referenzlayer Konfiguration";
            this.FormClosing += new FormClosingEventHandler(this.Formklose);
            this.Load += new EventHandler(this.Formular_Laden);
            this.Shown += new EventHandler(this.Formular_Anzeigen);
            ((System.ComponentModel.ISupportInitialize)(this.rdbLayerKonfigExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLayerKonfigNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLineWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLineWeightNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSetColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLineTypeNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLineWeightFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLayerKonfigAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLinientypReferenz)).EndInit();
            this.tblLayoutKonfigRef.ResumeLayout(false);
            this.tblLayoutKonfigRef.PerformLayout();
            this.flwLayoutKonfigRef.ResumeLayout(false);
            this.tblLayoutKonfigRefDetail.ResumeLayout(false);
            this.tblLayoutKonfigRefDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private RadioButtonAdv rdbLayerKonfigExisting;
        private RadioButtonAdv radLayerKonfigNone;
        private Label lblLayerName;
        private ComboBox cmbLayerName;
        private Syncfusion.WinForms.Controls.SfButton btnColor;
        private NumericUpDown nudLineWeight;
        private ComboBox cmbLineType;
        private Syncfusion.WinForms.Controls.SfButton btnAnsichtBestätigen;
        private Syncfusion.WinForms.Controls.SfButton rdbFormatNone;
        private ColorDialog colorDialog;
        private TextBoxExt txtLayerName;
        private Label lblLayerNameKonfig;
        private RadioButtonAdv rdbLineTypeNone;
        private RadioButtonAdv radLineWeightFree;
        private ToolTip tltipReferenzLayerKonfig;
        private RadioButtonAdv rdbLineWeightNone;
        private RadioButtonAdv radSetWeight;
        private RadioButtonAdv radSetValue;
        private RadioButtonAdv radSetColor;
        private System.Windows.Forms.PictureBox pctLinientypReferenz;
        private CheckBoxAdv chbLineType;
        private CheckBoxAdv chbLineWeight;
        private CheckBoxAdv chbColor;
        private Label lblLinientyp;
        private Label lblLinienstärke;
        private Label lblLinienfarbe;
        private Label lblAnsichtLinientyp;
        private Label lblAnsichtLinienstärke;
        private Label lblLinienart;
        private CheckBoxAdv chbLayerKonfigAnsicht;
        private Syncfusion.WinForms.Controls.SfButton btnKonfigAnwendungKonfigLaden;
        private Syncfusion.WinForms.Controls.SfButton btnKonfigAnwendungSchreiben;
        private Syncfusion.WinForms.Controls.SfButton btnAnsichtPlanfarbe;
        private TableLayoutPanel tblLayoutKonfigRef;
        private FlowLayoutPanel flwLayoutKonfigRef;
        private TableLayoutPanel tblLayoutKonfigRefDetail;
        private Syncfusion.WinForms.Controls.SfButton btnHilfe;
    }
}
