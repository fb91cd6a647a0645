using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using CommonTools.CustomControls;


namespace FendaDor.UserControls
{
    partial class BeimSpeichern2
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.lblWeitereEinstellungen = new CommonTools.CustomControls.LabelH1();
            this.lblNummerHinweis = new System.Windows.Forms.Label();
            this.lblSpeicherStatus = new System.Windows.Forms.Label();
            this.lblNachDemSpeichern = new CommonTools.CustomControls.LabelH2();
            this.pnlParts1 = new System.Windows.Forms.Panel();
            this.cbUseFileOpenDialog = new System.Windows.Forms.CheckBox();
            this.tlpWertIdw1 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIdw1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIdw1Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tlpWertIam1 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIam1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIam1Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tlpWertIpt1 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIpt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIpt1Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.bedPfadIdw1 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIdw1 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIdw1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.bedPfadIam1 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIam1 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIam1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.bedPfadIpt1 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIpt1 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIpt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblIdw1 = new CommonTools.CustomControls.LabelH3();
            this.chbIdw1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblIam1 = new CommonTools.CustomControls.LabelH3();
            this.chbIam1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblIpt1 = new CommonTools.CustomControls.LabelH3();
            this.chbIpt1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.pnlParts2 = new System.Windows.Forms.Panel();
            this.tlpWertIdw2 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIdw2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIdw2Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tlpWertIam2 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIam2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIam2Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tlpWertIpt2 = new System.Windows.Forms.TableLayoutPanel();
            this.txbWertIpt2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chbWertIpt2Default = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.bedPfadIdw2 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIdw2 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIdw2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.bedPfadIam2 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIam2 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIam2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.bedPfadIpt2 = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnPfadIpt2 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txbPfadIpt2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblIdw2 = new CommonTools.CustomControls.LabelH3();
            this.chbIdw2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblIam2 = new CommonTools.CustomControls.LabelH3();
            this.chbIam2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblIpt2 = new CommonTools.CustomControls.LabelH3();
            this.chbIpt2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lblOrdnerNeuesBauteil = new CommonTools.CustomControls.LabelH2();
            this.lblAliasOptionsKeineVorlage = new System.Windows.Forms.Label();
            this.lnkAliasOptionsDialog = new System.Windows.Forms.LinkLabel();
            this.pbAmpel = new System.Windows.Forms.PictureBox();
            this.pbLampe = new System.Windows.Forms.PictureBox();
            this.tlpHinweis = new System.Windows.Forms.TableLayoutPanel();
            this.pnlParts1.SuspendLayout();
            this.tlpWertIdw1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIdw1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIdw1Default)).BeginInit();
            this.tlpWertIam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIam1Default)).BeginInit();
            this.tlpWertIpt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIpt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIpt1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIdw1)).BeginInit();
            this.bedPfadIdw1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIdw1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIam1)).BeginInit();
            this.bedPfadIam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIpt1)).BeginInit();
            this.bedPfadIpt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIpt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIdw1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIam1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIpt1)).BeginInit();
            this.pnlParts2.SuspendLayout();
            this.tlpWertIdw2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIdw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIdw2Default)).BeginInit();
            this.tlpWertIam2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIam2Default)).BeginInit();
            this.tlpWertIpt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIpt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIpt2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIdw2)).BeginInit();
            this.bedPfadIdw2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIdw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIam2)).BeginInit();
            this.bedPfadIam2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIpt2)).BeginInit();
            this.bedPfadIpt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIpt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIdw2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIpt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAmpel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLampe)).BeginInit();
            this.tlpHinweis.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWeitereEinstellungen
            // 
            this.lblWeitereEinstellungen.AutoSize = true;
            this.lblWeitereEinstellungen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblWeitereEinstellungen.HeaderText = "Weitere Einstellungen";
            this.lblWeitereEinstellungen.Image = null;
            this.lblWeitereEinstellungen.Location = new System.Drawing.Point(6, 3);
            this.lblWeitereEinstellungen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblWeitereEinstellungen.Name = "labelH11";
            this.lblWeitereEinstellungen.Size = new System.Drawing.Size(387, 46);
            this.lblWeitereEinstellungen.TabIndex = 0;
            // 
            // lblNummerHinweis
            // 
            this.lblNummerHinweis.AutoSize = true;
            this.lblNummerHinweis.Location = new System.Drawing.Point(58, 73);
            this.lblNummerHinweis.Margin = new System.Windows.Forms.Padding(3);
            this.lblNummerHinweis.Name = "label1";
            this.lblNummerHinweis.Size = new System.Drawing.Size(176, 13);
            this.lblNummerHinweis.TabIndex = 4;
            this.lblNummerHinweis.Text = "Nummer, die nach dem Wort \"\\CustomTable\\ITPlusA2000 200\" folgt " +
    ":";
            // 
            // lblSpeicherStatus
            // 
            this.lblSpeicherStatus.AutoSize = true;
            this.lblSpeicherStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeicherStatus.Location = new System.Drawing.Point(50, 52);
            this.lblSpeicherStatus.Margin = new System.Windows.Forms.Padding(3);
            this.lblSpeicherStatus.Name = "lblCustomTableItextWertIPLUSa2000";
            this.lblSpeicherStatus.Size = new System.Drawing.Size(293, 15);
            this.lblSpeicherStatus.TabIndex = 3;
            this.lblSpeicherStatus.Text = "CustomTable-Wert, der mit IPLUSa2000 200 verbunden ist:";
            // 
            // lblNachDemSpeichern
            // 
            this.lblNachDemSpeichern.AutoSize = true;
            this.lblNachDemSpeichern.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblNachDemSpeichern.HeaderText = "Nach dem Speichern starten Sie die Datei ...";
            this.lblNachDemSpeichern.Image = null;
            this.lblNachDemSpeichern.Location = new System.Drawing.Point(6, 92);
            this.lblNachDemSpeichern.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNachDemSpeichern.Name = "labelH21";
            this.lblNachDemSpeichern.Size = new System.Drawing.Size(298, 36);
            this.lblNachDemSpeichern.TabIndex = 5;
            // 
            // pnlParts1
            // 
            this.pnlParts1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlParts1.Controls.Add(this.cbUseFileOpenDialog);
            this.pnlParts1.Controls.Add(this.tlpWertIdw1);
            this.pnlParts1.Controls.Add(this.tlpWertIam1);
            this.pnlParts1.Controls.Add(this.tlpWertIpt1);
            this.pnlParts1.Controls.Add(this.bedPfadIdw1);
            this.pnlParts1.Controls.Add(this.bedPfadIam1);
            this.pnlParts1.Controls.Add(this.bedPfadIpt1);
            this.pnlParts1.Controls.Add(this.lblIdw1);
            this.pnlParts1.Controls.Add(this.chbIdw1);
            this.pnlParts1.Controls.Add(this.lblIam1);
            this.pnlParts1.Controls.Add(this.chbIam1);
            this.pnlParts1.Controls.Add(this.lblIpt1);
            this.pnlParts1.Controls.Add(this.chbIpt1);
            this.pnlParts1.Location = new System.Drawing.Point(0, 134);
            this.pnlParts1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlParts1.Name = "pnlParts1";
            this.pnlParts1.Size = new System.Drawing.Size(521, 316);
            this.pnlParts1.TabIndex = 6;
            // 
            // tlpWertIdw1
            // 
            this.tlpWertIdw1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIdw1.ColumnCount = 2;
            this.tlpWertIdw1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIdw1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIdw1.Controls.Add(this.txbWertIdw1, 1, 0);
            this.tlpWertIdw1.Controls.Add(this.chbWertIdw1Default, 0, 0);
            this.tlpWertIdw1.Location = new System.Drawing.Point(32, 261);
            this.tlpWertIdw1.Name = "tlpCustomTableItextWertIPLUSa2000";
            this.tlpWertIdw1.RowCount = 1;
            this.tlpWertIdw1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIdw1.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIdw1.TabIndex = 4;
            // 
            // txbWertIdw1
            // 
            this.txbWertIdw1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIdw1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIdw1.Location = new System.Drawing.Point(119, 3);
            this.txbWertIdw1.Name = "txbCustomTableItextWertIPLUSa2000";
            this.txbWertIdw1.Size = new System.Drawing.Size(349, 22);
            this.txbWertIdw1.TabIndex = 1;
            // 
            // chbWertIdw1Default
            // 
            this.chbWertIdw1Default.AccessibilityEnabled = true;
            this.chbWertIdw1Default.AutoSize = true;
            this.chbWertIdw1Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIdw1Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIdw1Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIdw1Default.Name = "chbCustomTableItextWertIPLUSa2000_default";
            this.chbWertIdw1Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIdw1Default.TabIndex = 0;
            this.chbWertIdw1Default.Text = "chbVariableName_default";
            this.chbWertIdw1Default.CheckStateChanged += new System.EventHandler(this.ChbWertIdw1Default_CheckStateChanged);
            // 
            // tlpWertIam1
            // 
            this.tlpWertIam1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIam1.ColumnCount = 2;
            this.tlpWertIam1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIam1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIam1.Controls.Add(this.txbWertIam1, 1, 0);
            this.tlpWertIam1.Controls.Add(this.chbWertIam1Default, 0, 0);
            this.tlpWertIam1.Location = new System.Drawing.Point(32, 164);
            this.tlpWertIam1.Name = "tlpItextWert4DLLTransferDir_Quelle";
            this.tlpWertIam1.RowCount = 1;
            this.tlpWertIam1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIam1.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIam1.TabIndex = 4;
            // 
            // txbWertIam1
            // 
            this.txbWertIam1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIam1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIam1.Location = new System.Drawing.Point(119, 3);
            this.txbWertIam1.Name = "txbItextWert4DLLTransferDir_Quelle";
            this.txbWertIam1.Size = new System.Drawing.Size(349, 22);
            this.txbWertIam1.TabIndex = 1;
            // 
            // chbWertIam1Default
            // 
            this.chbWertIam1Default.AccessibilityEnabled = true;
            this.chbWertIam1Default.AutoSize = true;
            this.chbWertIam1Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIam1Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIam1Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIam1Default.Name = "chbItextWert4DLLTransferDir_Quelle_default";
            this.chbWertIam1Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIam1Default.TabIndex = 0;
            this.chbWertIam1Default.Text = "chbVariableName_default";
            this.chbWertIam1Default.CheckStateChanged += new System.EventHandler(this.ChbWertIam1Default_CheckStateChanged);
            // 
            // tlpWertIpt1
            // 
            this.tlpWertIpt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIpt1.ColumnCount = 2;
            this.tlpWertIpt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIpt1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIpt1.Controls.Add(this.txbWertIpt1, 1, 0);
            this.tlpWertIpt1.Controls.Add(this.chbWertIpt1Default, 0, 0);
            this.tlpWertIpt1.Location = new System.Drawing.Point(32, 66);
            this.tlpWertIpt1.Name = "tlpItextWert4DLLTransferDir_Ziel";
            this.tlpWertIpt1.RowCount = 1;
            this.tlpWertIpt1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIpt1.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIpt1.TabIndex = 4;
            // 
            // txbWertIpt1
            // 
            this.txbWertIpt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIpt1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIpt1.Location = new System.Drawing.Point(119, 3);
            this.txbWertIpt1.Name = "txbItextWert4DLLTransferDir_Ziel";
            this.txbWertIpt1.Size = new System.Drawing.Size(349, 22);
            this.txbWertIpt1.TabIndex = 1;
            // 
            // chbWertIpt1Default
            // 
            this.chbWertIpt1Default.AccessibilityEnabled = true;
            this.chbWertIpt1Default.AutoSize = true;
            this.chbWertIpt1Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIpt1Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIpt1Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIpt1Default.Name = "chbItextWert4DLLTransferDir_Ziel_default";
            this.chbWertIpt1Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIpt1Default.TabIndex = 0;
            this.chbWertIpt1Default.Text = "chbVariableName_default";
            this.chbWertIpt1Default.CheckStateChanged += new System.EventHandler(this.ChbWertIpt1Default_CheckStateChanged);
            // 
            // bedPfadIdw1
            // 
            this.bedPfadIdw1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIdw1.BeforeTouchSize = new System.Drawing.Size(452, 28);
            this.bedPfadIdw1.Buttons.Add(this.btnPfadIdw1);
            this.bedPfadIdw1.Controls.Add(this.btnPfadIdw1);
            this.bedPfadIdw1.Controls.Add(this.txbPfadIdw1);
            this.bedPfadIdw1.Location = new System.Drawing.Point(53, 230);
            this.bedPfadIdw1.Name = "txbPath2Metadatei";
            this.bedPfadIdw1.Size = new System.Drawing.Size(452, 28);
            this.bedPfadIdw1.TabIndex = 2;
            this.bedPfadIdw1.TextBox = this.txbPfadIdw1;
            // 
            // btnPfadIdw1
            // 
            this.btnPfadIdw1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIdw1.BeforeTouchSize = new System.Drawing.Size(26, 24);
            this.btnPfadIdw1.Image = null;
            this.btnPfadIdw1.Name = "btnPath2Metadatei";
            this.btnPfadIdw1.PreferredWidth = 26;
            this.btnPfadIdw1.TabIndex = 1;
            this.btnPfadIdw1.Text = "...";
            this.btnPfadIdw1.ThemeName = "Office2010Blue";
            this.btnPfadIdw1.Click += new System.EventHandler(this.BtnPfadIdw1_Click);
            // 
            // txbPfadIdw1
            // 
            this.txbPfadIdw1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIdw1.Location = new System.Drawing.Point(3, 3);
            this.txbPfadIdw1.Name = "txbPath2MetadateiZiel";
            this.txbPfadIdw1.Size = new System.Drawing.Size(420, 22);
            this.txbPfadIdw1.TabIndex = 0;
            // 
            // bedPfadIam1
            // 
            this.bedPfadIam1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIam1.BeforeTouchSize = new System.Drawing.Size(452, 28);
            this.bedPfadIam1.Buttons.Add(this.btnPfadIam1);
            this.bedPfadIam1.Controls.Add(this.btnPfadIam1);
            this.bedPfadIam1.Controls.Add(this.txbPfadIam1);
            this.bedPfadIam1.Location = new System.Drawing.Point(53, 132);
            this.bedPfadIam1.Name = "txbitextLetzterAblage";
            this.bedPfadIam1.Size = new System.Drawing.Size(452, 28);
            this.bedPfadIam1.TabIndex = 2;
            this.bedPfadIam1.TextBox = this.txbPfadIam1;
            // 
            // btnPfadIam1
            // 
            this.btnPfadIam1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIam1.BeforeTouchSize = new System.Drawing.Size(26, 24);
            this.btnPfadIam1.Image = null;
            this.btnPfadIam1.Name = "btnitextLetzterAblage";
            this.btnPfadIam1.PreferredWidth = 26;
            this.btnPfadIam1.TabIndex = 1;
            this.btnPfadIam1.Text = "...";
            this.btnPfadIam1.ThemeName = "Office2010Blue";
            this.btnPfadIam1.Click += new System.EventHandler(this.BtnPfadIam1_Click);
            // 
            // txbPfadIam1
            // 
            this.txbPfadIam1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIam1.Location = new System.Drawing.Point(3, 3);
            this.txbPfadIam1.Name = "txbitextLetzterAblage";
            this.txbPfadIam1.Size = new System.Drawing.Size(420, 22);
            this.txbPfadIam1.TabIndex = 0;
            // 
            // bedPfadIpt1
            // 
            this.bedPfadIpt1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIpt1.BeforeTouchSize = new System.Drawing.Size(452, 23);
            this.bedPfadIpt1.Buttons.Add(this.btnPfadIpt1);
            this.bedPfadIpt1.Controls.Add(this.btnPfadIpt1);
            this.bedPfadIpt1.Controls.Add(this.txbPfadIpt1);
            this.bedPfadIpt1.Location = new System.Drawing.Point(53, 37);
            this.bedPfadIpt1.Name = "txbPath2MetadateiQuelle";
            this.bedPfadIpt1.Size = new System.Drawing.Size(452, 23);
            this.bedPfadIpt1.TabIndex = 2;
            this.bedPfadIpt1.TextBox = this.txbPfadIpt1;
            // 
            // btnPfadIpt1
            // 
            this.btnPfadIpt1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIpt1.BeforeTouchSize = new System.Drawing.Size(26, 19);
            this.btnPfadIpt1.Image = null;
            this.btnPfadIpt1.Name = "btnPath2MetadateiQuelle";
            this.btnPfadIpt1.PreferredWidth = 26;
            this.btnPfadIpt1.TabIndex = 1;
            this.btnPfadIpt1.Text = "...";
            this.btnPfadIpt1.ThemeName = "Office2010Blue";
            this.btnPfadIpt1.Click += new System.EventHandler(this.BtnPfadIpt1_Click);
            // 
            // txbPfadIpt1
            // 
            this.txbPfadIpt1.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIpt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPfadIpt1.Location = new System.Drawing.Point(3, 4);
            this.txbPfadIpt1.Name = "txbPath2MetadateiQuelle";
            this.txbPfadIpt1.Size = new System.Drawing.Size(420, 15);
            this.txbPfadIpt1.TabIndex = 0;
            // 
            // lblIdw1
            // 
            this.lblIdw1.AutoSize = true;
            this.lblIdw1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIdw1.HeaderText = "Datenübergabe an Inventor";
            this.lblIdw1.Image = global::FendaDor.Properties.Resources.IDW16;
            this.lblIdw1.Location = new System.Drawing.Point(6, 196);
            this.lblIdw1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIdw1.Name = "labelH33";
            this.lblIdw1.Size = new System.Drawing.Size(112, 33);
            this.lblIdw1.TabIndex = 1;
            // 
            // chbIdw1
            // 
            this.chbIdw1.AccessibilityEnabled = true;
            this.chbIdw1.AutoSize = true;
            this.chbIdw1.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIdw1.Location = new System.Drawing.Point(32, 233);
            this.chbIdw1.Name = "chbiw_transferDir_idw";
            this.chbIdw1.Size = new System.Drawing.Size(17, 16);
            this.chbIdw1.TabIndex = 0;
            this.chbIdw1.CheckStateChanged += new System.EventHandler(this.ChbIdw1_CheckStateChanged);
            // 
            // lblIam1
            // 
            this.lblIam1.AutoSize = true;
            this.lblIam1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIam1.HeaderText = "Datenübergabe an Inventor";
            this.lblIam1.Image = global::FendaDor.Properties.Resources.IAM16;
            this.lblIam1.Location = new System.Drawing.Point(6, 98);
            this.lblIam1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIam1.Name = "labelH34";
            this.lblIam1.Size = new System.Drawing.Size(113, 33);
            this.lblIam1.TabIndex = 1;
            // 
            // chbIam1
            // 
            this.chbIam1.AccessibilityEnabled = true;
            this.chbIam1.AutoSize = true;
            this.chbIam1.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIam1.Location = new System.Drawing.Point(32, 135);
            this.chbIam1.Name = "chbiw_transferDir_iam";
            this.chbIam1.Size = new System.Drawing.Size(17, 16);
            this.chbIam1.TabIndex = 0;
            this.chbIam1.CheckStateChanged += new System.EventHandler(this.ChbIam1_CheckStateChanged);
            // 
            // lblIpt1
            // 
            this.lblIpt1.AutoSize = true;
            this.lblIpt1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIpt1.HeaderText = "Datenübergabe an Inventor";
            this.lblIpt1.Image = global::FendaDor.Properties.Resources.IPT16;
            this.lblIpt1.Location = new System.Drawing.Point(6, 3);
            this.lblIpt1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIpt1.Name = "labelH32";
            this.lblIpt1.Size = new System.Drawing.Size(86, 33);
            this.lblIpt1.TabIndex = 1;
            // 
            // chbIpt1
            // 
            this.chbIpt1.AccessibilityEnabled = true;
            this.chbIpt1.AutoSize = true;
            this.chbIpt1.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIpt1.Location = new System.Drawing.Point(32, 40);
            this.chbIpt1.Name = "chbiw_transferDir_ipt";
            this.chbIpt1.Size = new System.Drawing.Size(17, 16);
            this.chbIpt1.TabIndex = 0;
            this.chbIpt1.CheckStateChanged += new System.EventHandler(this.ChbIpt1_CheckStateChanged);
            this.chbIpt1.VisibleChanged += new System.EventHandler(this.ChbIpt1_VisibleChanged);
            // 
            // pnlParts2
            // 
            this.pnlParts2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlParts2.Controls.Add(this.tlpWertIdw2);
            this.pnlParts2.Controls.Add(this.tlpWertIam2);
            this.pnlParts2.Controls.Add(this.tlpWertIpt2);
            this.pnlParts2.Controls.Add(this.bedPfadIdw2);
            this.pnlParts2.Controls.Add(this.bedPfadIam2);
            this.pnlParts2.Controls.Add(this.bedPfadIpt2);
            this.pnlParts2.Controls.Add(this.lblIdw2);
            this.pnlParts2.Controls.Add(this.chbIdw2);
            this.pnlParts2.Controls.Add(this.lblIam2);
            this.pnlParts2.Controls.Add(this.chbIam2);
            this.pnlParts2.Controls.Add(this.lblIpt2);
            this.pnlParts2.Controls.Add(this.chbIpt2);
            this.pnlParts2.Location = new System.Drawing.Point(0, 491);
            this.pnlParts2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlParts2.Name = "pnlParts2";
            this.pnlParts2.Size = new System.Drawing.Size(521, 296);
            this.pnlParts2.TabIndex = 6;
            // 
            // tlpWertIdw2
            // 
            this.tlpWertIdw2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIdw2.ColumnCount = 2;
            this.tlpWertIdw2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIdw2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIdw2.Controls.Add(this.txbWertIdw2, 1, 0);
            this.tlpWertIdw2.Controls.Add(this.chbWertIdw2Default, 0, 0);
            this.tlpWertIdw2.Location = new System.Drawing.Point(32, 263);
            this.tlpWertIdw2.Name = "tlpCustomTableItextWertIPLUSa2000";
            this.tlpWertIdw2.RowCount = 1;
            this.tlpWertIdw2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIdw2.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIdw2.TabIndex = 4;
            // 
            // txbWertIdw2
            // 
            this.txbWertIdw2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIdw2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIdw2.Location = new System.Drawing.Point(119, 3);
            this.txbWertIdw2.Name = "txbCustomTableItextWertIPLUSa2000";
            this.txbWertIdw2.Size = new System.Drawing.Size(349, 22);
            this.txbWertIdw2.TabIndex = 1;
            // 
            // chbWertIdw2Default
            // 
            this.chbWertIdw2Default.AccessibilityEnabled = true;
            this.chbWertIdw2Default.AutoSize = true;
            this.chbWertIdw2Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIdw2Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIdw2Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIdw2Default.Name = "chbCustomTableItextWertIPLUSa2000_default";
            this.chbWertIdw2Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIdw2Default.TabIndex = 0;
            this.chbWertIdw2Default.Text = "chbVariableName_default";
            this.chbWertIdw2Default.CheckStateChanged += new System.EventHandler(this.ChbWertIdw2Default_CheckStateChanged);
            // 
            // tlpWertIam2
            // 
            this.tlpWertIam2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIam2.ColumnCount = 2;
            this.tlpWertIam2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIam2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIam2.Controls.Add(this.txbWertIam2, 1, 0);
            this.tlpWertIam2.Controls.Add(this.chbWertIam2Default, 0, 0);
            this.tlpWertIam2.Location = new System.Drawing.Point(32, 166);
            this.tlpWertIam2.Name = "tlpItextWert4DLLTransferDir_Quelle";
            this.tlpWertIam2.RowCount = 1;
            this.tlpWertIam2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIam2.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIam2.TabIndex = 4;
            // 
            // txbWertIam2
            // 
            this.txbWertIam2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIam2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIam2.Location = new System.Drawing.Point(119, 3);
            this.txbWertIam2.Name = "txbItextWert4DLLTransferDir_Quelle";
            this.txbWertIam2.Size = new System.Drawing.Size(349, 22);
            this.txbWertIam2.TabIndex = 1;
            // 
            // chbWertIam2Default
            // 
            this.chbWertIam2Default.AccessibilityEnabled = true;
            this.chbWertIam2Default.AutoSize = true;
            this.chbWertIam2Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIam2Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIam2Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIam2Default.Name = "chbItextWert4DLLTransferDir_Quelle_default";
            this.chbWertIam2Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIam2Default.TabIndex = 0;
            this.chbWertIam2Default.Text = "chbVariableName_default";
            this.chbWertIam2Default.CheckStateChanged += new System.EventHandler(this.ChbWertIam2Default_CheckStateChanged);
            // 
            // tlpWertIpt2
            // 
            this.tlpWertIpt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpWertIpt2.ColumnCount = 2;
            this.tlpWertIpt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpWertIpt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIpt2.Controls.Add(this.txbWertIpt2, 1, 0);
            this.tlpWertIpt2.Controls.Add(this.chbWertIpt2Default, 0, 0);
            this.tlpWertIpt2.Location = new System.Drawing.Point(32, 69);
            this.tlpWertIpt2.Name = "tlpItextWert4DLLTransferDir_Ziel";
            this.tlpWertIpt2.RowCount = 1;
            this.tlpWertIpt2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWertIpt2.Size = new System.Drawing.Size(471, 29);
            this.tlpWertIpt2.TabIndex = 4;
            // 
            // txbWertIpt2
            // 
            this.txbWertIpt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbWertIpt2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbWertIpt2.Location = new System.Drawing.Point(119, 3);
            this.txbWertIpt2.Name = "txbItextWert4DLLTransferDir_Ziel";
            this.txbWertIpt2.Size = new System.Drawing.Size(349, 22);
            this.txbWertIpt2.TabIndex = 1;
            // 
            // chbWertIpt2Default
            // 
            this.chbWertIpt2Default.AccessibilityEnabled = true;
            this.chbWertIpt2Default.AutoSize = true;
            this.chbWertIpt2Default.BeforeTouchSize = new System.Drawing.Size(111, 19);
            this.chbWertIpt2Default.Location = new System.Drawing.Point(0, 3);
            this.chbWertIpt2Default.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.chbWertIpt2Default.Name = "chbItextWert4DLLTransferDir_Ziel_default";
            this.chbWertIpt2Default.Size = new System.Drawing.Size(111, 19);
            this.chbWertIpt2Default.TabIndex = 0;
            this.chbWertIpt2Default.Text = "chbVariableName_default";
            this.chbWertIpt2Default.CheckStateChanged += new System.EventHandler(this.ChbWertIpt2Default_CheckStateChanged);
            // 
            // bedPfadIdw2
            // 
            this.bedPfadIdw2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIdw2.BeforeTouchSize = new System.Drawing.Size(452, 28);
            this.bedPfadIdw2.Buttons.Add(this.btnPfadIdw2);
            this.bedPfadIdw2.Controls.Add(this.btnPfadIdw2);
            this.bedPfadIdw2.Controls.Add(this.txbPfadIdw2);
            this.bedPfadIdw2.Location = new System.Drawing.Point(53, 232);
            this.bedPfadIdw2.Name = "txbPath2Metadatei";
            this.bedPfadIdw2.Size = new System.Drawing.Size(452, 28);
            this.bedPfadIdw2.TabIndex = 2;
            this.bedPfadIdw2.TextBox = this.txbPfadIdw2;
            // 
            // btnPfadIdw2
            // 
            this.btnPfadIdw2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIdw2.BeforeTouchSize = new System.Drawing.Size(26, 24);
            this.btnPfadIdw2.Image = null;
            this.btnPfadIdw2.Name = "btnPath2Metadatei";
            this.btnPfadIdw2.PreferredWidth = 26;
            this.btnPfadIdw2.TabIndex = 1;
            this.btnPfadIdw2.Text = "...";
            this.btnPfadIdw2.ThemeName = "Office2010Blue";
            this.btnPfadIdw2.Click += new System.EventHandler(this.BtnPfadIdw2_Click);
            // 
            // txbPfadIdw2
            // 
            this.txbPfadIdw2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIdw2.Location = new System.Drawing.Point(3, 3);
            this.txbPfadIdw2.Name = "txbPath2Metadateinach2b";
            this.txbPfadIdw2.Size = new System.Drawing.Size(420, 22);
            this.txbPfadIdw2.TabIndex = 0;
            // 
            // bedPfadIam2
            // 
            this.bedPfadIam2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIam2.BeforeTouchSize = new System.Drawing.Size(452, 28);
            this.bedPfadIam2.Buttons.Add(this.btnPfadIam2);
            this.bedPfadIam2.Controls.Add(this.btnPfadIam2);
            this.bedPfadIam2.Controls.Add(this.txbPfadIam2);
            this.bedPfadIam2.Location = new System.Drawing.Point(53, 135);
            this.bedPfadIam2.Name = "txbitextLetzterAblageach2bzumindest";
            this.bedPfadIam2.Size = new System.Drawing.Size(452, 28);
            this.bedPfadIam2.TabIndex = 2;
            this.bedPfadIam2.TextBox = this.txbPfadIam2;
            // 
            // btnPfadIam2
            // 
            this.btnPfadIam2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIam2.BeforeTouchSize = new System.Drawing.Size(26, 24);
            this.btnPfadIam2.Image = null;
            this.btnPfadIam2.Name = "btnitextLetzterAblageach2b";
            this.btnPfadIam2.PreferredWidth = 26;
            this.btnPfadIam2.TabIndex = 1;
            this.btnPfadIam2.Text = "...";
            this.btnPfadIam2.ThemeName = "Office2010Blue";
            this.btnPfadIam2.Click += new System.EventHandler(this.BtnPfadIam2_Click);
            // 
            // txbPfadIam2
            // 
            this.txbPfadIam2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIam2.Location = new System.Drawing.Point(3, 3);
            this.txbPfadIam2.Name = "txbitextLetzterAblageach2b";
            this.txbPfadIam2.Size = new System.Drawing.Size(420, 22);
            this.txbPfadIam2.TabIndex = 0;
            // 
            // bedPfadIpt2
            // 
            this.bedPfadIpt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bedPfadIpt2.BeforeTouchSize = new System.Drawing.Size(452, 28);
            this.bedPfadIpt2.Buttons.Add(this.btnPfadIpt2);
            this.bedPfadIpt2.Controls.Add(this.btnPfadIpt2);
            this.bedPfadIpt2.Controls.Add(this.txbPfadIpt2);
            this.bedPfadIpt2.Location = new System.Drawing.Point(53, 37);
            this.bedPfadIpt2.Name = "txbPath2MetadateiQuelleach2b";
            this.bedPfadIpt2.Size = new System.Drawing.Size(452, 28);
            this.bedPfadIpt2.TabIndex = 2;
            this.bedPfadIpt2.TextBox = this.txbPfadIpt2;
            // 
            // btnPfadIpt2
            // 
            this.btnPfadIpt2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPfadIpt2.BeforeTouchSize = new System.Drawing.Size(26, 24);
            this.btnPfadIpt2.Image = null;
            this.btnPfadIpt2.Name = "btnPath2Metadateinach2b";
            this.btnPfadIpt2.PreferredWidth = 26;
            this.btnPfadIpt2.TabIndex = 1;
            this.btnPfadIpt2.Text = "...";
            this.btnPfadIpt2.ThemeName = "Office2010Blue";
            this.btnPfadIpt2.Click += new System.EventHandler(this.BtnPfadIpt2_Click);
            // 
            // txbPfadIpt2
            // 
            this.txbPfadIpt2.BeforeTouchSize = new System.Drawing.Size(349, 22);
            this.txbPfadIpt2.Location = new System.Drawing.Point(3, 3);
            this.txbPfadIpt2.Name = "txbPath2Metadateinach2b";
            this.txbPfadIpt2.Size = new System.Drawing.Size(420, 22);
            this.txbPfadIpt2.TabIndex = 0;
            // 
            // lblIdw2
            // 
            this.lblIdw2.AutoSize = true;
            this.lblIdw2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIdw2.HeaderText = "Datenübergabe an Inventor";
            this.lblIdw2.Image = global::FendaDor.Properties.Resources.IDW16;
            this.lblIdw2.Location = new System.Drawing.Point(6, 196);
            this.lblIdw2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIdw2.Name = "labelH33ach2b";
            this.lblIdw2.Size = new System.Drawing.Size(112, 33);
            this.lblIdw2.TabIndex = 1;
            // 
            // chbIdw2
            // 
            this.chbIdw2.AccessibilityEnabled = true;
            this.chbIdw2.AutoSize = true;
            this.chbIdw2.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIdw2.Location = new System.Drawing.Point(32, 233);
            this.chbIdw2.Name = "chbiw_transferDir_idwach2b";
            this.chbIdw2.Size = new System.Drawing.Size(17, 16);
            this.chbIdw2.TabIndex = 0;
            this.chbIdw2.CheckStateChanged += new System.EventHandler(this.ChbIdw2_CheckStateChanged);
            // 
            // lblIam2
            // 
            this.lblIam2.AutoSize = true;
            this.lblIam2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIam2.HeaderText = "Datenübergabe an Inventor";
            this.lblIam2.Image = global::FendaDor.Properties.Resources.IAM16;
            this.lblIam2.Location = new System.Drawing.Point(6, 101);
            this.lblIam2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIam2.Name = "labelH34ach2b";
            this.lblIam2.Size = new System.Drawing.Size(113, 33);
            this.lblIam2.TabIndex = 1;
            // 
            // chbIam2
            // 
            this.chbIam2.AccessibilityEnabled = true;
            this.chbIam2.AutoSize = true;
            this.chbIam2.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIam2.Location = new System.Drawing.Point(32, 138);
            this.chbIam2.Name = "chbiw_transferDir_iamach2b";
            this.chbIam2.Size = new System.Drawing.Size(17, 16);
            this.chbIam2.TabIndex = 0;
            this.chbIam2.CheckStateChanged += new System.EventHandler(this.ChbIam2_CheckStateChanged);
            // 
            // lblIpt2
            // 
            this.lblIpt2.AutoSize = true;
            this.lblIpt2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblIpt2.HeaderText = "Datenübergabe an Inventor";
            this.lblIpt2.Image = global::FendaDor.Properties.Resources.IPT16;
            this.lblIpt2.Location = new System.Drawing.Point(6, 3);
            this.lblIpt2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblIpt2.Name = "labelH32ach2b";
            this.lblIpt2.Size = new System.Drawing.Size(86, 33);
            this.lblIpt2.TabIndex = 1;
            // 
            // chbIpt2
            // 
            this.chbIpt2.AccessibilityEnabled = true;
            this.chbIpt2.AutoSize = true;
            this.chbIpt2.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chbIpt2.Location = new System.Drawing.Point(32, 40);
            this.chbIpt2.Name = "chbiw_transferDir_iptach2b";
            this.chbIpt2.Size = new System.Drawing.Size(17, 16);
            this.chbIpt2.TabIndex = 0;
            this.chbIpt2.CheckStateChanged += new System.EventHandler(this.ChbIpt2_CheckStateChanged);
            // 
            // lblOrdnerNeuesBauteil
            // 
            this.lblOrdnerNeuesBauteil.AutoSize = true;
            this.lblOrdnerNeuesBauteil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblOrdnerNeuesBauteil.HeaderText = "Ordner neues Bauteil (IPT, IAM, IDW)\r\nhier muss der Ordner eingetragen sein, au" +
    "f den der Windows-Explorer zeigt.\r\n";
            this.lblOrdnerNeuesBauteil.Image = null;
            this.lblOrdnerNeuesBauteil.Location = new System.Drawing.Point(6, 453);
            this.lblOrdnerNeuesBauteil.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblOrdnerNeuesBauteil.Name = "labelH320";
            this.lblOrdnerNeuesBauteil.Size = new System.Drawing.Size(311, 36);
            this.lblOrdnerNeuesBauteil.TabIndex = 5;
            // 
            // lblAliasOptionsKeineVorlage
            // 
            this.lblAliasOptionsKeineVorlage.Location = new System.Drawing.Point(41, 3);
            this.lblAliasOptionsKeineVorlage.Margin = new System.Windows.Forms.Padding(3);
            this.lblAliasOptionsKeineVorlage.Name = "lblAliasOptionsKeineVorlage";
            this.lblAliasOptionsKeineVorlage.Size = new System.Drawing.Size(230, 26);
            this.lblAliasOptionsKeineVorlage.TabIndex = 91;
            this.lblAliasOptionsKeineVorlage.Text = "lblAliasOptionsKeineVorlage";
            // 
            // lnkAliasOptionsDialog
            // 
            this.lnkAliasOptionsDialog.AutoSize = true;
            this.lnkAliasOptionsDialog.LinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (0)))));
            this.lnkAliasOptionsDialog.Location = new System.Drawing.Point(41, 35);
            this.lnkAliasOptionsDialog.Margin = new System.Windows.Forms.Padding(3);
            this.lnkAliasOptionsDialog.Name = "lnkFileiLogicAliasOptionsDialog";
            this.lnkAliasOptionsDialog.Size = new System.Drawing.Size(141, 13);
            this.lnkAliasOptionsDialog.TabIndex = 93;
            this.lnkAliasOptionsDialog.TabStop = true;
            this.lnkAliasOptionsDialog.Text = "Datei-iLogicAliasOptionsDialog";
            this.lnkAliasOptionsDialog.VisitedLinkColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (0)))));
            // 
            // pbAmpel
            // 
            this.pbAmpel.Image = global::FendaDor.Properties.Resources.Speichern_Gruen32;
            this.pbAmpel.Location = new System.Drawing.Point(15, 52);
            this.pbAmpel.Name = "pbAmpel";
            this.pbAmpel.Size = new System.Drawing.Size(32, 32);
            this.pbAmpel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAmpel.TabIndex = 94;
            this.pbAmpel.TabStop = false;
            // 
            // pbLampe
            // 
            this.pbLampe.Image = global::FendaDor.Properties.Resources.lampe;
            this.pbLampe.Location = new System.Drawing.Point(3, 3);
            this.pbLampe.Name = "pictureBox1";
            this.tlpHinweis.SetRowSpan(this.pbLampe, 2);
            this.pbLampe.Size = new System.Drawing.Size(32, 32);
            this.pbLampe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLampe.TabIndex = 92;
            this.pbLampe.TabStop = false;
            // 
            // tlpHinweis
            // 
            this.tlpHinweis.ColumnCount = 2;
            this.tlpHinweis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpHinweis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHinweis.Controls.Add(this.pbLampe, 0, 0);
            this.tlpHinweis.Controls.Add(this.lblAliasOptionsKeineVorlage, 1, 0);
            this.tlpHinweis.Controls.Add(this.lnkAliasOptionsDialog, 1, 1);
            this.tlpHinweis.Location = new System.Drawing.Point(6, 789);
            this.tlpHinweis.Name = "tableLayoutPanel1";
            this.tlpHinweis.RowCount = 2;
            this.tlpHinweis.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpHinweis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHinweis.Size = new System.Drawing.Size(286, 56);
            this.tlpHinweis.TabIndex = 95;
            // 
            // cbUseFileOpenDialog
            // 
            this.cbUseFileOpenDialog.AutoSize = true;
            this.cbUseFileOpenDialog.Location = new System.Drawing.Point(6, 295);
            this.cbUseFileOpenDialog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbUseFileOpenDialog.Name = "cbUseFileOpenDialog_mitMSDialog";
            this.cbUseFileOpenDialog.Size = new System.Drawing.Size(315, 17);
            this.cbUseFileOpenDialog.TabIndex = 94;
            this.cbUseFileOpenDialog.Text = "Datei auswählen mit dem Microsoft Dialogfenster";
            this.cbUseFileOpenDialog.UseVisualStyleBackColor = true;
            // 
            // BeimSpeichern2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlpHinweis);
            this.Controls.Add(this.pbAmpel);
            this.Controls.Add(this.pnlParts2);
            this.Controls.Add(this.pnlParts1);
            this.Controls.Add(this.lblOrdnerNeuesBauteil);
            this.Controls.Add(this.lblNachDemSpeichern);
            this.Controls.Add(this.lblNummerHinweis);
            this.Controls.Add(this.lblSpeicherStatus);
            this.Controls.Add(this.lblWeitereEinstellungen);
            this.Name = "BeimSpeichern";
            this.Size = new System.Drawing.Size(521, 849);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.BeimSpeichern2_HelpRequested);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.BeimSpeichern2_Validating);
            this.pnlParts1.ResumeLayout(false);
            this.pnlParts1.PerformLayout();
            this.tlpWertIdw1.ResumeLayout(false);
            this.tlpWertIdw1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIdw1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIdw1Default)).EndInit();
            this.tlpWertIam1.ResumeLayout(false);
            this.tlpWertIam1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIam1Default)).EndInit();
            this.tlpWertIpt1.ResumeLayout(false);
            this.tlpWertIpt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIpt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIpt1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIdw1)).EndInit();
            this.bedPfadIdw1.ResumeLayout(false);
            this.bedPfadIdw1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIdw1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIam1)).EndInit();
            this.bedPfadIam1.ResumeLayout(false);
            this.bedPfadIam1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIpt1)).EndInit();
            this.bedPfadIpt1.ResumeLayout(false);
            this.bedPfadIpt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIpt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIdw1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIam1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIpt1)).EndInit();
            this.pnlParts2.ResumeLayout(false);
            this.pnlParts2.PerformLayout();
            this.tlpWertIdw2.ResumeLayout(false);
            this.tlpWertIdw2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIdw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIdw2Default)).EndInit();
            this.tlpWertIam2.ResumeLayout(false);
            this.tlpWertIam2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIam2Default)).EndInit();
            this.tlpWertIpt2.ResumeLayout(false);
            this.tlpWertIpt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbWertIpt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbWertIpt2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIdw2)).EndInit();
            this.bedPfadIdw2.ResumeLayout(false);
            this.bedPfadIdw2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIdw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIam2)).EndInit();
            this.bedPfadIam2.ResumeLayout(false);
            this.bedPfadIam2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedPfadIpt2)).EndInit();
            this.bedPfadIpt2.ResumeLayout(false);
            this.bedPfadIpt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txbPfadIpt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIdw2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIpt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAmpel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLampe)).EndInit();
            this.tlpHinweis.ResumeLayout(false);
            this.tlpHinweis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelH1 lblWeitereEinstellungen;
        private Label lblNummerHinweis;
        private Label lblSpeicherStatus;
        private LabelH2 lblNachDemSpeichern;
        private Panel pnlParts1;
        private LabelH3 lblIpt1;
        private CheckBoxAdv chbIpt1;
        private System.Windows.Forms.TableLayoutPanel tlpWertIdw1;
        private TextBoxExt txbWertIdw1;
        private CheckBoxAdv chbWertIdw1Default;
        private System.Windows.Forms.TableLayoutPanel tlpWertIam1;
        private TextBoxExt txbWertIam1;
        private CheckBoxAdv chbWertIam1Default;
        private System.Windows.Forms.TableLayoutPanel tlpWertIpt1;
        private TextBoxExt txbWertIpt1;
        private CheckBoxAdv chbWertIpt1Default;
        private ButtonEdit bedPfadIdw1;
        private ButtonEditChildButton btnPfadIdw1;
        private TextBoxExt txbPfadIdw1;
        private ButtonEdit bedPfadIam1;
        private ButtonEditChildButton btnPfadIam1;
        private TextBoxExt txbPfadIam1;
        private ButtonEdit bedPfadIpt1;
        private ButtonEditChildButton btnPfadIpt1;
        private TextBoxExt txbPfadIpt1;
        private LabelH3 lblIdw1;
        private CheckBoxAdv chbIdw1;
        private LabelH3 lblIam1;
        private CheckBoxAdv chbIam1;
        private Panel pnlParts2;
        private System.Windows.Forms.TableLayoutPanel tlpWertIdw2;
        private TextBoxExt txbWertIdw2;
        private CheckBoxAdv chbWertIdw2Default;
        private System.Windows.Forms.TableLayoutPanel tlpWertIam2;
        private TextBoxExt txbWertIam2;
        private CheckBoxAdv chbWertIam2Default;
        private System.Windows.Forms.TableLayoutPanel tlpWertIpt2;
        private TextBoxExt txbWertIpt2;
        private CheckBoxAdv chbWertIpt2Default;
        private ButtonEdit bedPfadIdw2;
        private ButtonEditChildButton btnPfadIdw2;
        private ButtonEdit bedPfadIam2;
        private ButtonEditChildButton btnPfadIam2;
        private TextBoxExt txbPfadIam2;
        private ButtonEdit bedPfadIpt2;
        private ButtonEditChildButton btnPfadIpt2;
        private TextBoxExt txbPfadIpt2;
        private LabelH3 lblIdw2;
        private CheckBoxAdv chbIdw2;
        private LabelH3 lblIam2;
        private CheckBoxAdv chbIam2;
        private LabelH3 lblIpt2;
        private CheckBoxAdv chbIpt2;
        private LabelH2 lblOrdnerNeuesBauteil;
        private TextBoxExt txbPfadIdw2;
        private Label lblAliasOptionsKeineVorlage;
        private LinkLabel lnkAliasOptionsDialog;
        private System.Windows.Forms.PictureBox pbLampe;
        private System.Windows.Forms.CheckBox cbUseFileOpenDialog;
        private System.Windows.Forms.PictureBox pbAmpel;
        private System.Windows.Forms.TableLayoutPanel tlpHinweis;
    }
}
