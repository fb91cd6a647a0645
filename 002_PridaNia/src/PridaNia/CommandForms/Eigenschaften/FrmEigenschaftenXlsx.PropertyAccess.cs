/*
 * Reads and writes Inventor document properties for a form whose inputs are built from worksheet
 * data. Each input control is paired with a label in the left column, and the label's Tag names
 * the property and says whether it is required. The control's current value, and any formula, is
 * then read from the control. FindInventorProperty and SetInventorProperty search every property
 * set of a document by the internal property name. Linked combo boxes carry their previous and
 * next neighbours in their Tag, so that a selection refilters the combo box that follows it from
 * the sheet's DataTable.
 */
using CommonTools;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using Inventor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static PridaNia.CommandForms.TextHelper;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenXlsx : Form
    {
        /// <summary>
        /// Checks that column 0 of five consecutive rows holds the translated header labels in a
        /// fixed order, starting at data row zeile - 1, so zeile is a 1-based row number. With
        /// zeile = 3, rows 2 to 6 are compared and a failure in the fourth is reported as row 6. On
        /// the first mismatch it shows an error box and returns false.
        /// </summary>
        private bool ValidateSheetRows(DataTable workSheetTable, int zeile)
        {

            string[] checkText = new string[5];
            checkText[0] = IT2023Translate.Translator.Translate("Abmessung", 11160, "", ""); //PropName = "Abmessung"
            checkText[1] = IT2023Translate.Translator.Translate("Datum", 11161, "", ""); //PropName = "Datum"
            checkText[2] = IT2023Translate.Translator.Translate("Zeichner", 11162, "", ""); //PropName = "Zeichner";
            checkText[3] = IT2023Translate.Translator.Translate("Gewicht", 11163, "", ""); //PropName = "Gewicht";
            checkText[4] = IT2023Translate.Translator.Translate("Anmerkung", 11164, "", ""); //PropName = "Anmerkung";
            

            for (int n = 0; n < 5; n++)
            {
                // The cast requires the cell to be a string, so a DBNull or numeric cell throws
                // here instead of failing the comparison.
                string workSheetCell = (string)(workSheetTable.Rows[zeile + n - 1])[0];

                if (workSheetCell != checkText[n])
                {
                    // The third label also passes if it is the untranslated text or the
                    // alternative string-table entry, so sheets written in either form are
                    // accepted.
                    if (n == 2 && (workSheetCell == "Zeichner" || workSheetCell == StringTable.hvk(84930)))
                        continue;

                    MessageBox.Show(this,$"({workSheetCell}) im Tabellenblatt {workSheetTable.TableName} in Zeile {zeile + n} nicht identisch", this.Text,
                   MessageBoxButtons.OK, MessageBoxIcon.Error);  //EigenschaftenXlsxDataValidation
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Stored in a ComboBox Tag to link combo boxes into a chain, where each one knows the box
        /// before it and the box after it.
        /// </summary>
        struct Verketten
        {
            public ComboBox? Vorher;
            public ComboBox? Nächste;
        }

        /// <summary>
        /// Refills the next combo box in a chain after a selection changes. It combines the
        /// selections of this box and all earlier ones into a filter, and it empties and disables
        /// every box after the next one.
        /// </summary>
        private void RefreshDependentComboBoxes(object sender, EventArgs e)
        {
            List<ComboBox> comboBoxes;

            ComboBox cbF = (ComboBox)sender;
            comboBoxes = new List<ComboBox> { cbF };

            Verketten verkettung = (cbF.Tag as Verketten?) ?? new Verketten();

            ComboBox? cbFNaechste = verkettung.Nächste;

            // The last box in a chain has nothing to refill.
            if (cbFNaechste == null) return;

            string filterValue, filterText;

            filterValue = filterText = "";

            // Walks back through the Vorher links to the first box, collecting each one. When the
            // loop ends, cbF is the head of the chain.
            while (true)
            {
                verkettung = (cbF.Tag as Verketten?) ?? new Verketten(); ;
                ComboBox? cb = verkettung.Vorher;
                if (cb == null) break;

                cbF = cb;
                comboBoxes.Add(cbF);
            }
            // Puts the boxes in chain order, so the filter reads head first, for example "Typ =
            // 'A' AND Groesse = '10'".
            comboBoxes.Reverse();

            string where = "";

            for (int n = 0; n < comboBoxes.Count; n++)
            {
                ComboBox cb = comboBoxes[n];

                // The part of the name after the colon is the column name. An unselected box gives
                // a null text, which is interpolated as an empty string and so matches only empty
                // cells. Single quotes are doubled for the DataTable expression syntax.
                filterValue = cb.Name.Split(':')[1];
                filterText = cb.SelectedItem?.ToString()!;

                where += $"{filterValue} = '{filterText?.Replace("'", "''")}'";
                if (n < comboBoxes.Count - 1)
                    where += " AND ";
            }

            // Auswerten
            {
                // The table name sits between ValuePrefix and the colon in the head box's name.
                string tableName = cbF.Name.Substring(ValuePrefix.Length);
                tableName = tableName.Split(':')[0];

                DataRow[] rows = SheetTables.Find(s => s.TableName == tableName).Select(where);
                // cbF now points at the head, so it is reset to the box that raised the event.
                cbF = (ComboBox)sender;
                cbFNaechste = (cbF.Tag as Verketten?)?.Nächste;
                cbFNaechste!.Items.Clear();
                filterValue = cbFNaechste.Name.Split(':')[1];
                string previous = "";

                for (int n = 0; n < rows.Length; n++)
                {
                    string value = rows[n][filterValue].ToString()!;
                    // Empty values are skipped, and so are values already listed in the sender
                    // box. Only a repeat of the value added just before is dropped, so duplicates
                    // are removed only when the matching rows are grouped by this column.
                    if (value.Length > 0 && value != previous && cbF.FindStringExact(value) == -1)
                    {
                        cbFNaechste.Items.Add(value);
                        previous = value;
                    }
                }
                cbFNaechste.Enabled = cbFNaechste.Items.Count > 0;
                // Every box after the refilled one is emptied and disabled, because its earlier
                // filter no longer applies.
                while (true)
                {
                    verkettung = (cbFNaechste.Tag as Verketten?) ?? new Verketten(); ;
                    cbFNaechste = verkettung.Nächste;
                    if (cbFNaechste == null) break;

                    cbFNaechste!.Items.Clear();
                    cbFNaechste.Enabled = false;
                }
            }

        }

        #region Private functions

        /// <summary>
        /// Finds the label at x = 12, 6 pixels below the control's top, and reads its Tag in the
        /// form "Name|true". The defaults are an empty name and required. If no label is found, a
        /// warning is shown and the defaults are kept.
        /// </summary>
        private void ReadLabelMetadata(Control ctrl, out string iPropName, out bool istPflichtfeld)
        {
            iPropName = "";
            istPflichtfeld = true;

            // Tag declares: "iPropName|bool: istPflichtfeld", e.g. "NAME|true"


            Control? ctrlLbl = FindControlAt(formControls, new Point(12, ctrl!.Top + 6));
            if (ctrlLbl == null || !(ctrlLbl is Label))
            {
                MessageBoxAdv.Show("WARNING: Labels konnten nicht gefunden werden [FrmEigenschaftenXlsx.cs:128]", "Fehler Ip-Eigenschaften");
                return;
            }

            Label lbl = (Label)ctrlLbl!;

            // A label without a string Tag leaves the defaults unchanged.
            if (lbl.Tag is not System.String) return;

            string[] strvals = lbl!.Tag.ToString()!.Split('|');
            iPropName = strvals[0];
            if (strvals.Length == 2)
            {
                // A value that cannot be parsed sets istPflichtfeld to false, because
                // bool.TryParse writes false on failure. A Tag with more than two parts keeps the
                // default true.
                bool.TryParse(strvals[1], out istPflichtfeld);
            }
        }

        /// <summary>
        /// Takes the value from a TextBox, ComboBox, DateTimePicker or CheckBox. Any other control
        /// gives null and an empty formula.
        /// </summary>
        private void ReadControlValue(Control ctrl, out dynamic? iPropWert, out string formel)
        {
            iPropWert = null;

            TextBox? tb;
            string ctrlName;
            CheckBox? cb;
            ComboBox? cmb;
            DateTimePicker? dtp;

            formel = "";

            tb = ctrl as TextBox;
            if (tb != null)
            {
                iPropWert = tb.Text;
                ctrlName = tb.Name.Substring("txt:".Length);
                // A text box named "txt:X" may have a companion check box "chk:X" whose Tag stores
                // the other half of the value and formula pair.
                cb = (CheckBox)formControls[$"chk:{ctrlName}"]!;
                if (cb != null)
                {
                    // When unchecked, the stored value comes from the check box Tag and the text
                    // box holds the formula. When checked, the roles swap: the Tag is the formula
                    // and the text is the value.
                    if (!cb.Checked)
                    {
                        iPropWert = cb.Tag;
                        formel = tb.Text;   // Die Formel bleibt in der Textbox erhalten, auch wenn die Checkbox nicht angeklickt ist
                    }
                    else
                    {
                        formel = (string)cb.Tag!;
                        iPropWert = tb.Text;
                    }
                }
                else
                {
                    // Without a companion check box, text starting with "=" is treated as a
                    // formula as well as the value.
                    if (tb.Text.StartsWith("="))
                    {
                        formel = tb.Text;
                    }
                }
            }
            else
            {
                cmb = ctrl as ComboBox;
                if (cmb != null)
                {
                    if (cmb.SelectedItem != null)
                        iPropWert = cmb.SelectedItem.ToString();
                }
                else
                {
                    dtp = ctrl as DateTimePicker;
                    if (dtp != null)
                    {
                        iPropWert = dtp.Value;
                    }
                    else
                    {
                        cb = ctrl as CheckBox;
                        if (cb != null)
                        {
                            iPropWert = cb.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the C_FORMEL column of the PropertyTable row whose COLNAME equals the given
        /// name. Zero or several matching rows both give an empty string.
        /// </summary>
        private string LookupSheetValue(string iPropName)
        {
            string formel = "";
            DataRow[] rows;

            rows = PropertyTable!.Select($"COLNAME = '{iPropName?.Replace("'", "''")}'");
            if (rows.Length == 1)
                formel = rows[0][C_FORMEL].ToString()!;

            return formel;
        }

        /// <summary>
        /// Searches every property set for the first property with the internal name. It reports
        /// that property's runtime type and its value as text, and for strings, an expression that
        /// starts with "=". If the value has any other type, typ stays null and wert stays empty.
        /// If nothing matches, the result is null.
        /// </summary>
        Property? FindInventorProperty(Document oDoc, string name, out Type typ, out string wert, out string? formel)
        {
            Property? ret = null;
            string iPropName;
            typ = null;
            wert = "";
            formel = "";

            // The display name is mapped to the internal name before the search, so callers pass
            // the same names that are used in the labels.
            iPropName = CommonTools.PropertiesIO.GetInternalIpropName(name);
            foreach (PropertySet oSet in oDoc.PropertySets)
            {
                foreach (Property oMyProp in oSet)
                {
                    try
                    {
                        if (oMyProp.Name == iPropName)
                        {
                            ret = oMyProp;
                            var value = oMyProp.Value;
                            if (value is int)
                            {
                                int i = (int)value;
                                typ = typeof(int);
                                wert = i.ToString();
                            }
                            else if (value is string)
                            {
                                wert = (string)value.ToString()!;
                                typ = typeof(string);
                                if (oMyProp.Expression != null)
                                {
                                    if (oMyProp.Expression.StartsWith("="))
                                    {
                                        formel = oMyProp.Expression;
                                    }
                                }
                            }
                            else if (value is bool)
                            {
                                bool b = (bool)value;
                                wert = b.ToString();
                                typ = typeof(bool);
                            }
                            else if (value is DateTime)
                            {
                                DateTime dt = (DateTime)value;
                                // DateTime uses the current culture, while double and decimal
                                // below use the invariant culture, for example "2.5" rather than
                                // "2,5".
                                wert = dt.ToString();
                                typ = typeof(DateTime);
                            }
                            else if (value is double)
                            {
                                double d = (double)value;
                                wert = d.ToString(CultureInfo.InvariantCulture);
                                typ = typeof(double);
                            }
                            else if (value is decimal)
                            {
                                decimal m = (decimal)value;
                                wert = m.ToString(CultureInfo.InvariantCulture);
                                typ = typeof(decimal);
                            }
                            return ret;
                        }
                    }
                    catch {; }
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes either the value or, when formel is not empty, the expression of the first
        /// property found by its internal name. If no property has that name, a user-defined
        /// property is created instead.
        /// </summary>
        Property? SetInventorProperty(Document oDoc, string name, dynamic wert, string formel = "")
        {
            Property? ret = null;
            string iPropName;

            iPropName = CommonTools.PropertiesIO.GetInternalIpropName(name);
            foreach (PropertySet oSet in oDoc.PropertySets)
            {
                foreach (Property oMyProp in oSet)
                {
                    try
                    {
                        if (oMyProp.Name == iPropName)
                        {
                            // ret is set before the write. If the write throws, the search goes on
                            // with ret already set, so no new property is created and this
                            // property is returned.
                            ret = oMyProp;
                            if (formel.Length == 0)
                            {
                                CommonTools.PropertiesIO.SetPropertyValue(oMyProp, wert);
                            }
                            else
                            {
                                oMyProp.Expression = formel;
                            }

                            return ret;
                        }
                    }
                    catch {; }
                }
            }

            if (ret == null)
            {
                // The decimal is converted to double before it is added to the property set.
                if (wert is decimal)
                {
                    wert = double.Parse(wert.ToString());
                }
                // The new property goes into the user-defined set of the form's InventorDocument
                // under the display name, not the internal one.
                ret = InventorDocument.PropertySets["Inventor User Defined Properties"].Add(wert, name, null);
                if (formel.Length != 0)
                {
                    ret.Expression = formel;
                }
            }
            return ret;
        }

        #endregion
    }
}
