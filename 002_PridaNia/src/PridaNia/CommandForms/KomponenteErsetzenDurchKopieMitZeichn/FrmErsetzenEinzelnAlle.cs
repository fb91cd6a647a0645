/*
 * A modal choice dialog with four stacked buttons: replace only the selected occurrence, replace
 * all occurrences, replace all occurrences including subassemblies, or cancel. Each click handler
 * stores its choice in SelectedButton and closes the form, so the caller reads that field after
 * the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using IT2023Translate;

namespace PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn
{
    public class FrmErsetzenEinzelnAlle : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Read this rather than the dialog result: the two "all" buttons both return
        /// DialogResult.Yes, so only this field tells them apart.
        /// </summary>
        public FrmErsetzenEinzelnAlle.Selection SelectedButton;
        private System.ComponentModel.IContainer components;
        private Syncfusion.WinForms.Controls.SfButton btnNurAusgewählte;
        private Syncfusion.WinForms.Controls.SfButton btnAlle;
        private Syncfusion.WinForms.Controls.SfButton btnAbbrechen;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private Syncfusion.WinForms.Controls.SfButton btnAlleMitUnterbaugruppen;

        public FrmErsetzenEinzelnAlle()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the translated caption and button texts
            // replace the ones set there.
            this.Text = Translator.Translate(StringTable.hvk(25368), 11495, "", "");
            btnNurAusgewählte.Text = Translator.Translate(StringTable.hvk(25892), 11497, "", "");
            btnAlle.Text = Translator.Translate(StringTable.hvk(26257), 114896, "", "");
            btnAlleMitUnterbaugruppen.Text = Translator.Translate(StringTable.hvk(25995), 114890, "", "");
            btnAbbrechen.Text = Translator.Translate(StringTable.hvk(25817), 11498, "", "");
        }

        /// <summary>
        /// Names the occurrence the question is about in the caption.
        /// </summary>
        public FrmErsetzenEinzelnAlle(string komponente) : this()
        {
            this.Text = $"{this.Text} - {komponente}";
        }

        private void btnNurAusgewählte_Click(object sender, EventArgs e)
        {
            SelectedButton = FrmErsetzenEinzelnAlle.Selection.Nur_das_ausgewählte_Exemplar_ersetzen;
            base.Close();
        }

        private void btnAlle_Click(object sender, EventArgs e)
        {
            SelectedButton = FrmErsetzenEinzelnAlle.Selection.Alle_Exemplare_dieser_Komponente_ersetzen;
            base.Close();
        }

        private void btnAlleMitUnterbaugruppen_Click(object sender, EventArgs e)
        {
            SelectedButton = FrmErsetzenEinzelnAlle.Selection.Alle_Exemplare_dieser_Komponente_auch_in_Unterbaugruppen_ersetzen;
            base.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            SelectedButton = FrmErsetzenEinzelnAlle.Selection.Abbrechen;
            base.Close();
        }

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

        /// <summary>
        /// The table has one column and four rows of 25% each; rows 0 to 3 hold the selected-only,
        /// all, all-with-subassemblies and cancel buttons in that order, whatever the order of the
        /// Add calls.
        /// </summary>
        private void InitializeComponent()
        {
            btnNurAusgewählte = new Syncfusion.WinForms.Controls.SfButton();
            btnAlle = new Syncfusion.WinForms.Controls.SfButton();
            btnAbbrechen = new Syncfusion.WinForms.Controls.SfButton();
            tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            btnAlleMitUnterbaugruppen = new Syncfusion.WinForms.Controls.SfButton();
            tlpButtons.SuspendLayout();
            base.SuspendLayout();

            btnNurAusgewählte.AccessibleName = StringTable.hvk(30915);
            btnNurAusgewählte.Anchor = AnchorStyles.None;
            btnNurAusgewählte.DialogResult = DialogResult.No;
            btnNurAusgewählte.Font = new Font(StringTable.hvk(101551), 9f);
            btnNurAusgewählte.Location = new Point(10, 9);
            btnNurAusgewählte.Name = StringTable.hvk(101561);
            btnNurAusgewählte.Size = new Size(290, 56);
            btnNurAusgewählte.TabIndex = 2;
            btnNurAusgewählte.Text = StringTable.hvk(26619);
            btnNurAusgewählte.UseVisualStyleBackColor = true;
            btnNurAusgewählte.Click += new EventHandler(btnNurAusgewählte_Click);

            btnAlle.AccessibleName = StringTable.hvk(30915);
            btnAlle.Anchor = AnchorStyles.None;
            btnAlle.DialogResult = DialogResult.Yes;
            btnAlle.Font = new Font(StringTable.hvk(101551), 9f);
            btnAlle.Location = new Point(10, 84);
            btnAlle.Name = StringTable.hvk(99526);
            btnAlle.Size = new Size(290, 56);
            btnAlle.TabIndex = 1;
            btnAlle.Text = StringTable.hvk(101419);
            btnAlle.UseVisualStyleBackColor = true;
            btnAlle.Click += new EventHandler(btnAlle_Click);

            btnAbbrechen.AccessibleName = StringTable.hvk(30915);
            btnAbbrechen.Anchor = AnchorStyles.None;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Font = new Font(StringTable.hvk(101551), 9f);
            btnAbbrechen.Location = new Point(10, 235);
            btnAbbrechen.Name = StringTable.hvk(101867);
            btnAbbrechen.Size = new Size(290, 56);
            btnAbbrechen.TabIndex = 3;
            btnAbbrechen.Text = StringTable.hvk(101541);
            btnAbbrechen.UseVisualStyleBackColor = true;
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);

            tlpButtons.ColumnCount = 1;
            tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpButtons.Controls.Add(btnNurAusgewählte, 0, 0);
            tlpButtons.Controls.Add(btnAbbrechen, 0, 3);
            tlpButtons.Controls.Add(btnAlle, 0, 1);
            tlpButtons.Controls.Add(btnAlleMitUnterbaugruppen, 0, 2);
            tlpButtons.Dock = DockStyle.Fill;
            tlpButtons.Location = new Point(2, 2);
            tlpButtons.Name = StringTable.hvk(99095);
            tlpButtons.RowCount = 4;
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            tlpButtons.Size = new Size(311, 302);
            tlpButtons.TabIndex = 4;

            btnAlleMitUnterbaugruppen.AccessibleName = StringTable.hvk(30915);
            btnAlleMitUnterbaugruppen.Anchor = AnchorStyles.None;
            btnAlleMitUnterbaugruppen.DialogResult = DialogResult.Yes;
            btnAlleMitUnterbaugruppen.Font = new Font(StringTable.hvk(101551), 9f);
            btnAlleMitUnterbaugruppen.Location = new Point(10, 159);
            btnAlleMitUnterbaugruppen.Name = StringTable.hvk(101441);
            btnAlleMitUnterbaugruppen.Size = new Size(290, 56);
            btnAlleMitUnterbaugruppen.TabIndex = 1;
            btnAlleMitUnterbaugruppen.Text = StringTable.hvk(101449);
            btnAlleMitUnterbaugruppen.UseVisualStyleBackColor = true;
            btnAlleMitUnterbaugruppen.Click += new EventHandler(btnAlleMitUnterbaugruppen_Click);

            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(315, 306);
            base.Controls.Add(tlpButtons);
            this.Font = new Font(StringTable.hvk(29215), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.hvk(101197);
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Style.MdiChild.IconHorizontalAlignment = HorizontalAlignment.Center;
            base.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = StringTable.hvk(110031);
            tlpButtons.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// One answer per button, listed in the same order as the button rows in the table.
        /// </summary>
        public enum Selection
        {
            Nur_das_ausgewählte_Exemplar_ersetzen,
            Alle_Exemplare_dieser_Komponente_ersetzen,
            Alle_Exemplare_dieser_Komponente_auch_in_Unterbaugruppen_ersetzen,
            Abbrechen
        }
    }
}
