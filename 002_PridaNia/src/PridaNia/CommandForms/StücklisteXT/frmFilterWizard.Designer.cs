namespace PridaNia.CommandForms.StücklisteXT;

public partial class frmFilterWizard
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            if (components != null)
                components.Dispose();
        base.Dispose(disposing);
    }

    #region Windows Form-Designer generierter Code

    /// <summary>
    ///     Erforderliche Methode für die Designerunterstützung.
    ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterWizard));
        cboAttribut = new System.Windows.Forms.ComboBox();
        cboComp = new System.Windows.Forms.ComboBox();
        cboOp = new System.Windows.Forms.ComboBox();
        tebTextFilterValue = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        ckbNumberFilterImprecise = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
        btnExpression = new Syncfusion.WinForms.Controls.SfButton();
        btnEq = new Syncfusion.WinForms.Controls.SfButton();
        btnApply = new Syncfusion.WinForms.Controls.SfButton();
        btnCancel = new Syncfusion.WinForms.Controls.SfButton();
        tebBedingung = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        labAttribute = new System.Windows.Forms.Label();
        labAttr = new System.Windows.Forms.Label();
        labImprecise = new System.Windows.Forms.Label();
        labOp = new System.Windows.Forms.Label();
        labCond = new System.Windows.Forms.Label();
        btnOk = new Syncfusion.WinForms.Controls.SfButton();
        ckbSortUse = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
        pnlFilterButtons = new System.Windows.Forms.FlowLayoutPanel();
        flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
        rbSortASC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        rbSortDESC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        cboCol1Sortname = new System.Windows.Forms.ComboBox();
        labSortNameSec = new System.Windows.Forms.Label();
        cboCol2Sortname = new System.Windows.Forms.ComboBox();
        flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
        rbSort2ASC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        rbSort2DESC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        labSortNameThird = new System.Windows.Forms.Label();
        cboCol3Sortname = new System.Windows.Forms.ComboBox();
        flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
        rbSort3ASC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        rbSort3DESC = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
        cboFilterValue = new System.Windows.Forms.ComboBox();
        labCondition = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)tebTextFilterValue).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ckbNumberFilterImprecise).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tebBedingung).BeginInit();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ckbSortUse).BeginInit();
        pnlFilterButtons.SuspendLayout();
        flowLayoutPanel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rbSortASC).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rbSortDESC).BeginInit();
        flowLayoutPanel7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rbSort2ASC).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rbSort2DESC).BeginInit();
        flowLayoutPanel8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rbSort3ASC).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rbSort3DESC).BeginInit();
        SuspendLayout();
        // 
        // cboAttribut
        // 
        cboAttribut.FormattingEnabled = true;
        cboAttribut.Location = new System.Drawing.Point(3, 32);
        cboAttribut.Name = "cboAttribut";
        cboAttribut.Size = new System.Drawing.Size(150, 23);
        cboAttribut.Sorted = true;
        cboAttribut.TabIndex = 0;
        cboAttribut.SelectedIndexChanged += cboAttribut_SelectedIndexChanged;
        cboAttribut.KeyUp += cboAttribut_KeyUp;
        // 
        // cboComp
        // 
        cboComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboComp.FormattingEnabled = true;
        cboComp.Items.AddRange(new object[] { StringTable.hvk(92824), StringTable.hvk(92837), StringTable.hvk(92834) });
        cboComp.Location = new System.Drawing.Point(159, 32);
        cboComp.Name = "cboComp";
        cboComp.Size = new System.Drawing.Size(89, 23);
        cboComp.TabIndex = 0;
        cboComp.SelectedIndexChanged += cboComp_SelectedIndexChanged;
        // 
        // cboOp
        // 
        cboOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboOp.FormattingEnabled = true;
        cboOp.Items.AddRange(new object[] { StringTable.hvk(81551), StringTable.hvk(86027), StringTable.hvk(86415), StringTable.hvk(92447), StringTable.hvk(92808), StringTable.hvk(92811), StringTable.hvk(92822), StringTable.hvk(92817) });
        cboOp.Location = new System.Drawing.Point(329, 32);
        cboOp.Name = "cboOp";
        cboOp.Size = new System.Drawing.Size(89, 23);
        cboOp.TabIndex = 0;
        // 
        // tebTextFilterValue
        // 
        tebTextFilterValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tebTextFilterValue.BeforeTouchSize = new System.Drawing.Size(774, 175);
        tebTextFilterValue.Location = new System.Drawing.Point(424, 32);
        tebTextFilterValue.Name = "tebTextFilterValue";
        tebTextFilterValue.Size = new System.Drawing.Size(134, 23);
        tebTextFilterValue.TabIndex = 1;
        tebTextFilterValue.Visible = false;
        // 
        // ckbNumberFilterImprecise
        // 
        ckbNumberFilterImprecise.AccessibilityEnabled = true;
        ckbNumberFilterImprecise.AutoSize = true;
        ckbNumberFilterImprecise.BeforeTouchSize = new System.Drawing.Size(56, 20);
        ckbNumberFilterImprecise.Location = new System.Drawing.Point(254, 32);
        ckbNumberFilterImprecise.Name = "ckbNumberFilterImprecise";
        ckbNumberFilterImprecise.Size = new System.Drawing.Size(56, 20);
        ckbNumberFilterImprecise.TabIndex = 3;
        ckbNumberFilterImprecise.Text = "ca. =";
        // 
        // btnExpression
        // 
        btnExpression.AutoSize = true;
        btnExpression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        btnExpression.Enabled = false;
        btnExpression.Font = new System.Drawing.Font("Tahoma", 9F);
        btnExpression.Location = new System.Drawing.Point(3, 0);
        btnExpression.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnExpression.Name = "btnExpression";
        btnExpression.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
        btnExpression.Size = new System.Drawing.Size(56, 28);
        btnExpression.TabIndex = 4;
        btnExpression.Text = "Wert()";
        btnExpression.Click += btnExpression_Click;
        // 
        // btnEq
        // 
        btnEq.AutoSize = true;
        btnEq.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        btnEq.Enabled = false;
        btnEq.Font = new System.Drawing.Font("Tahoma", 9F);
        btnEq.Location = new System.Drawing.Point(65, 0);
        btnEq.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        btnEq.Name = "btnEq";
        btnEq.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
        btnEq.Size = new System.Drawing.Size(61, 28);
        btnEq.TabIndex = 4;
        btnEq.Text = "Gleich <<";
        btnEq.Click += btnEq_Click;
        // 
        // btnApply
        // 
        btnApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnApply.AutoSize = true;
        btnApply.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        btnApply.Font = new System.Drawing.Font("Tahoma", 9F);
        btnApply.Location = new System.Drawing.Point(573, 29);
        btnApply.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
        btnApply.Name = "btnApply";
        btnApply.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
        btnApply.Size = new System.Drawing.Size(61, 28);
        btnApply.TabIndex = 4;
        btnApply.Text = "Übernehmen";
        btnApply.Click += btnApply_Click;
        // 
        // btnCancel
        // 
        btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnCancel.AutoSize = true;
        btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
        btnCancel.Location = new System.Drawing.Point(691, 326);
        btnCancel.Name = "btnCancel";
        btnCancel.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
        btnCancel.Size = new System.Drawing.Size(86, 28);
        btnCancel.TabIndex = 4;
        btnCancel.Text = StringTable.hvk(91396);
        btnCancel.Click += btnCancel_Click;
        // 
        // tebBedingung
        // 
        tebBedingung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tebBedingung.BeforeTouchSize = new System.Drawing.Size(774, 175);
        tableLayoutPanel1.SetColumnSpan(tebBedingung, 8);
        tebBedingung.HideSelection = false;
        tebBedingung.Location = new System.Drawing.Point(3, 81);
        tebBedingung.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
        tebBedingung.Multiline = true;
        tebBedingung.Name = "tebBedingung";
        tebBedingung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        tebBedingung.Size = new System.Drawing.Size(774, 175);
        tebBedingung.TabIndex = 5;
        tebBedingung.WordWrap = false;
        tebBedingung.Click += tebBedingung_Click;
        tebBedingung.TextChanged += tebBedingung_TextChanged;
        tebBedingung.DoubleClick += tebBedingung_DoubleClick;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 8;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel1.Controls.Add(btnCancel, 7, 6);
        tableLayoutPanel1.Controls.Add(cboComp, 1, 1);
        tableLayoutPanel1.Controls.Add(cboAttribut, 0, 1);
        tableLayoutPanel1.Controls.Add(ckbNumberFilterImprecise, 2, 1);
        tableLayoutPanel1.Controls.Add(cboOp, 3, 1);
        tableLayoutPanel1.Controls.Add(tebTextFilterValue, 4, 1);
        tableLayoutPanel1.Controls.Add(labAttribute, 0, 0);
        tableLayoutPanel1.Controls.Add(labAttr, 1, 0);
        tableLayoutPanel1.Controls.Add(labImprecise, 2, 0);
        tableLayoutPanel1.Controls.Add(labOp, 3, 0);
        tableLayoutPanel1.Controls.Add(labCond, 4, 0);
        tableLayoutPanel1.Controls.Add(btnOk, 6, 6);
        tableLayoutPanel1.Controls.Add(ckbSortUse, 0, 4);
        tableLayoutPanel1.Controls.Add(btnApply, 5, 1);
        tableLayoutPanel1.Controls.Add(pnlFilterButtons, 6, 1);
        tableLayoutPanel1.Controls.Add(tebBedingung, 0, 3);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel6, 3, 4);
        tableLayoutPanel1.Controls.Add(cboCol1Sortname, 1, 4);
        tableLayoutPanel1.Controls.Add(labSortNameSec, 0, 5);
        tableLayoutPanel1.Controls.Add(cboCol2Sortname, 1, 5);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel7, 3, 5);
        tableLayoutPanel1.Controls.Add(labSortNameThird, 0, 6);
        tableLayoutPanel1.Controls.Add(cboCol3Sortname, 1, 6);
        tableLayoutPanel1.Controls.Add(flowLayoutPanel8, 3, 6);
        tableLayoutPanel1.Controls.Add(cboFilterValue, 5, 0);
        tableLayoutPanel1.Controls.Add(labCondition, 0, 2);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 7;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(780, 357);
        tableLayoutPanel1.TabIndex = 6;
        // 
        // labAttribute
        // 
        labAttribute.AutoSize = true;
        labAttribute.Location = new System.Drawing.Point(3, 3);
        labAttribute.Margin = new System.Windows.Forms.Padding(3);
        labAttribute.Name = "labAttribute";
        labAttribute.Size = new System.Drawing.Size(68, 15);
        labAttribute.TabIndex = 6;
        labAttribute.Text = "Attribut Wert";
        // 
        // labAttr
        // 
        labAttr.AutoSize = true;
        labAttr.Location = new System.Drawing.Point(159, 3);
        labAttr.Margin = new System.Windows.Forms.Padding(3);
        labAttr.Name = "labAttr";
        labAttr.Size = new System.Drawing.Size(26, 15);
        labAttr.TabIndex = 6;
        labAttr.Text = "Attr.";
        // 
        // labImprecise
        // 
        labImprecise.AutoSize = true;
        labImprecise.Location = new System.Drawing.Point(254, 3);
        labImprecise.Margin = new System.Windows.Forms.Padding(3);
        labImprecise.Name = "labImprecise";
        labImprecise.Size = new System.Drawing.Size(69, 15);
        labImprecise.TabIndex = 6;
        labImprecise.Text = StringTable.hvk(91369);
        // 
        // labOp
        // 
        labOp.AutoSize = true;
        labOp.Location = new System.Drawing.Point(329, 3);
        labOp.Margin = new System.Windows.Forms.Padding(3);
        labOp.Name = "labOp";
        labOp.Size = new System.Drawing.Size(50, 15);
        labOp.TabIndex = 6;
        labOp.Text = "Operatør";
        // 
        // labCond
        // 
        labCond.AutoSize = true;
        labCond.Location = new System.Drawing.Point(424, 3);
        labCond.Margin = new System.Windows.Forms.Padding(3);
        labCond.Name = "labCond";
        labCond.Size = new System.Drawing.Size(83, 15);
        labCond.TabIndex = 6;
        labCond.Text = "Bedingung Wert";
        // 
        // btnOk
        // 
        btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnOk.AutoSize = true;
        btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        btnOk.Font = new System.Drawing.Font("Tahoma", 9F);
        btnOk.Location = new System.Drawing.Point(640, 326);
        btnOk.Name = "btnOk";
        btnOk.Padding = new System.Windows.Forms.Padding(7, 0, 7, 0);
        btnOk.Size = new System.Drawing.Size(45, 28);
        btnOk.TabIndex = 4;
        btnOk.Text = "OK";
        btnOk.Click += btnOk_Click;
        // 
        // ckbSortUse
        // 
        ckbSortUse.AccessibilityEnabled = true;
        ckbSortUse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        ckbSortUse.AutoSize = true;
        ckbSortUse.BeforeTouchSize = new System.Drawing.Size(99, 20);
        ckbSortUse.Location = new System.Drawing.Point(54, 268);
        ckbSortUse.Name = "ckbSortUse";
        ckbSortUse.Size = new System.Drawing.Size(99, 20);
        ckbSortUse.TabIndex = 9;
        ckbSortUse.Text = StringTable.hvk(91647);
        ckbSortUse.CheckStateChanged += ckbSortUse_CheckStateChanged;
        // 
        // pnlFilterButtons
        // 
        pnlFilterButtons.Anchor = System.Windows.Forms.AnchorStyles.Top;
        pnlFilterButtons.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(pnlFilterButtons, 2);
        pnlFilterButtons.Controls.Add(btnExpression);
        pnlFilterButtons.Controls.Add(btnEq);
        pnlFilterButtons.Location = new System.Drawing.Point(644, 29);
        pnlFilterButtons.Margin = new System.Windows.Forms.Padding(0);
        pnlFilterButtons.Name = "pnlFilterButtons";
        pnlFilterButtons.Size = new System.Drawing.Size(129, 28);
        pnlFilterButtons.TabIndex = 7;
        // 
        // flowLayoutPanel6
        // 
        flowLayoutPanel6.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(flowLayoutPanel6, 2);
        flowLayoutPanel6.Controls.Add(rbSortASC);
        flowLayoutPanel6.Controls.Add(rbSortDESC);
        flowLayoutPanel6.Location = new System.Drawing.Point(326, 265);
        flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel6.Name = "flowLayoutPanel6";
        flowLayoutPanel6.Size = new System.Drawing.Size(181, 26);
        flowLayoutPanel6.TabIndex = 11;
        // 
        // rbSortASC
        // 
        rbSortASC.AccessibilityEnabled = true;
        rbSortASC.AutoSize = true;
        rbSortASC.BeforeTouchSize = new System.Drawing.Size(86, 20);
        rbSortASC.Checked = true;
        rbSortASC.Enabled = false;
        rbSortASC.Location = new System.Drawing.Point(3, 3);
        rbSortASC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSortASC.Name = "rbSortASC";
        rbSortASC.Size = new System.Drawing.Size(86, 20);
        rbSortASC.TabIndex = 0;
        rbSortASC.Text = "Ascending";
        // 
        // rbSortDESC
        // 
        rbSortDESC.AccessibilityEnabled = true;
        rbSortDESC.AutoSize = true;
        rbSortDESC.BeforeTouchSize = new System.Drawing.Size(83, 20);
        rbSortDESC.Enabled = false;
        rbSortDESC.Location = new System.Drawing.Point(95, 3);
        rbSortDESC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSortDESC.Name = "rbSortDESC";
        rbSortDESC.Size = new System.Drawing.Size(83, 20);
        rbSortDESC.TabIndex = 0;
        rbSortDESC.TabStop = false;
        rbSortDESC.Text = "Descending";
        // 
        // cboCol1Sortname
        // 
        cboCol1Sortname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tableLayoutPanel1.SetColumnSpan(cboCol1Sortname, 2);
        cboCol1Sortname.Enabled = false;
        cboCol1Sortname.FormattingEnabled = true;
        cboCol1Sortname.Location = new System.Drawing.Point(159, 268);
        cboCol1Sortname.Name = "cboCol1Sortname";
        cboCol1Sortname.Size = new System.Drawing.Size(164, 23);
        cboCol1Sortname.Sorted = true;
        cboCol1Sortname.TabIndex = 10;
        cboCol1Sortname.SelectedIndexChanged += cboCol1Sortname_SelectedIndexChanged;
        // 
        // labSortNameSec
        // 
        labSortNameSec.Anchor = System.Windows.Forms.AnchorStyles.Right;
        labSortNameSec.AutoSize = true;
        labSortNameSec.Location = new System.Drawing.Point(90, 301);
        labSortNameSec.Name = "labSortNameSec";
        labSortNameSec.Size = new System.Drawing.Size(63, 15);
        labSortNameSec.TabIndex = 12;
        labSortNameSec.Text = "SortName 2";
        // 
        // cboCol2Sortname
        // 
        cboCol2Sortname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tableLayoutPanel1.SetColumnSpan(cboCol2Sortname, 2);
        cboCol2Sortname.Enabled = false;
        cboCol2Sortname.FormattingEnabled = true;
        cboCol2Sortname.Location = new System.Drawing.Point(159, 297);
        cboCol2Sortname.Name = "cboCol2Sortname";
        cboCol2Sortname.Size = new System.Drawing.Size(164, 23);
        cboCol2Sortname.Sorted = true;
        cboCol2Sortname.TabIndex = 10;
        cboCol2Sortname.SelectedIndexChanged += cboCol2Sortname_SelectedIndexChanged;
        // 
        // flowLayoutPanel7
        // 
        flowLayoutPanel7.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(flowLayoutPanel7, 2);
        flowLayoutPanel7.Controls.Add(rbSort2ASC);
        flowLayoutPanel7.Controls.Add(rbSort2DESC);
        flowLayoutPanel7.Location = new System.Drawing.Point(326, 294);
        flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel7.Name = "flowLayoutPanel7";
        flowLayoutPanel7.Size = new System.Drawing.Size(181, 26);
        flowLayoutPanel7.TabIndex = 11;
        // 
        // rbSort2ASC
        // 
        rbSort2ASC.AccessibilityEnabled = true;
        rbSort2ASC.AutoSize = true;
        rbSort2ASC.BeforeTouchSize = new System.Drawing.Size(86, 20);
        rbSort2ASC.Checked = true;
        rbSort2ASC.Enabled = false;
        rbSort2ASC.Location = new System.Drawing.Point(3, 3);
        rbSort2ASC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSort2ASC.Name = "rbSort2ASC";
        rbSort2ASC.Size = new System.Drawing.Size(86, 20);
        rbSort2ASC.TabIndex = 0;
        rbSort2ASC.Text = "Ascending";
        // 
        // rbSort2DESC
        // 
        rbSort2DESC.AccessibilityEnabled = true;
        rbSort2DESC.AutoSize = true;
        rbSort2DESC.BeforeTouchSize = new System.Drawing.Size(83, 20);
        rbSort2DESC.Enabled = false;
        rbSort2DESC.Location = new System.Drawing.Point(95, 3);
        rbSort2DESC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSort2DESC.Name = "rbSort2DESC";
        rbSort2DESC.Size = new System.Drawing.Size(83, 20);
        rbSort2DESC.TabIndex = 0;
        rbSort2DESC.TabStop = false;
        rbSort2DESC.Text = "Descending";
        // 
        // labSortNameThird
        // 
        labSortNameThird.Anchor = System.Windows.Forms.AnchorStyles.Right;
        labSortNameThird.AutoSize = true;
        labSortNameThird.Location = new System.Drawing.Point(90, 332);
        labSortNameThird.Name = "labSortNameThird";
        labSortNameThird.Size = new System.Drawing.Size(63, 15);
        labSortNameThird.TabIndex = 12;
        labSortNameThird.Text = "SortName 2";
        // 
        // cboCol3Sortname
        // 
        cboCol3Sortname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        tableLayoutPanel1.SetColumnSpan(cboCol3Sortname, 2);
        cboCol3Sortname.Enabled = false;
        cboCol3Sortname.FormattingEnabled = true;
        cboCol3Sortname.Location = new System.Drawing.Point(159, 326);
        cboCol3Sortname.Name = "cboCol3Sortname";
        cboCol3Sortname.Size = new System.Drawing.Size(164, 23);
        cboCol3Sortname.Sorted = true;
        cboCol3Sortname.TabIndex = 10;
        // 
        // flowLayoutPanel8
        // 
        flowLayoutPanel8.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(flowLayoutPanel8, 2);
        flowLayoutPanel8.Controls.Add(rbSort3ASC);
        flowLayoutPanel8.Controls.Add(rbSort3DESC);
        flowLayoutPanel8.Location = new System.Drawing.Point(326, 323);
        flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel8.Name = "flowLayoutPanel8";
        flowLayoutPanel8.Size = new System.Drawing.Size(181, 26);
        flowLayoutPanel8.TabIndex = 11;
        // 
        // rbSort3ASC
        // 
        rbSort3ASC.AccessibilityEnabled = true;
        rbSort3ASC.AutoSize = true;
        rbSort3ASC.BeforeTouchSize = new System.Drawing.Size(86, 20);
        rbSort3ASC.Checked = true;
        rbSort3ASC.Enabled = false;
        rbSort3ASC.Location = new System.Drawing.Point(3, 3);
        rbSort3ASC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSort3ASC.Name = "rbSort3ASC";
        rbSort3ASC.Size = new System.Drawing.Size(86, 20);
        rbSort3ASC.TabIndex = 0;
        rbSort3ASC.Text = "Ascending";
        // 
        // rbSort3DESC
        // 
        rbSort3DESC.AccessibilityEnabled = true;
        rbSort3DESC.AutoSize = true;
        rbSort3DESC.BeforeTouchSize = new System.Drawing.Size(83, 20);
        rbSort3DESC.Enabled = false;
        rbSort3DESC.Location = new System.Drawing.Point(95, 3);
        rbSort3DESC.MetroColor = System.Drawing.Color.FromArgb(88, 89, 91);
        rbSort3DESC.Name = "rbSort3DESC";
        rbSort3DESC.Size = new System.Drawing.Size(83, 20);
        rbSort3DESC.TabIndex = 0;
        rbSort3DESC.TabStop = false;
        rbSort3DESC.Text = "Descending";
        // 
        // cboFilterValue
        // 
        cboFilterValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFilterValue.FormattingEnabled = true;
        cboFilterValue.Location = new System.Drawing.Point(564, 3);
        cboFilterValue.Name = "cboFilterValue";
        cboFilterValue.Size = new System.Drawing.Size(64, 23);
        cboFilterValue.TabIndex = 13;
        cboFilterValue.Visible = false;
        // 
        // labCondition
        // 
        labCondition.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan(labCondition, 4);
        labCondition.Location = new System.Drawing.Point(3, 61);
        labCondition.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        labCondition.Name = "labCondition";
        labCondition.Size = new System.Drawing.Size(267, 15);
        labCondition.TabIndex = 14;
        labCondition.Text = "Hier wird der Filter so angefügt, wie der Cursor gesetzt ist";
        // 
        // frmFilterWizard
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(784, 361);
        Controls.Add(tableLayoutPanel1);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(800, 400);
        Name = "frmFilterWizard";
        SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        Text = "Filter";
        Load += frmFilterWizard_Load;
        ((System.ComponentModel.ISupportInitialize)tebTextFilterValue).EndInit();
        ((System.ComponentModel.ISupportInitialize)ckbNumberFilterImprecise).EndInit();
        ((System.ComponentModel.ISupportInitialize)tebBedingung).EndInit();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)ckbSortUse).EndInit();
        pnlFilterButtons.ResumeLayout(false);
        pnlFilterButtons.PerformLayout();
        flowLayoutPanel6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)rbSortASC).EndInit();
        ((System.ComponentModel.ISupportInitialize)rbSortDESC).EndInit();
        flowLayoutPanel7.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)rbSort2ASC).EndInit();
        ((System.ComponentModel.ISupportInitialize)rbSort2DESC).EndInit();
        flowLayoutPanel8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)rbSort3ASC).EndInit();
        ((System.ComponentModel.ISupportInitialize)rbSort3DESC).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.ComboBox cboAttribut;
    private System.Windows.Forms.ComboBox cboComp;
    private System.Windows.Forms.ComboBox cboOp;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt tebTextFilterValue;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ckbNumberFilterImprecise;
    private Syncfusion.WinForms.Controls.SfButton btnExpression;
    private Syncfusion.WinForms.Controls.SfButton btnEq;
    private Syncfusion.WinForms.Controls.SfButton btnApply;
    private Syncfusion.WinForms.Controls.SfButton btnCancel;
    private Syncfusion.Windows.Forms.Tools.TextBoxExt tebBedingung;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label labAttribute;
    private System.Windows.Forms.Label labAttr;
    private System.Windows.Forms.Label labImprecise;
    private System.Windows.Forms.Label labOp;
    private System.Windows.Forms.Label labCond;
    private Syncfusion.WinForms.Controls.SfButton btnOk;
    private System.Windows.Forms.FlowLayoutPanel pnlFilterButtons;
    private Syncfusion.Windows.Forms.Tools.CheckBoxAdv ckbSortUse;
    private System.Windows.Forms.ComboBox cboCol1Sortname;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSortASC;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSortDESC;
    private System.Windows.Forms.Label labSortNameSec;
    private System.Windows.Forms.ComboBox cboCol2Sortname;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSort2ASC;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSort2DESC;
    private System.Windows.Forms.Label labSortNameThird;
    private System.Windows.Forms.ComboBox cboCol3Sortname;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSort3ASC;
    private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbSort3DESC;
    private System.Windows.Forms.ComboBox cboFilterValue;
    private System.Windows.Forms.Label labCondition;
}
