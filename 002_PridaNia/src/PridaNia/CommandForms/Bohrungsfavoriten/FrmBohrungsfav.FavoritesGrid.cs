/*
 * Manages the favoritesGrid of this form: it validates edited cells, opens pickers for tolerances
 * and color settings, and builds new rows from an Inventor HoleFeature. Each handler reads the
 * grid's data through ToDataTable(favoritesGrid), and several write changes back by reassigning
 * that table as the grid's DataSource. Cell validation routes each column by name to a length,
 * angle or yes/no check, and whether a check runs can depend on other cells in the same row.
 * Adding, deleting, row-change and mouse-down handlers set the shared hasChanges flag, and several
 * handlers call ResetSelectionState before they act.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IT2023Translate;
using Inventor;
using FendaDor;
using CommonLib;
using Syncfusion.Windows.Forms;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav : Form
    {
        /// <summary>
        /// Validates a cell before the grid accepts the edit, and setting e.Cancel keeps the user
        /// in the cell. Column 0 is never checked here. An empty value is rejected in every other
        /// column. After that, the column name chooses the check. Some columns are checked only
        /// when other cells in the row hold certain values, and those cells are read from the
        /// stored row, not from the pending edit.
        /// </summary>
        private void CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex < 1) return;
            DataTable dt = ToDataTable(favoritesGrid);
            DataRow dr = dt.Rows[e.RowIndex];
            string strName = dt.Columns[e.ColumnIndex].ColumnName;
            string strExpression = (string)e.FormattedValue;
            if (strExpression.Length == 0)
            {
                // The error text is built by Translator.Translate from a string-table key and a
                // numeric id, with the column name passed in so it can appear in the message.
                MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(123677), 10940, strName, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            if (strName == StringTable.hvk(124123))
            {
                ValidateLengthExpression(e);
            }
            else if (strName == StringTable.hvk(123912))
            {
                ValidateYesNo(e);
            }
            else if (strName == StringTable.hvk(123956))
            {
                // The length check is skipped only when both the stored cell of the other column
                // and the new value equal DURCH. For example, if the row holds DURCH and the user
                // types DURCH, nothing is checked, but a typed "10 mm" is checked as a length.
                if (!((string)dr[StringTable.hvk(66964)] == DURCH && strExpression == DURCH)) ValidateLengthExpression(e);
            }
            else if (strName == StringTable.hvk(127351))
            {
                // The length check runs only for three of the translated Bohrungstyp values. Any
                // other hole type accepts any non-empty text in this column.
                if ((string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71882), 10991, "", "") ||
                    (string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71896), 10992, "", "") ||
                    (string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71916), 10993, "", "")) ValidateLengthExpression(e);
            }
            else if (strName == StringTable.hvk(123926))
            {
                if ((string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71882), 10991, "", "") ||
                    (string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71916), 10993, "", "")) ValidateLengthExpression(e);
            }
            else if (strName == StringTable.hvk(123905))
            {
                // Only one Bohrungstyp value makes this column an angle, so only that type gets
                // the angle check.
                if ((string)dr["Bohrungstyp"] == Translator.Translate(StringTable.hvk(71896), 10992, "", "")) ValidateAngleExpression(e);
            }
            else if (strName == StringTable.hvk(68814))
            {
                // The length check runs unless another column of the row holds NICHTVORHANDEN.
                if ((string)dr[StringTable.hvk(127340)] != NICHTVORHANDEN) ValidateLengthExpression(e);
            }
        }

        /// <summary>
        /// Checks the edited text as a length expression in Inventor's default display length
        /// units. When the text is valid, it stores the locale-corrected form back into the row at
        /// the same column index.
        /// </summary>
        void ValidateLengthExpression(DataGridViewCellValidatingEventArgs e)
        {
            DataRow dr = ToDataTable(favoritesGrid).Rows[e.RowIndex];
            string strExpression = (string)e.FormattedValue;
            // NICHTVORHANDEN is accepted as it is, so cells that do not apply can keep that value
            // without being parsed.
            if (strExpression == NICHTVORHANDEN) return;
            if (!unitsOfMeasure.IsExpressionValid(strExpression, UnitsTypeEnum.kDefaultDisplayLengthUnits))
            {
                e.Cancel = true;
                MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(72019), 10941, strExpression, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Writing the corrected expression normalises the value for the user's locale, for
            // example the decimal separator.
            dr[e.ColumnIndex] = unitsOfMeasure.GetLocaleCorrectedExpression(strExpression, UnitsTypeEnum.kDefaultDisplayLengthUnits);
        }

        /// <summary>
        /// Accepts only YesText, NEIN or NICHTVORHANDEN. It rejects other text and shows all three
        /// strings in the message. Nothing is written back.
        /// </summary>
        void ValidateYesNo(DataGridViewCellValidatingEventArgs e)
        {
            string strExpression = (string)e.FormattedValue;
            if (strExpression == NICHTVORHANDEN) return;
            if (strExpression != YesText && strExpression != NEIN)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(72393), 10942, new[] { strExpression, YesText, NEIN }), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Works the same way as ValidateLengthExpression, but with Inventor's default display
        /// angle units.
        /// </summary>
        void ValidateAngleExpression(DataGridViewCellValidatingEventArgs e)
        {
            DataRow dr = ToDataTable(favoritesGrid).Rows[e.RowIndex];
            string strExpression = (string)e.FormattedValue;
            if (strExpression == NICHTVORHANDEN) return;
            if (!unitsOfMeasure.IsExpressionValid(strExpression, UnitsTypeEnum.kDefaultDisplayAngleUnits))
            {
                e.Cancel = true;
                MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(72198), 10943, strExpression, ""), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dr[e.ColumnIndex] = unitsOfMeasure.GetLocaleCorrectedExpression(strExpression, UnitsTypeEnum.kDefaultDisplayAngleUnits);
        }

        /// <summary>
        /// Any mouse press on a cell marks the data as changed, even if no value is edited
        /// afterwards.
        /// </summary>
        private void CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            hasChanges = true;
        }

        /// <summary>
        /// Header clicks have a row or column index of -1 and are ignored. For the four tolerance
        /// columns, the current text seeds FrmToleranzauswahl, and its NeueAuswahl replaces the
        /// cell only when the dialog returns OK.
        /// </summary>
        private void CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            ResetSelectionState();
            DataTable dt = ToDataTable(favoritesGrid);
            string strName = dt.Columns[e.ColumnIndex].ColumnName;
            // The cast expects the cell to hold a string.
            string strValue = (string)dt.Rows[e.RowIndex][e.ColumnIndex];
            if ((strName == "Toleranz") || (strName == "Ausenkung Toleranz") || (strName == "Senkung Toleranz") || (strName == "Gewindetoleranz"))
            {
                using (FrmToleranzauswahl f = new FrmToleranzauswahl(strValue, unitsOfMeasure))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        dt.Rows[e.RowIndex][e.ColumnIndex] = f.NeueAuswahl;
                        // The table is assigned to the grid again so that the changed value is
                        // displayed.
                        favoritesGrid.DataSource = dt;
                    }
                }
            }
            // The clicked row is selected for every column, whether or not a dialog was shown.
            favoritesGrid.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Reacts only to DataRowAction.Add; every other action returns after setting hasChanges.
        /// It takes the new row to be the last grid row and applies the read-only cell marking to
        /// it.
        /// </summary>
        private void DataTableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            DataGridViewRow dgvr;
            hasChanges = true;
            switch (e.Action)
            {
                case DataRowAction.Add:
                    dgvr = favoritesGrid.Rows[favoritesGrid.Rows.Count - 1];
                    break;
                default:
                    return;
            }
            MarkReadOnlyCells(dgvr);
        }

        /// <summary>
        /// The dialog's ProtokollZeigen flag is loaded from the CplusOptionen configuration
        /// section. TryParse leaves it false when the entry is missing or cannot be parsed. After
        /// the modal dialog closes, the flag is written back and the color assignment table is
        /// taken from the dialog. The finally block disposes the dialog even if configuration
        /// access throws.
        /// </summary>
        private void OpenColorSettings(object sender, EventArgs e)
        {
            ResetSelectionState();
            FendaDor.FrmBohrungsFavFarbenVerwalten f = new FendaDor.FrmBohrungsFavFarbenVerwalten();
            try
            {
                Configuration.ReadLine("CplusOptionen", "ProtokollZeigen", out string sz);
                bool.TryParse(sz, out bool szvalue);
                f.ProtokollZeigen = szvalue;
                f.dtFarbzuweisungen = colorAssignments;
                f.ShowDialog();
                szvalue = f.ProtokollZeigen;
                Configuration.WriteLine("CplusOptionen", "ProtokollZeigen", szvalue.ToString(), true);
                colorAssignments = f.dtFarbzuweisungen;
            }
            finally
            {
                if (f != null) f.Dispose();
            }
        }

        /// <summary>
        /// Passes the Inventor application to EinfärbenLöschen, which does the work.
        /// </summary>
        private void ClearColoring(object sender, EventArgs e)
        {
            EinfärbenLöschen(this.inventorApp);
        }

        /// <summary>
        /// Turns one Inventor hole feature into a new favorites row. A preselected feature is used
        /// when exactly one item is selected. With no selection, the user picks one in the active
        /// view. More than one selected item, or a selection that is not a HoleFeature, only shows
        /// a warning.
        /// </summary>
        private void AddSelectedHole(object sender, EventArgs e)
        {
            ResetSelectionState();
            // A non-empty grid tag clears the filter checkbox before a row is added. The cast
            // throws if the tag is null.
            if (((string)favoritesGrid.Tag).Length > 0) checkBoxFilter.Checked = false;
            HoleFeature k;
            SelectSet ss = inventorApp.ActiveDocument.SelectSet;
            if (ss.Count > 1)
            {
                MessageBoxAdv.Show(this, StringTable.hvk(73291), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ss.Count == 1)
            {
                // Inventor selection sets are 1-based, so ss[1] is the only selected item.
                if (!(ss[1] is HoleFeature))
                {
                    MessageBoxAdv.Show(this, StringTable.hvk(73291), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                k = (HoleFeature)ss[1];
            }
            else
            {
                // The Inventor view is brought to the foreground and given focus so the
                // interactive Pick receives the user's click. The method returns if the pick is
                // cancelled or is not a hole feature.
                CommonLib.User32DllHelper.SetForegroundWindow((IntPtr)inventorApp.ActiveView.HWND);
                CommonLib.User32DllHelper.SetFocus((IntPtr)inventorApp.ActiveView.HWND);
                if (!((inventorApp.CommandManager.Pick(SelectionFilterEnum.kPartFeatureFilter, "Bitte Innenradius Fläche wählen.") is HoleFeature k_temp))) return;
                k = k_temp;
            }
            DataTable dt = ToDataTable(favoritesGrid);
            DataRow dr = dt.NewRow();
            // Finds the first unused Nummer value of the form translated prefix, a hyphen and a
            // counter. For example, if rows P-1 and P-2 exist, the loop tries 1 and 2, finds both,
            // and stops on P-3.
            int i = 1;
            string cn;
            DataRow[] fdr;
            do
            {
                cn = Translator.Translate("Nummer", 10920, "", "") + "-" + i.ToString();
                fdr = dt.Select("Nummer='" + cn + "'");
                i++;
            } while (fdr.Length > 0);
            dr["Nummer"] = cn;
            // For a tapped hole, the plain diameter and tolerance are set to NICHTVORHANDEN. An
            // untapped hole gets a tolerance only when HoleTolerance has text.
            if (k.Tapped)
            {
                dr["Durchmesser"] = NICHTVORHANDEN;
                dr["Toleranz"] = NICHTVORHANDEN;
            }
            else
            {
                dr["Durchmesser"] = GetParameterText(k.HoleDiameter);
                if (k.HoleDiameter.Tolerance.HoleTolerance.Length > 0)
                {
                    dr["Toleranz"] = FormatTolerance(k.HoleDiameter.Tolerance);
                }
                else
                {
                    dr["Toleranz"] = NICHTVORHANDEN;
                }
            }
            dr["Bohrungsgrund flach"] = k.FlatBottom ? YesText : NEIN;
            // The counterbore and countersink columns start as NICHTVORHANDEN, and the hole-type
            // switch then fills in the ones that apply. A hole type outside these four cases
            // leaves Bohrungstyp unset.
            dr["Senkung Ø"] = NICHTVORHANDEN;
            dr["Senkung Toleranz"] = NICHTVORHANDEN;
            dr["Senkung Tiefe"] = NICHTVORHANDEN;
            dr[StringTable.hvk(70054)] = NICHTVORHANDEN;
            dr[StringTable.hvk(70064)] = NICHTVORHANDEN;

            switch (k.HoleType)
            {
                case HoleTypeEnum.kDrilledHole:
                    {
                        dr["Bohrungstyp"] = Translator.Translate(StringTable.hvk(70877), 10990, "", "");
                    }
                    break;
                case HoleTypeEnum.kCounterBoreHole:
                    {
                        dr["Bohrungstyp"] = Translator.Translate(StringTable.hvk(70729), 10991, "", "");
                        dr["Senkung Ø"] = GetParameterText(k.CBoreDiameter);
                        dr["Senkung Toleranz"] = FormatTolerance(k.CBoreDiameter.Tolerance);
                        dr["Senkung Tiefe"] = GetParameterText(k.CBoreDepth);
                        dr[StringTable.hvk(70054)] = FormatTolerance(k.CBoreDepth.Tolerance);
                    }
                    break;
                case HoleTypeEnum.kCountersinkHole:
                    {
                        dr["Bohrungstyp"] = Translator.Translate(StringTable.hvk(70771), 10992, "", "");
                        dr["Senkung Ø"] = GetParameterText(k.CSinkDiameter);
                        dr["Senkung Toleranz"] = FormatTolerance(k.CSinkDiameter.Tolerance);
                        dr[StringTable.hvk(70064)] = GetParameterText(k.CSinkAngle);
                    }
                    break;
                case HoleTypeEnum.kSpotFaceHole:
                    {
                        dr["Bohrungstyp"] = Translator.Translate(StringTable.hvk(70661), 10993, "", "");
                        dr["Senkung Ø"] = GetParameterText(k.SpotFaceDiameter);
                        dr["Senkung Toleranz"] = FormatTolerance(k.SpotFaceDiameter.Tolerance);
                        dr["Senkung Tiefe"] = GetParameterText(k.SpotFaceDepth);
                        dr[StringTable.hvk(70054)] = FormatTolerance(k.SpotFaceDepth.Tolerance);
                    }
                    break;
            }

            if (k.Tapped)
            {
                // TaperedThreadInfo is tested before HoleTapInfo. If TapInfo is neither type, the
                // thread columns of a tapped hole stay unset.
                var twi = k.TapInfo as Inventor.TaperedThreadInfo;
                if (twi != null)
                {
                    dr["Gewindebezeichnung"] = twi.ThreadDesignation;
                    dr["Gewindetyp"] = GEWINDETYP_VERJÜNGEND;
                    dr[StringTable.hvk(77548)] = twi.ThreadType;
                    dr[StringTable.hvk(77545)] = twi.ThreadTypeIdentifier;
                    dr[StringTable.hvk(75262)] = NICHTVORHANDEN;
                    dr[StringTable.hvk(75153)] = NICHTVORHANDEN;
                    dr[StringTable.hvk(75187)] = NICHTVORHANDEN;
                }
                else
                {
                    var hti = k.TapInfo as HoleTapInfo;
                    if (hti != null)
                    {
                        dr["Gewindebezeichnung"] = hti.ThreadDesignation;
                        dr["Gewindetyp"] = GEWINDETYP_NORMAL;

                        dr[StringTable.hvk(77548)] = hti.ThreadType;
                        dr[StringTable.hvk(77545)] = hti.ThreadTypeIdentifier;
                        dr[StringTable.hvk(75262)] = hti.Class;
                        // With full tap depth, the depth column is NICHTVORHANDEN. Otherwise it
                        // holds the thread depth's parameter expression instead of text formatted
                        // by GetParameterText.
                        if (hti.FullTapDepth)
                        {
                            dr[StringTable.hvk(75153)] = YesText;
                            dr[StringTable.hvk(75187)] = NICHTVORHANDEN;
                        }
                        else
                        {
                            dr[StringTable.hvk(75153)] = NEIN;
                            dr[StringTable.hvk(75187)] = hti.ThreadDepth.Expression;
                        }
                    }
                }
            }
            else
            {
                dr["Gewindebezeichnung"] = NICHTVORHANDEN;
                dr["Gewindetyp"] = NICHTVORHANDEN;
                dr[StringTable.hvk(77548)] = NICHTVORHANDEN;
                dr[StringTable.hvk(77545)] = NICHTVORHANDEN;
                dr[StringTable.hvk(75262)] = NICHTVORHANDEN;
                dr[StringTable.hvk(75153)] = NICHTVORHANDEN;
                dr[StringTable.hvk(75187)] = NICHTVORHANDEN;
            }
            // A distance extent stores ABSTAND with its depth and tolerance. A through-all extent
            // stores DURCH in both the kind and the depth, which is the pair CellValidating lets
            // through without a length check. Any other extent fills all three columns with
            // NICHTVORHANDEN.
            switch (k.ExtentType)
            {
                case PartFeatureExtentEnum.kDistanceExtent:
                    {
                        var distanceExtent = (DistanceExtent)k.Extent;
                        dr["durch gebohrt"] = ABSTAND;
                        dr["Bohrungstiefe"] = GetParameterText(distanceExtent.Distance);
                        dr["Bohrungstiefetoleranz"] = FormatTolerance(distanceExtent.Distance.Tolerance);
                        break;
                    }
                case PartFeatureExtentEnum.kThroughAllExtent:
                    {
                        dr["durch gebohrt"] = DURCH;
                        dr["Bohrungstiefe"] = DURCH;
                        dr["Bohrungstiefetoleranz"] = NICHTVORHANDEN;
                        break;
                    }
                default:
                    {
                        dr["durch gebohrt"] = NICHTVORHANDEN;
                        dr["Bohrungstiefe"] = NICHTVORHANDEN;
                        dr["Bohrungstiefetoleranz"] = NICHTVORHANDEN;
                        break;
                    }
            }
            hasChanges = true;
            // After the row is added and the grid is rebound, the new last row is selected,
            // scrolled into view and opened for editing in column 0. BeginEdit(true) selects the
            // cell text so the generated number can be typed over.
            dt.Rows.Add(dr);
            favoritesGrid.DataSource = dt;
            DataGridViewRow dgvr = favoritesGrid.Rows[favoritesGrid.Rows.Count - 1];
            dgvr.Selected = true;
            favoritesGrid.FirstDisplayedScrollingRowIndex = favoritesGrid.Rows.Count - 1;
            favoritesGrid.CurrentCell = favoritesGrid.Rows[favoritesGrid.Rows.Count - 1].Cells[0];
            favoritesGrid.BeginEdit(true);
        }

        /// <summary>
        /// Finds the row to delete from one fully selected row or, failing that, from the first of
        /// several selected cells. If neither applies, iRow_selected stays -1 and nothing is
        /// deleted.
        /// </summary>
        private void DeleteSelectedRows(object sender, EventArgs e)
        {
            int iRow_selected = -1;
            ResetSelectionState();
            if (favoritesGrid.SelectedRows.Count == 1)
            {
                iRow_selected = favoritesGrid.SelectedRows[0].Index;
            }
            else
            {
                if (favoritesGrid.SelectedCells.Count > 1)
                {
                    iRow_selected = favoritesGrid.SelectedCells[0].RowIndex;
                }
            }

            if (iRow_selected > -1)
            {
                DataTable dt = ToDataTable(favoritesGrid);
                // DataRow.Delete removes a row that was added since the last AcceptChanges and
                // marks any other row as Deleted.
                dt.Rows[iRow_selected].Delete();
                favoritesGrid.DataSource = dt;
                hasChanges = true;
            }
        }
    }
}
