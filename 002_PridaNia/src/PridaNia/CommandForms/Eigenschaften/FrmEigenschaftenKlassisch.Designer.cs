namespace PridaNia.CommandForms.Eigenschaften
{
    partial class FrmEigenschaftenKlassisch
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
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEigenschaftenKlassisch));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelH31 = new CommonTools.CustomControls.LabelH3();
            this.textBoxExtDimZ = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtDimY = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtDimX = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtArea = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtVol = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelDimZ = new System.Windows.Forms.Label();
            this.labelDimY = new System.Windows.Forms.Label();
            this.labelDimX = new System.Windows.Forms.Label();
            this.labelVolume = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.textBoxExtComment = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.labelComment = new System.Windows.Forms.Label();
            this.textBoxExtPartNumber = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.comboBoxAppearance = new System.Windows.Forms.ComboBox();
            this.labelVendor = new System.Windows.Forms.Label();
            this.labelPartNumber = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelMass = new System.Windows.Forms.Label();
            this.labelAppearance = new System.Windows.Forms.Label();
            this.labelMaterial = new System.Windows.Forms.Label();
            this.labelDisplayName = new System.Windows.Forms.Label();
            this.checkBoxAdvResetDisplayName = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.textBoxExtDisplayName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.comboBoxMaterial = new System.Windows.Forms.ComboBox();
            this.textBoxExtMass = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtTitle = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.textBoxExtVendor = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfButtonPartNumber = new Syncfusion.WinForms.Controls.SfButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelArea = new System.Windows.Forms.Label();
            this.pictureBoxMass = new System.Windows.Forms.PictureBox();
            this.pictureBoxVolume = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonDrawing = new System.Windows.Forms.RadioButton();
            this.radioButtonModel = new System.Windows.Forms.RadioButton();
            this.labelModelState = new System.Windows.Forms.Label();
            this.labelActiveEdit = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvResetDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDisplayName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVolume)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFormTitle
            // 
            this.labelFormTitle.Size = new System.Drawing.Size(281, 30);
            this.labelFormTitle.Text = StringTable.hvk(176324);
            // 
            // labelVersion
            // 
            this.labelVersion.Text = StringTable.hvk(165337);
            // 
            // btnHilfe
            // 
            this.btnHilfe.Location = new System.Drawing.Point(467, 6);
            this.btnHilfe.Style.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.hvk(165364))));
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(287, 6);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(379, 6);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PridaNia.Properties.Resources.IPT32;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = StringTable.hvk(165371);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.labelH31, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtDimZ, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtDimY, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtDimX, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtArea, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtVol, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelDimZ, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelDimY, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelDimX, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelVolume, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtComment, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.labelComment, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtPartNumber, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAppearance, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelVendor, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelPartNumber, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelTitle, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelMass, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelAppearance, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelMaterial, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelDisplayName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAdvResetDisplayName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtDisplayName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxMaterial, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtMass, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtTitle, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxExtVendor, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.sfButtonPartNumber, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelArea, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxMass, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxVolume, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelModelState, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelActiveEdit, 0, 17);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = StringTable.hvk(174714);
            this.tableLayoutPanel1.RowCount = 18;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(483, 513);
            this.tableLayoutPanel1.TabIndex = 60;
            // 
            // labelH31
            // 
            this.labelH31.AutoSize = true;
            this.labelH31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.labelH31, 2);
            this.labelH31.HeaderText = StringTable.hvk(179637);
            this.labelH31.Image = null;
            this.labelH31.Location = new System.Drawing.Point(4, 270);
            this.labelH31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelH31.Name = StringTable.hvk(174457);
            this.labelH31.Size = new System.Drawing.Size(164, 33);
            this.labelH31.TabIndex = 63;
            // 
            // textBoxExtDimZ
            // 
            this.textBoxExtDimZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtDimZ.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtDimZ.Location = new System.Drawing.Point(346, 418);
            this.textBoxExtDimZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtDimZ.Name = StringTable.hvk(174357);
            this.textBoxExtDimZ.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtDimZ.TabIndex = 37;
            this.textBoxExtDimZ.Text = StringTable.hvk(164886);
            // 
            // textBoxExtDimY
            // 
            this.textBoxExtDimY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtDimY.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtDimY.Location = new System.Drawing.Point(346, 390);
            this.textBoxExtDimY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtDimY.Name = StringTable.hvk(174696);
            this.textBoxExtDimY.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtDimY.TabIndex = 36;
            this.textBoxExtDimY.Text = StringTable.hvk(174710);
            // 
            // textBoxExtDimX
            // 
            this.textBoxExtDimX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtDimX.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtDimX.Location = new System.Drawing.Point(346, 362);
            this.textBoxExtDimX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtDimX.Name = StringTable.hvk(176678);
            this.textBoxExtDimX.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtDimX.TabIndex = 35;
            this.textBoxExtDimX.Text = StringTable.hvk(177164);
            // 
            // textBoxExtArea
            // 
            this.textBoxExtArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtArea.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtArea.Location = new System.Drawing.Point(346, 334);
            this.textBoxExtArea.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtArea.Name = StringTable.hvk(177212);
            this.textBoxExtArea.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtArea.TabIndex = 34;
            this.textBoxExtArea.Text = StringTable.hvk(177621);
            // 
            // textBoxExtVol
            // 
            this.textBoxExtVol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtVol.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtVol.Location = new System.Drawing.Point(346, 306);
            this.textBoxExtVol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtVol.Name = StringTable.hvk(177645);
            this.textBoxExtVol.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtVol.TabIndex = 33;
            this.textBoxExtVol.Text = StringTable.hvk(177655);
            this.textBoxExtVol.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxExtVol_KeyUp);
            // 
            // labelDimZ
            // 
            this.labelDimZ.AutoSize = true;
            this.labelDimZ.Enabled = false;
            this.labelDimZ.Location = new System.Drawing.Point(244, 421);
            this.labelDimZ.Margin = new System.Windows.Forms.Padding(3);
            this.labelDimZ.Name = StringTable.hvk(165258);
            this.labelDimZ.Size = new System.Drawing.Size(23, 13);
            this.labelDimZ.TabIndex = 32;
            this.labelDimZ.Text = StringTable.hvk(165265);
            // 
            // labelDimY
            // 
            this.labelDimY.AutoSize = true;
            this.labelDimY.Enabled = false;
            this.labelDimY.Location = new System.Drawing.Point(244, 393);
            this.labelDimY.Margin = new System.Windows.Forms.Padding(3);
            this.labelDimY.Name = StringTable.hvk(165279);
            this.labelDimY.Size = new System.Drawing.Size(22, 13);
            this.labelDimY.TabIndex = 30;
            this.labelDimY.Text = StringTable.hvk(174581);
            // 
            // labelDimX
            // 
            this.labelDimX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDimX.AutoSize = true;
            this.labelDimX.Location = new System.Drawing.Point(244, 365);
            this.labelDimX.Margin = new System.Windows.Forms.Padding(3);
            this.labelDimX.Name = StringTable.hvk(174428);
            this.labelDimX.Size = new System.Drawing.Size(99, 22);
            this.labelDimX.TabIndex = 28;
            this.labelDimX.Text = StringTable.hvk(177592);
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point(244, 309);
            this.labelVolume.Margin = new System.Windows.Forms.Padding(3);
            this.labelVolume.Name = StringTable.hvk(177481);
            this.labelVolume.Size = new System.Drawing.Size(55, 13);
            this.labelVolume.TabIndex = 24;
            this.labelVolume.Text = StringTable.hvk(177489);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridView1, 2);
            this.dataGridView1.Location = new System.Drawing.Point(3, 309);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 3, 18, 3);
            this.dataGridView1.Name = StringTable.hvk(177498);
            this.dataGridView1.RowHeadersVisible = false;
            this.tableLayoutPanel1.SetRowSpan(this.dataGridView1, 7);
            this.dataGridView1.Size = new System.Drawing.Size(220, 182);
            this.dataGridView1.TabIndex = 61;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridView1_CellBeginEdit);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView1_DataError);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView1_EditingControlShowing);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.DataGridView1_SelectionChanged);
            // 
            // textBoxExtComment
            // 
            this.textBoxExtComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtComment.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.tableLayoutPanel1.SetColumnSpan(this.textBoxExtComment, 2);
            this.textBoxExtComment.Location = new System.Drawing.Point(241, 465);
            this.textBoxExtComment.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxExtComment.Multiline = true;
            this.textBoxExtComment.Name = StringTable.hvk(94890);
            this.tableLayoutPanel1.SetRowSpan(this.textBoxExtComment, 2);
            this.textBoxExtComment.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxExtComment.Size = new System.Drawing.Size(221, 48);
            this.textBoxExtComment.TabIndex = 38;
            this.textBoxExtComment.Text = StringTable.hvk(94910);
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(244, 449);
            this.labelComment.Margin = new System.Windows.Forms.Padding(3);
            this.labelComment.Name = StringTable.hvk(94797);
            this.labelComment.Size = new System.Drawing.Size(68, 13);
            this.labelComment.TabIndex = 39;
            this.labelComment.Text = StringTable.hvk(183352);
            // 
            // textBoxExtPartNumber
            // 
            this.textBoxExtPartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtPartNumber.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtPartNumber.Location = new System.Drawing.Point(125, 208);
            this.textBoxExtPartNumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtPartNumber.Name = StringTable.hvk(183771);
            this.textBoxExtPartNumber.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtPartNumber.TabIndex = 66;
            this.textBoxExtPartNumber.Text = StringTable.hvk(174710);
            // 
            // comboBoxAppearance
            // 
            this.comboBoxAppearance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAppearance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAppearance.FormattingEnabled = true;
            this.comboBoxAppearance.Location = new System.Drawing.Point(125, 125);
            this.comboBoxAppearance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.comboBoxAppearance.Name = StringTable.hvk(187763);
            this.comboBoxAppearance.Size = new System.Drawing.Size(116, 21);
            this.comboBoxAppearance.TabIndex = 63;
            this.comboBoxAppearance.SelectedIndexChanged += new System.EventHandler(this.ComboBoxAppearance_SelectedIndexChanged);
            // 
            // labelVendor
            // 
            this.labelVendor.AutoSize = true;
            this.labelVendor.Location = new System.Drawing.Point(0, 242);
            this.labelVendor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelVendor.Name = StringTable.hvk(164998);
            this.labelVendor.Size = new System.Drawing.Size(77, 13);
            this.labelVendor.TabIndex = 61;
            this.labelVendor.Text = StringTable.hvk(165007);
            // 
            // labelPartNumber
            // 
            this.labelPartNumber.AutoSize = true;
            this.labelPartNumber.Location = new System.Drawing.Point(0, 211);
            this.labelPartNumber.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelPartNumber.Name = StringTable.hvk(165020);
            this.labelPartNumber.Size = new System.Drawing.Size(88, 13);
            this.labelPartNumber.TabIndex = 61;
            this.labelPartNumber.Text = StringTable.hvk(165019);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(0, 183);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelTitle.Name = StringTable.hvk(165034);
            this.labelTitle.Size = new System.Drawing.Size(31, 13);
            this.labelTitle.TabIndex = 61;
            this.labelTitle.Text = StringTable.hvk(165041);
            // 
            // labelMass
            // 
            this.labelMass.AutoSize = true;
            this.labelMass.Location = new System.Drawing.Point(0, 155);
            this.labelMass.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelMass.Name = StringTable.hvk(165048);
            this.labelMass.Size = new System.Drawing.Size(81, 13);
            this.labelMass.TabIndex = 61;
            this.labelMass.Text = StringTable.hvk(179513);
            // 
            // labelAppearance
            // 
            this.labelAppearance.AutoSize = true;
            this.labelAppearance.Location = new System.Drawing.Point(0, 128);
            this.labelAppearance.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelAppearance.Name = StringTable.hvk(179912);
            this.labelAppearance.Size = new System.Drawing.Size(70, 13);
            this.labelAppearance.TabIndex = 61;
            this.labelAppearance.Text = StringTable.hvk(179849);
            // 
            // labelMaterial
            // 
            this.labelMaterial.AutoSize = true;
            this.labelMaterial.Location = new System.Drawing.Point(0, 101);
            this.labelMaterial.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelMaterial.Name = StringTable.hvk(179729);
            this.labelMaterial.Size = new System.Drawing.Size(61, 13);
            this.labelMaterial.TabIndex = 61;
            this.labelMaterial.Text = StringTable.hvk(180173);
            // 
            // labelDisplayName
            // 
            this.labelDisplayName.AutoSize = true;
            this.labelDisplayName.Location = new System.Drawing.Point(0, 73);
            this.labelDisplayName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelDisplayName.Name = StringTable.hvk(180029);
            this.labelDisplayName.Size = new System.Drawing.Size(65, 13);
            this.labelDisplayName.TabIndex = 61;
            this.labelDisplayName.Text = StringTable.hvk(176274);
            // 
            // checkBoxAdvResetDisplayName
            // 
            this.checkBoxAdvResetDisplayName.AccessibilityEnabled = true;
            this.checkBoxAdvResetDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAdvResetDisplayName.BeforeTouchSize = new System.Drawing.Size(110, 21);
            this.checkBoxAdvResetDisplayName.Location = new System.Drawing.Point(128, 3);
            this.checkBoxAdvResetDisplayName.Name = StringTable.hvk(176300);
            this.checkBoxAdvResetDisplayName.Size = new System.Drawing.Size(110, 21);
            this.checkBoxAdvResetDisplayName.TabIndex = 56;
            this.checkBoxAdvResetDisplayName.Text = StringTable.hvk(176193);
            // 
            // textBoxExtDisplayName
            // 
            this.textBoxExtDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtDisplayName.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtDisplayName.Location = new System.Drawing.Point(125, 70);
            this.textBoxExtDisplayName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtDisplayName.Name = StringTable.hvk(176237);
            this.textBoxExtDisplayName.ReadOnly = true;
            this.textBoxExtDisplayName.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtDisplayName.TabIndex = 57;
            // 
            // comboBoxMaterial
            // 
            this.comboBoxMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaterial.FormattingEnabled = true;
            this.comboBoxMaterial.Location = new System.Drawing.Point(125, 98);
            this.comboBoxMaterial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.comboBoxMaterial.Name = StringTable.hvk(177659);
            this.comboBoxMaterial.Size = new System.Drawing.Size(116, 21);
            this.comboBoxMaterial.TabIndex = 62;
            this.comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMaterial_SelectedIndexChanged);
            // 
            // textBoxExtMass
            // 
            this.textBoxExtMass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtMass.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtMass.Location = new System.Drawing.Point(125, 152);
            this.textBoxExtMass.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtMass.Name = StringTable.hvk(177572);
            this.textBoxExtMass.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtMass.TabIndex = 64;
            this.textBoxExtMass.Text = StringTable.hvk(177621);
            this.textBoxExtMass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxExtMass_KeyUp);
            // 
            // textBoxExtTitle
            // 
            this.textBoxExtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtTitle.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtTitle.Location = new System.Drawing.Point(125, 180);
            this.textBoxExtTitle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtTitle.Name = StringTable.hvk(177582);
            this.textBoxExtTitle.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtTitle.TabIndex = 65;
            this.textBoxExtTitle.Text = StringTable.hvk(177164);
            // 
            // textBoxExtVendor
            // 
            this.textBoxExtVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExtVendor.BeforeTouchSize = new System.Drawing.Size(221, 48);
            this.textBoxExtVendor.Location = new System.Drawing.Point(125, 239);
            this.textBoxExtVendor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.textBoxExtVendor.Name = StringTable.hvk(164864);
            this.textBoxExtVendor.Size = new System.Drawing.Size(116, 22);
            this.textBoxExtVendor.TabIndex = 67;
            this.textBoxExtVendor.Text = StringTable.hvk(164886);
            // 
            // sfButtonPartNumber
            // 
            this.sfButtonPartNumber.AccessibleName = StringTable.hvk(164890);
            this.sfButtonPartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfButtonPartNumber.AutoSize = true;
            this.sfButtonPartNumber.Font = new System.Drawing.Font(StringTable.hvk(164897), 9F);
            this.sfButtonPartNumber.Location = new System.Drawing.Point(244, 208);
            this.sfButtonPartNumber.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.sfButtonPartNumber.Name = StringTable.hvk(164915);
            this.sfButtonPartNumber.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.sfButtonPartNumber.Size = new System.Drawing.Size(99, 28);
            this.sfButtonPartNumber.TabIndex = 61;
            this.sfButtonPartNumber.Text = StringTable.hvk(165333);
            this.sfButtonPartNumber.Click += new System.EventHandler(this.SfButtonPartNumber_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::PridaNia.Properties.Resources.affe01;
            this.pictureBox2.Location = new System.Drawing.Point(367, 98);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = StringTable.hvk(177530);
            this.tableLayoutPanel1.SetRowSpan(this.pictureBox2, 5);
            this.pictureBox2.Size = new System.Drawing.Size(95, 140);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 68;
            this.pictureBox2.TabStop = false;
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = true;
            this.labelArea.Location = new System.Drawing.Point(244, 337);
            this.labelArea.Margin = new System.Windows.Forms.Padding(3);
            this.labelArea.Name = StringTable.hvk(177429);
            this.labelArea.Size = new System.Drawing.Size(43, 13);
            this.labelArea.TabIndex = 26;
            this.labelArea.Text = StringTable.hvk(183451);
            // 
            // pictureBoxMass
            // 
            this.pictureBoxMass.Image = global::PridaNia.Properties.Resources.Wert_berechnet;
            this.pictureBoxMass.Location = new System.Drawing.Point(244, 155);
            this.pictureBoxMass.Name = StringTable.hvk(183402);
            this.pictureBoxMass.Size = new System.Drawing.Size(16, 12);
            this.pictureBoxMass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMass.TabIndex = 61;
            this.pictureBoxMass.TabStop = false;
            // 
            // pictureBoxVolume
            // 
            this.pictureBoxVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxVolume.Image = global::PridaNia.Properties.Resources.Wert_berechnet;
            this.pictureBoxVolume.Location = new System.Drawing.Point(467, 310);
            this.pictureBoxVolume.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pictureBoxVolume.Name = StringTable.hvk(164935);
            this.pictureBoxVolume.Size = new System.Drawing.Size(16, 12);
            this.pictureBoxVolume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxVolume.TabIndex = 62;
            this.pictureBoxVolume.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Maroon;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.radioButtonDrawing);
            this.panel1.Controls.Add(this.radioButtonModel);
            this.panel1.Location = new System.Drawing.Point(244, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel1.Name = StringTable.hvk(164959);
            this.panel1.Size = new System.Drawing.Size(236, 45);
            this.panel1.TabIndex = 69;
            this.panel1.Visible = false;
            // 
            // radioButtonDrawing
            // 
            this.radioButtonDrawing.AutoSize = true;
            this.radioButtonDrawing.BackColor = System.Drawing.Color.Maroon;
            this.radioButtonDrawing.Font = new System.Drawing.Font(StringTable.hvk(164991), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDrawing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButtonDrawing.Location = new System.Drawing.Point(3, 3);
            this.radioButtonDrawing.Name = StringTable.hvk(176618);
            this.radioButtonDrawing.Size = new System.Drawing.Size(177, 17);
            this.radioButtonDrawing.TabIndex = 0;
            this.radioButtonDrawing.Text = StringTable.hvk(176532);
            this.radioButtonDrawing.UseVisualStyleBackColor = false;
            this.radioButtonDrawing.CheckedChanged += new System.EventHandler(this.RadioButtonDrawing_CheckedChanged);
            // 
            // radioButtonModel
            // 
            this.radioButtonModel.AutoSize = true;
            this.radioButtonModel.BackColor = System.Drawing.Color.Maroon;
            this.radioButtonModel.Checked = true;
            this.radioButtonModel.Font = new System.Drawing.Font(StringTable.hvk(164991), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.radioButtonModel.Location = new System.Drawing.Point(3, 25);
            this.radioButtonModel.Name = StringTable.hvk(176560);
            this.radioButtonModel.Size = new System.Drawing.Size(243, 17);
            this.radioButtonModel.TabIndex = 1;
            this.radioButtonModel.TabStop = true;
            this.radioButtonModel.Text = StringTable.hvk(176450);
            this.radioButtonModel.UseVisualStyleBackColor = false;
            // 
            // labelModelState
            // 
            this.labelModelState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.labelModelState, 4);
            this.labelModelState.Font = new System.Drawing.Font(StringTable.hvk(164991), 8.25F, System.Drawing.FontStyle.Bold);
            this.labelModelState.Location = new System.Drawing.Point(3, 48);
            this.labelModelState.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.labelModelState.Name = StringTable.hvk(179529);
            this.labelModelState.Size = new System.Drawing.Size(456, 13);
            this.labelModelState.TabIndex = 70;
            this.labelModelState.Text = StringTable.hvk(179529);
            // 
            // labelActiveEdit
            // 
            this.labelActiveEdit.AutoSize = true;
            this.labelActiveEdit.BackColor = System.Drawing.Color.Azure;
            this.tableLayoutPanel1.SetColumnSpan(this.labelActiveEdit, 2);
            this.labelActiveEdit.Font = new System.Drawing.Font(StringTable.hvk(164991), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActiveEdit.ForeColor = System.Drawing.Color.Olive;
            this.labelActiveEdit.Location = new System.Drawing.Point(3, 497);
            this.labelActiveEdit.Margin = new System.Windows.Forms.Padding(3);
            this.labelActiveEdit.Name = StringTable.hvk(179572);
            this.labelActiveEdit.Size = new System.Drawing.Size(38, 13);
            this.labelActiveEdit.TabIndex = 71;
            this.labelActiveEdit.Text = StringTable.hvk(179486);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Location = new System.Drawing.Point(0, 69);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = StringTable.hvk(174612);
            this.panel2.Size = new System.Drawing.Size(500, 527);
            this.panel2.TabIndex = 80;
            // 
            // FrmEigenschaftenKlassisch
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(500, 653);
            this.Controls.Add(this.panel2);
            base.KeyPreview = true;
            base.Name = StringTable.hvk(174633);
            this.Text = StringTable.hvk(174633);
            base.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmEigenschaftenKlassisch_HelpButtonClicked);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEigenschaftenKlassisch_FormClosing);
            base.Load += new System.EventHandler(this.FrmEigenschaftenKlassisch_Load);
            base.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmEigenschaftenKlassisch_HelpRequested);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDimX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAdvResetDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtDisplayName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVolume)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxMass;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtPartNumber;
        private System.Windows.Forms.ComboBox comboBoxAppearance;
        private System.Windows.Forms.Label labelVendor;
        private System.Windows.Forms.Label labelPartNumber;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelMass;
        private System.Windows.Forms.Label labelAppearance;
        private System.Windows.Forms.Label labelMaterial;
        private System.Windows.Forms.Label labelDisplayName;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv checkBoxAdvResetDisplayName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtDisplayName;
        private System.Windows.Forms.ComboBox comboBoxMaterial;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtMass;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtTitle;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtVendor;
        private Syncfusion.WinForms.Controls.SfButton sfButtonPartNumber;
        private System.Windows.Forms.PictureBox pictureBoxVolume;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.Label labelArea;
        private System.Windows.Forms.Label labelDimX;
        private System.Windows.Forms.Label labelDimY;
        private System.Windows.Forms.Label labelDimZ;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtVol;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtArea;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtDimX;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtDimY;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtDimZ;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExtComment;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.DataGridView dataGridView1;
        private CommonTools.CustomControls.LabelH3 labelH31;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonDrawing;
        private System.Windows.Forms.RadioButton radioButtonModel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelModelState;
        private System.Windows.Forms.Label labelActiveEdit;
    }
}
