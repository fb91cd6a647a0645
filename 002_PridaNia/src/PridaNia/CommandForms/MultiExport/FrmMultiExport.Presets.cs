/*
 * Keeps named export presets as rows of a DataTable and moves check box states between that table
 * and the form. Each preset row holds one bool column per check box in five group boxes.
 * EnsureOptionTable builds the table lazily and runs before any row access. OnPresetChanged first
 * saves the boxes under lastPresetName and then loads the new selection, so lastPresetName must
 * name the preset the boxes currently show. Other handlers add and remove presets, save two toggle
 * options, sort, colour and lock cells of the export grid, and list which drawing files an export
 * would overwrite or create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using PridaNia.Properties;

using FendaDor;

using IT2023Translate;

using Syncfusion.Windows.Forms.Tools;

namespace PridaNia.CommandForms.MultiExport {
  public partial class FrmMultiExport : Form {
    private void OnPresetChanged(object sender, EventArgs e) {
      EnsureOptionTable();

      // The outgoing preset's row is written before the boxes are changed, so edits made since the
      // last switch are not lost. On the very first call lastPresetName has no row, and this step
      // is skipped.
      if (exportTable.Rows.Contains(lastPresetName)) {
        DataRow drAktive = exportTable.Rows.Find(lastPresetName);
        StoreGroupState(GroupBoxFour, drAktive);
        StoreGroupState(GroupBoxThree, drAktive);
        StoreGroupState(GroupBoxTwo, drAktive);
        StoreGroupState(GroupBoxFive, drAktive);
        StoreGroupState(GroupBoxSix, drAktive);
      }

      string strActiveGroup = presetCombo.SelectedItem.ToString();
      if (exportTable.Rows.Contains(strActiveGroup)) {
        DataRow drSelected = exportTable.Rows.Find(strActiveGroup);
        // Column 0 is the Name key, so the loop starts at 1. Each column name has the form
        // "GroupName_Tag". For example, "GroupBoxTwo_X" splits into the group "GroupBoxTwo" and
        // the tag "X", which SetExportChecked uses to find the box.
        for (int i = 1; i < exportTable.Columns.Count; i++) {
          string[] nameParts = exportTable.Columns[i].ColumnName.Split('_');
          bool isChecked = false;
          // Cells that were never written hold DBNull, and these load as unchecked.
          if (drSelected[i] is not DBNull) {
            isChecked = (bool)drSelected[i];
          }
          SetExportChecked(nameParts[0], nameParts[1], isChecked);
        }
      }
      else {
        // An unknown name becomes a new row that takes over the boxes exactly as they are now, so
        // a new preset starts as a copy of the current state.
        DataRow drNew = exportTable.NewRow();
        drNew["Name"] = presetCombo.SelectedItem.ToString();
        exportTable.Rows.Add(drNew);
        StoreGroupState(GroupBoxFour, drNew);
        StoreGroupState(GroupBoxThree, drNew);
        StoreGroupState(GroupBoxTwo, drNew);
        StoreGroupState(GroupBoxFive, drNew);
        StoreGroupState(GroupBoxSix, drNew);
      }

      lastPresetName = presetCombo.SelectedItem.ToString();
    }

    /// <summary>
    /// Each group's check boxes sit in the group's first child control, not in the group itself.
    /// One bool column is added per box, named group name, underscore, tag. Two boxes with the same
    /// tag in one group would make Columns.Add throw a DuplicateNameException.
    /// </summary>
    private void AddGroupColumns(GroupBox gp) {
      foreach (Control ctrl in gp.Controls[0].Controls) {
        if (ctrl is CheckBoxAdv cbx) {
          string tag = (string)cbx.Tag;
          _ = exportTable.Columns.Add(gp.Name + "_" + tag, typeof(bool));
        }
      }
    }

    /// <summary>
    /// The column names are built the same way as in AddGroupColumns. A box added after the table
    /// was built has no column, and writing to it throws.
    /// </summary>
    private void StoreGroupState(GroupBox gp, DataRow row) {
      foreach (Control ctrl in gp.Controls[0].Controls) {
        if (ctrl is CheckBoxAdv cbx) {
          string tag = (string)cbx.Tag;
          row[gp.Name + "_" + tag] = cbx.Checked;
        }
      }
    }

    /// <summary>
    /// Name is the primary key, which Rows.Contains and Rows.Find need. The order of the
    /// AddGroupColumns calls fixes the order of the columns. Later calls do nothing once the table
    /// exists.
    /// </summary>
    private void EnsureOptionTable() {
      if (exportTable == null) {
        exportTable = new DataTable("ExportSettings");
        DataColumn keyColumn = exportTable.Columns.Add("Name", typeof(string));
        exportTable.PrimaryKey = [keyColumn];
        AddGroupColumns(GroupBoxFour);
        AddGroupColumns(GroupBoxThree);
        AddGroupColumns(GroupBoxTwo);
        AddGroupColumns(GroupBoxFive);
        AddGroupColumns(GroupBoxSix);
      }
    }

    /// <summary>
    /// Only this one group's boxes are saved into the active row before the listing is built. The
    /// result has one line per preset, for example "[Name] GroupBoxTwo_X=True; " followed by CRLF.
    /// </summary>
    private string BuildExportSummary(GroupBox gp) {
      EnsureOptionTable();

      if (exportTable.Rows.Contains(lastPresetName)) {
        DataRow drAktive = exportTable.Rows.Find(lastPresetName);
        StoreGroupState(gp, drAktive);
      }

      string summary = "";
      foreach (DataRow row in exportTable.Rows) {
        summary = summary + "[" + (string)row[0] + "] ";
        for (int i = 1; i < exportTable.Columns.Count; i++) {
          if (exportTable.Columns[i].ColumnName.StartsWith(gp.Name)) {
            // A DBNull cell makes this cast throw. OnPresetChanged, by contrast, treats DBNull
            // as false.
            summary = summary + exportTable.Columns[i].ColumnName + "=" + ((bool)row[i]).ToString() + "; ";
          }
        }
        summary += "\r\n";
      }

      return summary;
    }

    private void OnPrimaryToggleChanged(object sender, ToggleStateChangedEventArgs e) {
      if (isLoadingSettings) {
        return;
      }
      // The check returns early while isLoadingSettings is set, so toggles filled in from saved
      // settings are not written straight back. This key stores "Ja"/"Nein", while the secondary
      // toggle stores "Y"/"N". Any code that reads these keys must expect those exact strings.
      Configuration.WriteLine("Modis2023", "Ueberschreiben", OptionOneToggle.ToggleState == ToggleButtonState.Active ? "Ja" : "Nein", true);
    }

    private void OnSecondaryToggleChanged(object sender, ToggleStateChangedEventArgs e) {
      if (isLoadingSettings) {
        return;
      }
      Configuration.WriteLine("Modis2023", "UnterOrdner", OptionTwoToggle.ToggleState == ToggleButtonState.Active ? "Y" : "N", true);
    }

    private void OnNameKeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        ButtonEight.PerformClick();
      }
    }

    private void ResetNameEntry(object sender, EventArgs e) {
      TextBoxFive.Text = "";
      PanelNine.Visible = true;
    }


    private void OnRemovePresetClicked(object sender, EventArgs e) {
      // Index 0 can never be removed.
      if (presetCombo.SelectedIndex == 0) {
        _ = MessageBox.Show(this, Translator.Translate("DefaultValuenEDit"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      string strActiveGroup = presetCombo.SelectedItem.ToString();
      // The combo item goes first and then the table row with the same name, which keeps the list
      // and the table in step.
      presetCombo.Items.Remove(presetCombo.SelectedItem);
      DataRow drAktive = exportTable.Rows.Find(strActiveGroup);
      exportTable.Rows.Remove(drAktive);
      if (presetCombo.Items.Count > 0) {
        presetCombo.SelectedIndex = 0;
      }
    }

    private void OnHeaderEnter(object sender, EventArgs e) {
      LabelSix.ForeColor = Color.White;
      LabelSix.BackColor = SystemColors.GradientInactiveCaption;
    }

    private void OnHeaderLeave(object sender, EventArgs e) {
      LabelSix.ForeColor = SystemColors.ControlText;
      LabelSix.BackColor = SystemColors.Window;
    }

    private void HideSuggestionPanel(object sender, EventArgs e) {
      PanelNine.Visible = false;
    }

    /// <summary>
    /// A blank or whitespace-only entry does nothing and leaves the panel open. An existing name is
    /// only selected again, never added twice, so each combo entry maps to exactly one primary-key
    /// row.
    /// </summary>
    private void CommitNewPreset(object sender, EventArgs e) {
      if (string.IsNullOrWhiteSpace(TextBoxFive.Text) == false) {
        if (presetCombo.Items.Contains(TextBoxFive.Text) == true) {
          presetCombo.SelectedItem = TextBoxFive.Text;
        }
        else {
          _ = presetCombo.Items.Add(TextBoxFive.Text);
          presetCombo.SelectedItem = TextBoxFive.Text;
        }

        PanelNine.Visible = false;
      }
    }

    /// <summary>
    /// Walks the document's references depth first and appends each full path followed by "|". A
    /// path already in the string is not visited again, so shared or circular references end the
    /// recursion. The parent document itself is not added.
    /// </summary>
    private void CollectReferencedFiles(Inventor.Document parentDoc, ref string exportierteDateien) {
      foreach (Inventor.Document doc in parentDoc.ReferencedDocuments) {
        if (!exportierteDateien.Contains(doc.FullFileName)) {
          exportierteDateien = exportierteDateien + doc.FullFileName + "|";
          CollectReferencedFiles(doc, ref exportierteDateien);
        }
      }
    }

    private void UpdateCellReadOnlyStates() {
      for (int row = 0; row < exportGrid.Rows.Count; row++) {
        for (int col = 0; col < exportGrid.Columns.Count; col++) {
          // The columns before FirstColumnIndex and the last column are always locked. For
          // example, with 10 columns the check is col > 8, so column 9 is locked.
          if (col < FirstColumnIndex || col > exportGrid.Columns.Count - 2) {
            exportGrid.Rows[row].Cells[col].ReadOnly = true;
            continue;
          }

          string columnName = exportGrid.Columns[col].Name;
          string fileType = (string)exportGrid.Rows[row].Cells[0].Value;
          // Cell 0 holds the file type, and each type checks the column name against its own
          // export list. Types other than these four keep their current ReadOnly flag.
          switch (fileType) {
            case "ipt": {
                exportGrid.Rows[row].Cells[col].ReadOnly = !ContainsExportType(columnName, typeof(ExportScope));
                break;
              }

            case "iam": {
                exportGrid.Rows[row].Cells[col].ReadOnly = !ContainsExportType(columnName, typeof(AssemblyColumns));
                break;
              }

            case "idw": {
                exportGrid.Rows[row].Cells[col].ReadOnly = !ContainsExportType(columnName, typeof(ExportZeichnung));
                break;
              }

            case "dwg": {
                exportGrid.Rows[row].Cells[col].ReadOnly = !ContainsExportType(columnName, typeof(ExportZeichnung));
                break;
              }
          }
        }
      }
    }

    private void MarkModified() {
      IsCancelled = true;
    }

    private void OnColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e) {
      // The column Tag stores the sort state. The first click sorts descending, and later clicks
      // switch between ASC and DESC.
      if (exportGrid.Columns[e.ColumnIndex].Tag == null) {
        exportGrid.Columns[e.ColumnIndex].Tag = "NONE";
      }

      var sortOrder = (string)exportGrid.Columns[e.ColumnIndex].Tag;
      switch (sortOrder) {
        case "NONE": {
            sortOrder = "DESC";
            break;
          }

        case "DESC": {
            sortOrder = "ASC";
            break;
          }

        case "ASC": {
            sortOrder = "DESC";
            break;
          }
      }

      var dvSortedView = ((DataTable)exportGrid.DataSource).DefaultView;

      //  Sort the Data of the DataGridView
      dvSortedView.Sort = exportGrid.Columns[e.ColumnIndex].Name + " " + sortOrder;
      // Because the sorted view is copied into a new table and rebound, the per-cell ReadOnly
      // flags and row colours are lost. That is why both are applied afterwards.
      exportGrid.DataSource = dvSortedView.ToTable();

      //  Update the value of the Tag to match sorting order.
      exportGrid.Columns[e.ColumnIndex].Tag = sortOrder;
      UpdateCellReadOnlyStates();
      ApplyRowColors();
    }

    private void OnGridCellClick(object sender, DataGridViewCellEventArgs e) {
    }

    private void ApplyRowColors() {
      for (int i = 0; i < exportGrid.Rows.Count; i++) {
        ColorRow(i);
      }
    }

    private void ColorRow(int rownum) {
      // A DBNull in RES leaves the row's colour unchanged. True gives salmon and false gives light
      // green.
      if (exportGrid.Rows[rownum].Cells["RES"].Value is not DBNull) {
        if ((bool)exportGrid.Rows[rownum].Cells["RES"].Value) {
          exportGrid.Rows[rownum].DefaultCellStyle.BackColor = Color.Salmon;
          return;
        }

        exportGrid.Rows[rownum].DefaultCellStyle.BackColor = Color.LightGreen;
      }
    }


    /// <summary>
    /// The width of the text in the form's font, plus a fixed 12.
    /// </summary>
    private int MeasureTextWidth(string s) => System.Windows.Forms.TextRenderer.MeasureText(s, Font).Width + 12;
    private void OnExportClicked(object sender, EventArgs e) {
      if (exportGrid.RowCount == 0) {
        _ = MessageBox.Show(this, Translator.Translate("NothingIsChecked"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      if (exportConfirmed) {
        _ = MessageBox.Show(this, Translator.Translate("FilterAreNotInitializedYet"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      DataTable dgv_dt = (DataTable)exportGrid.DataSource;

      if (dgv_dt is null) {
        return;
      }

      //  Prüfe sind Dateien vorhanden, welche in Multi_Export existieren und überschrieben werden.
      Dictionary<string, string> dic = [];
      List<string> lst = [];
      if (CheckBoxTwo.Checked == false) {
        // When CheckBoxTwo is unchecked, only .dwg and .idw names are checked for an existing
        // target. When it is checked, both collections stay empty and the text shows only the
        // headings.
        var openFiles = dgv_dt.AsEnumerable().Select(x => x.Field<string>("Dateiname")).Where(fName => fName.EndsWith(".dwg") == true || fName.EndsWith(".idw") == true).ToList();
        foreach (var fName in openFiles) {
          string hilfsString;
          if (FirstRadio.Checked) {
            // Both extensions are four characters long, so cutting four removes the extension. For
            // example, "C:\a\b.idw" becomes "C:\a\b".
            hilfsString = fName[..^4];
          }
          else {
            hilfsString = GetOutputPathFromPattern(Path.GetFileNameWithoutExtension(fName));
          }

          // An existing .dwg is preferred over an .idw. A file name that appears twice in the grid
          // makes dic.Add throw.
          if (File.Exists(hilfsString + ".dwg")) {
            dic.Add(fName, hilfsString + ".dwg");
          }
          else if (File.Exists(hilfsString + ".idw")) {
            dic.Add(fName, hilfsString + ".idw");
          }
          else {
            lst.Add(fName);
          }
        }
      }

      //  Die Datein in Message schreiben
      StringBuilder dicString = new();

      // The shorter group is listed last. For example, with 1 existing file and 3 new ones, the
      // affected files come first.
      if (dic.Count < lst.Count) {
        _ = dicString.AppendLine(Translator.Translate("ListOfAffectedFiles"));

        foreach (var kvp in dic) {
          _ = dicString.AppendLine(kvp.Key + " ==> " + kvp.Value);
        }

        _ = dicString.AppendLine("");
        _ = dicString.AppendLine(Translator.Translate("ListOfFilesToCreate"));

        foreach (var literal in lst) {
          _ = dicString.AppendLine(literal);
        }
      }
      else {
        _ = dicString.AppendLine(Translator.Translate("ListOfFilesToCreate"));

        foreach (var literal in lst) {
          _ = dicString.AppendLine(literal);
        }

        _ = dicString.AppendLine("");
        _ = dicString.AppendLine(Translator.Translate("ListOfAffectedFiles"));

        foreach (var kvp in dic) {
          if (string.IsNullOrEmpty(kvp.Key) == false) {
            _ = dicString.AppendLine(kvp.Key + " ==> " + kvp.Value);
          }
        }
      }

      // The listing of affected files and files to create is shown in FilterTextBox.
      FilterTextBox.Text = dicString.ToString();

    }

  }
}
