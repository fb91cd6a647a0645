/*
 * Lays out a fixed 376×632 panel in a three-column table. A title and a hidden info button sit in
 * the top row, a hidden drop-down with hidden add and delete buttons sit in the second row, and a
 * grid fills the rest.
 */
using PridaNia.Properties;
using Syncfusion.WinForms.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT.UserControls
{
    public class ucKonfigZeilenfilter : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private DataGridView dgvZeilenfilter;
        private SfButton btnInfo;
        private Label lblTitel;
        private SfButton btnLoeschen;
        private SfButton btnHinzufuegen;
        private ComboBox cmbFilter;

        public ucKonfigZeilenfilter()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed at the end, so the table
        /// arranges itself once. The grid spans all three columns of the 100% row, so it takes up
        /// whatever height is left.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            dgvZeilenfilter = new DataGridView();
            btnInfo = new SfButton();
            lblTitel = new Label();
            btnLoeschen = new SfButton();
            btnHinzufuegen = new SfButton();
            cmbFilter = new ComboBox();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)dgvZeilenfilter).BeginInit();
            SuspendLayout();

            tableLayoutPanel.ColumnCount = 3;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel.Controls.Add(dgvZeilenfilter, 0, 2);
            tableLayoutPanel.Controls.Add(btnInfo, 2, 0);
            tableLayoutPanel.Controls.Add(lblTitel, 0, 0);
            tableLayoutPanel.Controls.Add(btnLoeschen, 2, 1);
            tableLayoutPanel.Controls.Add(btnHinzufuegen, 1, 1);
            tableLayoutPanel.Controls.Add(cmbFilter, 0, 1);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.ForeColor = Color.FromArgb(33, 33, 33);
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = StringTable.hvk(2498);
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel.Size = new Size(376, 632);
            tableLayoutPanel.TabIndex = 1;

            dgvZeilenfilter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvZeilenfilter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tableLayoutPanel.SetColumnSpan(dgvZeilenfilter, 3);
            dgvZeilenfilter.Location = new Point(3, 75);
            dgvZeilenfilter.Name = StringTable.hvk(978);
            dgvZeilenfilter.Size = new Size(370, 554);
            dgvZeilenfilter.TabIndex = 16;

            btnInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnInfo.Font = new Font(StringTable.hvk(552), 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnInfo.Location = new Point(350, 11);
            btnInfo.Name = StringTable.hvk(965);
            btnInfo.Size = new Size(23, 23);
            btnInfo.TabIndex = 19;
            btnInfo.Text = StringTable.hvk(2097);
            btnInfo.UseVisualStyleBackColor = true;
            btnInfo.Visible = false;

            lblTitel.AutoSize = true;
            lblTitel.Font = new Font(StringTable.hvk(934), 14f);
            lblTitel.ForeColor = Color.FromArgb(8, 82, 161);
            lblTitel.Location = new Point(3, 12);
            lblTitel.Margin = new Padding(3, 12, 3, 0);
            lblTitel.Name = StringTable.hvk(2447);
            lblTitel.Size = new Size(212, 25);
            lblTitel.TabIndex = 15;
            lblTitel.Text = StringTable.hvk(2463);

            btnLoeschen.AccessibleName = StringTable.hvk(2370);
            btnLoeschen.Anchor = AnchorStyles.None;
            btnLoeschen.Font = new Font(StringTable.hvk(1017), 9f);
            btnLoeschen.ImageSize = new Size(16, 16);
            btnLoeschen.Location = new Point(348, 42);
            btnLoeschen.Margin = new Padding(0, 0, 3, 3);
            btnLoeschen.Name = StringTable.hvk(2305);
            btnLoeschen.Padding = new Padding(7, 3, 7, 3);
            btnLoeschen.Size = new Size(23, 21);
            btnLoeschen.Style.Image = Resources.Recycle_bin;
            btnLoeschen.TabIndex = 24;
            btnLoeschen.UseVisualStyleBackColor = true;
            btnLoeschen.Visible = false;

            btnHinzufuegen.Anchor = AnchorStyles.Left;
            btnHinzufuegen.Font = new Font(StringTable.hvk(2361), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnHinzufuegen.Location = new Point(321, 42);
            btnHinzufuegen.Margin = new Padding(0, 0, 3, 3);
            btnHinzufuegen.Name = StringTable.hvk(524);
            btnHinzufuegen.Padding = new Padding(0, 2, 0, 0);
            btnHinzufuegen.Size = new Size(23, 21);
            btnHinzufuegen.TabIndex = 23;
            btnHinzufuegen.Text = StringTable.hvk(558);
            btnHinzufuegen.Visible = false;

            cmbFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFilter.FormattingEnabled = true;
            cmbFilter.Location = new Point(3, 43);
            cmbFilter.Margin = new Padding(3, 6, 3, 6);
            cmbFilter.Name = StringTable.hvk(994);
            cmbFilter.Size = new Size(315, 23);
            cmbFilter.TabIndex = 22;
            cmbFilter.Visible = false;

            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = StringTable.hvk(2377);
            Size = new Size(376, 632);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)dgvZeilenfilter).EndInit();
            ResumeLayout(false);
        }
    }
}
