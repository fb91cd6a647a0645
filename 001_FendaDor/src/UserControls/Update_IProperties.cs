using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CommonTools;
using CommonTools.CustomControls;
using Syncfusion.Windows.Forms.Tools;
using ITPlatzhalterEingabe;


namespace FendaDor.UserControls
{


    /// <summary>
    /// Settings page for updating IProperties. It holds the mode check boxes, an ordered grid of
    /// standard properties (Propertie, Werte), a grid of dialog buttons with their replacement and
    /// property type (Buttons, Ersetzen, Propertie), and a text box of custom properties to remove.
    /// </summary>
    public class Update_IProperties : ConfigurationBaseControl
    {
        System.ComponentModel.IContainer components = null;

        private CommonTools.CustomControls.LabelH1 header;
        private CommonTools.CustomControls.LabelH3 hdrSpeichernMit;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkUpdatePropertiesBeiOpenSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private PictureBox pictureBox1;
        private Label lbl_chkUpdatePropertiesBeiOpenSave;
        private FlowLayoutPanel flowLayoutPanel3;
        private CheckBoxAdv chkModeKopieren;
        private PictureBox pictureBox2;
        private Label lblModeKopieren;
        private CheckBoxAdv chkModeErsetzen;
        private LabelH3 hdrReiheFolge;
        private Label lblModeOffesichtlich;
        private DataGridView DGrid_StandardProperties;
        private Syncfusion.WinForms.Controls.SfButton btnRuntersteufen;
        private Syncfusion.WinForms.Controls.SfButton btnRaufstufen;
        private LabelH3 hdrErsetzen;
        private Label lblErsetzen;
        private DataGridView DGrid_CustomerProperties;
        private CheckBoxAdv chkInventorCustomProps;
        private LabelH3 hdrCustProps;
        private Label lblCustProps;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCustProps;
        private Label lblCustProps2;
        private Label lblHinweis;
        private Label lblReiheFolge_Hinweis;

        public Update_IProperties()
        {
            InitializeComponent();

            UserControlName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            HelpLink = "Update_IProperties";
            // lbl_chkUpdatePropertiesBeiOpenSave, lblModeKopieren and chkInventorCustomProps are
            // assigned again further down; the later call's text is the one that stays.
            lbl_chkUpdatePropertiesBeiOpenSave.Text = IT2023Translate.Translator.Translate("IProperties mit den unten definierten Einstellungen", 200000, "", "");
            lblModeKopieren.Text = IT2023Translate.Translator.Translate("Inventor-Eigenschaften dem Dialog anpassen (Büro)", 200100, "", "");
            chkInventorCustomProps.Text = IT2023Translate.Translator.Translate("Inventor Custom-Eigenschaften dem Dialog anpassen", 202000, "", "");
            lblReiheFolge_Hinweis.Text = IT2023Translate.Translator.Translate("Mit den Hoch- und Runter-Button kann die Reihenfolge angepasst werden.", 2002030, "", "");
            lblHinweis.Text = IT2023Translate.Translator.Translate("Alle Felder bis auf Button und Ersetzung können  mit $(Platzhalter) befüllt werden.", 2002031, "", "");
            lblCustProps2.Text = IT2023Translate.Translator.Translate("Aus dem Custom-Eigenschaften Inventoransichten zu entfernende Eigenschaften", 2002032, "", "");
            hdrCustProps.HeaderText = IT2023Translate.Translator.Translate("Custom-Eigenschaften vom Projekt mit einbeziehen", 2000, "", "");
            chkModeErsetzen.Text = IT2023Translate.Translator.Translate("Inventor-Eigenschaften durch Dialogeingaben ersetzen", 2001, "", "");
            hdrErsetzen.HeaderText = IT2023Translate.Translator.Translate("Ersetzen definieren", 2002, "", "");
            lblCustProps.Text = IT2023Translate.Translator.Translate("Aus dem Custom-Eigenschaften Inventoransichten zu entfernende Eigenschaften", 2003, "", "");
            lblErsetzen.Text = IT2023Translate.Translator.Translate("Inventor-Ersetzungen des Dialogfeldes", 2004, "", "");
            lblModeOffesichtlich.Text = IT2023Translate.Translator.Translate("Eigenschaften Beschreibung und System in der Reihenfolge", 2005, "", "");
            hdrReiheFolge.HeaderText = IT2023Translate.Translator.Translate("Standard-Eigenschaften der Reihenfolge nach festlegen", 2006, "", "");
            chkInventorCustomProps.Text = IT2023Translate.Translator.Translate("Inventor Custom-Eigenschaften dem Dialog anpassen", 2007, "", "");
            lblModeKopieren.Text = IT2023Translate.Translator.Translate("Inventor-Eigenschaften dem Dialog anpassen (Büro)", 2008, "", "");
            lbl_chkUpdatePropertiesBeiOpenSave.Text = IT2023Translate.Translator.Translate("IProperties mit den unten definierten Einstellungen", 2009, "", "");
            hdrSpeichernMit.HeaderText = IT2023Translate.Translator.Translate("Speichern oder öffnen mit Properties aktualisieren (ohne Dialog)", 2010, "", "");
            header.HeaderText = IT2023Translate.Translator.Translate("IProperties aktualisieren", 2011, "", "");
        }


        /// <summary>
        /// Runs on every show and hide, but only showing rebuilds the grids. Data that is already
        /// bound is kept, so entries survive switching pages.
        /// </summary>
        private void Update_IProperties_VisibleChanged(object? sender, EventArgs e)
        {
            if (Visible)
            {

                // Keeps the rebinding and column changes below from being reported as user edits;
                // it must be cleared again at the end.
                ChangeManager.DisableContentChanged = true;

                // Builds the two-column standard table only when nothing is bound, or when the
                // bound table has no columns.
                if (((DataTable)(DGrid_StandardProperties.DataSource)) == null || ((DataTable)(DGrid_StandardProperties.DataSource)).Columns.Count == 0)
                {
                    DataTable dt = new DataTable("SetValue");
                    dt.Columns.Add("Propertie", typeof(string)).Caption = IT2023Translate.Translator.Translate("Propertie", 2050, "", "");
                    dt.Columns.Add("Werte", typeof(string)).Caption = IT2023Translate.Translator.Translate("Werte", 2051, "", "");
                    DGrid_StandardProperties.DataSource = dt;
                }

                DataTable cvalue = null;
                if (DGrid_CustomerProperties.DataSource != null)
                {
                    // The customer table is copied and unbound so the combo column can be added to
                    // an unbound grid. Rebinding then maps the column's DataPropertyName onto the
                    // table's Propertie column.
                    cvalue = (DGrid_CustomerProperties.DataSource as DataTable).Copy();
                    DGrid_CustomerProperties.DataSource = null;
                }

                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn()
                {
                    Name = "Propertie",
                    DataPropertyName = "Propertie",
                    HeaderText = IT2023Translate.Translator.Translate("Propertie", 2054, "", "")
                };

                // Any value written into this column must be one of these items; otherwise the
                // combo cell raises DataError when it draws.
                col.Items.Add(IT2023Translate.Translator.Translate("Text", 1340, "", ""));
                col.Items.Add(IT2023Translate.Translator.Translate("Zahl", 1341, "", ""));
                col.Items.Add(IT2023Translate.Translator.Translate("Ja/Nein", 1342, "", ""));
                col.Items.Add(IT2023Translate.Translator.Translate("Datum", 1343, "", ""));

                // A new column object is built on every show but added only once, so repeated
                // showings don't stack columns.
                if (!DGrid_CustomerProperties.Columns.Contains("Propertie"))
                {
                    DGrid_CustomerProperties.Columns.Add(col);
                }

                if (cvalue != null && cvalue.Columns.Count != 0)
                {
                    DGrid_CustomerProperties.DataSource = cvalue;
                }
                else
                {
                    DataTable dt = new DataTable("SetValue");

                    dt.Columns.Add("Buttons", typeof(string)).Caption = IT2023Translate.Translator.Translate("Buttons", 2052, "", "");
                    dt.Columns.Add("Ersetzen", typeof(string)).Caption = IT2023Translate.Translator.Translate("Ersetzen", 2053, "", "");
                    dt.Columns.Add("Propertie", typeof(string)).Caption = IT2023Translate.Translator.Translate("Propertie", 2054, "", "");

                    DGrid_CustomerProperties.DataSource = dt;
                }



                // DisplayIndex only moves where the column is drawn. The ColumnIndex checks in the
                // editing and validating handlers use the collection index.
                DGrid_CustomerProperties.Columns["Propertie"].DisplayIndex = 2;

                ChangeManager.DisableContentChanged = false;
            }
        }

        /// <summary>
        /// Moves the single selected row to the previous index, wrapping from the first row to
        /// RowCount - 1. Nothing happens when zero or several rows are selected.
        /// </summary>
        private void btnRuntersteufen_Click(object? sender, EventArgs e)
        {
            if (DGrid_StandardProperties.SelectedRows.Count == 1)
            {
                int aktiveReihe = DGrid_StandardProperties.SelectedRows[0].Index;

                int zielReihe;

                if (aktiveReihe > 0)
                {
                    zielReihe = aktiveReihe - 1;
                }
                else
                {// ganz oben zur ganz unten
                    zielReihe = DGrid_StandardProperties.RowCount - 1;
                }

                Verarbeitung(aktiveReihe, zielReihe);
            }
        }

        /// <summary>
        /// Moves the single selected row to the next index, wrapping from RowCount - 1 back to 0.
        /// </summary>
        private void btnRaufstufen_Click(object? sender, EventArgs e)
        {
            if (DGrid_StandardProperties.SelectedRows.Count == 1)
            {
                int aktiveReihe = DGrid_StandardProperties.SelectedRows[0].Index;

                int zielReihe;

                if (aktiveReihe < DGrid_StandardProperties.RowCount - 1)
                {
                    zielReihe = aktiveReihe + 1;
                }
                else
                {// ganz am Ende --> zurück nach oben
                    zielReihe = 0;
                }

                Verarbeitung(aktiveReihe, zielReihe);
            }

        }

        /// <summary>
        /// Verarbeitet Daten vom Quellelement zum Zielelement. (hinunter/hinauf)
        /// </summary>
        private void Verarbeitung(int quellIndex, int zielIndex)
        {
            DataRow dr;
            object[] Daten = null;
            int cRowNo = 0;

            // Rows.Count - 1 is excluded because, with the default AllowUserToAddRows, the last
            // grid row is the empty new-row line and has no DataRow. With 4 data rows, Rows.Count
            // is 5 and only 0 to 3 pass; any other index leaves the grid unchanged.
            if (!(quellIndex < 0 || quellIndex >= DGrid_StandardProperties.Rows.Count - 1))
            {
                if (!(zielIndex < 0 || zielIndex >= DGrid_StandardProperties.Rows.Count - 1))
                {

                    // Works on a copy built from the view, so a sorted view's order becomes the
                    // row order and deleted rows are dropped.
                    DataTable ndt = CopyToDataTable(DGrid_StandardProperties);

                    dr = ndt.Rows[quellIndex];
                    Daten = new object[Enumerable.Count(dr.ItemArray)];
                    // ItemArray returns a new array. It is saved because removing the row discards
                    // its values, and it is written back below before the same DataRow is
                    // reinserted.
                    Daten = dr.ItemArray;

                    ndt.Rows.Remove(dr);

                    dr.ItemArray = Daten;

                    // The insert index counts after the removal. Moving 1 to 2 in rows A,B,C,D
                    // removes B (leaving A,C,D) and inserts at 2, giving A,C,B,D.
                    ndt.Rows.InsertAt(dr, zielIndex);

                    // Rebinding replaces the previous table and resets the selection; the loop
                    // below then selects the target row alone.
                    DGrid_StandardProperties.DataSource = ndt;

                    cRowNo = 0;
                    while (cRowNo < DGrid_StandardProperties.Rows.Count)
                    {
                        if (cRowNo != zielIndex)
                        {
                            DGrid_StandardProperties.Rows[cRowNo].Selected = false;
                        }
                        cRowNo += 1;
                    }

                    DGrid_StandardProperties.Rows[zielIndex].Selected = true;
                }
            }

        }


        /// <summary>
        /// DataSource must be a DataView or a DataTable; any other type fails the cast.
        /// </summary>
        private DataTable CopyToDataTable(DataGridView dgv)
        {
            DataView dv = (dgv.DataSource is DataView) ? ((DataView)(dgv.DataSource)) : (((DataTable)(dgv.DataSource))).DefaultView;
            return dv.ToTable();
        }

        /// <summary>
        /// Only column index 0 gets the PathHighlightEditor.
        /// </summary>
        private void DGrid_StandardProperties_EditingControlShowing(object? sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGrid_StandardProperties.CurrentCell.ColumnIndex == 0)
            {
                PathHighlightEditor.ShowForCell(DGrid_StandardProperties, DGrid_StandardProperties.CurrentCell.RowIndex, DGrid_StandardProperties.CurrentCell.ColumnIndex);
            }
        }

        /// <summary>
        /// Only column index 1 gets the PathHighlightEditor in this grid.
        /// </summary>
        private void DGrid_CustomerProperties_EditingControlShowing(object? sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGrid_CustomerProperties.CurrentCell.ColumnIndex == 1)
            {
                PathHighlightEditor.ShowForCell(DGrid_CustomerProperties, DGrid_CustomerProperties.CurrentCell.RowIndex, DGrid_CustomerProperties.CurrentCell.ColumnIndex);
            }
        }

        /// <summary>
        /// A "Dialog: " entry in column 0 fixes the type cell (index 2) of the same row; any other
        /// entry leaves that cell editable. The edit is never cancelled.
        /// </summary>
        private void DGrid_CustomerProperties_CellValidating(object? sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell sCell;

            if (e.ColumnIndex == 0)
            {
                // Dialogfelder
                string? sValue = e.FormattedValue.ToString();

                sCell = DGrid_CustomerProperties.Rows[e.RowIndex].Cells[2];
                sCell.ReadOnly = false;

                if(sValue.StartsWith("Dialog: ", StringComparison.OrdinalIgnoreCase))
                {
                    // Strips the 8-character "Dialog: " prefix. The prefix is matched ignoring
                    // case, but the remainder must equal a DialogLabel exactly, case included.
                    sValue = sValue.Substring(8);

                    // Searches TabÜbersicht, then TabProjekt, then TabStatus, and the first result
                    // with a non-empty InternalName wins. An empty InternalName on the
                    // FirstOrDefault result counts as not found.
                    PropertiesIO.DialogLabelToInternalName zeile = PropertiesIO.TabÜbersicht.FirstOrDefault(ip => ip.DialogLabel == sValue);
                    if (string.IsNullOrEmpty(zeile.InternalName))
                    {
                        zeile = PropertiesIO.TabProjekt.FirstOrDefault(ip => ip.DialogLabel == sValue);
                        if (string.IsNullOrEmpty(zeile.InternalName))
                        {
                            zeile = PropertiesIO.TabStatus.FirstOrDefault(ip => ip.DialogLabel == sValue);
                        }
                    }

                    if (!string.IsNullOrEmpty(zeile.InternalName))
                    {
                        if (zeile.Type == PropertiesIO.DataTypeEnum.Text)
                        {
                            sCell.Value = IT2023Translate.Translator.Translate("Text", 1340, "", "");
                        }
                        else if (zeile.Type == PropertiesIO.DataTypeEnum.Zahl)
                        {
                            sCell.Value = IT2023Translate.Translator.Translate("Zahl", 1341, "", "");
                        }
                        else if (zeile.Type == PropertiesIO.DataTypeEnum.Datum)
                        {
                            sCell.Value = IT2023Translate.Translator.Translate("Datum", 1342, "", "");
                        }

                        // The cell is locked once a match is found, even when the type is none of
                        // the three above and the cell keeps its old value.
                        sCell.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rows with both cells empty are removed. A row with only one cell filled adds a message
        /// with a 1-based row number, e.g. index 0 gives "Zeile 1". Validation never cancels.
        /// </summary>
        private void DGrid_StandardProperties_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
        {

            int rowindex;
            List<DataRow> rohch = new List<DataRow>();
            // Both grid handlers start ErrorText afresh, so it holds only the messages of the grid
            // validated last.
            ErrorText = string.Empty;

            DataTable table = DGrid_StandardProperties.DataSource as DataTable;

            for (rowindex = 0; rowindex <= (table.Rows.Count - 1); rowindex++)
            {

                string sPropName;
                if (!(table.Rows[rowindex]["Propertie"] is System.DBNull))
                {
                    sPropName = ((string)(table.Rows[rowindex]["Propertie"]));
                }
                else
                {
                    sPropName = string.Empty;
                }

                string sValue;
                if (!(table.Rows[rowindex]["Werte"] is System.DBNull))
                {
                    sValue = ((string)(table.Rows[rowindex]["Werte"]));
                }
                else
                {
                    sValue = string.Empty;
                }

                if (string.IsNullOrEmpty(sPropName))
                {
                    if (string.IsNullOrEmpty(sValue))
                    {
                        rohch.Add(table.Rows[rowindex]);
                        continue;
                    }
                }

                if (string.IsNullOrEmpty(sPropName))
                {
                    ErrorText += $"{IT2023Translate.Translator.Translate("In der Zeile {0}, Spalte 'Eigenschaft' fehlt ein Wert.", 2070, (rowindex + 1).ToString(), "")}{Environment.NewLine}";
                }

                if (string.IsNullOrEmpty(sValue))
                {
                    ErrorText += $"{IT2023Translate.Translator.Translate("In der Zeile {0}, Spalte 'Werte' fehlt ein Wert.", 2071, (rowindex + 1).ToString(), "")}{Environment.NewLine}";
                }

            }
            // Rows are deleted after the loop because deleting a newly added row removes it from
            // table.Rows at once and would shift the indices being walked.
            foreach (var row in rohch)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Follows the same pattern as the standard grid: fully empty rows are removed, Buttons and
        /// Propertie are required, and Ersetzen may stay empty.
        /// </summary>
        private void DGrid_CustomerProperties_Validating(object? sender, System.ComponentModel.CancelEventArgs e)
        {

            int rowindex;
            List<DataRow> rohch = new List<DataRow>();
            ErrorText = string.Empty;

            DataTable table = DGrid_CustomerProperties.DataSource as DataTable;

            for (rowindex = 0; rowindex <= (table.Rows.Count - 1); rowindex++)
            {
                string sButton;
                if (!(table.Rows[rowindex]["Buttons"] is System.DBNull))
                {
                    sButton = ((string)(table.Rows[rowindex]["Buttons"]));
                }
                else
                {
                    sButton = string.Empty;
                }

                string sErsetzen;
                if (!(table.Rows[rowindex]["Ersetzen"] is System.DBNull))
                {
                    sErsetzen = ((string)(table.Rows[rowindex]["Ersetzen"]));
                }
                else
                {
                    sErsetzen = string.Empty;
                }

                string sPropertie;
                if (!(table.Rows[rowindex]["Propertie"] is System.DBNull))
                {
                    sPropertie = ((string)(table.Rows[rowindex]["Propertie"]));
                }
                else
                {
                    sPropertie = string.Empty;
                }

                if (string.IsNullOrEmpty(sButton))
                {
                    if (string.IsNullOrEmpty(sErsetzen))
                    {
                        if (string.IsNullOrEmpty(sPropertie))
                        {
                            rohch.Add(table.Rows[rowindex]);
                            continue;
                        }
                    }
                }

                if (string.IsNullOrEmpty(sButton))
                {
                    ErrorText += $"{IT2023Translate.Translator.Translate("In Buttatributszeile: {0} fehlt ein Wert bei Button.", 2060, (rowindex + 1).ToString(), "")}{Environment.NewLine}";
                }

                if (string.IsNullOrEmpty(sPropertie))
                {
                    ErrorText += $"{IT2023Translate.Translator.Translate("In Buttatributszeile: {0} fehlt ein Wert bei InventorEigenschaft.", 2062, (rowindex + 1).ToString(), "")}{Environment.NewLine}";
                }

            }
            foreach (var row in rohch)
            {
                row.Delete();
            }
        }



        private void DGrid_CustomerProperties_MouseLeave(object? sender, EventArgs e)
        {
            // Commits a pending cell edit to the bound table when the pointer leaves the grid.
            this.DGrid_CustomerProperties.EndEdit();
        }

        private void DGrid_StandardProperties_MouseLeave(object? sender, EventArgs e)
        {
            // Commits a pending cell edit for the standard grid in the same way.
            this.DGrid_StandardProperties.EndEdit();
        }

        private void Update_IProperties_HelpRequested(object? sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp(HelpLink);
        }

        /// <summary>
        /// Wired to chkUpdatePropertiesBeiOpenSave, not to chkInventorCustomProps. Checking either
        /// mode box clears and disables chkInventorCustomProps, which is re-enabled only when both
        /// are unchecked.
        /// </summary>
        private void chkInventorCustomProps_CheckStateChanged(object? sender, EventArgs e)
        {
            if (((CheckBoxAdv)sender).Checked)
            {
                chkInventorCustomProps.Checked = false;
                chkInventorCustomProps.Enabled = false;
            }
            else
            {
                if (!chkUpdatePropertiesBeiOpenSave.Checked && !chkModeKopieren.Checked)
                {
                    chkInventorCustomProps.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same rule as the handler above; the two must stay in step.
        /// </summary>
        private void chkModeKopieren_CheckStateChanged(object? sender, EventArgs e)
        {
            if (((CheckBoxAdv)sender).Checked)
            {
                chkInventorCustomProps.Checked = false;
                chkInventorCustomProps.Enabled = false;
            }
            else
            {
                if (!chkUpdatePropertiesBeiOpenSave.Checked && !chkModeKopieren.Checked)
                {
                    chkInventorCustomProps.Enabled = true;
                }
            }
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

        private void InitializeComponent()
        {
            header = new CommonTools.CustomControls.LabelH1();
            hdrSpeichernMit = new CommonTools.CustomControls.LabelH3();
            chkUpdatePropertiesBeiOpenSave = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            flowLayoutPanel2 = new FlowLayoutPanel();
            pictureBox1 = new PictureBox();
            lbl_chkUpdatePropertiesBeiOpenSave = new Label();
            flowLayoutPanel3 = new FlowLayoutPanel();
            chkModeKopieren = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            pictureBox2 = new PictureBox();
            lblModeKopieren = new Label();
            chkInventorCustomProps = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            hdrReiheFolge = new CommonTools.CustomControls.LabelH3();
            lblModeOffesichtlich = new Label();
            DGrid_StandardProperties = new DataGridView();
            btnRuntersteufen = new Syncfusion.WinForms.Controls.SfButton();
            btnRaufstufen = new Syncfusion.WinForms.Controls.SfButton();
            hdrErsetzen = new CommonTools.CustomControls.LabelH3();
            lblErsetzen = new Label();
            DGrid_CustomerProperties = new DataGridView();
            chkModeErsetzen = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            hdrCustProps = new CommonTools.CustomControls.LabelH3();
            lblCustProps = new Label();
            txtCustProps = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            lblCustProps2 = new Label();
            lblReiheFolge_Hinweis = new Label();
            lblHinweis = new Label();
            ((System.ComponentModel.ISupportInitialize)chkUpdatePropertiesBeiOpenSave).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkModeKopieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInventorCustomProps).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGrid_StandardProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DGrid_CustomerProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkModeErsetzen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustProps).BeginInit();
            SuspendLayout();
            // 
            // header
            // 
            header.AutoSize = true;
            header.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            header.HeaderText = "IProperties aktualisieren";
            header.Image = null;
            header.Location = new Point(3, 3);
            header.Margin = new Padding(4, 3, 4, 3);
            header.Name = "header";
            header.Size = new Size(204, 46);
            header.TabIndex = 0;
            // 
            // hdrSpeichernMit
            // 
            hdrSpeichernMit.AutoSize = true;
            hdrSpeichernMit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hdrSpeichernMit.HeaderText = "Speichern oder öffnen mit Properties aktualisieren (ohne Dialog)";
            hdrSpeichernMit.Image = null;
            hdrSpeichernMit.Location = new Point(3, 52);
            hdrSpeichernMit.Margin = new Padding(3, 3, 3, 0);
            hdrSpeichernMit.Name = "hdrSpeichernMit";
            hdrSpeichernMit.Size = new Size(108, 33);
            hdrSpeichernMit.TabIndex = 1;
            // 
            // chkUpdatePropertiesBeiOpenSave
            // 
            chkUpdatePropertiesBeiOpenSave.AccessibilityEnabled = true;
            chkUpdatePropertiesBeiOpenSave.AutoSize = true;
            chkUpdatePropertiesBeiOpenSave.BeforeTouchSize = new Size(17, 16);
            chkUpdatePropertiesBeiOpenSave.Location = new Point(0, 3);
            chkUpdatePropertiesBeiOpenSave.Margin = new Padding(0, 3, 3, 3);
            chkUpdatePropertiesBeiOpenSave.Name = "chkUpdatePropertiesBeiOpenSave";
            chkUpdatePropertiesBeiOpenSave.Size = new Size(17, 16);
            chkUpdatePropertiesBeiOpenSave.TabIndex = 0;
            chkUpdatePropertiesBeiOpenSave.CheckStateChanged += chkInventorCustomProps_CheckStateChanged;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(chkUpdatePropertiesBeiOpenSave);
            flowLayoutPanel2.Controls.Add(pictureBox1);
            flowLayoutPanel2.Controls.Add(lbl_chkUpdatePropertiesBeiOpenSave);
            flowLayoutPanel2.Location = new Point(3, 83);
            flowLayoutPanel2.Margin = new Padding(3, 0, 3, 3);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(441, 34);
            flowLayoutPanel2.TabIndex = 2;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.KopiernUndErsetzenMitIDW32;
            pictureBox1.Location = new Point(23, 0);
            pictureBox1.Margin = new Padding(3, 0, 3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(32, 32);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // lbl_chkUpdatePropertiesBeiOpenSave
            // 
            lbl_chkUpdatePropertiesBeiOpenSave.AutoSize = true;
            lbl_chkUpdatePropertiesBeiOpenSave.Location = new Point(61, 3);
            lbl_chkUpdatePropertiesBeiOpenSave.Margin = new Padding(3, 3, 3, 0);
            lbl_chkUpdatePropertiesBeiOpenSave.Name = "lbl_chkUpdatePropertiesBeiOpenSave";
            lbl_chkUpdatePropertiesBeiOpenSave.Size = new Size(261, 13);
            lbl_chkUpdatePropertiesBeiOpenSave.TabIndex = 1;
            lbl_chkUpdatePropertiesBeiOpenSave.Text = "IProperties mit den unten definierten Einstellungen";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(chkModeKopieren);
            flowLayoutPanel3.Controls.Add(pictureBox2);
            flowLayoutPanel3.Controls.Add(lblModeKopieren);
            flowLayoutPanel3.Location = new Point(3, 123);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(441, 34);
            flowLayoutPanel3.TabIndex = 3;
            // 
            // chkModeKopieren
            // 
            chkModeKopieren.AccessibilityEnabled = true;
            chkModeKopieren.AutoSize = true;
            chkModeKopieren.BeforeTouchSize = new Size(17, 16);
            chkModeKopieren.Location = new Point(0, 3);
            chkModeKopieren.Margin = new Padding(0, 3, 3, 3);
            chkModeKopieren.Name = "chkModeKopieren";
            chkModeKopieren.Size = new Size(17, 16);
            chkModeKopieren.TabIndex = 0;
            chkModeKopieren.CheckStateChanged += chkModeKopieren_CheckStateChanged;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.SpeichernUnterMitIDW32;
            pictureBox2.Location = new Point(23, 0);
            pictureBox2.Margin = new Padding(3, 0, 3, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(32, 32);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 3;
            pictureBox2.TabStop = false;
            // 
            // lblModeKopieren
            // 
            lblModeKopieren.AutoSize = true;
            lblModeKopieren.Location = new Point(61, 3);
            lblModeKopieren.Margin = new Padding(3, 3, 3, 0);
            lblModeKopieren.Name = "lblModeKopieren";
            lblModeKopieren.Size = new Size(230, 13);
            lblModeKopieren.TabIndex = 1;
            lblModeKopieren.Text = "Inventor-Eigenschaften dem Dialog anpassen (Büro)";
            // 
            // chkInventorCustomProps
            // 
            chkInventorCustomProps.AccessibilityEnabled = true;
            chkInventorCustomProps.AutoSize = true;
            chkInventorCustomProps.BeforeTouchSize = new Size(313, 19);
            chkInventorCustomProps.Location = new Point(3, 163);
            chkInventorCustomProps.Name = "chkInventorCustomProps";
            chkInventorCustomProps.Size = new Size(313, 19);
            chkInventorCustomProps.TabIndex = 4;
            chkInventorCustomProps.Text = "Inventor Custom-Eigenschaften dem Dialog anpassen";
            // 
            // hdrReiheFolge
            // 
            hdrReiheFolge.AutoSize = true;
            hdrReiheFolge.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hdrReiheFolge.HeaderText = "Standard-Eigenschaften der Reihenfolge nach festlegen";
            hdrReiheFolge.Image = null;
            hdrReiheFolge.Location = new Point(3, 190);
            hdrReiheFolge.Margin = new Padding(4, 3, 4, 3);
            hdrReiheFolge.Name = "hdrReiheFolge";
            hdrReiheFolge.Size = new Size(196, 33);
            hdrReiheFolge.TabIndex = 5;
            // 
            // lblModeOffesichtlich
            // 
            lblModeOffesichtlich.AutoSize = true;
            lblModeOffesichtlich.Location = new Point(3, 227);
            lblModeOffesichtlich.Margin = new Padding(3);
            lblModeOffesichtlich.Name = "lblModeOffesichtlich";
            lblModeOffesichtlich.Size = new Size(385, 13);
            lblModeOffesichtlich.TabIndex = 6;
            lblModeOffesichtlich.Text = "Eigenschaften Beschreibung und System in der Reihenfolge";
            // 
            // DGrid_StandardProperties
            // 
            DGrid_StandardProperties.AllowDrop = true;
            DGrid_StandardProperties.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DGrid_StandardProperties.BackgroundColor = SystemColors.Window;
            DGrid_StandardProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGrid_StandardProperties.Location = new Point(3, 246);
            DGrid_StandardProperties.Margin = new Padding(3, 3, 3, 6);
            DGrid_StandardProperties.Name = "DGrid_StandardProperties";
            DGrid_StandardProperties.Size = new Size(407, 154);
            DGrid_StandardProperties.TabIndex = 7;
            DGrid_StandardProperties.EditingControlShowing += DGrid_StandardProperties_EditingControlShowing;
            DGrid_StandardProperties.MouseLeave += DGrid_StandardProperties_MouseLeave;
            DGrid_StandardProperties.Validating += DGrid_StandardProperties_Validating;
            // 
            // btnRuntersteufen
            // 
            btnRuntersteufen.AccessibleName = "SfButton";
            btnRuntersteufen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRuntersteufen.Font = new Font("Segoe UI", 9F);
            btnRuntersteufen.Location = new Point(416, 246);
            btnRuntersteufen.Name = "btnRuntersteufen";
            btnRuntersteufen.Size = new Size(28, 28);
            btnRuntersteufen.Style.Image = Properties.Resources.zu;
            btnRuntersteufen.TabIndex = 8;
            btnRuntersteufen.Click += btnRuntersteufen_Click;
            // 
            // btnRaufstufen
            // 
            btnRaufstufen.AccessibleName = "SfButton";
            btnRaufstufen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRaufstufen.Font = new Font("Segoe UI", 9F);
            btnRaufstufen.Location = new Point(416, 280);
            btnRaufstufen.Name = "btnRaufstufen";
            btnRaufstufen.Size = new Size(28, 28);
            btnRaufstufen.Style.Image = Properties.Resources.auf;
            btnRaufstufen.TabIndex = 9;
            btnRaufstufen.Click += btnRaufstufen_Click;
            // 
            // hdrErsetzen
            // 
            hdrErsetzen.AutoSize = true;
            hdrErsetzen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hdrErsetzen.HeaderText = "Ersetzen definieren";
            hdrErsetzen.Image = null;
            hdrErsetzen.Location = new Point(3, 460);
            hdrErsetzen.Margin = new Padding(4, 3, 4, 3);
            hdrErsetzen.Name = "hdrErsetzen";
            hdrErsetzen.Size = new Size(171, 33);
            hdrErsetzen.TabIndex = 12;
            // 
            // lblErsetzen
            // 
            lblErsetzen.AutoSize = true;
            lblErsetzen.Location = new Point(3, 499);
            lblErsetzen.Margin = new Padding(3);
            lblErsetzen.Name = "lblErsetzen";
            lblErsetzen.Size = new Size(224, 13);
            lblErsetzen.TabIndex = 13;
            lblErsetzen.Text = "Inventor-Ersetzungen des Dialogfeldes";
            // 
            // DGrid_CustomerProperties
            // 
            DGrid_CustomerProperties.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DGrid_CustomerProperties.BackgroundColor = SystemColors.Window;
            DGrid_CustomerProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGrid_CustomerProperties.Location = new Point(3, 518);
            DGrid_CustomerProperties.Name = "DGrid_CustomerProperties";
            DGrid_CustomerProperties.Size = new Size(407, 154);
            DGrid_CustomerProperties.TabIndex = 14;
            DGrid_CustomerProperties.CellValidating += DGrid_CustomerProperties_CellValidating;
            DGrid_CustomerProperties.EditingControlShowing += DGrid_CustomerProperties_EditingControlShowing;
            DGrid_CustomerProperties.MouseLeave += DGrid_CustomerProperties_MouseLeave;
            DGrid_CustomerProperties.Validating += DGrid_CustomerProperties_Validating;
            // 
            // chkModeErsetzen
            // 
            chkModeErsetzen.AccessibilityEnabled = true;
            chkModeErsetzen.BeforeTouchSize = new Size(407, 21);
            chkModeErsetzen.Location = new Point(3, 701);
            chkModeErsetzen.Name = "chkModeErsetzen";
            chkModeErsetzen.Size = new Size(407, 21);
            chkModeErsetzen.TabIndex = 16;
            chkModeErsetzen.Text = "Inventor-Eigenschaften durch Dialogeingaben ersetzen";
            // 
            // hdrCustProps
            // 
            hdrCustProps.AutoSize = true;
            hdrCustProps.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hdrCustProps.HeaderText = "Custom-Eigenschaften vom Projekt mit einbeziehen";
            hdrCustProps.Image = null;
            hdrCustProps.Location = new Point(3, 728);
            hdrCustProps.Margin = new Padding(4, 3, 4, 3);
            hdrCustProps.Name = "hdrCustProps";
            hdrCustProps.Size = new Size(140, 33);
            hdrCustProps.TabIndex = 17;
            // 
            // lblCustProps
            // 
            lblCustProps.AutoSize = true;
            lblCustProps.Location = new Point(3, 765);
            lblCustProps.Margin = new Padding(3);
            lblCustProps.Name = "lblCustProps";
            lblCustProps.Size = new Size(349, 13);
            lblCustProps.TabIndex = 18;
            lblCustProps.Text = "Aus dem Custom-Eigenschaften Inventoransichten zu entfernende Eigenschaften";
            // 
            // txtCustProps
            // 
            txtCustProps.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCustProps.BeforeTouchSize = new Size(407, 138);
            txtCustProps.Location = new Point(3, 787);
            txtCustProps.Margin = new Padding(3, 6, 3, 9);
            txtCustProps.Multiline = true;
            txtCustProps.Name = "txtCustProps";
            txtCustProps.ScrollBars = ScrollBars.Both;
            txtCustProps.Size = new Size(407, 138);
            txtCustProps.TabIndex = 19;
            txtCustProps.WordWrap = false;
            // 
            // lblCustProps2
            // 
            lblCustProps2.AutoSize = true;
            lblCustProps2.BackColor = Color.AliceBlue;
            lblCustProps2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCustProps2.ForeColor = SystemColors.WindowText;
            lblCustProps2.Location = new Point(3, 676);
            lblCustProps2.Margin = new Padding(3);
            lblCustProps2.Name = "lblCustProps2";
            lblCustProps2.Padding = new Padding(3);
            lblCustProps2.Size = new Size(489, 19);
            lblCustProps2.TabIndex = 15;
            lblCustProps2.Text = "Aus dem Custom-Eigenschaften Inventoransichten zu entfernende Eigenschaften";
            // 
            // lblReiheFolge_Hinweis
            // 
            lblReiheFolge_Hinweis.AutoSize = true;
            lblReiheFolge_Hinweis.BackColor = Color.AliceBlue;
            lblReiheFolge_Hinweis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReiheFolge_Hinweis.ForeColor = SystemColors.WindowText;
            lblReiheFolge_Hinweis.Location = new Point(3, 409);
            lblReiheFolge_Hinweis.Margin = new Padding(3);
            lblReiheFolge_Hinweis.Name = "lblReiheFolge_Hinweis";
            lblReiheFolge_Hinweis.Padding = new Padding(3);
            lblReiheFolge_Hinweis.Size = new Size(612, 19);
            lblReiheFolge_Hinweis.TabIndex = 10;
            lblReiheFolge_Hinweis.Text = "Mit den Hoch- und Runter-Button kann die Reihenfolge angepasst werden.";
            // 
            // lblHinweis
            // 
            lblHinweis.AutoSize = true;
            lblHinweis.BackColor = Color.AliceBlue;
            lblHinweis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHinweis.ForeColor = SystemColors.WindowText;
            lblHinweis.Location = new Point(3, 431);
            lblHinweis.Margin = new Padding(3);
            lblHinweis.Name = "lblHinweis";
            lblHinweis.Padding = new Padding(3);
            lblHinweis.Size = new Size(526, 19);
            lblHinweis.TabIndex = 11;
            lblHinweis.Text = "Alle Felder bis auf Button und Ersetzung können  mit $(Platzhalter) befüllt werden.";
            // 
            // Update_IProperties
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(txtCustProps);
            Controls.Add(hdrCustProps);
            Controls.Add(chkModeErsetzen);
            Controls.Add(DGrid_CustomerProperties);
            Controls.Add(hdrErsetzen);
            Controls.Add(btnRaufstufen);
            Controls.Add(btnRuntersteufen);
            Controls.Add(DGrid_StandardProperties);
            Controls.Add(lblCustProps);
            Controls.Add(lblErsetzen);
            Controls.Add(lblHinweis);
            Controls.Add(lblReiheFolge_Hinweis);
            Controls.Add(lblCustProps2);
            Controls.Add(lblModeOffesichtlich);
            Controls.Add(hdrReiheFolge);
            Controls.Add(chkInventorCustomProps);
            Controls.Add(flowLayoutPanel3);
            Controls.Add(flowLayoutPanel2);
            Controls.Add(hdrSpeichernMit);
            Controls.Add(header);
            Name = "Update_IProperties";
            Size = new Size(460, 944);
            VisibleChanged += Update_IProperties_VisibleChanged;
            HelpRequested += Update_IProperties_HelpRequested;
            ((System.ComponentModel.ISupportInitialize)chkUpdatePropertiesBeiOpenSave).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkModeKopieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInventorCustomProps).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGrid_StandardProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DGrid_CustomerProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkModeErsetzen).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustProps).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }



}
