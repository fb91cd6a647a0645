/*
 * A form that replaces one component of the open assembly by a saved copy and, optionally, a copy
 * of its drawing. On load it takes the first occurrence in the assembly's selection set or lets
 * the user pick one, and setting Komponente fills the name, folder and drawing fields from that
 * occurrence. The replace button checks the name, settles a clash with an existing file, asks for
 * the scope when the component is used more than once, then calls Ersetzen. Ersetzen reads the
 * occurrence and zeichnungAlt, so Komponente must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using IT2023Translate;
using File = System.IO.File;
using Path = System.IO.Path;
using TextBox = System.Windows.Forms.TextBox;

namespace PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn
{
    /// <summary>
    /// Replaces a component of the active assembly by a copy under a new name, together with a
    /// copy of its drawing that refers to the copy. The component is the selected occurrence
    /// (else one is picked). An existing target is updated or a copy under a free name is made
    /// (FrmErsetzenÜberschreiben); with several instances FrmErsetzenEinzelnAlle asks how far
    /// the replacement reaches.
    /// </summary>
    public class FrmKompErsetz : Form
    {
        private readonly Inventor.Application inventorApp;
        private readonly ButtonDefinition toolButton;
        private ComponentOccurrence occurrence;
        /// <summary>
        /// Path of the drawing found for the component, or "" when none was found; "" disables the
        /// checkbox and makes Ersetzen skip the drawing copy.
        /// </summary>
        private string zeichnungAlt = "";
        private Label lblKomponente;
        private Label lblZeichnung;
        private TextBox txtName;
        private TextBox txtOrdner;
        private Button btnOrdner;
        private CheckBox chkZeichnung;
        private Button btnErsetzen;
        private Button btnAbbrechen;

        public FrmKompErsetz(Inventor.Application app, ButtonDefinition button)
        {
            inventorApp = app;
            toolButton = button;
            InitializeComponent();
            if (toolButton != null && !string.IsNullOrEmpty(toolButton.DisplayName)) Text = toolButton.DisplayName;
            Load += OnLoad;
        }

        /// <summary>The occurrence to replace; setting it fills name, folder and drawing.</summary>
        public ComponentOccurrence Komponente
        {
            get => occurrence;
            set
            {
                occurrence = value;
                // The value must not be null, because its Definition is read straight away.
                Document doc = (Document)occurrence.Definition.Document;
                lblKomponente.Text = occurrence.Name + "   " + doc.FullFileName;
                txtOrdner.Text = Path.GetDirectoryName(doc.FullFileName);
                // The proposed name is already free: if the component's own file exists, e.g.
                // "Welle.ipt", FreierPfad returns "Welle_1.ipt" (or the next free number) and the
                // box shows "Welle_1".
                txtName.Text = Path.GetFileNameWithoutExtension(FreierPfad(doc.FullFileName));
                zeichnungAlt = "";
                // An .idw beside the model is preferred over a .dwg; any exception from the lookup
                // is swallowed and the component is then treated as having no drawing.
                try
                {
                    FendaDor.ZugehörigeZeichnung.VonDocument(doc, out string idw, out string dwg);
                    if (File.Exists(idw)) zeichnungAlt = idw;
                    else if (File.Exists(dwg)) zeichnungAlt = dwg;
                }
                catch
                {
                }
                lblZeichnung.Text = zeichnungAlt == "" ? Translator.Translate("Keine Zeichnung gefunden") : zeichnungAlt;
                chkZeichnung.Enabled = zeichnungAlt != "";
                chkZeichnung.Checked = zeichnungAlt != "";
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Only an assembly can hold the occurrence to replace, so any other document closes
            // the form.
            if (!(inventorApp.ActiveDocument is AssemblyDocument assembly))
            {
                MessageBox.Show(this, Translator.Translate("Bitte eine Baugruppe öffnen."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            object auswahl = null;
            // Only the first selected occurrence is used; the rest of the selection is ignored.
            foreach (object o in assembly.SelectSet)
            {
                if (o is ComponentOccurrence) { auswahl = o; break; }
            }
            if (auswahl == null)
                auswahl = inventorApp.CommandManager.Pick(SelectionFilterEnum.kAllEntitiesFilter, Translator.Translate("Komponente wählen, die durch eine Kopie ersetzt wird"));
            // The pick filter allows all entities, so a non-occurrence pick or a cancelled pick
            // (no object) also closes the form.
            if (!(auswahl is ComponentOccurrence occ))
            {
                Close();
                return;
            }
            Komponente = occ;
        }

        /// <summary>The path itself if no file has it, else the first free "name_n" beside it.</summary>
        public static string FreierPfad(string pfad)
        {
            string ordner = Path.GetDirectoryName(pfad);
            string name = Path.GetFileNameWithoutExtension(pfad);
            string erweiterung = Path.GetExtension(pfad);
            // Each try is built from the original name, so with "a.ipt" and "a_1.ipt" present the
            // loop yields "a_2.ipt", never "a_1_1.ipt".
            int n = 1;
            string neu = pfad;
            while (File.Exists(neu))
                neu = Path.Combine(ordner, name + "_" + n++ + erweiterung);
            return neu;
        }

        private void btnErsetzen_Click(object sender, EventArgs e)
        {
            Document alt = (Document)occurrence.Definition.Document;
            string name = txtName.Text.Trim();
            // An empty name, a name with invalid file-name characters or a folder with invalid
            // path characters is rejected before any file is touched.
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || txtOrdner.Text.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                MessageBox.Show(this, Translator.Translate("Ungültiger Dateiname"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string neu = Path.Combine(txtOrdner.Text, name + Path.GetExtension(alt.FullFileName));
            // Targeting the component's own file does nothing and shows no message.
            if (string.Equals(neu, alt.FullFileName, StringComparison.OrdinalIgnoreCase)) return;
            if (File.Exists(neu))
            {
                using (FrmErsetzenÜberschreiben frm = new FrmErsetzenÜberschreiben())
                {
                    // Yes overwrites the existing file, No switches to the next free "_n" name,
                    // and any other result cancels the whole command.
                    switch (frm.ShowDialog(this))
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            neu = FreierPfad(neu);
                            break;
                        default:
                            return;
                    }
                }
            }
            // The scope defaults to this instance alone; the dialog is shown only when the parent
            // definition references the document more than once.
            FrmErsetzenEinzelnAlle.Selection umfang = FrmErsetzenEinzelnAlle.Selection.Nur_das_ausgewählte_Exemplar_ersetzen;
            AssemblyComponentDefinition parent = occurrence.Parent;
            if (parent.Occurrences.get_AllReferencedOccurrences(alt).Count > 1)
            {
                using (FrmErsetzenEinzelnAlle frm = new FrmErsetzenEinzelnAlle(occurrence.Name))
                {
                    frm.ShowDialog(this);
                    umfang = frm.SelectedButton;
                }
                if (umfang == FrmErsetzenEinzelnAlle.Selection.Abbrechen) return;
            }
            try
            {
                // The form closes only after a successful replacement; on an exception it stays
                // open and shows the message.
                Ersetzen(neu, chkZeichnung.Checked, umfang);
                Close();
            }
            catch (Exception fehler)
            {
                MessageBox.Show(this, fehler.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Saves a copy of the component under neu (replacing an existing file), writes the
        /// "copied from" iProperties, replaces the occurrence (only this one, all in its parent,
        /// or all in the whole assembly) and, with mitZeichnung, copies the drawing beside the
        /// copy and points it at the copy. Returns the drawing copy's path or "".
        /// </summary>
        public string Ersetzen(string neu, bool mitZeichnung, FrmErsetzenEinzelnAlle.Selection umfang)
        {
            Document alt = (Document)occurrence.Definition.Document;
            string pfadAlt = alt.FullFileName;
            // The target folder is created if needed, so a typed-in new folder works.
            System.IO.Directory.CreateDirectory(Path.GetDirectoryName(neu));
            // True saves a copy, so the loaded component keeps its own file; the copy is then
            // opened invisibly to write its iProperties.
            alt.SaveAs(neu, true);
            Document docNeu = inventorApp.Documents.Open(neu, false);
            PropertiesIO.KopiertVonIpropsSchreiben(pfadAlt, docNeu);
            docNeu.Save();

            switch (umfang)
            {
                case FrmErsetzenEinzelnAlle.Selection.Alle_Exemplare_dieser_Komponente_ersetzen:
                    // True replaces every occurrence of this component in the same parent.
                    occurrence.Replace(neu, true);
                    break;
                case FrmErsetzenEinzelnAlle.Selection.Alle_Exemplare_dieser_Komponente_auch_in_Unterbaugruppen_ersetzen:
                    AssemblyDocument top = (AssemblyDocument)inventorApp.ActiveDocument;
                    // The occurrences are gathered into a list first, so no Replace runs while the
                    // referenced-occurrence collection is being enumerated; proxies are mapped to
                    // their native occurrences.
                    List<ComponentOccurrence> alle = new List<ComponentOccurrence>();
                    foreach (ComponentOccurrence o in top.ComponentDefinition.Occurrences.get_AllReferencedOccurrences(alt))
                        alle.Add(o is ComponentOccurrenceProxy proxy ? proxy.NativeObject : o);
                    foreach (ComponentOccurrence o in alle)
                        o.Replace(neu, false);
                    break;
                default:
                    occurrence.Replace(neu, false);
                    break;
            }

            string zeichnungNeu = "";
            if (mitZeichnung && zeichnungAlt != "")
            {
                // The drawing copy takes the new component's name and folder but keeps the
                // drawing's extension, e.g. C:\x\Welle_1.ipt with Welle.idw gives
                // C:\x\Welle_1.idw.
                zeichnungNeu = Path.Combine(Path.GetDirectoryName(neu), Path.GetFileNameWithoutExtension(neu) + Path.GetExtension(zeichnungAlt));
                File.Copy(zeichnungAlt, zeichnungNeu, true);
                // The copied file may carry a read-only flag from the source, which would stop the
                // save below.
                new System.IO.FileInfo(zeichnungNeu).IsReadOnly = false;
                Document zeichnung = inventorApp.Documents.Open(zeichnungNeu, false);
                foreach (FileDescriptor fd in zeichnung.File.ReferencedFileDescriptors)
                {
                    // References are matched by file name only, case-insensitive, so a drawing
                    // pointing at the old component in another folder is still redirected.
                    if (string.Equals(Path.GetFileName(fd.FullFileName), Path.GetFileName(pfadAlt), StringComparison.OrdinalIgnoreCase))
                        fd.ReplaceReference(neu);
                }
                zeichnung.Save();
                zeichnung.Close(true);
            }
            ((Document)inventorApp.ActiveDocument).Update();
            return zeichnungNeu;
        }

        private void btnOrdner_Click(object sender, EventArgs e)
        {
            // The browser opens at the current folder and may create a new one.
            using (FolderBrowserDialog fbd = new FolderBrowserDialog { SelectedPath = txtOrdner.Text, ShowNewFolderButton = true })
            {
                if (fbd.ShowDialog(this) == DialogResult.OK) txtOrdner.Text = fbd.SelectedPath;
            }
        }

        private void InitializeComponent()
        {
            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(6) };
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            Label Beschriftung(string text) => new Label { AutoSize = true, Text = text, Anchor = AnchorStyles.Left };
            lblKomponente = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            lblZeichnung = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            txtName = new TextBox { Dock = DockStyle.Fill };
            txtOrdner = new TextBox { Dock = DockStyle.Fill };
            btnOrdner = new Button { Text = "…", Width = 30 };
            btnOrdner.Click += btnOrdner_Click;
            chkZeichnung = new CheckBox { AutoSize = true, Text = Translator.Translate("Zeichnung mitkopieren") };
            btnErsetzen = new Button { AutoSize = true, Text = Translator.Translate("Ersetzen") };
            btnErsetzen.Click += btnErsetzen_Click;
            btnAbbrechen = new Button { AutoSize = true, Text = Translator.Translate("Abbrechen"), DialogResult = DialogResult.Cancel };
            btnAbbrechen.Click += (s, e) => Close();
            FlowLayoutPanel knöpfe = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            knöpfe.Controls.AddRange(new Control[] { btnAbbrechen, btnErsetzen });
            tlp.Controls.Add(Beschriftung(Translator.Translate("Komponente:")), 0, 0);
            tlp.Controls.Add(lblKomponente, 1, 0);
            tlp.SetColumnSpan(lblKomponente, 2);
            tlp.Controls.Add(Beschriftung(Translator.Translate("Neuer Name:")), 0, 1);
            tlp.Controls.Add(txtName, 1, 1);
            tlp.Controls.Add(Beschriftung(Translator.Translate("Ordner:")), 0, 2);
            tlp.Controls.Add(txtOrdner, 1, 2);
            tlp.Controls.Add(btnOrdner, 2, 2);
            tlp.Controls.Add(Beschriftung(Translator.Translate("Zeichnung:")), 0, 3);
            tlp.Controls.Add(lblZeichnung, 1, 3);
            tlp.SetColumnSpan(lblZeichnung, 2);
            tlp.Controls.Add(chkZeichnung, 1, 4);
            tlp.Controls.Add(knöpfe, 0, 5);
            tlp.SetColumnSpan(knöpfe, 3);
            Controls.Add(tlp);
            AcceptButton = btnErsetzen;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(620, 210);
            MinimumSize = new Size(480, 240);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmKompErsetz";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("Komponente durch Kopie mit Zeichnung ersetzen");
        }
    }
}
