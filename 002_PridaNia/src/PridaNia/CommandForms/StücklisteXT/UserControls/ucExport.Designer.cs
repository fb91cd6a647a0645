namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    partial class ucExport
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_OrdnerPfad = new System.Windows.Forms.Label();
            this.Tb_Path = new System.Windows.Forms.TextBox();
            this.lbl_Optionen = new System.Windows.Forms.Label();
            this.Lbl_Dateiname = new System.Windows.Forms.Label();
            this.lbl_Ausgabe = new System.Windows.Forms.Label();
            this.lbl_Sprache = new System.Windows.Forms.Label();
            this.cb_Lang = new System.Windows.Forms.FlowLayoutPanel();
            this.cmb_Language = new System.Windows.Forms.ComboBox();
            this.chk_ZuSammMitNummerSortieren = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.btn_SelectPath = new Syncfusion.WinForms.Controls.SfButton();
            this.TbxBomName = new System.Windows.Forms.TextBox();
            this.btn_DefaultPath = new Syncfusion.WinForms.Controls.SfButton();
            this.lbl_WarnPath = new System.Windows.Forms.Label();
            this.PbPictureRefreshBom = new System.Windows.Forms.PictureBox();
            this.rtb_OptionenFenster = new System.Windows.Forms.FlowLayoutPanel();
            this.opt_ExportTypePdf = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.opt_ExportTypeXml = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            this.Btn_open_Dialog = new Syncfusion.WinForms.Controls.SfButton();
            this.Lbl_Stückliste = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_WichtigerHinweis = new System.Windows.Forms.Label();
            this.lbl_FehlerStückliste = new System.Windows.Forms.Label();
            this.cmb_Stücklistenansicht = new System.Windows.Forms.ComboBox();
            this.chk_Stücklistenansicht = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chb_BomExportErreicht = new System.Windows.Forms.Label();
            this.chk_Option = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.lbl_WarnBom = new System.Windows.Forms.Label();
            this.cmb_BomView = new System.Windows.Forms.ComboBox();
            this.lbl_xxx = new System.Windows.Forms.Label();
            this.chk_PartsList = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.cmb_PartsList = new System.Windows.Forms.ComboBox();
            this.FlpHinweis = new System.Windows.Forms.FlowLayoutPanel();
            this.PbHinweisPicture = new System.Windows.Forms.PictureBox();
            this.lbl_HinweisUnten = new System.Windows.Forms.Label();
            this.lnk_FehlerBox = new System.Windows.Forms.LinkLabel();
            this.btn_Help = new Syncfusion.WinForms.Controls.SfButton();
            this.TbxFileName = new System.Windows.Forms.TextBox();
            this.chk_SetBomName = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.tableLayoutPanel1.SuspendLayout();
            this.cb_Lang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ZuSammMitNummerSortieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbPictureRefreshBom)).BeginInit();
            this.rtb_OptionenFenster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opt_ExportTypePdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_ExportTypeXml)).BeginInit();
            this.Lbl_Stückliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Stücklistenansicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_PartsList)).BeginInit();
            this.FlpHinweis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbHinweisPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SetBomName)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lbl_OrdnerPfad, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Tb_Path, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Optionen, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.Lbl_Dateiname, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Ausgabe, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Sprache, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cb_Lang, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.btn_SelectPath, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.TbxBomName, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.btn_DefaultPath, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_WarnPath, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.PbPictureRefreshBom, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.rtb_OptionenFenster, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.Btn_open_Dialog, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.Lbl_Stückliste, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmb_Stücklistenansicht, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.chk_Stücklistenansicht, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.chb_BomExportErreicht, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.chk_Option, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lbl_WarnBom, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.cmb_BomView, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.lbl_xxx, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.chk_PartsList, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.cmb_PartsList, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.FlpHinweis, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.btn_Help, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.TbxFileName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.chk_SetBomName, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 20;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(529, 632);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lbl_OrdnerPfad
            // 
            this.lbl_OrdnerPfad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_OrdnerPfad.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_OrdnerPfad, 2);
            this.lbl_OrdnerPfad.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbl_OrdnerPfad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_OrdnerPfad.Location = new System.Drawing.Point(3, 12);
            this.lbl_OrdnerPfad.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lbl_OrdnerPfad.Name = "lbl_OrdnerPfad";
            this.lbl_OrdnerPfad.Size = new System.Drawing.Size(413, 25);
            this.lbl_OrdnerPfad.TabIndex = 0;
            this.lbl_OrdnerPfad.Text = "Speicherpfad";
            // 
            // Tb_Path
            // 
            this.Tb_Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Tb_Path.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel1.SetColumnSpan(this.Tb_Path, 4);
            this.Tb_Path.Location = new System.Drawing.Point(3, 40);
            this.Tb_Path.Name = "Tb_Path";
            this.Tb_Path.ReadOnly = true;
            this.Tb_Path.Size = new System.Drawing.Size(523, 23);
            this.Tb_Path.TabIndex = 1;
            // 
            // lbl_Optionen
            // 
            this.lbl_Optionen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Optionen.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_Optionen, 2);
            this.lbl_Optionen.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbl_Optionen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_Optionen.Location = new System.Drawing.Point(3, 308);
            this.lbl_Optionen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lbl_Optionen.Name = "lbl_Optionen";
            this.lbl_Optionen.Size = new System.Drawing.Size(413, 25);
            this.lbl_Optionen.TabIndex = 12;
            this.lbl_Optionen.Text = "Optionen";
            // 
            // Lbl_Dateiname
            // 
            this.Lbl_Dateiname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Dateiname.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Lbl_Dateiname, 2);
            this.Lbl_Dateiname.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.Lbl_Dateiname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.Lbl_Dateiname.Location = new System.Drawing.Point(3, 96);
            this.Lbl_Dateiname.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.Lbl_Dateiname.Name = "Lbl_Dateiname";
            this.Lbl_Dateiname.Size = new System.Drawing.Size(413, 25);
            this.Lbl_Dateiname.TabIndex = 3;
            this.Lbl_Dateiname.Text = "Dateiname vergeben / Dokumenteigenschaft hinzufügen";
            // 
            // lbl_Ausgabe
            // 
            this.lbl_Ausgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Ausgabe.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_Ausgabe, 2);
            this.lbl_Ausgabe.Location = new System.Drawing.Point(3, 192);
            this.lbl_Ausgabe.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_Ausgabe.Name = "lbl_Ausgabe";
            this.lbl_Ausgabe.Size = new System.Drawing.Size(177, 15);
            this.lbl_Ausgabe.TabIndex = 7;
            this.lbl_Ausgabe.Text = "Stücklisten Typ wählen";
            // 
            // lbl_Sprache
            // 
            this.lbl_Sprache.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Sprache.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_Sprache, 2);
            this.lbl_Sprache.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbl_Sprache.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_Sprache.Location = new System.Drawing.Point(3, 159);
            this.lbl_Sprache.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lbl_Sprache.Name = "lbl_Sprache";
            this.lbl_Sprache.Size = new System.Drawing.Size(413, 25);
            this.lbl_Sprache.TabIndex = 6;
            this.lbl_Sprache.Text = "Sprache wählen";
            // 
            // cb_Lang
            // 
            this.cb_Lang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Lang.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.cb_Lang, 4);
            this.cb_Lang.Controls.Add(this.cmb_Language);
            this.cb_Lang.Controls.Add(this.chk_ZuSammMitNummerSortieren);
            this.cb_Lang.Location = new System.Drawing.Point(0, 333);
            this.cb_Lang.Margin = new System.Windows.Forms.Padding(0);
            this.cb_Lang.Name = "cb_Lang";
            this.cb_Lang.Size = new System.Drawing.Size(529, 29);
            this.cb_Lang.TabIndex = 13;
            // 
            // cmb_Language
            // 
            this.cmb_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Language.FormattingEnabled = true;
            this.cmb_Language.Items.AddRange(new object[] {
            "Sprache 1",
            "Sprache 2"});
            this.cmb_Language.Location = new System.Drawing.Point(3, 3);
            this.cmb_Language.Name = "cmb_Language";
            this.cmb_Language.Size = new System.Drawing.Size(193, 23);
            this.cmb_Language.TabIndex = 0;
            // 
            // chk_ZuSammMitNummerSortieren
            // 
            this.chk_ZuSammMitNummerSortieren.AccessibilityEnabled = true;
            this.chk_ZuSammMitNummerSortieren.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chk_ZuSammMitNummerSortieren.AutoSize = true;
            this.chk_ZuSammMitNummerSortieren.BeforeTouchSize = new System.Drawing.Size(108, 20);
            this.chk_ZuSammMitNummerSortieren.Checked = true;
            this.chk_ZuSammMitNummerSortieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ZuSammMitNummerSortieren.Location = new System.Drawing.Point(202, 4);
            this.chk_ZuSammMitNummerSortieren.Name = "chk_ZuSammMitNummerSortieren";
            this.chk_ZuSammMitNummerSortieren.Size = new System.Drawing.Size(108, 20);
            this.chk_ZuSammMitNummerSortieren.TabIndex = 1;
            this.chk_ZuSammMitNummerSortieren.Text = "Nummern sortieren";
            // 
            // btn_SelectPath
            // 
            this.btn_SelectPath.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_SelectPath.Location = new System.Drawing.Point(496, 124);
            this.btn_SelectPath.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btn_SelectPath.Name = "btn_SelectPath";
            this.btn_SelectPath.Size = new System.Drawing.Size(30, 23);
            this.btn_SelectPath.TabIndex = 5;
            this.btn_SelectPath.Text = "  ...";
            this.btn_SelectPath.UseVisualStyleBackColor = true;
            // 
            // TbxBomName
            // 
            this.TbxBomName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.TbxBomName, 3);
            this.TbxBomName.Location = new System.Drawing.Point(3, 213);
            this.TbxBomName.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.TbxBomName.Name = "TbxBomName";
            this.TbxBomName.Size = new System.Drawing.Size(493, 23);
            this.TbxBomName.TabIndex = 8;
            // 
            // btn_DefaultPath
            // 
            this.btn_DefaultPath.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_DefaultPath.Location = new System.Drawing.Point(496, 213);
            this.btn_DefaultPath.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btn_DefaultPath.Name = "btn_DefaultPath";
            this.btn_DefaultPath.Size = new System.Drawing.Size(30, 23);
            this.btn_DefaultPath.TabIndex = 9;
            this.btn_DefaultPath.Text = "  ...";
            this.btn_DefaultPath.UseVisualStyleBackColor = true;
            // 
            // lbl_WarnPath
            // 
            this.lbl_WarnPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_WarnPath.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_WarnPath, 2);
            this.lbl_WarnPath.Location = new System.Drawing.Point(33, 248);
            this.lbl_WarnPath.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_WarnPath.Name = "lbl_WarnPath";
            this.lbl_WarnPath.Size = new System.Drawing.Size(460, 15);
            this.lbl_WarnPath.TabIndex = 10;
            this.lbl_WarnPath.Text = "  ...";
            // 
            // PbPictureRefreshBom
            // 
            this.PbPictureRefreshBom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PbPictureRefreshBom.BackColor = System.Drawing.SystemColors.Control;
            this.PbPictureRefreshBom.Image = global::PridaNia.Properties.Resources.aktualisieren;
            this.PbPictureRefreshBom.Location = new System.Drawing.Point(1, 242);
            this.PbPictureRefreshBom.Margin = new System.Windows.Forms.Padding(1);
            this.PbPictureRefreshBom.Name = "PbPictureRefreshBom";
            this.PbPictureRefreshBom.Padding = new System.Windows.Forms.Padding(6);
            this.PbPictureRefreshBom.Size = new System.Drawing.Size(28, 28);
            this.PbPictureRefreshBom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PbPictureRefreshBom.TabIndex = 27;
            this.PbPictureRefreshBom.TabStop = false;
            // 
            // rtb_OptionenFenster
            // 
            this.rtb_OptionenFenster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb_OptionenFenster.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rtb_OptionenFenster, 4);
            this.rtb_OptionenFenster.Controls.Add(this.opt_ExportTypePdf);
            this.rtb_OptionenFenster.Controls.Add(this.opt_ExportTypeXml);
            this.rtb_OptionenFenster.Location = new System.Drawing.Point(0, 273);
            this.rtb_OptionenFenster.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_OptionenFenster.Name = "rtb_OptionenFenster";
            this.rtb_OptionenFenster.Size = new System.Drawing.Size(529, 26);
            this.rtb_OptionenFenster.TabIndex = 12;
            this.rtb_OptionenFenster.Visible = false;
            // 
            // opt_ExportTypePdf
            // 
            this.opt_ExportTypePdf.AccessibilityEnabled = true;
            this.opt_ExportTypePdf.AutoSize = true;
            this.opt_ExportTypePdf.BeforeTouchSize = new System.Drawing.Size(226, 20);
            this.opt_ExportTypePdf.Checked = true;
            this.opt_ExportTypePdf.Location = new System.Drawing.Point(3, 3);
            this.opt_ExportTypePdf.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.opt_ExportTypePdf.Name = "opt_ExportTypePdf";
            this.opt_ExportTypePdf.Size = new System.Drawing.Size(226, 20);
            this.opt_ExportTypePdf.TabIndex = 0;
            this.opt_ExportTypePdf.Text = "Exportieren  als .PDF (Parts List)";
            // 
            // opt_ExportTypeXml
            // 
            this.opt_ExportTypeXml.AccessibilityEnabled = true;
            this.opt_ExportTypeXml.AutoSize = true;
            this.opt_ExportTypeXml.BeforeTouchSize = new System.Drawing.Size(286, 20);
            this.opt_ExportTypeXml.Location = new System.Drawing.Point(235, 3);
            this.opt_ExportTypeXml.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(89)))), ((int)(((byte)(91)))));
            this.opt_ExportTypeXml.Name = "opt_ExportTypeXml";
            this.opt_ExportTypeXml.Size = new System.Drawing.Size(286, 20);
            this.opt_ExportTypeXml.TabIndex = 1;
            this.opt_ExportTypeXml.TabStop = false;
            this.opt_ExportTypeXml.Text = "Exportieren als .XML (Stücklistenintegration)";
            // 
            // Btn_open_Dialog
            // 
            this.Btn_open_Dialog.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Btn_open_Dialog.ImageSize = new System.Drawing.Size(16, 16);
            this.Btn_open_Dialog.Location = new System.Drawing.Point(496, 242);
            this.Btn_open_Dialog.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.Btn_open_Dialog.Name = "Btn_open_Dialog";
            this.Btn_open_Dialog.Size = new System.Drawing.Size(28, 28);
            this.Btn_open_Dialog.Style.Image = global::PridaNia.Properties.Resources.Ordner_öffnen;
            this.Btn_open_Dialog.TabIndex = 11;
            this.Btn_open_Dialog.UseVisualStyleBackColor = true;
            // 
            // Lbl_Stückliste
            // 
            this.Lbl_Stückliste.AutoSize = true;
            this.Lbl_Stückliste.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.Lbl_Stückliste, 3);
            this.Lbl_Stückliste.Controls.Add(this.lbl_WichtigerHinweis);
            this.Lbl_Stückliste.Controls.Add(this.lbl_FehlerStückliste);
            this.Lbl_Stückliste.Location = new System.Drawing.Point(0, 66);
            this.Lbl_Stückliste.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_Stückliste.Name = "Lbl_Stückliste";
            this.Lbl_Stückliste.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Lbl_Stückliste.Size = new System.Drawing.Size(147, 21);
            this.Lbl_Stückliste.TabIndex = 2;
            // 
            // lbl_WichtigerHinweis
            // 
            this.lbl_WichtigerHinweis.AutoSize = true;
            this.lbl_WichtigerHinweis.Location = new System.Drawing.Point(6, 3);
            this.lbl_WichtigerHinweis.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lbl_WichtigerHinweis.Name = "lbl_WichtigerHinweis";
            this.lbl_WichtigerHinweis.Size = new System.Drawing.Size(85, 15);
            this.lbl_WichtigerHinweis.TabIndex = 0;
            this.lbl_WichtigerHinweis.Text = "Wähle eine . . .";
            // 
            // lbl_FehlerStückliste
            // 
            this.lbl_FehlerStückliste.AutoSize = true;
            this.lbl_FehlerStückliste.Location = new System.Drawing.Point(91, 3);
            this.lbl_FehlerStückliste.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lbl_FehlerStückliste.Name = "lbl_FehlerStückliste";
            this.lbl_FehlerStückliste.Size = new System.Drawing.Size(50, 15);
            this.lbl_FehlerStückliste.TabIndex = 1;
            this.lbl_FehlerStückliste.Text = "Stückliste";
            // 
            // cmb_Stücklistenansicht
            // 
            this.cmb_Stücklistenansicht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Stücklistenansicht.FormattingEnabled = true;
            this.cmb_Stücklistenansicht.Location = new System.Drawing.Point(33, 425);
            this.cmb_Stücklistenansicht.Name = "cmb_Stücklistenansicht";
            this.cmb_Stücklistenansicht.Size = new System.Drawing.Size(233, 23);
            this.cmb_Stücklistenansicht.TabIndex = 17;
            // 
            // chk_Stücklistenansicht
            // 
            this.chk_Stücklistenansicht.AccessibilityEnabled = true;
            this.chk_Stücklistenansicht.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chk_Stücklistenansicht.AutoSize = true;
            this.chk_Stücklistenansicht.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chk_Stücklistenansicht.Location = new System.Drawing.Point(3, 428);
            this.chk_Stücklistenansicht.Name = "chk_Stücklistenansicht";
            this.chk_Stücklistenansicht.Size = new System.Drawing.Size(17, 16);
            this.chk_Stücklistenansicht.TabIndex = 16;
            // 
            // chb_BomExportErreicht
            // 
            this.chb_BomExportErreicht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_BomExportErreicht.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.chb_BomExportErreicht, 2);
            this.chb_BomExportErreicht.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.chb_BomExportErreicht.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.chb_BomExportErreicht.Location = new System.Drawing.Point(3, 397);
            this.chb_BomExportErreicht.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.chb_BomExportErreicht.Name = "chb_BomExportErreicht";
            this.chb_BomExportErreicht.Size = new System.Drawing.Size(413, 25);
            this.chb_BomExportErreicht.TabIndex = 15;
            this.chb_BomExportErreicht.Text = "Stücklistenansicht";
            // 
            // chk_Option
            // 
            this.chk_Option.AccessibilityEnabled = true;
            this.chk_Option.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chk_Option.AutoSize = true;
            this.chk_Option.BeforeTouchSize = new System.Drawing.Size(198, 20);
            this.tableLayoutPanel1.SetColumnSpan(this.chk_Option, 2);
            this.chk_Option.Location = new System.Drawing.Point(3, 365);
            this.chk_Option.Name = "chk_Option";
            this.chk_Option.Size = new System.Drawing.Size(198, 20);
            this.chk_Option.TabIndex = 14;
            this.chk_Option.Text = "Option";
            // 
            // lbl_WarnBom
            // 
            this.lbl_WarnBom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_WarnBom.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_WarnBom, 2);
            this.lbl_WarnBom.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbl_WarnBom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_WarnBom.Location = new System.Drawing.Point(3, 460);
            this.lbl_WarnBom.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lbl_WarnBom.Name = "lbl_WarnBom";
            this.lbl_WarnBom.Size = new System.Drawing.Size(413, 25);
            this.lbl_WarnBom.TabIndex = 18;
            this.lbl_WarnBom.Text = "Liste für alle Dokumente ist vorhanden";
            // 
            // cmb_BomView
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmb_BomView, 2);
            this.cmb_BomView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BomView.FormattingEnabled = true;
            this.cmb_BomView.Location = new System.Drawing.Point(3, 488);
            this.cmb_BomView.Name = "cmb_BomView";
            this.cmb_BomView.Size = new System.Drawing.Size(259, 23);
            this.cmb_BomView.TabIndex = 19;
            // 
            // lbl_xxx
            // 
            this.lbl_xxx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_xxx.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_xxx, 2);
            this.lbl_xxx.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lbl_xxx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(82)))), ((int)(((byte)(161)))));
            this.lbl_xxx.Location = new System.Drawing.Point(3, 523);
            this.lbl_xxx.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lbl_xxx.Name = "lbl_xxx";
            this.lbl_xxx.Size = new System.Drawing.Size(413, 25);
            this.lbl_xxx.TabIndex = 20;
            this.lbl_xxx.Text = "Parts List";
            // 
            // chk_PartsList
            // 
            this.chk_PartsList.AccessibilityEnabled = true;
            this.chk_PartsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_PartsList.AutoSize = true;
            this.chk_PartsList.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chk_PartsList.Location = new System.Drawing.Point(10, 555);
            this.chk_PartsList.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chk_PartsList.Name = "chk_PartsList";
            this.chk_PartsList.Size = new System.Drawing.Size(17, 16);
            this.chk_PartsList.TabIndex = 21;
            // 
            // cmb_PartsList
            // 
            this.cmb_PartsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PartsList.Enabled = false;
            this.cmb_PartsList.FormattingEnabled = true;
            this.cmb_PartsList.Location = new System.Drawing.Point(33, 551);
            this.cmb_PartsList.Name = "cmb_PartsList";
            this.cmb_PartsList.Size = new System.Drawing.Size(233, 23);
            this.cmb_PartsList.TabIndex = 22;
            // 
            // FlpHinweis
            // 
            this.FlpHinweis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.FlpHinweis.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.FlpHinweis, 2);
            this.FlpHinweis.Controls.Add(this.PbHinweisPicture);
            this.FlpHinweis.Controls.Add(this.lbl_HinweisUnten);
            this.FlpHinweis.Controls.Add(this.lnk_FehlerBox);
            this.FlpHinweis.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlpHinweis.Location = new System.Drawing.Point(422, 458);
            this.FlpHinweis.Name = "FlpHinweis";
            this.tableLayoutPanel1.SetRowSpan(this.FlpHinweis, 4);
            this.FlpHinweis.Size = new System.Drawing.Size(104, 166);
            this.FlpHinweis.TabIndex = 30;
            // 
            // PbHinweisPicture
            // 
            this.PbHinweisPicture.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PbHinweisPicture.Image = global::PridaNia.Properties.Resources.maulschluessel_affe_transparent_klein;
            this.PbHinweisPicture.Location = new System.Drawing.Point(9, 0);
            this.PbHinweisPicture.Margin = new System.Windows.Forms.Padding(0);
            this.PbHinweisPicture.Name = "PbHinweisPicture";
            this.PbHinweisPicture.Size = new System.Drawing.Size(85, 133);
            this.PbHinweisPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PbHinweisPicture.TabIndex = 29;
            this.PbHinweisPicture.TabStop = false;
            // 
            // lbl_HinweisUnten
            // 
            this.lbl_HinweisUnten.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_HinweisUnten.AutoSize = true;
            this.lbl_HinweisUnten.ForeColor = System.Drawing.Color.Gray;
            this.lbl_HinweisUnten.Location = new System.Drawing.Point(17, 136);
            this.lbl_HinweisUnten.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbl_HinweisUnten.Name = "lbl_HinweisUnten";
            this.lbl_HinweisUnten.Size = new System.Drawing.Size(69, 15);
            this.lbl_HinweisUnten.TabIndex = 31;
            this.lbl_HinweisUnten.Text = "Hinweis . . .";
            // 
            // lnk_FehlerBox
            // 
            this.lnk_FehlerBox.AutoSize = true;
            this.lnk_FehlerBox.Location = new System.Drawing.Point(3, 151);
            this.lnk_FehlerBox.Name = "lnk_FehlerBox";
            this.lnk_FehlerBox.Size = new System.Drawing.Size(98, 15);
            this.lnk_FehlerBox.TabIndex = 30;
            this.lnk_FehlerBox.TabStop = true;
            this.lnk_FehlerBox.Text = "linkLabelFehlerbox";
            // 
            // btn_Help
            // 
            this.btn_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Help.ImageSize = new System.Drawing.Size(16, 16);
            this.btn_Help.Location = new System.Drawing.Point(506, 187);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(20, 20);
            this.btn_Help.Style.Image = global::PridaNia.Properties.Resources.Hilfe16;
            this.btn_Help.TabIndex = 31;
            // 
            // TbxFileName
            // 
            this.TbxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.TbxFileName, 2);
            this.TbxFileName.Location = new System.Drawing.Point(33, 124);
            this.TbxFileName.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.TbxFileName.Name = "TbxFileName";
            this.TbxFileName.Size = new System.Drawing.Size(463, 23);
            this.TbxFileName.TabIndex = 4;
            // 
            // chk_SetBomName
            // 
            this.chk_SetBomName.AccessibilityEnabled = true;
            this.chk_SetBomName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chk_SetBomName.AutoSize = true;
            this.chk_SetBomName.BeforeTouchSize = new System.Drawing.Size(17, 16);
            this.chk_SetBomName.Location = new System.Drawing.Point(10, 127);
            this.chk_SetBomName.Name = "chk_SetBomName";
            this.chk_SetBomName.Size = new System.Drawing.Size(17, 16);
            this.chk_SetBomName.TabIndex = 32;
            // 
            // ucExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucExport";
            this.Size = new System.Drawing.Size(529, 632);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cb_Lang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_ZuSammMitNummerSortieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbPictureRefreshBom)).EndInit();
            this.rtb_OptionenFenster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opt_ExportTypePdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_ExportTypeXml)).EndInit();
            this.Lbl_Stückliste.ResumeLayout(false);
            this.Lbl_Stückliste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Stücklistenansicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Option)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_PartsList)).EndInit();
            this.FlpHinweis.ResumeLayout(false);
            this.FlpHinweis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbHinweisPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_SetBomName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_OrdnerPfad;
        private System.Windows.Forms.TextBox Tb_Path;
        private System.Windows.Forms.Label lbl_Optionen;
        private System.Windows.Forms.Label Lbl_Dateiname;
        private System.Windows.Forms.Label lbl_Ausgabe;
        private System.Windows.Forms.Label lbl_Sprache;
        private System.Windows.Forms.FlowLayoutPanel cb_Lang;
        private System.Windows.Forms.ComboBox cmb_Language;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chk_ZuSammMitNummerSortieren;
        private Syncfusion.WinForms.Controls.SfButton btn_SelectPath;
        private System.Windows.Forms.TextBox TbxBomName;
        private Syncfusion.WinForms.Controls.SfButton btn_DefaultPath;
        private System.Windows.Forms.Label lbl_WarnPath;
        private System.Windows.Forms.PictureBox PbPictureRefreshBom;
        private System.Windows.Forms.FlowLayoutPanel rtb_OptionenFenster;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv opt_ExportTypePdf;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv opt_ExportTypeXml;
        private Syncfusion.WinForms.Controls.SfButton Btn_open_Dialog;
        private System.Windows.Forms.FlowLayoutPanel Lbl_Stückliste;
        private System.Windows.Forms.Label lbl_WichtigerHinweis;
        private System.Windows.Forms.Label lbl_FehlerStückliste;
        private System.Windows.Forms.ComboBox cmb_Stücklistenansicht;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chk_Stücklistenansicht;
        private System.Windows.Forms.Label chb_BomExportErreicht;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chk_Option;
        private System.Windows.Forms.Label lbl_WarnBom;
        private System.Windows.Forms.ComboBox cmb_BomView;
        private System.Windows.Forms.Label lbl_xxx;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chk_PartsList;
        private System.Windows.Forms.ComboBox cmb_PartsList;
        private System.Windows.Forms.FlowLayoutPanel FlpHinweis;
        private System.Windows.Forms.PictureBox PbHinweisPicture;
        private System.Windows.Forms.Label lbl_HinweisUnten;
        private System.Windows.Forms.LinkLabel lnk_FehlerBox;
        private Syncfusion.WinForms.Controls.SfButton btn_Help;
        private System.Windows.Forms.TextBox TbxFileName;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chk_SetBomName;
    }
}
