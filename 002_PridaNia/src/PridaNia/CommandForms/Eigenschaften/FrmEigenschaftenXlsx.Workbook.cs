using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using CommonTools;
using IT2023Translate;
using Syncfusion.Windows.Forms;
using static PridaNia.CommandForms.TextHelper;

namespace PridaNia.CommandForms.Eigenschaften
{
    public partial class FrmEigenschaftenXlsx : Form
    {
        /// <summary>
        /// Reads every sheet of the workbook (first row = column names) into SheetTables; the sheet
        /// with a COLNAME column is the property sheet. Each of its rows becomes a label at x 12
        /// (Tag "name|flag") and a field to its right: a selection box named "cmb:sheet:column" when
        /// the row names a list, else a text box named "txt_" + name. Selection boxes on the same
        /// sheet are chained in row order; only the first of a chain starts filled.
        /// </summary>
        private bool LoadWorkbookIntoTables(string path)
        {
            DataSet workbook;
            try
            {
                workbook = XlsxIO.ImportXlsx(path, true, true);
            }
            catch (Exception ex)
            {
                MessageBoxAdv.Show(this, path + Environment.NewLine + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            SheetTables = new List<DataTable>();
            PropertyTable = null;
            foreach (DataTable sheet in workbook.Tables)
            {
                SheetTables.Add(sheet);
                if (PropertyTable == null && sheet.Columns.Contains(C_NAME) && sheet.Columns.Contains(C_FORMEL))
                    PropertyTable = sheet;
            }
            if (PropertyTable == null)
            {
                MessageBoxAdv.Show(this, path + Environment.NewLine + C_NAME + " / " + C_FORMEL, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            formControls.Clear();
            int top = 12;
            int width = Math.Max(splitContainer.Panel2.ClientSize.Width - 170, 120);
            Dictionary<string, ComboBox> lastOfSheet = new Dictionary<string, ComboBox>();
            foreach (DataRow row in PropertyTable.Rows)
            {
                string name = row[C_NAME].ToString().Trim();
                if (name.Length == 0) continue;
                string label = PropertyTable.Columns.Contains(C_LABEL) && row[C_LABEL].ToString().Length > 0 ? row[C_LABEL].ToString() : name;
                string flag = PropertyTable.Columns.Contains(C_PFLICHT) ? row[C_PFLICHT].ToString().Trim() : string.Empty;
                formControls.Add(new Label
                {
                    Text = label,
                    Tag = flag.Length > 0 ? name + "|" + flag : name,
                    Location = new Point(12, top),
                    Size = new Size(130, 21),
                    AutoEllipsis = true
                });

                string liste = PropertyTable.Columns.Contains(C_LISTE) ? row[C_LISTE].ToString().Trim() : string.Empty;
                string[] quelle = liste.Split(':');
                DataTable sheet = quelle.Length == 2 ? SheetTables.Find(s => s.TableName == quelle[0]) : null;
                if (sheet != null && sheet.Columns.Contains(quelle[1]))
                {
                    ComboBox comboBox = new ComboBox
                    {
                        Name = ValuePrefix + liste,
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        Location = new Point(150, top),
                        Width = width,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                    };
                    if (lastOfSheet.TryGetValue(quelle[0], out ComboBox vorher))
                    {
                        // Linked to the previous box of the same sheet: filled once that one is chosen.
                        Verketten vorherigeKette = (vorher.Tag as Verketten?) ?? new Verketten();
                        vorherigeKette.Nächste = comboBox;
                        vorher.Tag = vorherigeKette;
                        comboBox.Tag = new Verketten { Vorher = vorher };
                        comboBox.Enabled = false;
                    }
                    else
                    {
                        comboBox.Tag = new Verketten();
                        foreach (DataRow sheetRow in sheet.Rows)
                        {
                            string wert = sheetRow[quelle[1]].ToString();
                            if (wert.Length > 0 && comboBox.FindStringExact(wert) == -1) comboBox.Items.Add(wert);
                        }
                    }
                    comboBox.SelectedIndexChanged += RefreshDependentComboBoxes;
                    lastOfSheet[quelle[0]] = comboBox;
                    formControls.Add(comboBox);
                }
                else
                {
                    formControls.Add(new TextBox
                    {
                        Name = "txt_" + name,
                        Location = new Point(150, top),
                        Width = width,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                    });
                }
                top += 28;
            }
            return true;
        }

        /// <summary>
        /// The model a drawing shows in its base view, or null.
        /// </summary>
        private Inventor.Document FindReferencedDocument(Inventor.DrawingDocument zeichnung)
        {
            return DrawingTools.ReferenceFromBaseView(zeichnung);
        }

        /// <summary>
        /// The value of a property of the edited document as text; empty when it has none.
        /// </summary>
        private string GetPropertyValue(string iPropName)
        {
            object wert = PropertiesIO.GetIpropertyValue(InventorDocument, iPropName, out Type _, out string _);
            return wert?.ToString() ?? string.Empty;
        }
    }
}
