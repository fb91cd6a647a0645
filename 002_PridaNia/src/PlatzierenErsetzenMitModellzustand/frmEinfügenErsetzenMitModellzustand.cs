/*
 * Lists the .ipt and .iam files of a folder as preview tiles, each offering the file's model
 * states. A tile's choice either places the file at the origin of the active assembly or replaces
 * the selected occurrences. KachelnAufbauen rebuilds all tiles from the folder text, remembers a
 * folder that exists for the next form, and then calls ErsetzenFreigeben. ErsetzenFreigeben
 * matches the tiles to the current selection, and it runs again on every activation so the tiles
 * follow selection changes made in the host. The thumbnail size chosen in the fly-out is stored
 * here and read by each new tile.
 */
namespace PlatzierenErsetzenMitModellzustand
{
    using Inventor;
    using IT2023Translate;
    using Microsoft.WindowsAPICodePack.Shell;
    using PridaNia;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Path = System.IO.Path;
    using TextBox = System.Windows.Forms.TextBox;

    /// <summary>
    /// Shows the parts and assemblies of a folder as preview tiles with their model states. A
    /// tile places the file in the chosen model state into the active assembly, or replaces the
    /// selected occurrences by it. The thumbnail size is chosen in a UcPreviewSizeFlyOut.
    /// </summary>
    public class frmEinfügenErsetzenMitModellzustand : Form
    {
        /// <summary>
        /// Static so the last listed folder outlives the form and is offered to the next instance.
        /// </summary>
        private static string letzterOrdner = "";
        private readonly Inventor.Application inventorApp;
        private ThumbnailSizes thumbnailSize = ThumbnailSizes.Medium;
        private TextBox txtOrdner;
        private Button btnOrdner;
        private Button btnGröße;
        private Button btnAktualisieren;
        private FlowLayoutPanel flpVorschau;
        private UcPreviewSizeFlyOut flyOut;

        public frmEinfügenErsetzenMitModellzustand(Inventor.Application app)
        {
            inventorApp = app;
            InitializeComponent();
            txtOrdner.Text = StartOrdner();
            Load += (s, e) => KachelnAufbauen();
            Activated += (s, e) => ErsetzenFreigeben();
        }

        /// <summary>The tiles shown, one per file.</summary>
        public IEnumerable<ucPreviewTileWithModelState> Kacheln => flpVorschau.Controls.OfType<ucPreviewTileWithModelState>();

        public string Ordner { get => txtOrdner.Text; set => txtOrdner.Text = value; }

        private string StartOrdner()
        {
            // Start folder order: the last listed folder if it still exists, else the folder of
            // the first selected occurrence's file, else the active document's folder, else the
            // workspace.
            if (Directory.Exists(letzterOrdner)) return letzterOrdner;
            ComponentOccurrence occ = AusgewählteKomponenten().FirstOrDefault();
            if (occ != null) return Path.GetDirectoryName(((Document)occ.Definition.Document).FullFileName);
            string aktiv = (inventorApp.ActiveDocument as Document)?.FullFileName;
            if (!string.IsNullOrEmpty(aktiv)) return Path.GetDirectoryName(aktiv);
            return inventorApp.FileLocations.Workspace;
        }

        /// <summary>Occurrences selected in the active assembly.</summary>
        private List<ComponentOccurrence> AusgewählteKomponenten()
        {
            List<ComponentOccurrence> liste = new List<ComponentOccurrence>();
            // With no active document, or one that is not an assembly, the list stays empty, which
            // disables replacing on every tile.
            if (inventorApp.ActiveDocument is AssemblyDocument assembly)
                foreach (object o in assembly.SelectSet)
                    if (o is ComponentOccurrence occ) liste.Add(occ);
            return liste;
        }

        /// <summary>One tile per .ipt and .iam of the folder, in name order.</summary>
        public void KachelnAufbauen()
        {
            flpVorschau.SuspendLayout();
            // Old tiles are disposed before Clear, because Clear only detaches them from the
            // panel.
            foreach (Control c in flpVorschau.Controls.Cast<Control>().ToList()) c.Dispose();
            flpVorschau.Controls.Clear();
            if (Directory.Exists(Ordner))
            {
                letzterOrdner = Ordner;
                // The extension test is done in upper case, so a file ending in .Ipt is listed
                // too. Names are sorted without regard to case.
                foreach (string datei in Directory.GetFiles(Ordner).Where(f => f.ToUpper().EndsWith(".IPT") || f.ToUpper().EndsWith(".IAM")).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
                {
                    ucPreviewTileWithModelState kachel = new ucPreviewTileWithModelState { ThumbnailSize = thumbnailSize };
                    kachel.FullFileName = datei;
                    try
                    {
                        // A file without a shell preview still gets a tile, just without a
                        // ShellFile.
                        kachel.ShellFile = ShellFile.FromFilePath(datei);
                    }
                    catch
                    {
                    }
                    kachel.ModelStates = inventorApp.FileManager.GetModelStates(datei);
                    kachel.OnPreViewSelected += Kachel_PreViewSelected;
                    flpVorschau.Controls.Add(kachel);
                }
            }
            flpVorschau.ResumeLayout();
            // New tiles start without the selection state, so it is applied again after each
            // rebuild.
            ErsetzenFreigeben();
        }

        /// <summary>Replacing is offered while occurrences are selected; their model state is preselected.</summary>
        private void ErsetzenFreigeben()
        {
            ComponentOccurrence occ = AusgewählteKomponenten().FirstOrDefault();
            foreach (ucPreviewTileWithModelState kachel in Kacheln)
            {
                // Only the first selected occurrence's model state is preselected. With no
                // selection this passes null and turns the replace button off.
                kachel.TrySelectModelState = occ?.ActiveModelState;
                kachel.ReplaceButtonEnabled = occ != null;
            }
        }

        private void Kachel_PreViewSelected(object sender, ucPreviewTileWithModelState.SelectPreViewEventArgs e)
        {
            string datei = ((ucPreviewTileWithModelState)sender).FullFileName;
            // Errors raised by the host while placing or replacing are shown as a message and not
            // thrown on.
            try
            {
                if (e.SelectedAction == ucPreviewTileWithModelState.SelectedAction.Insert)
                    Platzieren(datei, e.SelectedModelState);
                else
                    Ersetzen(datei, e.SelectedModelState);
            }
            catch (Exception fehler)
            {
                MessageBox.Show(this, fehler.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>Places the file in the model state into the active assembly at the origin.</summary>
        public ComponentOccurrence Platzieren(string datei, string modellzustand)
        {
            // The cast throws when the active document is not an assembly; Kachel_PreViewSelected
            // catches that and shows it. CreateMatrix gives the identity matrix, which puts the
            // occurrence at the origin.
            AssemblyDocument assembly = (AssemblyDocument)inventorApp.ActiveDocument;
            ComponentOccurrence occ = assembly.ComponentDefinition.Occurrences.Add(datei, inventorApp.TransientGeometry.CreateMatrix());
            // An empty model state leaves the occurrence in the state the file opens with.
            if (!string.IsNullOrEmpty(modellzustand)) occ.ActiveModelState = modellzustand;
            return occ;
        }

        /// <summary>Replaces every selected occurrence by the file in the model state.</summary>
        public int Ersetzen(string datei, string modellzustand)
        {
            List<ComponentOccurrence> auswahl = AusgewählteKomponenten();
            foreach (ComponentOccurrence occ in auswahl)
            {
                // Passing false replaces only this occurrence, not every occurrence of the same
                // file.
                occ.Replace(datei, false);
                if (!string.IsNullOrEmpty(modellzustand)) occ.ActiveModelState = modellzustand;
            }
            // The document is updated once after all replacements, and not at all when nothing was
            // selected. The return value is then 0.
            if (auswahl.Count > 0) ((Document)inventorApp.ActiveDocument).Update();
            return auswahl.Count;
        }

        private void btnOrdner_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog { SelectedPath = Ordner })
            {
                if (fbd.ShowDialog(this) != DialogResult.OK) return;
                Ordner = fbd.SelectedPath;
                KachelnAufbauen();
            }
        }

        private void btnGröße_Click(object sender, EventArgs e)
        {
            // Places the fly-out just below the size button. BringToFront lifts it above the
            // preview panel.
            flyOut.Location = new System.Drawing.Point(btnGröße.Left, btnGröße.Bottom);
            flyOut.BringToFront();
            flyOut.Show(thumbnailSize);
        }

        private void FlyOut_Clicked(object sender, UcPreviewSizeFlyOutEventArgs e)
        {
            flyOut.Hide();
            // The new size is stored before the rebuild because each new tile reads thumbnailSize.
            thumbnailSize = e.Selection;
            btnGröße.Image = UcPreviewSizeFlyOut.ImageFromSize(thumbnailSize);
            KachelnAufbauen();
        }

        /// <summary>
        /// Docking works from the last added control back to the first. The header panel is added
        /// last, so it takes the top and the preview panel fills the rest. The fly-out is added
        /// first and so lies above both.
        /// </summary>
        private void InitializeComponent()
        {
            FlowLayoutPanel kopf = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            txtOrdner = new TextBox { Width = 420 };
            txtOrdner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) KachelnAufbauen(); };
            btnOrdner = new Button { Text = "…", Width = 30 };
            btnOrdner.Click += btnOrdner_Click;
            btnAktualisieren = new Button { AutoSize = true, Text = Translator.Translate("Aktualisieren") };
            btnAktualisieren.Click += (s, e) => KachelnAufbauen();
            btnGröße = new Button { Size = new Size(30, 23), Image = UcPreviewSizeFlyOut.ImageFromSize(thumbnailSize) };
            btnGröße.Click += btnGröße_Click;
            kopf.Controls.AddRange(new Control[] { txtOrdner, btnOrdner, btnAktualisieren, btnGröße });
            flpVorschau = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.Window };
            flyOut = new UcPreviewSizeFlyOut { Visible = false };
            flyOut.Clicked += FlyOut_Clicked;
            Controls.Add(flyOut);
            Controls.Add(flpVorschau);
            Controls.Add(kopf);
            ClientSize = new Size(760, 520);
            Name = "frmEinfügenErsetzenMitModellzustand";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("Platzieren / Ersetzen mit Modellzustand");
        }
    }
}
