using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Inventor;
using IT2023Translate;
using PridaNia.Properties;
using File = System.IO.File;
using Path = System.IO.Path;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor
{
    /// <summary>
    /// Rule set of "replace several components": a workbook with one rule per row (columns as in
    /// Enums.Regelspaltennamen). The editor opens, creates, edits and saves it; the saved file is
    /// the one FrmKomponentenErsetzenMehrere applies (Settings KompErsetzMehrfach_
    /// ZuletztVerwendetesRegelwerk). While edits are unsaved, btn_RegelnSpeichern carries the
    /// edit-mode tag; after a save or a newly opened rule set ÄnderungErfolgt stays set until the
    /// rules have been applied.
    /// </summary>
    public class FrmKompErsetzMehrfachRegeleditor : Form
    {
        public static Inventor.Application InvApplication;

        /// <summary>The rule set changed (saved or opened) and has not been applied yet.</summary>
        public static bool ÄnderungErfolgt;

        /// <summary>Raised after the rule file was saved or another one was opened.</summary>
        public event EventHandler XlsxChanged;

        public Button btn_RegelnSpeichern;
        private Button btn_RegelwerkÖffnen;
        private Button btn_NeuesRegelwerk;
        private Button btn_Schließen;
        private DataGridView dgv_Regeln;
        private Label lbl_Regelwerk;
        private DataTable regeln;
        private string regelwerk;

        public FrmKompErsetzMehrfachRegeleditor(Inventor.Application app)
        {
            InvApplication = app;
            InitializeComponent();
            regelwerk = Settings.Default.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk;
            DataTable dt = null;
            try
            {
                if (File.Exists(regelwerk)) dt = ErsetzungsregelnImportieren(regelwerk);
            }
            catch (Exception fehler)
            {
                MessageBox.Show(this, regelwerk + System.Environment.NewLine + fehler.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            if (dt == null) regelwerk = "";
            Anzeigen(dt ?? NeueRegeltabelle());
        }

        /// <summary>An empty rule table with the columns of Enums.Regelspaltennamen, all text.</summary>
        public static DataTable NeueRegeltabelle()
        {
            DataTable dt = new DataTable("Regeln");
            foreach (Enums.Regelspaltennamen spalte in Enum.GetValues(typeof(Enums.Regelspaltennamen)))
                dt.Columns.Add(spalte.ToString(), typeof(string));
            return dt;
        }

        /// <summary>
        /// Reads the first sheet of a rule workbook into a rule table. A column is found by its
        /// name, else by its position; every cell becomes text, an empty cell "".
        /// </summary>
        public static DataTable ErsetzungsregelnImportieren(string path)
        {
            DataTable gelesen = CommonLib.XlsxIO.ImportXlsx(path, 1);
            DataTable dt = NeueRegeltabelle();
            foreach (DataRow zeile in gelesen.Rows)
            {
                DataRow neu = dt.NewRow();
                foreach (Enums.Regelspaltennamen spalte in Enum.GetValues(typeof(Enums.Regelspaltennamen)))
                {
                    int i = gelesen.Columns.Contains(spalte.ToString()) ? gelesen.Columns[spalte.ToString()].Ordinal : (int)spalte;
                    neu[(int)spalte] = i < gelesen.Columns.Count ? Convert.ToString(zeile[i]) : "";
                }
                dt.Rows.Add(neu);
            }
            return dt;
        }

        /// <summary>Old full path of a component row: its original folder and file name (cell tags 3 and 2).</summary>
        public static string PfadAlt(DataGridViewRow dgvRow)
        {
            return Path.Combine((string)dgvRow.Cells[3].Tag, (string)dgvRow.Cells[2].Tag);
        }

        /// <summary>
        /// New full path for an old one: the first rule that applies to the file (its iProperty
        /// and parameter, if named, exist) gives folder and name; the extension stays. Without a
        /// fitting rule the old path comes back; "" when the rule gives no valid file name.
        /// Counters (Zähler.ZählerInitialisieren must have run) count on each use.
        /// </summary>
        public static string AusAltMachNeu(DataTable dtRegelwerk, string pfadAlt)
        {
            string alterName = Path.GetFileNameWithoutExtension(pfadAlt);
            string erweiterung = Path.GetExtension(pfadAlt);
            bool zeichnung = erweiterung.ToUpper() == ".IDW" || erweiterung.ToUpper() == ".DWG";
            Document document = null;
            try
            {
                document = InvApplication?.Documents.ItemByName[pfadAlt];
            }
            catch
            {
            }
            foreach (DataRow regel in dtRegelwerk.Rows)
            {
                string text = Feld(regel, Enums.Regelspaltennamen.Text);
                if (text.ToUpper().StartsWith("<ZÄHLER")) continue;
                string bauteilname = Feld(regel, Enums.Regelspaltennamen.Bauteilname);
                string artikelnummer = Feld(regel, Enums.Regelspaltennamen.Artikelnummer);
                string eigenschaft = bauteilname == "" ? "" : EigenschaftLesen(document, bauteilname);
                string parameter = artikelnummer == "" ? "" : ParameterLesen(document, artikelnummer);
                if (eigenschaft == null || parameter == null) continue;

                string ordner = Feld(regel, Enums.Regelspaltennamen.NeuerPfad1);
                if (zeichnung && Feld(regel, Enums.Regelspaltennamen.NeuerPfad2) != "") ordner = Feld(regel, Enums.Regelspaltennamen.NeuerPfad2);
                if (ordner == "") ordner = Path.GetDirectoryName(pfadAlt);
                string name = text == "" ? alterName : text.Replace("*", alterName);
                name = ZählerEinsetzen(name.Replace("<Bauteilname>", eigenschaft).Replace("<Artikelnummer>", parameter));
                if (name.Trim() == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return "";
                return Path.Combine(ordner, name + erweiterung);
            }
            return pfadAlt;
        }

        private static string Feld(DataRow regel, Enums.Regelspaltennamen spalte) => regel[(int)spalte] as string ?? "";

        /// <summary>Value of the document's iProperty with this display name, null if it has none or it is empty.</summary>
        private static string EigenschaftLesen(Document document, string anzeigename)
        {
            if (document == null) return null;
            foreach (PropertySet ps in document.PropertySets)
                foreach (Property pr in ps)
                    if (pr.DisplayName.ToUpper() == anzeigename.ToUpper())
                    {
                        string wert = Convert.ToString(pr.Value);
                        return string.IsNullOrEmpty(wert) ? null : wert;
                    }
            return null;
        }

        /// <summary>Value (as its expression's result text) of the parameter of this name, null if none.</summary>
        private static string ParameterLesen(Document document, string name)
        {
            Parameters parameters = null;
            if (document is PartDocument part) parameters = part.ComponentDefinition.Parameters;
            else if (document is AssemblyDocument assembly) parameters = assembly.ComponentDefinition.Parameters;
            if (parameters == null) return null;
            foreach (Parameter p in parameters)
                if (p.Name.ToUpper() == name.ToUpper()) return Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>Replaces each "&lt;Zähler;xxID&lt;/Zähler&gt;" by the counter's next value.</summary>
        private static string ZählerEinsetzen(string name)
        {
            if (Zähler.ZählerListe == null) return name;
            return Regex.Replace(name, "<Zähler.*?</Zähler>", treffer =>
            {
                Zähler zähler = Zähler.ZählerVonID(treffer.Value);
                if (zähler == null) return treffer.Value;
                string wert = zähler.FormatierterWert;
                zähler.Zählen();
                return wert;
            }, RegexOptions.IgnoreCase);
        }

        private void Anzeigen(DataTable dt)
        {
            regeln = dt;
            regeln.TableName = "Regeln";
            dgv_Regeln.DataSource = regeln;
            regeln.RowChanged += (s, e) => Bearbeitungsmodus(true);
            regeln.RowDeleted += (s, e) => Bearbeitungsmodus(true);
            lbl_Regelwerk.Text = regelwerk;
            Bearbeitungsmodus(false);
        }

        private void Bearbeitungsmodus(bool geändert)
        {
            btn_RegelnSpeichern.Tag = geändert ? StringTable.hvk(68179) : null;
            btn_RegelnSpeichern.Enabled = geändert;
        }

        /// <summary>Writes the rules to the rule file (asked for when there is none yet) and makes it the current one.</summary>
        public bool RegelwerkSpeichern()
        {
            dgv_Regeln.EndEdit();
            if (regelwerk == "")
            {
                using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", DefaultExt = "xlsx" })
                {
                    if (sfd.ShowDialog(this) != DialogResult.OK) return false;
                    regelwerk = sfd.FileName;
                }
            }
            CommonLib.XlsxIO.ExportDataTable(regeln, regelwerk, false, 1, 1);
            RegelwerkÜbernehmen();
            Bearbeitungsmodus(false);
            return true;
        }

        private void RegelwerkÜbernehmen()
        {
            Settings.Default.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk = regelwerk;
            Settings.Default.Save();
            lbl_Regelwerk.Text = regelwerk;
            ÄnderungErfolgt = true;
            XlsxChanged?.Invoke(this, EventArgs.Empty);
        }

        private void btn_RegelnSpeichern_Click(object sender, EventArgs e)
        {
            RegelwerkSpeichern();
        }

        private void btn_RegelwerkÖffnen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                if (ofd.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    DataTable dt = ErsetzungsregelnImportieren(ofd.FileName);
                    regelwerk = ofd.FileName;
                    Anzeigen(dt);
                    RegelwerkÜbernehmen();
                }
                catch (Exception fehler)
                {
                    MessageBox.Show(this, ofd.FileName + System.Environment.NewLine + fehler.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void btn_NeuesRegelwerk_Click(object sender, EventArgs e)
        {
            regelwerk = "";
            Anzeigen(NeueRegeltabelle());
            Bearbeitungsmodus(true);
        }

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (btn_RegelnSpeichern.Tag == null) return;
            switch (MessageBox.Show(this, Translator.Translate("Änderungen am Regelwerk speichern?"), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    if (!RegelwerkSpeichern()) e.Cancel = true;
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        private void InitializeComponent()
        {
            lbl_Regelwerk = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, AutoEllipsis = true };
            dgv_Regeln = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            FlowLayoutPanel knöpfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btn_Schließen = new Button { Text = Translator.Translate("Schließen"), AutoSize = true, DialogResult = DialogResult.Cancel };
            btn_RegelnSpeichern = new Button { Text = Translator.Translate("Speichern"), AutoSize = true };
            btn_NeuesRegelwerk = new Button { Text = Translator.Translate("Neues Regelwerk"), AutoSize = true };
            btn_RegelwerkÖffnen = new Button { Text = Translator.Translate("Regelwerk öffnen…"), AutoSize = true };
            btn_RegelnSpeichern.Click += btn_RegelnSpeichern_Click;
            btn_NeuesRegelwerk.Click += btn_NeuesRegelwerk_Click;
            btn_RegelwerkÖffnen.Click += btn_RegelwerkÖffnen_Click;
            knöpfe.Controls.AddRange(new Control[] { btn_Schließen, btn_RegelnSpeichern, btn_NeuesRegelwerk, btn_RegelwerkÖffnen });
            Controls.Add(dgv_Regeln);
            Controls.Add(lbl_Regelwerk);
            Controls.Add(knöpfe);
            CancelButton = btn_Schließen;
            ClientSize = new System.Drawing.Size(900, 420);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Translator.Translate("Regeleditor");
            FormClosing += OnClosing;
        }
    }
}
