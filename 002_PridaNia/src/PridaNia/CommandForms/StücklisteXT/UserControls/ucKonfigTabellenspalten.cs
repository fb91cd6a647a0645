/*
 * Builds a panel for configuring table columns. It holds an attribute grid, a property picker with
 * three buttons, path width options, a choice of which attribute wins when several are found, and
 * numeric fields for column width and position-number padding. Only the constructor and disposal
 * run code, and no event handlers are attached in this class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    public class ucKonfigTabellenspalten : UserControl
    {
        public ucKonfigTabellenspalten()
        {
            // Every control field stays null until this call creates it.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposal with disposing true releases the component container; the finalizer
            // path skips it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            lbl_Format = new Label();
            dgvAttribute = new DataGridView();
            sfbtnDeleteColumn = new Syncfusion.WinForms.Controls.SfButton();
            cbProp = new ComboBox();
            sfbtnAdd = new Syncfusion.WinForms.Controls.SfButton();
            sfbtnChange = new Syncfusion.WinForms.Controls.SfButton();
            flowLayoutPanel2 = new FlowLayoutPanel();
            lblPosNoFormat = new Label();
            nudPosNoFillUpTo = new NumericUpDown();
            flowLayoutPanel1 = new FlowLayoutPanel();
            lblColumnWidth = new Label();
            nudColumnWidth = new NumericUpDown();
            cbWrite = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            sfbtnExportConfig = new Syncfusion.WinForms.Controls.SfButton();
            groupBox1 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            rbFix = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            rbAuto = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            tbWidth = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            lblWidth = new Label();
            cbUnit = new ComboBox();
            cbDisplayUnit = new ComboBox();
            lblSortOrder = new Label();
            flowLayoutPanel3 = new FlowLayoutPanel();
            cbListSuppressedNodes = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            rbFirst = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            rbDate = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAttribute).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudPosNoFillUpTo).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudColumnWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbWrite).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rbFix).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbAuto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbWidth).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbListSuppressedNodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbFirst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbDate).BeginInit();
            SuspendLayout();
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(lbl_Format, 0, 0);
            tableLayoutPanel1.Controls.Add(dgvAttribute, 0, 3);
            tableLayoutPanel1.Controls.Add(sfbtnDeleteColumn, 2, 0);
            tableLayoutPanel1.Controls.Add(cbProp, 0, 1);
            tableLayoutPanel1.Controls.Add(sfbtnAdd, 1, 1);
            tableLayoutPanel1.Controls.Add(sfbtnChange, 2, 1);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 7);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel2, 0, 9);
            tableLayoutPanel1.Controls.Add(cbWrite, 0, 8);
            tableLayoutPanel1.Controls.Add(sfbtnExportConfig, 1, 2);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 4);
            tableLayoutPanel1.Controls.Add(lblSortOrder, 0, 6);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel3, 0, 5);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ForeColor = Color.FromArgb(33, 33, 33);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(472, 528);
            tableLayoutPanel1.TabIndex = 1;
            //
            // lbl_Format
            //
            lbl_Format.AutoSize = true;
            lbl_Format.Font = new Font("Segoe UI exbold", 14f);
            lbl_Format.ForeColor = Color.FromArgb(8, 82, 161);
            lbl_Format.Location = new Point(3, 12);
            lbl_Format.Margin = new Padding(3, 12, 3, 0);
            lbl_Format.Name = "lbl_Format";
            lbl_Format.Size = new Size(253, 25);
            lbl_Format.TabIndex = 4;
            lbl_Format.Text = "Spalteninformation festlegen";
            //
            // dgvAttribute
            //
            dgvAttribute.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvAttribute.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel1.SetColumnSpan(dgvAttribute, 3);
            dgvAttribute.Location = new Point(3, 104);
            dgvAttribute.Name = "dgvAttribute";
            dgvAttribute.Size = new Size(466, 149);
            dgvAttribute.TabIndex = 5;
            //
            // sfbtnDeleteColumn
            //
            sfbtnDeleteColumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            sfbtnDeleteColumn.Font = new Font("Wingdings", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            sfbtnDeleteColumn.Location = new Point(446, 11);
            sfbtnDeleteColumn.Name = "sfbtnDeleteColumn";
            sfbtnDeleteColumn.Size = new Size(23, 23);
            sfbtnDeleteColumn.TabIndex = 18;
            sfbtnDeleteColumn.Text = "r";
            sfbtnDeleteColumn.UseVisualStyleBackColor = true;
            //
            // cbProp
            //
            cbProp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbProp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProp.FormattingEnabled = true;
            cbProp.Location = new Point(3, 43);
            cbProp.Margin = new Padding(3, 6, 3, 6);
            cbProp.Name = "cbProp";
            cbProp.Size = new Size(411, 23);
            cbProp.TabIndex = 22;
            //
            // sfbtnAdd
            //
            sfbtnAdd.Anchor = AnchorStyles.Left;
            sfbtnAdd.Font = new Font("Wingdings", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            sfbtnAdd.Location = new Point(417, 42);
            sfbtnAdd.Margin = new Padding(0, 0, 3, 3);
            sfbtnAdd.Name = "sfbtnAdd";
            sfbtnAdd.Padding = new Padding(0, 2, 0, 0);
            sfbtnAdd.Size = new Size(23, 21);
            sfbtnAdd.TabIndex = 23;
            sfbtnAdd.Text = "+";
            //
            // sfbtnChange
            //
            sfbtnChange.AccessibleName = "Recycle_bin 1";
            sfbtnChange.Anchor = AnchorStyles.None;
            sfbtnChange.Font = new Font("Segoe UI", 9f);
            sfbtnChange.ImageSize = new Size(16, 16);
            sfbtnChange.Location = new Point(444, 42);
            sfbtnChange.Margin = new Padding(0, 0, 3, 3);
            sfbtnChange.Name = "sfbtnChange";
            sfbtnChange.Padding = new Padding(7, 3, 7, 3);
            sfbtnChange.Size = new Size(23, 21);
            sfbtnChange.Style.Image = Properties.Resources.Recycle_bin;
            sfbtnChange.TabIndex = 24;
            sfbtnChange.UseVisualStyleBackColor = true;
            //
            // flowLayoutPanel2
            //
            flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel2.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel2, 3);
            flowLayoutPanel2.Controls.Add(lblPosNoFormat);
            flowLayoutPanel2.Controls.Add(nudPosNoFillUpTo);
            flowLayoutPanel2.Location = new Point(0, 499);
            flowLayoutPanel2.Margin = new Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(472, 29);
            flowLayoutPanel2.TabIndex = 26;
            //
            // lblPosNoFormat
            //
            lblPosNoFormat.Anchor = AnchorStyles.Left;
            lblPosNoFormat.AutoSize = true;
            lblPosNoFormat.Location = new Point(3, 7);
            lblPosNoFormat.Name = "lblPosNoFormat";
            lblPosNoFormat.Size = new Size(184, 15);
            lblPosNoFormat.TabIndex = 13;
            lblPosNoFormat.Text = "Positionsnummer-Länge auffüllen:";
            //
            // nudPosNoFillUpTo
            //
            nudPosNoFillUpTo.Location = new Point(193, 3);
            nudPosNoFillUpTo.Name = "nudPosNoFillUpTo";
            nudPosNoFillUpTo.Size = new Size(49, 23);
            nudPosNoFillUpTo.TabIndex = 14;
            nudPosNoFillUpTo.TextAlign = HorizontalAlignment.Right;
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel1, 3);
            flowLayoutPanel1.Controls.Add(lblColumnWidth);
            flowLayoutPanel1.Controls.Add(nudColumnWidth);
            flowLayoutPanel1.Location = new Point(0, 432);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(472, 35);
            flowLayoutPanel1.TabIndex = 19;
            //
            // lblColumnWidth
            //
            lblColumnWidth.Anchor = AnchorStyles.Left;
            lblColumnWidth.AutoSize = true;
            lblColumnWidth.Location = new Point(3, 10);
            lblColumnWidth.Name = "lblColumnWidth";
            lblColumnWidth.Size = new Size(176, 15);
            lblColumnWidth.TabIndex = 11;
            lblColumnWidth.Text = "Automatische Spaltenbreite von \t";
            //
            // nudColumnWidth
            //
            nudColumnWidth.Location = new Point(185, 6);
            nudColumnWidth.Margin = new Padding(3, 6, 3, 6);
            nudColumnWidth.Name = "nudColumnWidth";
            nudColumnWidth.Size = new Size(49, 23);
            nudColumnWidth.TabIndex = 12;
            nudColumnWidth.TextAlign = HorizontalAlignment.Right;
            nudColumnWidth.Value = new decimal(new int[] { 7, 0, 0, 0 });
            //
            // cbWrite
            //
            cbWrite.AccessibilityEnabled = true;
            cbWrite.AutoSize = true;
            cbWrite.BeforeTouchSize = new Size(201, 20);
            cbWrite.Location = new Point(3, 473);
            cbWrite.Margin = new Padding(3, 6, 3, 6);
            cbWrite.Name = "cbWrite";
            cbWrite.Size = new Size(201, 20);
            cbWrite.TabIndex = 25;
            cbWrite.Text = "Diese Spalteninformation festgeschreiben";
            //
            // sfbtnExportConfig
            //
            sfbtnExportConfig.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sfbtnExportConfig.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(sfbtnExportConfig, 2);
            sfbtnExportConfig.Enabled = false;
            sfbtnExportConfig.Font = new Font("Segoe UI", 9f);
            sfbtnExportConfig.Location = new Point(421, 75);
            sfbtnExportConfig.Name = "sfbtnExportConfig";
            sfbtnExportConfig.Size = new Size(48, 23);
            sfbtnExportConfig.TabIndex = 27;
            sfbtnExportConfig.Text = "Exportieren";
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.AutoSize = true;
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan(groupBox1, 3);
            groupBox1.Controls.Add(tableLayoutPanel2);
            groupBox1.Location = new Point(3, 259);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(466, 101);
            groupBox1.TabIndex = 30;
            groupBox1.TabStop = false;
            groupBox1.Text = "Pfad-Behandlung/Anzeige";
            //
            // tableLayoutPanel2
            //
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.BackColor = Color.Transparent;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tableLayoutPanel2.Controls.Add(cbUnit, 1, 0);
            tableLayoutPanel2.Controls.Add(rbFix, 0, 0);
            tableLayoutPanel2.Controls.Add(rbAuto, 0, 1);
            tableLayoutPanel2.Controls.Add(tbWidth, 1, 1);
            tableLayoutPanel2.Controls.Add(lblWidth, 2, 0);
            tableLayoutPanel2.Controls.Add(cbDisplayUnit, 3, 0);
            tableLayoutPanel2.Enabled = false;
            tableLayoutPanel2.Location = new Point(0, 21);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            tableLayoutPanel2.Size = new Size(461, 58);
            tableLayoutPanel2.TabIndex = 28;
            //
            // cbUnit
            //
            cbUnit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbUnit.FormattingEnabled = true;
            cbUnit.Location = new Point(138, 3);
            cbUnit.Name = "cbUnit";
            cbUnit.Size = new Size(67, 23);
            cbUnit.TabIndex = 2;
            //
            // rbFix
            //
            rbFix.AccessibilityEnabled = true;
            rbFix.Anchor = AnchorStyles.Left;
            rbFix.AutoSize = true;
            rbFix.BeforeTouchSize = new Size(71, 20);
            rbFix.Checked = true;
            rbFix.Location = new Point(3, 4);
            rbFix.MetroColor = Color.FromArgb(88, 89, 91);
            rbFix.Name = "rbFix";
            rbFix.Size = new Size(71, 20);
            rbFix.TabIndex = 4;
            rbFix.Text = "Feste Breite";
            //
            // rbAuto
            //
            rbAuto.AccessibilityEnabled = true;
            rbAuto.AutoSize = true;
            rbAuto.BeforeTouchSize = new Size(129, 20);
            rbAuto.Location = new Point(3, 32);
            rbAuto.MetroColor = Color.FromArgb(88, 89, 91);
            rbAuto.Name = "rbAuto";
            rbAuto.Size = new Size(129, 20);
            rbAuto.TabIndex = 5;
            rbAuto.Text = "Automatische Breite";
            //
            // tbWidth
            //
            tbWidth.AccessibilityEnabled = true;
            tbWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbWidth.BeforeTouchSize = new Size(67, 23);
            tbWidth.DoubleValue = 1.0;
            tbWidth.Location = new Point(138, 32);
            tbWidth.Name = "tbWidth";
            tbWidth.NumberDecimalDigits = 6;
            tbWidth.Size = new Size(67, 23);
            tbWidth.TabIndex = 6;
            tbWidth.Text = "1,000000";
            //
            // lblWidth
            //
            lblWidth.Anchor = AnchorStyles.Left;
            lblWidth.AutoSize = true;
            lblWidth.Location = new Point(220, 21);
            lblWidth.Margin = new Padding(12, 0, 3, 0);
            lblWidth.Name = "lblWidth";
            tableLayoutPanel2.SetRowSpan(lblWidth, 2);
            lblWidth.Size = new Size(110, 15);
            lblWidth.TabIndex = 3;
            lblWidth.Text = "Spaltenbreite in Zoll";
            //
            // cbDisplayUnit
            //
            cbDisplayUnit.Anchor = AnchorStyles.Left;
            cbDisplayUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDisplayUnit.FormattingEnabled = true;
            cbDisplayUnit.Items.AddRange(new object[] { "cm", "mm", "Zoll/inch", "pt/pixel", "Inch", "km", "MAF", "Meile", "Meter" });
            cbDisplayUnit.Location = new Point(336, 17);
            cbDisplayUnit.Name = "cbDisplayUnit";
            tableLayoutPanel2.SetRowSpan(cbDisplayUnit, 2);
            cbDisplayUnit.Size = new Size(122, 23);
            cbDisplayUnit.TabIndex = 2;
            //
            // lblSortOrder
            //
            lblSortOrder.AutoSize = true;
            lblSortOrder.Font = new Font("Segoe UI exbold", 14f);
            lblSortOrder.ForeColor = Color.FromArgb(8, 82, 161);
            lblSortOrder.Location = new Point(3, 407);
            lblSortOrder.Margin = new Padding(3, 12, 3, 0);
            lblSortOrder.Name = "lblSortOrder";
            lblSortOrder.Size = new Size(180, 25);
            lblSortOrder.TabIndex = 4;
            lblSortOrder.Text = "Wenn mehrere Attribute gefunden werden...";
            //
            // flowLayoutPanel3
            //
            flowLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel3.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(flowLayoutPanel3, 3);
            flowLayoutPanel3.Controls.Add(cbListSuppressedNodes);
            flowLayoutPanel3.Controls.Add(rbFirst);
            flowLayoutPanel3.Controls.Add(rbDate);
            flowLayoutPanel3.Location = new Point(3, 369);
            flowLayoutPanel3.Margin = new Padding(3, 6, 3, 0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(466, 26);
            flowLayoutPanel3.TabIndex = 20;
            //
            // cbListSuppressedNodes
            //
            cbListSuppressedNodes.AccessibilityEnabled = true;
            cbListSuppressedNodes.Anchor = AnchorStyles.Left;
            cbListSuppressedNodes.AutoSize = true;
            cbListSuppressedNodes.BeforeTouchSize = new Size(104, 20);
            cbListSuppressedNodes.Location = new Point(0, 3);
            cbListSuppressedNodes.Margin = new Padding(0, 3, 3, 3);
            cbListSuppressedNodes.Name = "cbListSuppressedNodes";
            cbListSuppressedNodes.Size = new Size(104, 20);
            cbListSuppressedNodes.TabIndex = 15;
            cbListSuppressedNodes.Text = "cbListSupNodes";
            //
            // rbFirst
            //
            rbFirst.AccessibilityEnabled = true;
            rbFirst.AutoSize = true;
            rbFirst.BeforeTouchSize = new Size(114, 20);
            rbFirst.Checked = true;
            rbFirst.Location = new Point(110, 3);
            rbFirst.MetroColor = Color.FromArgb(88, 89, 91);
            rbFirst.Name = "rbFirst";
            rbFirst.Size = new Size(114, 20);
            rbFirst.TabIndex = 16;
            rbFirst.Text = "Erste gefundene";
            //
            // rbDate
            //
            rbDate.AccessibilityEnabled = true;
            rbDate.AutoSize = true;
            rbDate.BeforeTouchSize = new Size(160, 20);
            rbDate.Location = new Point(230, 3);
            rbDate.MetroColor = Color.FromArgb(88, 89, 91);
            rbDate.Name = "rbDate";
            rbDate.Size = new Size(160, 20);
            rbDate.TabIndex = 16;
            rbDate.Text = "Der zeitlich späteste (Änderungsdatum)";
            //
            // ucKonfigTabellenspalten
            //
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ucKonfigTabellenspalten";
            Size = new Size(472, 528);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAttribute).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudPosNoFillUpTo).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudColumnWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbWrite).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)rbFix).EndInit();
            ((System.ComponentModel.ISupportInitialize)rbAuto).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbWidth).EndInit();
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbListSuppressedNodes).EndInit();
            ((System.ComponentModel.ISupportInitialize)rbFirst).EndInit();
            ((System.ComponentModel.ISupportInitialize)rbDate).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbl_Format;
        private DataGridView dgvAttribute;
        private Syncfusion.WinForms.Controls.SfButton sfbtnDeleteColumn;
        private ComboBox cbProp;
        private Syncfusion.WinForms.Controls.SfButton sfbtnAdd;
        private Syncfusion.WinForms.Controls.SfButton sfbtnChange;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label lblPosNoFormat;
        private NumericUpDown nudPosNoFillUpTo;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblColumnWidth;
        /// <summary>
        /// Starts at 7: the decimal built from {7,0,0,0} has the low word 7 and a scale of 0.
        /// </summary>
        private NumericUpDown nudColumnWidth;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbWrite;
        private Syncfusion.WinForms.Controls.SfButton sfbtnExportConfig;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private ComboBox cbUnit;
        /// <summary>
        /// rbFix and rbFirst start checked, so fixed width and first-found are the defaults.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbFix;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbAuto;
        /// <summary>
        /// Starts at 1.0 with six decimals, inside tableLayoutPanel2, which starts disabled.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox tbWidth;
        private Label lblWidth;
        private ComboBox cbDisplayUnit;
        private Label lblSortOrder;
        private FlowLayoutPanel flowLayoutPanel3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv cbListSuppressedNodes;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbFirst;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbDate;

        #endregion Vom Windows Form-Designer generierter Code
    }
}
