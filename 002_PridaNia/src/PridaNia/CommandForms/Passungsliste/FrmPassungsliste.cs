/*
 * Builds the fit list in two ways that share PassungenSammeln: Anzeigen fills the grid for the
 * active sheet, and Platzieren writes the same rows as a sheet table inside a transaction opened
 * by btnPlatzieren_Click. PassungenSammeln first calls ArbeitsmappeLaden. The workbook path in
 * txtArbeitsmappe and the ExcelDataCache contents are the state they share. Choosing another
 * workbook clears the cache, so the next collection reads that file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using IT2023Translate;
using PridaNia.Properties;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;
using TextBox = System.Windows.Forms.TextBox;

namespace PridaNia.CommandForms.Passungsliste
{
    /// <summary>
    /// Fit list of a drawing sheet: every dimension with a fit tolerance (hole and/or shaft fit)
    /// gives one row per fit with its deviations from the fit workbook (ExcelDataCache); "place"
    /// puts the rows as a table on the active sheet, replacing the table placed before.
    /// FitListButton opens it as a dialog (interaktiv) and, with the save setting, clicks
    /// btnPlatzieren for each sheet before a drawing is saved (not interaktiv: no messages).
    /// </summary>
    public class FrmPassungsliste : SfForm
    {
        /// <summary>Title of the placed table; the table with this title is the one replaced.</summary>
        public const string TabellenTitel = "Passungen";

        private readonly Inventor.Application inventorApp;
        /// <summary>
        /// When false, no message boxes are shown and the grid is not filled on load; the form then
        /// only serves btnPlatzieren.
        /// </summary>
        private readonly bool interaktiv;
        private DataGridView dgvPassungen;
        private TextBox txtArbeitsmappe;
        private CheckBox chkBeimSpeichern;
        public SfButton btnPlatzieren;
        private SfButton btnSchließen;

        /// <summary>One fit on the sheet: nominal size in mm, fit name, deviations (null = not in workbook).</summary>
        public class Passung
        {
            /// <summary>
            /// Rounded to six decimals; together with the trimmed Name it is the key that keeps
            /// each fit to one row.
            /// </summary>
            public double Nennmaß;
            public string Name;
            public double? Oben;
            public double? Unten;
            /// <summary>
            /// "0.###" keeps up to three decimals with the current culture's separator, e.g. 12.5
            /// and "H7" give "12,5 H7" under a German culture, and 12.3456 gives "12.346".
            /// </summary>
            public string Passmaß => Nennmaß.ToString("0.###", CultureInfo.CurrentCulture) + " " + Name;
        }

        public FrmPassungsliste(Inventor.Application app, bool interaktiv)
        {
            inventorApp = app;
            this.interaktiv = interaktiv;
            InitializeComponent();
            txtArbeitsmappe.Text = Path.Combine(FendaDor.Configuration.ConfigurationPathLocalized, "Passungen.xlsx");
            // CheckedChanged is already hooked, so a stored true raises it here and writes the
            // same value back.
            chkBeimSpeichern.Checked = Settings.Default.Passungsliste_BeimSpeichern;
        }

        /// <summary>The fit workbook is read once per session (ExcelDataCache keeps it).</summary>
        private bool ArbeitsmappeLaden()
        {
            // A missing file returns false without touching the cache, so every fit is listed
            // without deviations.
            if (!System.IO.File.Exists(txtArbeitsmappe.Text))
            {
                if (interaktiv)
                {
                    MessageBoxAdv.Show(this, Translator.Translate("Die Passungstabelle wurde nicht gefunden: ") + txtArbeitsmappe.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }
            return ExcelDataCache.ImportExcelFile(txtArbeitsmappe.Text);
        }

        /// <summary>
        /// The fits of the sheet's dimensions, each nominal size and fit once, ordered by size and
        /// name. Deviations stay empty when the workbook is missing or does not hold the fit.
        /// </summary>
        public List<Passung> PassungenSammeln(Sheet sheet)
        {
            bool mappeGeladen = ArbeitsmappeLaden();
            var passungen = new List<Passung>();
            foreach (DrawingDimension dimension in sheet.DrawingDimensions)
            {
                Tolerance tolerance = dimension.Tolerance;
                // Only the four limits-and-fits tolerance types carry fit names; any other
                // tolerance type is skipped.
                if (tolerance.ToleranceType != ToleranceTypeEnum.kLimitsFitsLinearTolerance && tolerance.ToleranceType != ToleranceTypeEnum.kLimitsFitsShowSizeTolerance
                    && tolerance.ToleranceType != ToleranceTypeEnum.kLimitsFitsShowTolerance && tolerance.ToleranceType != ToleranceTypeEnum.kLimitsFitsStackedTolerance)
                {
                    continue;
                }
                // Model values are in cm, fit tables in mm.
                double nennmaß = Math.Round(dimension.ModelValue * 10.0, 6);
                // One dimension can give two rows, e.g. a hole fit H7 and a shaft fit g6 on the
                // same size.
                foreach (string name in new[] { tolerance.HoleTolerance, tolerance.ShaftTolerance })
                {
                    // Duplicates are compared by exact double equality, which works because of the
                    // rounding above, e.g. 1.25 cm becomes 12.5 mm on every dimension.
                    if (string.IsNullOrWhiteSpace(name) || passungen.Any(p => p.Name == name.Trim() && p.Nennmaß == nennmaß))
                    {
                        continue;
                    }
                    var passung = new Passung { Nennmaß = nennmaß, Name = name.Trim() };
                    try
                    {
                        // The lookup is skipped entirely when the workbook did not load.
                        if (mappeGeladen && ExcelDataCache.TryGetLimits(nennmaß, passung.Name, out double oben, out double unten))
                        {
                            passung.Oben = oben;
                            passung.Unten = unten;
                        }
                    }
                    catch (Exception)
                    {
                        // A workbook without the fit's table gives no deviations for it.
                    }
                    passungen.Add(passung);
                }
            }
            // Ordinal order puts upper case before lower case, so at one size "H7" comes before
            // "g6".
            return passungen.OrderBy(p => p.Nennmaß).ThenBy(p => p.Name, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Positive values get a plus sign and negative values a minus sign, e.g. 0.025 gives
        /// "+0.025" and -0.009 gives "-0.009". An exact zero gives "0" and null gives an empty
        /// cell.
        /// </summary>
        private static string Abmaß(double? wert) => wert.HasValue ? wert.Value.ToString("+0.###;-0.###;0", CultureInfo.CurrentCulture) : "";

        /// <summary>
        /// Replaces the fit table of the sheet: the old one is deleted (its place is kept), the new
        /// one is added when the sheet has fits. Returns the new table or null.
        /// </summary>
        public CustomTable Platzieren(Sheet sheet)
        {
            List<Passung> passungen = PassungenSammeln(sheet);
            Point2d position = null;
            // Every table with this title is deleted, and the position of the last one is kept for
            // the new table.
            foreach (CustomTable alt in sheet.CustomTables.Cast<CustomTable>().Where(t => t.Title == TabellenTitel).ToList())
            {
                position = alt.Position;
                alt.Delete();
            }
            // Without fits the old table is still removed and nothing replaces it.
            if (passungen.Count == 0)
            {
                return null;
            }
            // Default place is 12 sheet units left of the right edge and 1 below the top edge.
            position ??= inventorApp.TransientGeometry.CreatePoint2d(sheet.Width - 12.0, sheet.Height - 1.0);
            string[] titel = { Translator.Translate("Passmaß"), Translator.Translate("Oberes Abmaß"), Translator.Translate("Unteres Abmaß") };
            // Cells are row by row with three per fit, so two fits give six strings.
            string[] inhalt = passungen.SelectMany(p => new[] { p.Passmaß, Abmaß(p.Oben), Abmaß(p.Unten) }).ToArray();
            return sheet.CustomTables.Add(TabellenTitel, position, titel.Length, passungen.Count, titel, inhalt);
        }

        private void Anzeigen()
        {
            // Cleared first so that choosing another workbook does not stack rows; an active
            // document that is not a drawing leaves the grid empty.
            dgvPassungen.Rows.Clear();
            if (inventorApp.ActiveDocument is DrawingDocument drawing)
            {
                foreach (Passung p in PassungenSammeln(drawing.ActiveSheet))
                {
                    dgvPassungen.Rows.Add(p.Passmaß, Abmaß(p.Oben), Abmaß(p.Unten));
                }
            }
        }

        private void FrmPassungsliste_Load(object sender, EventArgs e)
        {
            if (interaktiv)
            {
                Anzeigen();
            }
        }

        private void btnPlatzieren_Click(object sender, EventArgs e)
        {
            if (inventorApp.ActiveDocument is not DrawingDocument drawing)
            {
                if (interaktiv)
                {
                    MessageBoxAdv.Show(this, Translator.Translate("Die Passungsliste kann nur in einer Zeichnung platziert werden."), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            // Deleting the old table and adding the new one happen in one transaction named after
            // the form, so they are undone as one step.
            Transaction transaction = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, Text);
            Platzieren(drawing.ActiveSheet);
            transaction.End();
        }

        private void btnArbeitsmappe_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = txtArbeitsmappe.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtArbeitsmappe.Text = dialog.FileName;
                    // Another workbook is read anew.
                    ExcelDataCache.ImportedDataSet = null;
                    Anzeigen();
                }
            }
        }

        private void chkBeimSpeichern_CheckedChanged(object sender, EventArgs e)
        {
            // Every change is written to the user settings at once.
            Settings.Default.Passungsliste_BeimSpeichern = chkBeimSpeichern.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Three-column layout: workbook path with browse button on top, the grid across all
        /// columns in the middle, and the checkbox, place and close buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            dgvPassungen = new DataGridView();
            txtArbeitsmappe = new TextBox();
            chkBeimSpeichern = new CheckBox();
            btnPlatzieren = new SfButton();
            btnSchließen = new SfButton();
            SfButton btnArbeitsmappe = new SfButton();
            TableLayoutPanel layout = new TableLayoutPanel();
            SuspendLayout();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 3;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            layout.ColumnStyles.Add(new ColumnStyle());
            layout.ColumnStyles.Add(new ColumnStyle());
            layout.RowStyles.Add(new RowStyle());
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            layout.RowStyles.Add(new RowStyle());
            txtArbeitsmappe.Dock = DockStyle.Fill;
            txtArbeitsmappe.ReadOnly = true;
            layout.Controls.Add(txtArbeitsmappe, 0, 0);
            layout.SetColumnSpan(txtArbeitsmappe, 2);
            btnArbeitsmappe.Text = "...";
            btnArbeitsmappe.Size = new Size(32, 24);
            btnArbeitsmappe.Click += btnArbeitsmappe_Click;
            layout.Controls.Add(btnArbeitsmappe, 2, 0);
            dgvPassungen.Dock = DockStyle.Fill;
            dgvPassungen.AllowUserToAddRows = false;
            dgvPassungen.AllowUserToDeleteRows = false;
            dgvPassungen.ReadOnly = true;
            dgvPassungen.RowHeadersVisible = false;
            dgvPassungen.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPassungen.Columns.Add("Passmaß", Translator.Translate("Passmaß"));
            dgvPassungen.Columns.Add("Oben", Translator.Translate("Oberes Abmaß"));
            dgvPassungen.Columns.Add("Unten", Translator.Translate("Unteres Abmaß"));
            layout.Controls.Add(dgvPassungen, 0, 1);
            layout.SetColumnSpan(dgvPassungen, 3);
            chkBeimSpeichern.AutoSize = true;
            chkBeimSpeichern.Anchor = AnchorStyles.Left;
            chkBeimSpeichern.Text = Translator.Translate("Beim Speichern platzieren");
            chkBeimSpeichern.CheckedChanged += chkBeimSpeichern_CheckedChanged;
            layout.Controls.Add(chkBeimSpeichern, 0, 2);
            btnPlatzieren.Name = "btnPlatzieren";
            btnPlatzieren.Text = Translator.Translate("Platzieren");
            btnPlatzieren.Size = new Size(96, 28);
            btnPlatzieren.Click += btnPlatzieren_Click;
            layout.Controls.Add(btnPlatzieren, 1, 2);
            btnSchließen.Text = Translator.Translate("Schließen");
            btnSchließen.Size = new Size(96, 28);
            btnSchließen.DialogResult = DialogResult.Cancel;
            layout.Controls.Add(btnSchließen, 2, 2);
            Controls.Add(layout);
            CancelButton = btnSchließen;
            ClientSize = new Size(460, 320);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Translator.Translate("Passungsliste");
            Load += FrmPassungsliste_Load;
            ResumeLayout(false);
        }
    }
}
