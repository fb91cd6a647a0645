/*
 * Builds new occurrence names from an iProperty of each component and applies them to the active
 * assembly. NeueNamen gathers the selection when NurAuswahl is set and hands it to Sammeln.
 * Sammeln walks one assembly level per call, numbers each base name per level, and recurses into
 * subassemblies when Unterbaugruppen is set. VorschauAnzeigen fills the list from NeueNamen on
 * load, on the preview button and after renaming. Umbenennen computes the list afresh instead of
 * reusing the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using IT2023Translate;
using View = System.Windows.Forms.View;

namespace PridaNia.CommandForms
{
    /// <summary>
    /// Renames the occurrences of the active assembly after an iProperty of their component
    /// ("value:n", numbered per value; the file name when the property is empty), optionally
    /// only the selected ones and optionally inside the subassemblies too. A preview lists the
    /// old and new names; the renaming runs in one transaction.
    /// </summary>
    public class FrmAutoUmbenennen : Form
    {
        private readonly Inventor.Application inventorApp;
        private ComboBox cboEigenschaft;
        private CheckBox chkUnterbaugruppen;
        private CheckBox chkNurAuswahl;
        private ListView lvVorschau;
        private Button btnVorschau;
        private Button btnUmbenennen;
        private Button btnSchließen;

        public FrmAutoUmbenennen(Inventor.Application app)
        {
            inventorApp = app;
            InitializeComponent();
            // The preview is filled on load, when the controls exist, and it uses whatever
            // document is active at that moment.
            Load += (s, e) => VorschauAnzeigen();
        }

        /// <summary>Display or internal name of the iProperty that gives the names.</summary>
        public string Eigenschaft { get => cboEigenschaft.Text; set => cboEigenschaft.Text = value; }

        public bool Unterbaugruppen { get => chkUnterbaugruppen.Checked; set => chkUnterbaugruppen.Checked = value; }

        public bool NurAuswahl { get => chkNurAuswahl.Checked; set => chkNurAuswahl.Checked = value; }

        /// <summary>Value of the document's property of this name (display or internal), "" if none.</summary>
        private static string EigenschaftLesen(Document doc, string eigenschaft)
        {
            // Property sets are searched in order, and the first match by display name or internal
            // name wins, ignoring case; a null value gives "".
            foreach (PropertySet ps in doc.PropertySets)
                foreach (Property p in ps)
                    if (string.Equals(p.DisplayName, eigenschaft, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, eigenschaft, StringComparison.OrdinalIgnoreCase))
                        return Convert.ToString(p.Value)?.Trim() ?? "";
            // No match also gives "", and Sammeln then falls back to the file name.
            return "";
        }

        /// <summary>
        /// New names for the occurrences of one assembly level (and, with Unterbaugruppen, of the
        /// levels below): the property value or file name with a running number per name, in
        /// browser order. Names that stay the same are left out.
        /// </summary>
        public List<KeyValuePair<ComponentOccurrence, string>> NeueNamen(AssemblyComponentDefinition definition)
        {
            List<KeyValuePair<ComponentOccurrence, string>> ergebnis = new List<KeyValuePair<ComponentOccurrence, string>>();
            List<ComponentOccurrence> auswahl = new List<ComponentOccurrence>();
            if (NurAuswahl)
                foreach (object o in ((Document)inventorApp.ActiveDocument).SelectSet)
                    if (o is ComponentOccurrence occ) auswahl.Add(occ is ComponentOccurrenceProxy proxy ? proxy.NativeObject : occ);
            Sammeln(definition, auswahl, ergebnis, new HashSet<AssemblyComponentDefinition>());
            return ergebnis;
        }

        private void Sammeln(AssemblyComponentDefinition definition, List<ComponentOccurrence> auswahl, List<KeyValuePair<ComponentOccurrence, string>> ergebnis, HashSet<AssemblyComponentDefinition> besucht)
        {
            // Add returns false for a definition already walked, so a subassembly used several
            // times is named only once.
            if (!besucht.Add(definition)) return;
            // Counting restarts per level and ignores case: three occurrences of "Bolt" get
            // Bolt:1, Bolt:2 and Bolt:3, and a later "bolt" gets bolt:4.
            Dictionary<string, int> zähler = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (ComponentOccurrence occ in definition.Occurrences)
            {
                // Virtual components have no document, so they are skipped and use up no number.
                if (occ.Definition is VirtualComponentDefinition) continue;
                Document doc = (Document)occ.Definition.Document;
                string basis = EigenschaftLesen(doc, Eigenschaft);
                if (basis == "") basis = Path.GetFileNameWithoutExtension(doc.FullFileName);
                // For a new name TryGetValue leaves n at 0, so the first occurrence gets 1.
                zähler.TryGetValue(basis, out int n);
                zähler[basis] = ++n;
                string neu = basis + ":" + n;
                // Every occurrence is counted, selected or not, so a selected second Bolt still
                // gets Bolt:2; occurrences that already carry the new name drop out.
                if ((!NurAuswahl || auswahl.Contains(occ)) && occ.Name != neu)
                    ergebnis.Add(new KeyValuePair<ComponentOccurrence, string>(occ, neu));
                // Recursion does not depend on the selection, so selected occurrences inside an
                // unselected subassembly are still reached.
                if (Unterbaugruppen && occ.Definition is AssemblyComponentDefinition unter)
                    Sammeln(unter, auswahl, ergebnis, besucht);
            }
        }

        /// <summary>Renames as in the preview, in one transaction; returns the number renamed.</summary>
        public int Umbenennen()
        {
            AssemblyDocument assembly = (AssemblyDocument)inventorApp.ActiveDocument;
            List<KeyValuePair<ComponentOccurrence, string>> namen = NeueNamen(assembly.ComponentDefinition);
            // With nothing to rename, no transaction is started.
            if (namen.Count == 0) return 0;
            Transaction transaction = inventorApp.TransactionManager.StartTransaction(assembly, Text);
            try
            {
                // Each level first gets temporary names so that a new name still held by another
                // occurrence of the same level does not collide.
                foreach (var eintrag in namen) eintrag.Key.Name = eintrag.Value + "~" + Guid.NewGuid().ToString("N");
                foreach (var eintrag in namen) eintrag.Key.Name = eintrag.Value;
            }
            catch
            {
                // Aborting undoes the names already set, and the exception then goes on to the
                // caller.
                transaction.Abort();
                throw;
            }
            transaction.End();
            return namen.Count;
        }

        private void VorschauAnzeigen()
        {
            lvVorschau.Items.Clear();
            // Without an active assembly the list stays empty and renaming is disabled.
            if (!(inventorApp.ActiveDocument is AssemblyDocument assembly))
            {
                btnUmbenennen.Enabled = false;
                return;
            }
            foreach (var eintrag in NeueNamen(assembly.ComponentDefinition))
                lvVorschau.Items.Add(new ListViewItem(new[] { eintrag.Key.Name, eintrag.Value }));
            btnUmbenennen.Enabled = lvVorschau.Items.Count > 0;
        }

        private void btnUmbenennen_Click(object sender, EventArgs e)
        {
            try
            {
                Umbenennen();
            }
            catch (Exception fehler)
            {
                // The error is shown, and the preview is rebuilt in any case, so it reflects the
                // names now in place.
                MessageBox.Show(this, fehler.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            VorschauAnzeigen();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel optionen = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            cboEigenschaft = new ComboBox { Width = 180 };
            cboEigenschaft.Items.AddRange(new object[] { "Part Number", "Description", "Title", "Stock Number" });
            cboEigenschaft.Text = "Part Number";
            chkUnterbaugruppen = new CheckBox { AutoSize = true, Text = Translator.Translate("Unterbaugruppen einbeziehen"), Margin = new Padding(3, 6, 3, 3) };
            chkNurAuswahl = new CheckBox { AutoSize = true, Text = Translator.Translate("Nur ausgewählte"), Margin = new Padding(3, 6, 3, 3) };
            btnVorschau = new Button { AutoSize = true, Text = Translator.Translate("Vorschau") };
            btnVorschau.Click += (s, e) => VorschauAnzeigen();
            optionen.Controls.AddRange(new Control[] { new Label { AutoSize = true, Text = Translator.Translate("iProperty:"), Margin = new Padding(3, 6, 3, 3) }, cboEigenschaft, chkUnterbaugruppen, chkNurAuswahl, btnVorschau });
            lvVorschau = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvVorschau.Columns.Add(Translator.Translate("Name"), 250);
            lvVorschau.Columns.Add(Translator.Translate("Neuer Name"), 250);
            FlowLayoutPanel knöpfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            btnSchließen = new Button { AutoSize = true, Text = Translator.Translate("Schließen") };
            btnSchließen.Click += (s, e) => Close();
            btnUmbenennen = new Button { AutoSize = true, Text = Translator.Translate("Umbenennen") };
            btnUmbenennen.Click += btnUmbenennen_Click;
            knöpfe.Controls.AddRange(new Control[] { btnSchließen, btnUmbenennen });
            Controls.Add(lvVorschau);
            Controls.Add(optionen);
            Controls.Add(knöpfe);
            CancelButton = btnSchließen;
            ClientSize = new Size(600, 420);
            Name = "FrmAutoUmbenennen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("Automatisch umbenennen");
        }
    }
}
