/*
 * Fills and checks the rows of the property grid `sourceGrid`. The add handler takes the name
 * selected in `SortCombo` and writes the row's internal name and data type, either from the
 * add-property dialog or from fixed rules and `PropertiesIO` lookups. `ApplyCellFormatting` then
 * supplies default unit formatting as JSON. The first column's combo list is edited on a
 * `DataTable` copy that is re-sorted and assigned back as a new `DataView`, both when adding and
 * when removing rows. The unit and decimal controls all route to `UpdateSelectedRowFormat`, which
 * serializes the control state into the bound row of a single selected row.
 */
using CommonTools;
using PridaNia.CommandForms.StücklisteXT.DataTables;
using Syncfusion.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.Json;
using System.Windows.Forms;

namespace PridaNia.CommandForms.StücklisteXT
{
	public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm
	{
		/// <summary>
		/// Needs a current cell, because `CurrentCell.RowIndex` is read without a null check. The
		/// dialog path returns early and never reaches `ApplyCellFormatting`; every other path ends
		/// with it.
		/// </summary>
		void OnAddPropertyClick(object sender, EventArgs e)
		{
			DataGridViewRow row = sourceGrid.Rows[sourceGrid.CurrentCell.RowIndex];

			// Column 0 of the selected combo row holds the property name; the `as` cast gives null
			// for a non-`DataRowView` item, which would throw on `.Row`.
			string eigenschaft = (string)(SortCombo.SelectedItem as DataRowView).Row[0];
			// The default data type is written before branching, so a dialog closed without a name
			// leaves this value in the row.
			row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174375);

			if (eigenschaft == StringTable.Get(165078))
			{
				FrmEigenschHinzu frmEigenschaftHinzu = new(ContextMenuLocation);
				try
				{
					frmEigenschaftHinzu.ShowDialog(this);
					// An empty or whitespace-only name ends the handler here; the `finally` block
					// still disposes the dialog.
					if (string.IsNullOrWhiteSpace(frmEigenschaftHinzu.NeuerName))
						return;
					else
					{
						string newEigenschaft = $"{StringTable.Get(174380)}{frmEigenschaftHinzu.NeuerName}{StringTable.Get(174382)}";
						DataGridViewComboBoxColumn col1 = (DataGridViewComboBoxColumn)this.sourceGrid.Columns[0];
						var table = (DataView)col1.DataSource;
						// `ToTable` builds a new table from the view, so the edits land on that
						// table, which then replaces the column's `DataSource`.
						var dtc = table.ToTable();
						// The entry is only added when the filter finds no matching row, which
						// keeps the combo list free of duplicates.
						if (dtc.Select($"{StringTable.Get(174376)}{newEigenschaft}{StringTable.Get(174808)}").Length == 0)
							dtc.Rows.Add(newEigenschaft);

						// A fresh sorted view is assigned so the new entry shows in sort order in
						// the column's drop-down.
						DataView dvTableObj = new(dtc);
						dvTableObj.Sort = StringTable.Get(174823);
						col1.DataSource = dvTableObj;
						// `FindStringExact` returns -1 when no item matches, which clears the
						// selection.
						SortCombo.SelectedIndex = SortCombo.FindStringExact(newEigenschaft);
						row.Cells[StringTable.Get(165174)].Value = frmEigenschaftHinzu.Datentyp;
						string replacedName = string.Empty;
						string replacementName = frmEigenschaftHinzu.NeuerName;
						// Keeps the characters of the name in order, dropping each one that occurs
						// in the string of entry 174810; the result becomes the internal-name
						// cell.
						for (int i = 0; i < replacementName.Length; i++)
						{
							char ch = replacementName[i];
							if (!StringTable.Get(174810).Contains(ch))
								replacedName += ch;
							else
								continue;
						}

						row.Cells[StringTable.Get(174839)].Value = replacedName;
					}
				}
				finally
				{
					if (frmEigenschaftHinzu is not null)
						((IDisposable)frmEigenschaftHinzu).Dispose();
				}
				return;
			}

			// Same character filtering as the dialog path, applied to the selected name.
			string internalName = string.Empty;
			string name = eigenschaft;
			for (int i = 0; i < name.Length; i++)
			{
				char ch = name[i];
				if (!StringTable.Get(174810).Contains(ch))
					internalName += ch;
			}

			// Searches the grid's own table for rows that already use this property. A match only
			// shows a notice; the row is still filled in below.
			DataRow[] rows = ((DataTable)sourceGrid.DataSource).Select($"{StringTable.Get(174724)}{eigenschaft}{StringTable.Get(174808)}");
			if (rows.Length != 0)
				MessageBoxAdv.Show(this, $"{StringTable.Get(174769)}{eigenschaft}{StringTable.Get(174677)}", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

			row.Cells[StringTable.Get(174839)].Value = internalName;

			// Order matters: fixed types for specific names come first, then the type of an
			// existing row with the same property, and only then a lookup through `PropertiesIO`.
			if (eigenschaft == StringTable.Get(174695))
				row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174636);
			else if (eigenschaft == StringTable.Get(175043))
				row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174375);
			else if (eigenschaft == StringTable.Get(175060))
				row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174375);
			else if (eigenschaft == StringTable.Get(175589))
				row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174375);
			else if (eigenschaft == StringTable.Get(176248) || eigenschaft == StringTable.Get(176807))
				row.Cells[StringTable.Get(165174)].Value = StringTable.Get(176146);
			else if (rows.Length > 0)
				row.Cells[StringTable.Get(165174)].Value = (string)rows[0][StringTable.Get(165174)];
			else
			{
				// One name is swapped for another before lookup; the swapped value is also what
				// `ApplyCellFormatting` receives.
				if (eigenschaft == StringTable.Get(176818))
					eigenschaft = StringTable.Get(176710);

				var dataType = PropertiesIO.GetDataTypeFromInternalName(eigenschaft);
				// A result of 0 from the internal-name lookup falls back to the dialog-label
				// lookup.
				if (dataType == 0)
					dataType = PropertiesIO.GetDataTypeFromDialogLabel(eigenschaft);
				// The translated type text stays only for types not handled in the switch; the
				// four listed cases overwrite it.
				row.Cells[StringTable.Get(165174)].Value = dataType.ToStringTranslated();
				switch (dataType)
				{
					case PropertiesIO.DataTypeEnum.Ganzzahl:
						row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174375);
						break;

					case PropertiesIO.DataTypeEnum.Flieskommazahl:
						row.Cells[StringTable.Get(165174)].Value = StringTable.Get(174636);
						break;

					case PropertiesIO.DataTypeEnum.TrueFalse:
						row.Cells[StringTable.Get(165174)].Value = StringTable.Get(176733);
						break;

					case PropertiesIO.DataTypeEnum.Text:
						row.Cells[StringTable.Get(165174)].Value = StringTable.Get(176745);
						break;
				}
			}

			ApplyCellFormatting(row, eigenschaft);
		}

		/// <summary>
		/// Marks the row before a newly added row with true in column 177336. A row added at index
		/// 0 has no predecessor, so nothing is set.
		/// </summary>
		void OnRowAddedCopyPrevious(object sender, DataGridViewRowEventArgs e)
		{
			int previousIndex = e.Row.Index - 1;
			if (previousIndex > -1)
				sourceGrid.Rows[previousIndex].Cells[StringTable.Get(177336)].Value = true;
		}

		#region Change default Column accroding to Property

		/// <summary>
		/// Three specific property names get `UseUnits` with a factor of 1.0 and a unit taken by
		/// fixed index from the volume, mass or area unit list. Any other name returns without
		/// touching the row.
		/// </summary>
		private void ApplyCellFormatting(DataGridViewRow dgvRow, string eigenschaft)
		{
			CellFormatting cellFormatting;
				
			if (eigenschaft == StringTable.Get(195833))
			{
				cellFormatting = new CellFormatting();
				cellFormatting.UseUnits = true;
				cellFormatting.Units = CellFormatting.VolumeUnits[0];
				cellFormatting.ConversionFactor = 1.0;
			}
			else if (eigenschaft == StringTable.Get(195677)) 
			{
				cellFormatting = new CellFormatting();
				cellFormatting.UseUnits = true;
				cellFormatting.Units = CellFormatting.MassUnits[1];
				cellFormatting.ConversionFactor = 1.0;
			}
			else if (eigenschaft == StringTable.Get(195721))
			{
				cellFormatting = new CellFormatting();
				cellFormatting.UseUnits = true;
				cellFormatting.Units = CellFormatting.AreaUnits[0];
				cellFormatting.ConversionFactor = 1.0;
			}
			else
				return;

			// Writes the default only while the format cell is still `DBNull`, so an existing
			// format is never overwritten.
			if (dgvRow.Cells[StringTable.Get(195675)].Value is DBNull)
			{
				string jsonValue = JsonSerializer.Serialize(cellFormatting);
				dgvRow.Cells[StringTable.Get(195675)].Value = jsonValue;
			}
		}

		#endregion Change default Column accroding to Property

		/// <summary>
		/// Collects every rule violation for the bound row and sets `e.Cancel`, which keeps the
		/// cell from losing focus until the row is valid. Skipped entirely while a row drag is in
		/// progress.
		/// </summary>
		void OnCellValidating(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (RowReorderer.DragInProgress)
				return;

			// Cancel and error text are reset first, so a row that became valid loses its old
			// messages.
			e.Cancel = false;
			sourceGrid.Rows[e.RowIndex].ErrorText = string.Empty;

			try
			{
				// Rows without a bound item are not validated. An index beyond the grid's rows is
				// caught and also ends validation quietly.
				if (sourceGrid.Rows[e.RowIndex].DataBoundItem == null)
					return;
			}
			catch (IndexOutOfRangeException)
			{
				return;
			}

			DataRow row = ((DataRowView)sourceGrid.Rows[e.RowIndex].DataBoundItem).Row;

			string newInternalName = (row[StringTable.Get(177254)] is DBNull) ? null : (string)row[StringTable.Get(177254)];
			string newDialogLabel = (row[StringTable.Get(177275)] is DBNull) ? null : (string)row[StringTable.Get(177275)];
			bool newIsMandatory = false;
			// The row counts as mandatory only when this column holds a real `bool` true; `DBNull`
			// or a value of any other type counts as not mandatory.
			if (!(row[StringTable.Get(177168)] is DBNull))
			{
				newIsMandatory = false;
				if(newIsMandatory == false)
				{
					object IsMandatoryVaule = row[StringTable.Get(177168)];          
					if (IsMandatoryVaule is bool)
					{
						bool MandatoryBooleanVaule = (bool)IsMandatoryVaule;
						newIsMandatory = MandatoryBooleanVaule;
					}                    
				}
			}

			string newDataType = (row[StringTable.Get(177199)] is DBNull) ? null : (string)row[StringTable.Get(177199)];
			string newPattern = (row[StringTable.Get(177455)] is DBNull) ? null : (string)row[StringTable.Get(177455)];
			var errorTextList = new List<String>();

			if (string.IsNullOrEmpty(newInternalName))
			{
				errorTextList.Add(StringTable.Get(177471));
				e.Cancel = true;
			}

			if (string.IsNullOrEmpty(newDialogLabel))
			{
				errorTextList.Add(StringTable.Get(177798));
				e.Cancel = true;
			}

			if (string.IsNullOrEmpty(newDataType))
			{
				errorTextList.Add(StringTable.Get(177836));
				e.Cancel = true;
			}

			if (newIsMandatory == true)
			{
				if (string.IsNullOrEmpty(newPattern))
				{
					errorTextList.Add(StringTable.Get(177747));
					e.Cancel = true;
				}
				else
				{
					// Each pattern character is upper-cased and looked up in the allowed set from
					// entry 178140. The first disallowed character adds the message and stops the
					// scan. For example, "ab" checks "A", then "B".
					string underlinedSearchString = string.Empty;
					string searchString = newPattern;
					for (int i = 0; i < searchString.Length; i++)
					{
						char ch = searchString[i];
						var underlined_stringSearchStringChToUpper = ch.ToString().ToUpper();
						bool isAllowedCharacter = StringTable.Get(178140).Contains(underlined_stringSearchStringChToUpper);

						if (isAllowedCharacter)
							underlinedSearchString += ch;
						else
						{
							errorTextList.Add(StringTable.Get(177747));
							e.Cancel = true;
							break;
						}
					}

					// A pattern whose accepted characters are empty or whitespace is also
					// rejected.
					if (string.IsNullOrWhiteSpace(underlinedSearchString))
					{
						errorTextList.Add(StringTable.Get(177747));
						e.Cancel = true;
					}
				}
			}

			if (e.Cancel == false)
				return;

			// Messages are joined one per line into the row's error text.
			if ((errorTextList.Count > 0) && (e.Cancel == true))
				sourceGrid.Rows[e.RowIndex].ErrorText = string.Join(Environment.NewLine, errorTextList);

		}

		/// <summary>
		/// Acts only when the edited column's header text equals entry 182966. It then upper-cases,
		/// in the current culture, the bound row's value in the column of that same name; `DBNull`
		/// and empty values are left alone.
		/// </summary>
		void UppercaseNameCell(object sender, DataGridViewCellEventArgs e)
		{
			if (sourceGrid.Columns[e.ColumnIndex].HeaderText != StringTable.Get(182966))
				return;
			try
			{
				if (sourceGrid.Rows[e.RowIndex].DataBoundItem != null)
				{
					DataRow row = ((DataRowView)sourceGrid.Rows[e.RowIndex].DataBoundItem).Row;
					if (!(row[StringTable.Get(182966)] is DBNull))
					{
						if (!string.IsNullOrEmpty((string)row[StringTable.Get(182966)]))
								row[StringTable.Get(182966)] = ((string)row[StringTable.Get(182966)]).ToUpper();
					}

				}

			}
			catch (IndexOutOfRangeException)
			{
				/* nothing to do */
			}
		}

		/// <summary>
		/// Before a row is removed, finds combo-list entries matching the row's value in column
		/// 183269 and drops those whose text starts with '{'. The list is then rebuilt as a sorted
		/// view. If nothing matches, the data source is left unchanged.
		/// </summary>
		void OnRowsRemoving(object sender, DataGridViewRowCancelEventArgs e)
		{
			DataGridViewComboBoxColumn col1 = (DataGridViewComboBoxColumn)this.sourceGrid.Columns[0];
			var table = (DataView)col1.DataSource;
			var dtc = table.ToTable();

			var row = dtc.Select($"{StringTable.Get(182800)}{e.Row.Cells[StringTable.Get(183269)].Value}{StringTable.Get(185146)}");

			if (row.Length == 0)
				return;

			DataRow[] dtcr = row;
			// The loop runs over the array returned by `Select`, not over `dtc.Rows`, so removing
			// rows from the table during the loop does not disturb it.
			for (int i = 0; i < dtcr.Length; i++)
			{
				DataRow r = dtcr[i];

				if (((string)r[0]).StartsWith('{'))
					dtc.Rows.Remove(r);
			}

			DataView dvTableObj = new(dtc);
			dvTableObj.Sort = StringTable.Get(185540);
			col1.DataSource = dvTableObj;
		}

		private void OnSourceGridSelectionChanged(object sender, EventArgs e)
		{
			bool isPropertyNamesColumn1Selected;
			// The fill-column-letters button is enabled only for several whole rows, or for several
			// cells that all lie in the property-name column.
			if (sourceGrid.SelectedRows.Count > 1)
			{
				FillColumnLettersButton.Enabled = true;
				FillColumnLettersButton.Visible = true;
				// A single-row or single-cell selection reaches neither branch, so the button
				// keeps its previous state and unit settings are not reloaded.
				LoadUnitSettings();
			}
			else if (sourceGrid.SelectedCells.Count > 1)
			{
				isPropertyNamesColumn1Selected = true;
				foreach (DataGridViewCell cell in sourceGrid.SelectedCells)
				{
					if (sourceGrid.Columns[cell.ColumnIndex].Name != StringTable.Get(195814))
					{
						isPropertyNamesColumn1Selected = false;
						break;
					}
				}
				FillColumnLettersButton.Enabled = isPropertyNamesColumn1Selected;
				FillColumnLettersButton.Visible = isPropertyNamesColumn1Selected;
				LoadUnitSettings();
			}
		}
		#region event handler: groupUnitsAndDecimalPlaces

		void OnUnitComboChanged(object sender, EventArgs e)
		{
			UpdateSelectedRowFormat();
		}
		void OnCustomFactorChanged(object sender, EventArgs e)
		{
			// The factor box can only be edited while `DecimalPointRadio` is checked.
			conversionFactorBox.Enabled = DecimalPointRadio.Checked;
			UpdateSelectedRowFormat();
		}
		void OnUnitChanged(object sender, EventArgs e)
		{
			UpdateSelectedRowFormat();
		}
		void OnDecimalPlacesComboChanged(object sender, EventArgs e)
		{
			UpdateSelectedRowFormat();
		}

		#endregion event handler: groupUnitsAndDecimalPlaces

		/// <summary>
		/// Returns true in two cases: when several rows are selected, giving the first entry of
		/// `SelectedRows`, or when several cells all lie in one row. Cells in rows 2 and 2 give row
		/// 2; cells in rows 2 and 3 give false. A single selected cell or row also gives false.
		/// </summary>
		private static bool TryGetSingleSelectedRow(DataGridView dgv, out DataGridViewRow dgvRow)
		{
			dgvRow = null;
			int rowIndex = -1;
			bool multipleRows = false;

			if (dgv.SelectedRows.Count > 1)
				rowIndex = dgv.SelectedRows[0].Index;
			else if (dgv.SelectedCells.Count > 1)
			{
				foreach (DataGridViewCell cell in dgv.SelectedCells)
				{
					if (rowIndex == -1)
						rowIndex = cell.OwningRow.Index;
					else if (rowIndex != cell.OwningRow.Index)
						multipleRows = true;
				}
			}

			if (rowIndex > -1 && !multipleRows)
			{
				dgvRow = dgv.Rows[rowIndex];
				return true;
			}

			return false;
		}

		private void UpdateSelectedRowFormat()
		{
			// Nothing is written while `HasPendingChanges` is set.
			if (HasPendingChanges)
				return;

			// With units enabled but no unit chosen, there is nothing valid to store, so the
			// method returns.
			if (useUnitsRadio.Checked && RowFilterCombo.SelectedIndex < 0)
				return;

			if (TryGetSingleSelectedRow(sourceGrid, out DataGridViewRow dgvRow))
			{
				CellFormatting cellFormatting = new CellFormatting();
				cellFormatting.UseUnits = useUnitsRadio.Checked;
				if (cellFormatting.UseUnits)
					cellFormatting.Units = RowFilterCombo.SelectedItem.ToString();
				cellFormatting.ConversionFactor = conversionFactorBox.DoubleValue;
				// The combo's selected index itself is stored as the number of decimal places, so
				// the third entry stores 2.
				cellFormatting.DecimalPlaces = ColumnConfigCombo.SelectedIndex;
				string jsonValue = JsonSerializer.Serialize(cellFormatting);
				((DataRowView)dgvRow.DataBoundItem).Row[StringTable.Get(195603)] = jsonValue;
			}
		}
	}
}
