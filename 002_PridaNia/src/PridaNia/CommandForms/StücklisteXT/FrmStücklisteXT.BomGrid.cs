/*
 * Drives the bill-of-materials grid on this form and ties it to the open Inventor assembly. Grid
 * columns are matched by name against rows of the configuration table bound to sourceGrid, each
 * found through a name field and a boolean flag field. Cell events push edited item numbers back
 * into the Inventor BOMRow objects stored in grid cells, and selecting grid rows selects the
 * matching occurrences in the assembly. Other routines highlight repeated values, fill image and
 * QR-code columns behind Inventor progress bars, and renumber a configured column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PridaNia.CommandForms.StücklisteXT;

public partial class FrmStücklisteXT:Syncfusion.WinForms.Controls.SfForm
{
    /// <summary>
    /// Works in two passes: the first counts how often each non-empty text occurs in the column,
    /// the second colours each cell by its count. For the values A, B, A the counts are {A:2, B:1},
    /// so rows 1 and 3 turn yellow and row 2 gets the window colour. Empty values are never
    /// counted, so they always get the window colour.
    /// </summary>
    private void HighlightDuplicateCells(string displayNameObjektSpalte)
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle;

        bool identicalValuesFound = false;

        Dictionary<string, int> dict = new Dictionary<string, int>();

        foreach (System.Windows.Forms.DataGridViewRow row in this.BomGrid.Rows)
        {
            if (this.BomGrid.Columns.Contains(displayNameObjektSpalte))
            {
                if (!string.IsNullOrEmpty(row.Cells[displayNameObjektSpalte].Value.ToString()))
                {
                    if (dict.ContainsKey(row.Cells[displayNameObjektSpalte].Value.ToString())) dict[row.Cells[displayNameObjektSpalte].Value.ToString()]++;
                    else dict.Add(row.Cells[displayNameObjektSpalte].Value.ToString(), 1);
                }
            }
        }

        // Without the column the first pass counted nothing, and the second pass would index a
        // missing cell.
        if (!this.BomGrid.Columns.Contains(displayNameObjektSpalte)) return;
        foreach (System.Windows.Forms.DataGridViewRow row in this.BomGrid.Rows)
        {
            identicalValuesFound = false;
            dataGridViewCellStyle = row.Cells[displayNameObjektSpalte].Style;
            foreach (KeyValuePair<string, int> kp in dict)
            {
                if (row.Cells[displayNameObjektSpalte].Value.ToString() == kp.Key)
                {
                    if (kp.Value > 1)
                    {
                        identicalValuesFound = true;
                        break;
                    }
                }
            }
            if (identicalValuesFound) dataGridViewCellStyle.BackColor = System.Drawing.Color.Yellow;
            else dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            // Writing the style back applies the colour to this particular cell.
            row.Cells[displayNameObjektSpalte].Style = dataGridViewCellStyle;
        }
    }

    /// <summary>
    /// An empty handler attached to DataError keeps the grid from showing its default error dialog
    /// for each conversion error.
    /// </summary>
    private void OnDataGridError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
    {
        //***************************Diese Methode nicht ersatzlos entfernen***************************
    }

    /// <summary>
    /// Fills two kinds of image cells: pictures decoded from Base64 text in one column, and QR
    /// codes generated from the column whose name is typed into QrContentTextBox.
    /// </summary>
    private void RenderImageColumns()
    {
        if (this.BomGrid.Columns.Contains(StringTable.hvk(116646)))
        {
            // The progress bar's step count is the row count, so exactly one UpdateProgress per
            // row is needed.
            Inventor.ProgressBar oProgressBar = this.InventorApp.CreateProgressBar(false, this.BomGrid.Rows.Count, StringTable.hvk(116547), false);
            int count = 1;
            int index = ((System.Windows.Forms.DataGridViewColumn)this.BomGrid.Columns[StringTable.hvk(116495)]).Index;
            foreach (System.Windows.Forms.DataGridViewRow row in (System.Collections.IEnumerable)this.BomGrid.Rows)
            {
                MemoryStream memoryStream = new MemoryStream(System.Convert.FromBase64String((string)row.Cells[StringTable.hvk(116646)].Value));
                {
                    System.Drawing.Image image = System.Drawing.Image.FromStream((Stream)memoryStream);
                    ((System.Windows.Forms.DataGridViewCell)(System.Windows.Forms.DataGridViewImageCell)row.Cells[index]).Value = (object)image;
                    ((Inventor.ProgressBarObject)oProgressBar).Message = $"{StringTable.hvk(120943)}{count++}{StringTable.hvk(120850)}{this.BomGrid.Rows.Count}";
                    // Each row is made as tall as its image so the full picture is visible.
                    row.Height = image.Height;
                }
                ((Inventor.ProgressBarObject)oProgressBar).UpdateProgress();
            }
            ((Inventor.ProgressBarObject)oProgressBar).Close();
        }

        // All three combo boxes must have a selection, because their SelectedItem values are read
        // below.
        if (this.BomGrid.Columns.Contains(StringTable.hvk(119448)) && this.BomGrid.Columns.Contains(this.QrContentTextBox.Text) && this.ImageFormatComboBox.SelectedIndex > -1 && this.ImageSizeComboBox.SelectedIndex > -1 && this.PreviewSizeCombo.SelectedIndex > -1)
        {
            int index = ((System.Windows.Forms.DataGridViewColumn)this.BomGrid.Columns[StringTable.hvk(119448)]).Index;
            int displayIndex = this.BomGrid.Columns[StringTable.hvk(119448)].DisplayIndex;
            System.Windows.Forms.DataGridViewImageColumn column = this.BomGrid.Columns[StringTable.hvk(119448)] as System.Windows.Forms.DataGridViewImageColumn;
            // A column that is not an image column cannot show Image values, so it is replaced in
            // place. The header text is read inside the initializer, before RemoveAt, so the new
            // column keeps the old header, index and display position.
            if (column == null)
            {
                column = new System.Windows.Forms.DataGridViewImageColumn()
                {
                    Name = StringTable.hvk(119448),
                    HeaderText = this.BomGrid.Columns[StringTable.hvk(119448)].HeaderText,
                    DisplayIndex = displayIndex
                };
                this.BomGrid.Columns.RemoveAt(index);
                this.BomGrid.Columns.Insert(index, (System.Windows.Forms.DataGridViewColumn)column);
            }

            // headingNumber stays 0 when the special entry is selected; any other entry must parse
            // as an integer, otherwise nothing is generated.
            int headingNumber = 0;
            if (ImageFormatComboBox.SelectedItem.ToString() != StringTable.hvk(119306))
            {
                if (!int.TryParse(ImageFormatComboBox.SelectedItem.ToString(), out headingNumber)) return;
            }

            int subHeadingNumber;
            if (!int.TryParse(this.PreviewSizeCombo.SelectedItem.ToString(), out subHeadingNumber)) return;

            int count = this.BomGrid.Rows.Count;
            Inventor.ProgressBar oProgressBar = this.InventorApp.CreateProgressBar(false, count, StringTable.hvk(119659), false);
            int num = 1;
            foreach (System.Windows.Forms.DataGridViewRow row in (System.Collections.IEnumerable)this.BomGrid.Rows)
            {
                // Rows with non-text or blank content get no image but still advance the progress
                // bar.
                if (row.Cells[((System.Windows.Forms.Control)this.QrContentTextBox).Text].Value is string input && !string.IsNullOrWhiteSpace(input))
                {
                    System.Drawing.Image image = GenerateQrCode(input, headingNumber, subHeadingNumber, (int)this.ImageScaleUpDown.Value, this.ImageSizeComboBox.SelectedItem.ToString());
                    ((System.Windows.Forms.DataGridViewCell)(System.Windows.Forms.DataGridViewImageCell)row.Cells[index]).Value = (object)image;
                    row.Height = image.Height;
                }
                ((Inventor.ProgressBarObject)oProgressBar).Message = $"{StringTable.hvk(119587)}{num++}{StringTable.hvk(120850)}{count}";
                ((Inventor.ProgressBarObject)oProgressBar).UpdateProgress();
            }
            ((Inventor.ProgressBarObject)oProgressBar).Close();
            // Setting the width to the first row's height keeps that row's preview cell as wide as
            // it is tall.
            if (this.BomGrid.Rows.Count > 0) ((System.Windows.Forms.DataGridViewColumn)column).Width = this.BomGrid.Rows[0].Height;
        }
    }

    private void OnSelectionChanged(object sender, System.EventArgs e)
    {
        if (this.BomGrid.SelectedRows.Count > 0) SelectOccurrencesInAssembly();
    }

    /// <summary>
    /// The target column comes from the first configuration row whose marker field matches; if none
    /// matches, or the grid lacks that column, nothing happens.
    /// </summary>
    private void OnRenumberClick(object sender, EventArgs e)
    {
        int num1;
        int num2;
        string columnName = "";
        System.Data.DataTable dataSource = (System.Data.DataTable)this.sourceGrid.DataSource;
        foreach (System.Data.DataRow row in dataSource.Rows)
        {
            if ((string)row[StringTable.hvk(120219)] == StringTable.hvk(120681))
            {
                columnName = (string)row[StringTable.hvk(120581)];
                break;
            }
        }

        if (columnName.Length > 0 && this.BomGrid.Columns.Contains(columnName))
        {
            using (frmNeuNummerieren frmneuNummerieren = new frmNeuNummerieren(this.BomGrid.SelectedRows.Count > 0, 1, 1))
            {
                if (System.Windows.Forms.DialogResult.OK == frmneuNummerieren.ShowDialog((System.Windows.Forms.IWin32Window)this))
                {
                    num1 = frmneuNummerieren.Startwert;
                    num2 = frmneuNummerieren.Inkrement;
                    // Only selected rows are renumbered when the dialog reports selected rows and
                    // the "renumber all" option is off. SelectedRows is walked from its last index
                    // down, so with start 10, increment 5 and three selected rows, SelectedRows[2]
                    // gets 10, [1] gets 15 and [0] gets 20.
                    if (frmneuNummerieren.ZeilenMarkiert && frmneuNummerieren.AlleZeilenNeuNummerieren == false)
                    {
                        for (int index = this.BomGrid.SelectedRows.Count - 1; index > -1; --index)
                        {
                            this.BomGrid.SelectedRows[index].Cells[columnName].Value = (object)num1;
                            num1 += num2;
                        }
                    }
                    else
                    {
                        // Otherwise every row is numbered in grid order, e.g. start 1 and
                        // increment 1 give 1, 2, 3 and so on.
                        foreach (System.Windows.Forms.DataGridViewRow row in this.BomGrid.Rows)
                        {
                            row.Cells[columnName].Value = (object)num1;
                            num1 += num2;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Replaces the assembly's current selection with every leaf occurrence behind the selected
    /// grid rows. Each row carries its Inventor BOMRow object in a cell, and only its first
    /// component definition is used; Inventor collections are 1-based.
    /// </summary>
    private void SelectOccurrencesInAssembly()
    {
        Inventor.AssemblyDocument activeDocument = (Inventor.AssemblyDocument)this.InventorApp.ActiveDocument;
        Inventor.AssemblyComponentDefinition componentDefinition = activeDocument.ComponentDefinition;
        Inventor.ObjectCollection oc = this.InventorApp.TransientObjects.CreateObjectCollection(Type.Missing);
        // Clearing first means only the occurrences from the current grid selection end up
        // selected.
        activeDocument.SelectSet.Clear();
        foreach (System.Windows.Forms.DataGridViewRow selectedRow in this.BomGrid.SelectedRows)
        {
            Inventor.BOMRow bomRow = (Inventor.BOMRow)selectedRow.Cells[StringTable.hvk(125351)].Value;
            foreach (Inventor.ComponentOccurrence leafOccurrence in (IEnumerable)componentDefinition.Occurrences.get_AllLeafOccurrences((object)bomRow.ComponentDefinitions[1]))
            {
                object context = (object)leafOccurrence;
                // A nested occurrence is replaced by its proxy in the context of its parent
                // occurrence, if the parent can create one; top-level occurrences are added as
                // they are.
                if (leafOccurrence.ParentOccurrence != null)
                {
                    leafOccurrence.ParentOccurrence.CreateGeometryProxy((object)leafOccurrence, out object obj);
                    if (obj is Inventor.ComponentOccurrenceProxy componentOccurrenceProxy) context = (object)componentOccurrenceProxy;
                }
                oc.Add(context);
            }
        }
        try
        {
            // One object uses Select, several use SelectMultiple, and zero leaves the cleared
            // selection empty.
            switch (oc.Count)
            {
                case 1:
                    activeDocument.SelectSet.Select((object)oc[1]);
                    break;
                case var _ when oc.Count > 1:
                    activeDocument.SelectSet.SelectMultiple(oc);
                    break;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Runs only for real data cells the user is editing, and not while the form is initializing.
    /// </summary>
    private void OnCellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
    {
        if (e.ColumnIndex < 0 || e.RowIndex < 0 || this.IsInitializing) return;
        System.Windows.Forms.DataGridViewCell cell = this.BomGrid[e.ColumnIndex, e.RowIndex];
        if (cell.IsInEditMode)
        {
            Inventor.BOMRow bomRow = (Inventor.BOMRow)BomGrid.Rows[e.RowIndex].Cells[StringTable.hvk(125200)].Value;
            string interneNummerierung = (string)BomGrid.Rows[e.RowIndex].Cells[StringTable.hvk(125638)].Value;
            // FirstOrDefault can return null when no active config row matches the column. In
            // that case nothing is written.
            System.Data.DataRow dataRow = ((System.Data.DataTable)this.sourceGrid.DataSource).Rows.Cast<System.Data.DataRow>().FirstOrDefault<System.Data.DataRow>((System.Func<System.Data.DataRow, bool>)(iBericht => (string)iBericht[StringTable.hvk(124167)] == cell.OwningColumn.Name && (bool)iBericht[StringTable.hvk(124226)]));
            if (dataRow == null) return;
            string formel = (string)dataRow[StringTable.hvk(125659)];
            // Only a formula in square brackets that equals one specific entry is written back.
            // The edited text then becomes the BOM row's ItemNumber in Inventor, before the grid
            // commits the value.
            if (formel.StartsWith('['))
            {
                if (formel.EndsWith(']'))
                {
                    if (formel == StringTable.hvk(125685)) bomRow.ItemNumber = (string)e.FormattedValue;
                }
            }
        }
    }

    private void OnCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (this.IsInitializing) return;
        if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
        System.Windows.Forms.DataGridViewCell cell = this.BomGrid[e.ColumnIndex, e.RowIndex];
        // Matches the clicked column by name against the configuration rows that have the flag
        // set.
        System.Data.DataRow dataRow = ((System.Data.DataTable)this.sourceGrid.DataSource).Rows.Cast<System.Data.DataRow>().FirstOrDefault<System.Data.DataRow>((System.Func<System.Data.DataRow, bool>)(iBericht => (string)iBericht[StringTable.hvk(123657)] == cell.OwningColumn.Name && (bool)iBericht[StringTable.hvk(124166)]));
        if (dataRow == null) return;
        // Because of the match above, this equals the clicked column's name, so the check below
        // tests which column was clicked. The duplicates are highlighted in the column named by
        // the matched row.
        string shouldBe = (string)dataRow[StringTable.hvk(123657)];
        string displayNameObjektSpalte = (string)dataRow[StringTable.hvk(124096)];
        if (shouldBe == StringTable.hvk(130174)) HighlightDuplicateCells(displayNameObjektSpalte);
    }

    private void OnCellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
    {
        if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

        // Validating on mouse down in a check-box column handles a pending edit elsewhere before
        // the check box changes.
        if (this.BomGrid.Columns[e.ColumnIndex] is System.Windows.Forms.DataGridViewCheckBoxColumn)
        {
            this.Validate();
        }
    }
}
