/*
 * The constructor works out the model and drawing from the active document and shows their names.
 * Editing the new model name rewrites the new drawing name. OK checks the name, asks before
 * overwriting, has SpeichernUnter write both copies and then opens one of them visibly. The
 * original documents keep their file names because both are saved as copies.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FendaDor;
using Inventor;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using TextBox = System.Windows.Forms.TextBox;

namespace PridaNia.CommandForms.SpeichernUndÖffnen
{
    /// <summary>
    /// Save as for a model together with its drawing (SaveAsIdwCommand): the model (the active
    /// part/assembly, or the model of the active drawing) is saved under a new name, its drawing
    /// (ZugehörigeZeichnung, or the active drawing) is copied to the new drawing name and pointed at
    /// the new model. The new file matching the active one is opened afterwards.
    /// </summary>
    public class frmSpeichernUnterMitIdw : SfForm
    {
        private readonly Inventor.Application inventorApp;
        /// <summary>
        /// Null when nothing is active or the active drawing references no document; OK then stays
        /// disabled.
        /// </summary>
        private readonly Document modell;
        private readonly string zeichnung;
        /// <summary>
        /// Decides whether the new drawing or the new model is opened at the end.
        /// </summary>
        private readonly bool zeichnungAktiv;
        private TextBox txtModellAlt;
        private TextBox txtModellNeu;
        private TextBox txtZeichnungAlt;
        private TextBox txtZeichnungNeu;
        private SfButton btnOk;

        public frmSpeichernUnterMitIdw(Inventor.Application app)
        {
            inventorApp = app;
            Document aktiv = app.ActiveDocument;
            if (aktiv is DrawingDocument drawing)
            {
                zeichnungAktiv = true;
                zeichnung = drawing.FullFileName;
                // The first referenced document of the drawing is taken as its model.
                foreach (Document referenz in drawing.ReferencedDocuments)
                {
                    modell = referenz;
                    break;
                }
            }
            else if (aktiv != null)
            {
                modell = aktiv;
                ZugehörigeZeichnung.VonDocument(aktiv, out string idw, out string dwg);
                // The idw path is preferred; the dwg path is used only when the idw path is empty.
                zeichnung = idw.Length > 0 ? idw : dwg;
            }
            InitializeComponent();
            txtModellAlt.Text = modell?.FullFileName ?? "";
            txtZeichnungAlt.Text = zeichnung ?? "";
            // Copying the old name raises TextChanged, which fills the new drawing name as well.
            txtModellNeu.Text = txtModellAlt.Text;
            // With no drawing the field is disabled, and btnOk_Click then passes an empty drawing
            // name.
            txtZeichnungNeu.Enabled = !string.IsNullOrEmpty(zeichnung);
            // A model that has never been saved has no file name to copy from.
            btnOk.Enabled = modell != null && !string.IsNullOrEmpty(modell.FullFileName);
        }

        /// <summary>The drawing follows the model's new name: same folder and name, its own extension.</summary>
        private void txtModellNeu_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(zeichnung) && txtModellNeu.Text.Length > 0)
            {
                // E.g. C:\a\Welle2.ipt with an old drawing X.idw gives C:\a\Welle2.idw.
                txtZeichnungNeu.Text = Path.ChangeExtension(txtModellNeu.Text, Path.GetExtension(zeichnung));
            }
        }

        /// <summary>
        /// Saves the model as a copy under neuesModell and, if there is a drawing and neueZeichnung
        /// is given, its copy under neueZeichnung referencing the new model. Returns the new model
        /// document and (or null) the new drawing document, both open and not visible.
        /// </summary>
        public (Document, Document) SpeichernUnter(string neuesModell, string neueZeichnung)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(neuesModell)));
            // With the copy flag set, the open model keeps its own file, and the copy is opened
            // separately without showing it.
            modell.SaveAs(neuesModell, true);
            Document neuesModellDoc = inventorApp.Documents.Open(neuesModell, false);
            Document neueZeichnungDoc = null;
            if (!string.IsNullOrEmpty(zeichnung) && !string.IsNullOrEmpty(neueZeichnung))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(neueZeichnung)));
                // The old drawing is opened invisibly so it can be saved as a copy under the new
                // name.
                Document alteZeichnung = inventorApp.Documents.Open(zeichnung, false);
                alteZeichnung.SaveAs(neueZeichnung, true);
                neueZeichnungDoc = inventorApp.Documents.Open(neueZeichnung, false);
                // Only the reference to the model is exchanged, found by its file name (the copy
                // may resolve it in its own folder); other references stay as they are.
                foreach (FileDescriptor descriptor in neueZeichnungDoc.File.ReferencedFileDescriptors)
                {
                    if (string.Equals(Path.GetFileName(descriptor.FullFileName), Path.GetFileName(modell.FullFileName), StringComparison.OrdinalIgnoreCase))
                    {
                        descriptor.ReplaceReference(neuesModellDoc.FullFileName);
                    }
                }
                // Saved again so the exchanged reference is stored in the new drawing file.
                neueZeichnungDoc.Save();
            }
            return (neuesModellDoc, neueZeichnungDoc);
        }

        private bool Überschreiben(string datei)
        {
            // True when the file does not exist yet or the user answers Yes.
            return !System.IO.File.Exists(datei) || MessageBoxAdv.Show(this, Translator.Translate("Die Datei existiert bereits. Überschreiben?") + "\n" + datei, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string neuesModell = txtModellNeu.Text.Trim();
            string neueZeichnung = txtZeichnungNeu.Enabled ? txtZeichnungNeu.Text.Trim() : "";
            // Rejects an empty name, the model's own path, or another extension, e.g. Welle.ipt
            // renamed to Welle.iam.
            if (neuesModell.Length == 0 || string.Equals(Path.GetFullPath(neuesModell), Path.GetFullPath(modell.FullFileName), StringComparison.OrdinalIgnoreCase)
                || !string.Equals(Path.GetExtension(neuesModell), Path.GetExtension(modell.FullFileName), StringComparison.OrdinalIgnoreCase))
            {
                MessageBoxAdv.Show(this, Translator.Translate("Bitte einen neuen Dateinamen mit der Endung des Modells angeben."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The model is asked about first; the drawing is asked about only when a drawing name
            // is given. A No on either returns before anything is written.
            if (!Überschreiben(neuesModell) || (neueZeichnung.Length > 0 && !Überschreiben(neueZeichnung)))
            {
                return;
            }
            (Document neu, Document neueZeichnungDoc) = SpeichernUnter(neuesModell, neueZeichnung);
            inventorApp.Documents.Open((zeichnungAktiv && neueZeichnungDoc != null ? neueZeichnungDoc : neu).FullFileName, true);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Durchsuchen(TextBox ziel, string filter)
        {
            // The file dialog does not ask about overwriting, because Überschreiben asks when OK
            // is clicked.
            using (var dialog = new SaveFileDialog { Filter = filter, FileName = Path.GetFileName(ziel.Text), InitialDirectory = Path.GetDirectoryName(ziel.Text), OverwritePrompt = false })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ziel.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Runs after the constructor has set modell and zeichnung, because the browse filters and
        /// the drawing button's state are built from them.
        /// </summary>
        private void InitializeComponent()
        {
            txtModellAlt = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            txtModellNeu = new TextBox { Dock = DockStyle.Fill };
            txtZeichnungAlt = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
            txtZeichnungNeu = new TextBox { Dock = DockStyle.Fill };
            btnOk = new SfButton { Text = "OK", Size = new Size(96, 28) };
            SfButton btnAbbrechen = new SfButton { Text = Translator.Translate("Abbrechen"), Size = new Size(96, 28), DialogResult = DialogResult.Cancel };
            SfButton btnModell = new SfButton { Text = "...", Size = new Size(32, 24) };
            SfButton btnZeichnung = new SfButton { Text = "...", Size = new Size(32, 24) };
            string modellEndung = Path.GetExtension(modell?.FullFileName ?? "");
            btnModell.Click += (s, e) => Durchsuchen(txtModellNeu, "*" + modellEndung + "|*" + modellEndung);
            btnZeichnung.Click += (s, e) => Durchsuchen(txtZeichnungNeu, "*" + Path.GetExtension(zeichnung) + "|*" + Path.GetExtension(zeichnung));
            btnZeichnung.Enabled = !string.IsNullOrEmpty(zeichnung);
            txtModellNeu.TextChanged += txtModellNeu_TextChanged;
            btnOk.Click += btnOk_Click;
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(6) };
            layout.ColumnStyles.Add(new ColumnStyle());
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layout.ColumnStyles.Add(new ColumnStyle());
            string[] beschriftungen = { "Modell:", "Neues Modell:", "Zeichnung:", "Neue Zeichnung:" };
            Control[] felder = { txtModellAlt, txtModellNeu, txtZeichnungAlt, txtZeichnungNeu };
            Control[] knöpfe = { null, btnModell, null, btnZeichnung };
            for (int i = 0; i < felder.Length; i++)
            {
                layout.Controls.Add(new Label { Text = Translator.Translate(beschriftungen[i]), AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                layout.Controls.Add(felder[i], 1, i);
                if (knöpfe[i] != null) layout.Controls.Add(knöpfe[i], 2, i);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(btnAbbrechen);
            buttons.Controls.Add(btnOk);
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(620, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Translator.Translate("Speichern unter mit Zeichnung");
        }
    }
}
