/*
 * Shows a batch-plot summary with Continue and Cancel, and ends with OK or Cancel as its
 * DialogResult. The list and both labels are public, so code outside the form can fill them; the
 * constructor only translates the headers, buttons and title. When the form is shown, it scans the
 * rows and disables Continue if any row with a positive size names a ".dwf" file. In that case,
 * only Cancel or Escape can close the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Batchplot
{
    public class FrmZusammenfassung : Syncfusion.WinForms.Controls.SfForm {
        private IContainer components;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader3;
        private Syncfusion.WinForms.Controls.SfButton btncancel;
        private Syncfusion.WinForms.Controls.SfButton btnok;
        /// <summary>
        /// Columns are added in the order 1, 2, 4, 3. Subitem 0 is the type, 1 the size, 2 the file
        /// name and 3 the date.
        /// </summary>
        public ListView listView1;
        public Label label1;
        public Label label2;
        private TableLayoutPanel tableLayoutPanel1;

        public FrmZusammenfassung()
        {
            InitializeComponent();
            // Headers are translated per field, so their display order stays as set by AddRange.
            this.columnHeader4.Text = IT2023Translate.Translator.Translate(RevStrings.Dateiname,1523);
            this.columnHeader3.Text = IT2023Translate.Translator.Translate(RevStrings.Datum, 10496);
            this.columnHeader2.Text = IT2023Translate.Translator.Translate(RevStrings.Grösse, 10456);
            this.columnHeader1.Text = IT2023Translate.Translator.Translate(RevStrings.Typ, 10422);
            this.btnok.Text = IT2023Translate.Translator.Translate(RevStrings.Weiter, 10497);
            this.btncancel.Text = IT2023Translate.Translator.Translate(RevStrings.Abbrechen, 10498);
            this.Text = IT2023Translate.Translator.Translate(RevStrings.Batchplot_ausführen, 10495);

            
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult already ends a modal ShowDialog; Close also closes the form
            // when it was opened with Show.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // btncancel is also the CancelButton and has DialogResult Cancel set in the designer,
            // so Escape gives the same result.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs on Shown, so it sees the items the caller added after construction. Every item must
        /// have at least three subitems, or the index access throws.
        /// </summary>
        private void FrmZussamenfassungsansicht_Shown(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {

                // A row blocks continuing only when subitem 1 parses as an integer greater than
                // zero and subitem 2 contains ".dwf". Non-numeric text is skipped.
                if (int.TryParse(item.SubItems[1].Text, out int result))
                {
                    if (result > 0)
                    {
                        // Contains is ordinal and case-sensitive, so "PLAN.DWF" in the name column
                        // does not disable the button.
                        if (item.SubItems[2].Text.Contains(".dwf"))
                        {
                            btnok.Enabled = false;
                            // One match is enough. Nothing re-enables the button afterwards.
                            break ;
                        }
                    }
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.label1 = new Label();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btnok = new Syncfusion.WinForms.Controls.SfButton();
            this.btncancel = new Syncfusion.WinForms.Controls.SfButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 3);
            this.label2.Location = new Point(3, 25);
            this.label2.Margin = new Padding(3, 3, 3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Location = new Point(3, 3);
            this.label1.Margin = new Padding(3, 3, 3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader4, this.columnHeader3 });
            this.tableLayoutPanel1.SetColumnSpan(this.listView1, 3);
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(3, 47);
            this.listView1.Margin = new Padding(3, 3, 3, 6);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(540, 213);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.columnHeader1.Text = "Typ";
            this.columnHeader1.Width = 90;
            this.columnHeader2.Text = "Grösse";
            this.columnHeader2.TextAlign = HorizontalAlignment.Right;
            this.columnHeader4.Text = "Dateiname";
            this.columnHeader4.Width = 180;
            this.columnHeader3.Text = "Datum";
            this.columnHeader3.Width = 85;
            this.btnok.AccessibleName = "Button";
            this.btnok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnok.AutoSize = true;
            this.btnok.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 9F);
            this.btnok.Location = new Point(382, 269);
            this.btnok.Name = "btnok";
            this.btnok.Padding = new Padding(7, 0, 7, 0);
            this.btnok.Size = new Size(75, 28);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "Weiter";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btncancel.AccessibleName = "Button";
            this.btncancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btncancel.AutoSize = true;
            this.btncancel.DialogResult = DialogResult.Cancel;
            this.btncancel.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 9F);
            this.btncancel.Location = new Point(463, 269);
            this.btncancel.Name = "btncancel";
            this.btncancel.Padding = new Padding(7, 0, 7, 0);
            this.btncancel.Size = new Size(80, 28);
            this.btncancel.TabIndex = 0;
            this.btncancel.Text = "Abbrechen";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            this.tableLayoutPanel1.Controls.Add(this.btncancel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.listView1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnok, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(546, 300);
            this.tableLayoutPanel1.TabIndex = 3;
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btncancel;
            this.ClientSize = new Size(558, 318);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmZusammenfassung";
            this.Padding = new Padding(6, 6, 6, 12);
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Zusammenfassung";
            this.Shown += new EventHandler(this.FrmZussamenfassungsansicht_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
