using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using System;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Browsernamen
{
    partial class FrmBrowsernamenIPT
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrowsernamenIPT));
            this.btn_ok = new Syncfusion.WinForms.Controls.SfButton();
            this.cb_Bauteilfenster = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Schnitt = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Formelement = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Bohrung = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            this.tb_Trenner = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.ckBerechnetTrenner = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.panel_Belang = new System.Windows.Forms.Panel();
            this.cb_ArbeitselementePos = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Gewinde = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Faltblech = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_KeinTrenner = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tb_Variable = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.Variable = new System.Windows.Forms.Label();
            this.cb_Browsernamen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_OnlyVisibleWorkDresign = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Iflogic = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cb_Masseinheit = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.pnl_Oberbereich = new System.Windows.Forms.Panel();
            this.lbl_Verfassung = new System.Windows.Forms.Label();
            this.btnHilfe = new Syncfusion.WinForms.Controls.SfButton();
            this.btnExit = new Syncfusion.WinForms.Controls.SfButton();
            this.lbl_Überschrift = new System.Windows.Forms.Label();
            this.lv_DokumentName = new System.Windows.Forms.LinkLabel();
            this.pnl_Bodebereich = new System.Windows.Forms.Panel();
            this.btnHilfeHauptfenster = new Syncfusion.WinForms.Controls.SfButton();
            this.panel_Zeichnung = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Bauteilfenster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Schnitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Formelement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Bohrung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Trenner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBerechnetTrenner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ArbeitselementePos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Gewinde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Faltblech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_KeinTrenner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Variable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Browsernamen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OnlyVisibleWorkDresign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Iflogic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Masseinheit)).BeginInit();
            this.pnl_Oberbereich.SuspendLayout();
            this.pnl_Bodebereich.SuspendLayout();
            this.panel_Zeichnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleName = "Button";
            this.btn_ok.Font = new System.Drawing.Font("Verdana", 9F);
            this.btn_ok.Location = new System.Drawing.Point(284, 11);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(84, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "Aktualisieren";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // cb_Bauteilfenster
            // 
            this.cb_Bauteilfenster.AccessibilityEnabled = true;
            this.cb_Bauteilfenster.AutoSize = true;
            this.cb_Bauteilfenster.BeforeTouchSize = new System.Drawing.Size(75, 19);
            this.cb_Bauteilfenster.Location = new System.Drawing.Point(16, 64);
            this.cb_Bauteilfenster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Bauteilfenster.Name = "cb_Bauteilfenster";
            this.cb_Bauteilfenster.Size = new System.Drawing.Size(75, 19);
            this.cb_Bauteilfenster.TabIndex = 2;
            this.cb_Bauteilfenster.Text = "Bauteile";
            // 
            // cb_Schnitt
            // 
            this.cb_Schnitt.AccessibilityEnabled = true;
            this.cb_Schnitt.AutoSize = true;
            this.cb_Schnitt.BeforeTouchSize = new System.Drawing.Size(54, 19);
            this.cb_Schnitt.Location = new System.Drawing.Point(16, 89);
            this.cb_Schnitt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Schnitt.Name = "cb_Schnitt";
            this.cb_Schnitt.Size = new System.Drawing.Size(54, 19);
            this.cb_Schnitt.TabIndex = 4;
            this.cb_Schnitt.Text = "Schnitt";
            // 
            // cb_Formelement
            // 
            this.cb_Formelement.AccessibilityEnabled = true;
            this.cb_Formelement.AutoSize = true;
            this.cb_Formelement.BeforeTouchSize = new System.Drawing.Size(49, 19);
            this.cb_Formelement.Location = new System.Drawing.Point(16, 114);
            this.cb_Formelement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Formelement.Name = "cb_Formelement";
            this.cb_Formelement.Size = new System.Drawing.Size(49, 19);
            this.cb_Formelement.TabIndex = 5;
            this.cb_Formelement.Text = "Card";
            // 
            // cb_Bohrung
            // 
            this.cb_Bohrung.AccessibilityEnabled = true;
            this.cb_Bohrung.AutoSize = true;
            this.cb_Bohrung.BeforeTouchSize = new System.Drawing.Size(64, 19);
            this.cb_Bohrung.Location = new System.Drawing.Point(16, 139);
            this.cb_Bohrung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Bohrung.Name = "cb_Bohrung";
            this.cb_Bohrung.Size = new System.Drawing.Size(64, 19);
            this.cb_Bohrung.TabIndex = 6;
            this.cb_Bohrung.Text = "Bohren";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.AccessibleName = "Button";
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnAbbrechen.Location = new System.Drawing.Point(374, 11);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(84, 23);
            this.btnAbbrechen.TabIndex = 11;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.FrmBrowsernamen_OnCancel);
            // 
            // btnHilfeHauptfenster
            // 
            this.btnHilfeHauptfenster.AccessibleName = "Button";
            this.btnHilfeHauptfenster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHilfeHauptfenster.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnHilfeHauptfenster.Location = new System.Drawing.Point(464, 11);
            this.btnHilfeHauptfenster.Name = "btnHilfeHauptfenster";
            this.btnHilfeHauptfenster.Size = new System.Drawing.Size(24, 24);
            this.btnHilfeHauptfenster.Style.Image = global::PridaNia.Properties.Resources.Hilfe16;
            this.btnHilfeHauptfenster.TabIndex = 50;
            this.btnHilfeHauptfenster.UseVisualStyleBackColor = true;
            this.btnHilfeHauptfenster.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // tb_Trenner
            // 
            this.tb_Trenner.BeforeTouchSize = new System.Drawing.Size(26, 22);
            this.tb_Trenner.Location = new System.Drawing.Point(290, 142);
            this.tb_Trenner.Name = "tb_Trenner";
            this.tb_Trenner.Size = new System.Drawing.Size(26, 23);
            this.tb_Trenner.TabIndex = 15;
            // 
            // ckBerechnetTrenner
            // 
            this.ckBerechnetTrenner.AccessibilityEnabled = true;
            this.ckBerechnetTrenner.AutoSize = true;
            this.ckBerechnetTrenner.BeforeTouchSize = new System.Drawing.Size(163, 18);
            this.ckBerechnetTrenner.Location = new System.Drawing.Point(206, 16);
            this.ckBerechnetTrenner.Name = "ckBerechnetTrenner";
            this.ckBerechnetTrenner.Size = new System.Drawing.Size(163, 18);
            this.ckBerechnetTrenner.TabIndex = 13;
            this.ckBerechnetTrenner.Text = "Bauteilnummer als Trenner";
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.Location = new System.Drawing.Point(203, 145);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(81, 13);
            this.lbl_Version.TabIndex = 14;
            this.lbl_Version.Text = "Zeichen davor:  ";
            // 
            // panel_Zeichnung
            // 
            this.panel_Zeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Zeichnung.Controls.Add(this.pictureBox1);
            this.panel_Zeichnung.Controls.Add(this.cb_Masseinheit);
            this.panel_Zeichnung.Controls.Add(this.cb_Bauteilfenster);
            this.panel_Zeichnung.Controls.Add(this.cb_Schnitt);
            this.panel_Zeichnung.Controls.Add(this.cb_Formelement);
            this.panel_Zeichnung.Controls.Add(this.cb_Iflogic);
            this.panel_Zeichnung.Controls.Add(this.cb_Bohrung);
            this.panel_Zeichnung.Controls.Add(this.cb_Browsernamen);
            this.panel_Zeichnung.Controls.Add(this.cb_OnlyVisibleWorkDresign);
            this.panel_Zeichnung.Controls.Add(this.Variable);
            this.panel_Zeichnung.Controls.Add(this.tb_Variable);
            this.panel_Zeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Zeichnung.Location = new System.Drawing.Point(0, 69);
            this.panel_Zeichnung.Name = "panel_Zeichnung";
            this.panel_Zeichnung.Size = new System.Drawing.Size(500, 228);
            this.panel_Zeichnung.TabIndex = 81;
            // 
            // cb_KeinTrenner
            // 
            this.cb_KeinTrenner.AccessibilityEnabled = true;
            this.cb_KeinTrenner.AutoSize = true;
            this.cb_KeinTrenner.BeforeTouchSize = new System.Drawing.Size(83, 18);
            this.cb_KeinTrenner.Location = new System.Drawing.Point(206, 43);
            this.cb_KeinTrenner.Name = "cb_KeinTrenner";
            this.cb_KeinTrenner.Size = new System.Drawing.Size(83, 18);
            this.cb_KeinTrenner.TabIndex = 5;
            this.cb_KeinTrenner.Text = "Kein Trenner";
            // 
            // cb_OnlyVisibleWorkDresign
            // 
            this.cb_OnlyVisibleWorkDresign.AccessibilityEnabled = true;
            this.cb_OnlyVisibleWorkDresign.AutoSize = true;
            this.cb_OnlyVisibleWorkDresign.BeforeTouchSize = new System.Drawing.Size(93, 19);
            this.cb_OnlyVisibleWorkDresign.Location = new System.Drawing.Point(16, 164);
            this.cb_OnlyVisibleWorkDresign.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_OnlyVisibleWorkDresign.Name = "cb_OnlyVisibleWorkDresign";
            this.cb_OnlyVisibleWorkDresign.Size = new System.Drawing.Size(93, 19);
            this.cb_OnlyVisibleWorkDresign.TabIndex = 7;
            this.cb_OnlyVisibleWorkDresign.Text = "Nur im Blech";
            // 
            // cb_Faltblech
            // 
            this.cb_Faltblech.AccessibilityEnabled = true;
            this.cb_Faltblech.AutoSize = true;
            this.cb_Faltblech.BeforeTouchSize = new System.Drawing.Size(60, 18);
            this.cb_Faltblech.Location = new System.Drawing.Point(206, 67);
            this.cb_Faltblech.Name = "cb_Faltblech";
            this.cb_Faltblech.Size = new System.Drawing.Size(60, 18);
            this.cb_Faltblech.TabIndex = 6;
            this.cb_Faltblech.Text = "Faltung";
            // 
            // cb_Gewinde
            // 
            this.cb_Gewinde.AccessibilityEnabled = true;
            this.cb_Gewinde.AutoSize = true;
            this.cb_Gewinde.BeforeTouchSize = new System.Drawing.Size(54, 18);
            this.cb_Gewinde.Location = new System.Drawing.Point(206, 91);
            this.cb_Gewinde.Name = "cb_Gewinde";
            this.cb_Gewinde.Size = new System.Drawing.Size(54, 18);
            this.cb_Gewinde.TabIndex = 7;
            this.cb_Gewinde.Text = "Gewind";
            // 
            // tb_Variable
            // 
            this.tb_Variable.BeforeTouchSize = new System.Drawing.Size(26, 22);
            this.tb_Variable.Location = new System.Drawing.Point(112, 191);
            this.tb_Variable.Name = "tb_Variable";
            this.tb_Variable.Size = new System.Drawing.Size(26, 22);
            this.tb_Variable.TabIndex = 9;
            // 
            // Variable
            // 
            this.Variable.AutoSize = true;
            this.Variable.Location = new System.Drawing.Point(16, 194);
            this.Variable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Variable.Name = "Variable";
            this.Variable.Size = new System.Drawing.Size(87, 13);
            this.Variable.TabIndex = 8;
            this.Variable.Text = "Zeichen davor:  ";
            // 
            // cb_Browsernamen
            // 
            this.cb_Browsernamen.AccessibilityEnabled = true;
            this.cb_Browsernamen.AutoSize = true;
            this.cb_Browsernamen.BeforeTouchSize = new System.Drawing.Size(152, 19);
            this.cb_Browsernamen.Location = new System.Drawing.Point(16, 32);
            this.cb_Browsernamen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Browsernamen.Name = "cb_Browsernamen";
            this.cb_Browsernamen.Size = new System.Drawing.Size(152, 19);
            this.cb_Browsernamen.TabIndex = 1;
            this.cb_Browsernamen.Text = "Bauteilenamen im Browser";
            // 
            // cb_ArbeitselementePos
            // 
            this.cb_ArbeitselementePos.AccessibilityEnabled = true;
            this.cb_ArbeitselementePos.AutoSize = true;
            this.cb_ArbeitselementePos.BeforeTouchSize = new System.Drawing.Size(70, 18);
            this.cb_ArbeitselementePos.Location = new System.Drawing.Point(206, 115);
            this.cb_ArbeitselementePos.Name = "cb_ArbeitselementePos";
            this.cb_ArbeitselementePos.Size = new System.Drawing.Size(70, 18);
            this.cb_ArbeitselementePos.TabIndex = 8;
            this.cb_ArbeitselementePos.Text = "Welle/Nut";
            // 
            // cb_Iflogic
            // 
            this.cb_Iflogic.AccessibilityEnabled = true;
            this.cb_Iflogic.AutoSize = true;
            this.cb_Iflogic.BeforeTouchSize = new System.Drawing.Size(123, 19);
            this.cb_Iflogic.Location = new System.Drawing.Point(112, 64);
            this.cb_Iflogic.Name = "cb_Iflogic";
            this.cb_Iflogic.Size = new System.Drawing.Size(123, 19);
            this.cb_Iflogic.TabIndex = 3;
            this.cb_Iflogic.Text = "Mit iLogic Regeln";
            // 
            // cb_Masseinheit
            // 
            this.cb_Masseinheit.AccessibilityEnabled = true;
            this.cb_Masseinheit.AutoSize = true;
            this.cb_Masseinheit.BeforeTouchSize = new System.Drawing.Size(259, 19);
            this.cb_Masseinheit.Checked = true;
            this.cb_Masseinheit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Masseinheit.Location = new System.Drawing.Point(16, 7);
            this.cb_Masseinheit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_Masseinheit.Name = "cb_Masseinheit";
            this.cb_Masseinheit.Size = new System.Drawing.Size(259, 19);
            this.cb_Masseinheit.TabIndex = 0;
            this.cb_Masseinheit.Text = "Deaktiviere Bearbeitung bei folgenden Feature: ";
            // 
            // lbl_Überschrift
            // 
            this.lbl_Überschrift.AutoSize = true;
            this.lbl_Überschrift.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Überschrift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_Überschrift.Location = new System.Drawing.Point(3, 9);
            this.lbl_Überschrift.Name = "lbl_Überschrift";
            this.lbl_Überschrift.Size = new System.Drawing.Size(291, 30);
            this.lbl_Überschrift.TabIndex = 0;
            this.lbl_Überschrift.Text = "Browsernamen in IPT/IAM";
            // 
            // pnl_Bodebereich
            // 
            this.pnl_Bodebereich.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Bodebereich.Controls.Add(this.btnHilfeHauptfenster);
            this.pnl_Bodebereich.Controls.Add(this.btnAbbrechen);
            this.pnl_Bodebereich.Controls.Add(this.btn_ok);
            this.pnl_Bodebereich.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bodebereich.Location = new System.Drawing.Point(0, 297);
            this.pnl_Bodebereich.Name = "pnl_Bodebereich";
            this.pnl_Bodebereich.Size = new System.Drawing.Size(500, 53);
            this.pnl_Bodebereich.TabIndex = 80;
            // 
            // lbl_Verfassung
            // 
            this.lbl_Verfassung.AutoSize = true;
            this.lbl_Verfassung.Location = new System.Drawing.Point(13, 43);
            this.lbl_Verfassung.Name = "lbl_Verfassung";
            this.lbl_Verfassung.Size = new System.Drawing.Size(104, 13);
            this.lbl_Verfassung.TabIndex = 3;
            this.lbl_Verfassung.Text = "Browsernamen V1.0";
            // 
            // btnHilfe
            // 
            this.btnHilfe.AccessibleName = "Button";
            this.btnHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHilfe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHilfe.Location = new System.Drawing.Point(446, 3);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(24, 24);
            this.btnHilfe.TabIndex = 1;
            this.btnHilfe.Text = "?";
            this.btnHilfe.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleName = "Button";
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(473, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(24, 24);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "X";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // lv_DokumentName
            // 
            this.lv_DokumentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_DokumentName.AutoSize = true;
            this.lv_DokumentName.Location = new System.Drawing.Point(365, 43);
            this.lv_DokumentName.Margin = new System.Windows.Forms.Padding(0);
            this.lv_DokumentName.Name = "lv_DokumentName";
            this.lv_DokumentName.Size = new System.Drawing.Size(126, 13);
            this.lv_DokumentName.TabIndex = 32;
            this.lv_DokumentName.TabStop = true;
            this.lv_DokumentName.Text = "An Bauteil anpassen";
            // 
            // pnl_Oberbereich
            // 
            this.pnl_Oberbereich.BackColor = System.Drawing.SystemColors.Control;
            this.pnl_Oberbereich.Controls.Add(this.lbl_Verfassung);
            this.pnl_Oberbereich.Controls.Add(this.btnHilfe);
            this.pnl_Oberbereich.Controls.Add(this.btnExit);
            this.pnl_Oberbereich.Controls.Add(this.lbl_Überschrift);
            this.pnl_Oberbereich.Controls.Add(this.lv_DokumentName);
            this.pnl_Oberbereich.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Oberbereich.Location = new System.Drawing.Point(0, 0);
            this.pnl_Oberbereich.Name = "pnl_Oberbereich";
            this.pnl_Oberbereich.Size = new System.Drawing.Size(500, 69);
            this.pnl_Oberbereich.TabIndex = 79;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(330, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(137, 178);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // panel_Belang
            // 
            this.panel_Belang.Location = new System.Drawing.Point(0, 0);
            this.panel_Belang.Name = "panel_Belang";
            this.panel_Belang.Size = new System.Drawing.Size(40, 50);
            this.panel_Belang.TabIndex = 9;
            // 
            // FrmBrowsernamenIPT
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.panel_Zeichnung);
            this.Controls.Add(this.pnl_Bodebereich);
            this.Controls.Add(this.pnl_Oberbereich);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(95)))), ((int)(((byte)(94)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBrowsernamenIPT";
            this.Text = "Browsernamen IPT / IAM";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmBrowsernamen_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBrowsernamen_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBrowsernamen_FormClosed);
            this.Load += new System.EventHandler(this.FrmBrowsernamen_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmBrowsernamen_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Bauteilfenster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Schnitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Formelement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Bohrung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Trenner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBerechnetTrenner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ArbeitselementePos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Gewinde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Faltblech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_KeinTrenner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Variable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Browsernamen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OnlyVisibleWorkDresign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Iflogic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Masseinheit)).EndInit();
            this.pnl_Oberbereich.ResumeLayout(false);
            this.pnl_Oberbereich.PerformLayout();
            this.pnl_Bodebereich.ResumeLayout(false);
            this.panel_Zeichnung.ResumeLayout(false);
            this.panel_Zeichnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Syncfusion.WinForms.Controls.SfButton btn_ok;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Bauteilfenster;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Schnitt;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Formelement;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Bohrung;
        private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt tb_Trenner;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ckBerechnetTrenner;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Panel panel_Belang;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_ArbeitselementePos;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Gewinde;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Faltblech;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_KeinTrenner;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt tb_Variable;
        private System.Windows.Forms.Label Variable;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Browsernamen;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_OnlyVisibleWorkDresign;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Iflogic;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cb_Masseinheit;
        private System.Windows.Forms.Panel pnl_Oberbereich;
        private System.Windows.Forms.Label lbl_Verfassung;
        private Syncfusion.WinForms.Controls.SfButton btnHilfe;
        private Syncfusion.WinForms.Controls.SfButton btnExit;
        private System.Windows.Forms.Label lbl_Überschrift;
        private System.Windows.Forms.LinkLabel lv_DokumentName;
        private System.Windows.Forms.Panel pnl_Bodebereich;
        private System.Windows.Forms.Panel panel_Zeichnung;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Syncfusion.WinForms.Controls.SfButton btnHilfeHauptfenster;
    }
}
