/*
 * Lets the user view and edit the colors and display texts of a table of named entries and saves
 * them as XML in the localized configuration folder. A caller may preset dtFarbzuweisungen and
 * ProtokollZeigen before showing the form; otherwise Load reads the table through
 * FarbzuweisungenImportieren. Load copies each row into the grid, clicking a color cell opens the
 * color dialog, and OK rebuilds the table from the grid, writes it back through
 * FarbzuweisungenExportieren and leaves the result in the public fields. Cancel sets
 * dtFarbzuweisungen to null so the caller can tell that nothing was accepted. The entry named
 * "Leer" carries no color and holds only the text shown for items without a color assignment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Themes;
using System.IO;
using System.Windows.Forms.VisualStyles;
using CommonTools;
using FendaDor;
using IT2023Translate;

namespace FendaDor
{
    public partial class FrmBohrungsFavFarbenVerwalten : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// The name begins with its own backslash, so ConfigurationPathLocalized is joined to it
        /// with no separator added.
        /// </summary>
        private const string ColorAssignmentsFile = @"\Bohrungsfav2025_Farbzuweisungen.xml";
        #region --- Member ---
        /// <summary>
        /// Input and output of the dialog: read by Load, and on OK refilled in place, so a caller
        /// holding this instance sees the edited rows.
        /// </summary>
        public DataTable dtFarbzuweisungen;
        public bool ProtokollZeigen;
        #endregion

        #region --- Konstruktor ---
        public FrmBohrungsFavFarbenVerwalten()
        {
            InitializeComponent();

            // Each designer text is passed to Translator.Translate together with a numeric key.
            CheckBoxProtokollzeigen.Text = Translator.Translate(CheckBoxProtokollzeigen.Text, 11050, "", "");
            labelColorNone.Text = Translator.Translate(labelColorNone.Text, 11051, "", "");
            buttonOk.Text = Translator.Translate(buttonOk.Text, 11052, "", "");
        }
        #endregion

        #region --- Ereignismethoden ---
        //Form Load
        private void FrmBohrungsFavFarbenVerwalten_Load(Object sender, EventArgs e)
        {
            CheckBoxProtokollzeigen.Checked = ProtokollZeigen;

            // Only loaded when the caller did not supply a table.
            if (dtFarbzuweisungen == null)
            {
                dtFarbzuweisungen = FarbzuweisungenImportieren();
            }

            DataGridViewTextBoxColumn completenameColumn = new DataGridViewTextBoxColumn();
            completenameColumn.ValueType = typeof(string);
            completenameColumn.Name = "completename";
            completenameColumn.HeaderText = Translator.Translate("completename", 11055, "", "");

            DataGridViewTextBoxColumn displayColumn = new DataGridViewTextBoxColumn();
            displayColumn.ValueType = typeof(string);
            displayColumn.Name = "display";
            displayColumn.HeaderText = Translator.Translate("display", 11056, "", "");

            DataGridViewTextBoxColumn colorColumn = new DataGridViewTextBoxColumn();
            colorColumn.Name = "color";
            colorColumn.HeaderText = Translator.Translate("color", 11057, "", "");
            colorColumn.ReadOnly = true;

            dgvFarbzuweisung.Columns.Add(completenameColumn);
            dgvFarbzuweisung.Columns.Add(displayColumn);
            dgvFarbzuweisung.Columns.Add(colorColumn);

            foreach (DataRow row in dtFarbzuweisungen.Rows)
            {
                // The "Leer" row is stored without a color, so it is kept out of the grid, which
                // prevents the byte[] cast below from failing on DBNull; its text goes to
                // textBoxEditColorNone instead.
                if ((string)row["completename"] != "Leer")
                {
                    int index = dgvFarbzuweisung.Rows.Add();
            
                    DataGridViewRow rowGrid = dgvFarbzuweisung.Rows[index];
                    rowGrid.Cells["completename"].Value = row["completename"];
                    rowGrid.Cells["display"].Value = row["display"];
            
                    // Colors are stored as three bytes in R, G, B order, the same layout
                    // buttonOk_Click writes.
                    byte[] arr = (byte[])row["color"];
                    System.Windows.Forms.DataGridViewCellStyle newStyle = new System.Windows.Forms.DataGridViewCellStyle(dgvFarbzuweisung.DefaultCellStyle);
                    newStyle.BackColor = System.Drawing.Color.FromArgb(arr[0], arr[1], arr[2]);
                    newStyle.SelectionBackColor = Color.Transparent;
                    newStyle.SelectionForeColor = Color.Transparent;

                    rowGrid.Cells["color"].Style = newStyle;
                    // The color cell shows only its background, so a blank value stands in for
                    // text.
                    rowGrid.Cells["color"].Value = " ";
                }
            }

            DataRow[] rows = dtFarbzuweisungen.Select("completename = 'Leer'");
            // A file without a "Leer" row, such as the generated defaults, gives zero matches and
            // the textbox keeps its designer text.
            if (rows.Length == 1)
            {
                if (rows[0]["display"] is not DBNull)
                {
                    textBoxEditColorNone.Text = (string)rows[0]["display"];
                }
            }

            return;
        }

        //dgvFarbzuweisung Cell Click
        private void dgvList_CellClicked(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (dgvFarbzuweisung.Columns[e.ColumnIndex].Name == "color")
            {
                DataGridViewCell cell;
                Color color = new System.Drawing.Color();
                System.Windows.Forms.DataGridViewCellStyle newStyle;

                cell = dgvFarbzuweisung.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The dialog starts at the cell's current color, so cancelling the dialog leaves
                // the cell unchanged.
                colorDialog.Color = cell.Style.BackColor;
                colorDialog.FullOpen = true;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    color = colorDialog.Color;

                    newStyle = new System.Windows.Forms.DataGridViewCellStyle(dgvFarbzuweisung.DefaultCellStyle);
                    newStyle.BackColor = color;
                    newStyle.SelectionBackColor = Color.Transparent;
                    newStyle.SelectionForeColor = Color.Transparent;
                    dgvFarbzuweisung.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = newStyle;
                    // Moves the selection to the name cell of the same row.
                    dgvFarbzuweisung.Rows[e.RowIndex].Cells[0].Selected = true;
                }
            }
        }

        private void buttonOk_Click(Object sender, EventArgs e)
        {
            byte[] arr;

            ProtokollZeigen = CheckBoxProtokollzeigen.Checked;

            // Clone copies the columns and the unique constraint on completename but no rows, so a
            // duplicate name fails here without touching dtFarbzuweisungen.
            DataTable dtNeu = dtFarbzuweisungen.Clone();
            try
            {
                foreach (DataGridViewRow row in dgvFarbzuweisung.Rows)
                {
                    // Rows whose name or display cell is null are dropped; a row added in the grid
                    // whose color was never picked has an empty style color and is saved as {0, 0,
                    // 0}.
                    if (row.Cells["completename"].Value != null)
                    {
                        if (row.Cells["display"].Value != null)
                        {
                            DataRow dt = dtNeu.NewRow();

                            Color c = row.Cells["color"].Style.BackColor;
                            arr = new byte[] { c.R, c.G, c.B };
                            dt["completename"] = row.Cells["completename"].Value;
                            dt["display"] = row.Cells["display"].Value;
                            dt["color"] = arr;
                            dtNeu.Rows.Add(dt);
                        }
                    }
                }

                // Added last, so a grid row the user named "Leer" collides with it and raises the
                // ConstraintException below.
                DataRow dtNew = dtNeu.NewRow();
                dtNew["completename"] = "Leer";
                dtNew["display"] = textBoxEditColorNone.Text;
                dtNeu.Rows.Add(dtNew);
            }
            catch (ConstraintException ex)
            {
                MessageBox.Show(ex.Message);
                // The OK button's DialogResult would close the dialog; it stays open for a fix.
                DialogResult = DialogResult.None;
                return;
            }

            // Clearing and importing into the existing table, rather than assigning dtNeu, keeps
            // the same table object that the caller may still reference.
            dtFarbzuweisungen.Rows.Clear();
            foreach (DataRow r in dtNeu.Rows)
            {
                dtFarbzuweisungen.ImportRow(r);
            }

            if (dtFarbzuweisungen.Rows.Count > 0)
            {
                FarbzuweisungenExportieren(dtFarbzuweisungen);
            }

            Close();

            return;
        }
        private void buttonCancel_Click(Object sender, EventArgs e)
        {
            // Null signals cancellation to the caller; the table passed in is not modified.
            dtFarbzuweisungen = null;
            Close();

            return;
        }

        #region --- statische Methoden ---
        public static DataTable FarbzuweisungenImportieren()
        {
            string path;
            DataRow dtRow;
            // The columns are defined before ReadXml because the file is written without a schema
            // and needs these types to be read back.
            DataTable dt = new DataTable("Farbzuweisungen");

            dt.Columns.Add("completename", typeof(string));
            // Makes Rows.Add throw ConstraintException for a repeated name; buttonOk_Click relies
            // on this to reject duplicates.
            dt.Columns["completename"].Unique = true;
            dt.Columns.Add("display", typeof(string));
            dt.Columns.Add("color", typeof(byte[]));

            if (File.Exists(path = Configuration.ConfigurationPathLocalized + ColorAssignmentsFile))
            {
                dt.ReadXml(path);
            }
            else
            {
                // Without a saved file, defaults come from the TolTransList entries that have a
                // translation, a display text and a default color, followed by four fixed rows.
                foreach (TolTrans row in new TolTransList())
                {
                    if (string.IsNullOrEmpty(row.Übersetzung) == false)
                    {
                        if (string.IsNullOrEmpty(row.Darstellung) == false)
                        {
                            if (row.Vorgabefarbe != null)
                            {
                                dtRow = dt.NewRow();

                                dtRow["color"] = row.Vorgabefarbe;
                                dtRow["display"] = row.Darstellung;
                                dtRow["completename"] = row.Übersetzung;
                                dt.Rows.Add(dtRow);
                            }
                        }
                    }
                }

                dtRow = dt.NewRow();
                dtRow["completename"] = "Obere_Lochung";
                dtRow["display"] = "Obere Lochung";
                dtRow["color"] = new byte[] { 0x5f, 0x00, 0x00 };
                dt.Rows.Add(dtRow);

                dtRow = dt.NewRow();
                dtRow["completename"] = "Bearbeitung";
                dtRow["display"] = "Bearbeitung";
                dtRow["color"] = new byte[] { 0x5f, 0x00, 0x5f };
                dt.Rows.Add(dtRow);

                dtRow = dt.NewRow();
                dtRow["completename"] = "Untere_Lochung";
                dtRow["display"] = "Untere Lochung";
                dtRow["color"] = new byte[] { 0x00, 0x00, 0xff };
                dt.Rows.Add(dtRow);

                dtRow = dt.NewRow();
                dtRow["completename"] = "Standard";
                dtRow["display"] = "Standard";
                dtRow["color"] = new byte[] { 0x00, 0x00, 0x5f };
                dt.Rows.Add(dtRow);
            }

            return dt;
        }

        public static void FarbzuweisungenExportieren(DataTable dtFarbzuweisungen)
        {
            string path = Configuration.ConfigurationPathLocalized + ColorAssignmentsFile;
            // IgnoreSchema writes only the rows; FarbzuweisungenImportieren supplies the column
            // types when reading.
            dtFarbzuweisungen.WriteXml(path, System.Data.XmlWriteMode.IgnoreSchema);
        }

        #endregion

        #region --- weitere Ereignisse ---
        private void linklblHilfe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("https://help.example/wiki/de/index.php/Bohrungsfavoriten_Farben_verwalten/_Bohrungen");
            return;
        }
        private void FrmBohrungsFavFarbenVerwalten_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("https://help.example/wiki/de/index.php/Bohrungsfavoriten_Farben_verwalten/_Bohrungen");
        }

        private void FrmBohrungsFavFarbenVerwalten_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ITHelpManager.OpenHelp("https://help.example/wiki/de/index.php/Bohrungsfavoriten_Farben_verwalten/_Bohrungen");

            // Cancelling keeps the form from switching into its context-help mode after the help
            // page has been opened, and the cursor is reset to the default arrow.
            e.Cancel = true;
            this.Cursor = Cursors.Default;
        }

        #endregion
    }


    #endregion
}
