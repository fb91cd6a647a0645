/*
 * Builds the two combo box columns used by the parts-list grids and handles the editing,
 * validation and formatting events of those grids. CreateLabelColumn collects source names from
 * several places into a single list: the passed table, the property tabs, fixed names, either the
 * configured resources or an options workbook, and active templates. It then shows them as a
 * sorted drop-down, while CreateUnitColumn offers a fixed set of number formats. ValidateRowEntry
 * and NormalizeCellText check and adjust the DataRow bound to a BomTableGrid row. The four change
 * handlers all call UpdateCellFormatting, which writes the unit settings as JSON into the selected
 * row. While IsUpdating is set, UpdateCellFormatting and UpdateUnitGroupText return without
 * changing anything.
 */
#pragma warning disable CS8625
#pragma warning disable CS8618
#pragma warning disable CS8604
#pragma warning disable CS8600
#pragma warning disable CS8603
#pragma warning disable CS8602
#pragma warning disable CS8629

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;
using Syncfusion.XlsIO;

using FendaDor;
using CommonTools;
using PridaNia.CommandForms.StücklisteXT.DataTables;

namespace PridaNia.CommandForms.StücklisteXT {
  public partial class FrmStücklisteXT : Syncfusion.WinForms.Controls.SfForm {

    /// <summary>
    /// Creates the combo box column offering all available source columns.
    /// </summary>
    private DataGridViewColumn CreateLabelColumn(DataTable dtTabellenspalten) {


      DataGridViewComboBoxColumn c;
      // The list starts with the first column of every row of dtTabellenspalten, unchecked, so
      // repeated names in that table stay repeated; only the names added afterwards are checked
      // with Contains, which compares case-sensitively.
      List<string> LstÜbrigeTabellenspalten = dtTabellenspalten.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
      // Each of the four property tabs adds a DialogLabel only when that exact text is not yet in
      // the list, so a label shared by two tabs appears once.
      foreach (CommonTools.PropertiesIO.DialogLabelToInternalName Label in CommonTools.PropertiesIO.TabÜbersicht) {
        if (LstÜbrigeTabellenspalten.Contains(Label.DialogLabel) == false) {
          LstÜbrigeTabellenspalten.Add(Label.DialogLabel);
        }
      }
      foreach (CommonTools.PropertiesIO.DialogLabelToInternalName Label in CommonTools.PropertiesIO.TabProjekt) {
        if (LstÜbrigeTabellenspalten.Contains(Label.DialogLabel) == false) {
          LstÜbrigeTabellenspalten.Add(Label.DialogLabel);
        }
      }
      foreach (CommonTools.PropertiesIO.DialogLabelToInternalName Label in CommonTools.PropertiesIO.TabStatus) {
        if (LstÜbrigeTabellenspalten.Contains(Label.DialogLabel) == false) {
          LstÜbrigeTabellenspalten.Add(Label.DialogLabel);
        }
      }
      foreach (CommonTools.PropertiesIO.DialogLabelToInternalName Label in CommonTools.PropertiesIO.TabPhysical) {
        if (LstÜbrigeTabellenspalten.Contains(Label.DialogLabel) == false) {
          LstÜbrigeTabellenspalten.Add(Label.DialogLabel);
        }
      }
      // The user and automation field names are always offered, even when no table or tab supplies
      // them.
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Benutzer_BenutzerIni_Benutzer) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Benutzer_BenutzerIni_Benutzer);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Vorlagendatei_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Vorlagendatei_Automatik);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Vorlagenschrift_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Vorlagenschrift_Automatik);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Hintergrundfarbe_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Hintergrundfarbe_Automatik);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Vordergrundfarbe_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Vordergrundfarbe_Automatik);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Exportformat_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Exportformat_Automatik);
      }
      if (LstÜbrigeTabellenspalten.Contains(StücklisteXTNames.Automatik_Zusatz_Automatik) == false) {
        LstÜbrigeTabellenspalten.Add(StücklisteXTNames.Automatik_Zusatz_Automatik);
      }
    
      string sOptionenAnzeigen;
      // Boolean.TryParse leaves false on unparsable text, so a missing or malformed
      // OptionenAnzeigen setting takes the options-workbook branch below.
      bool bOptionenAnzeigen = false;
      if (FendaDor.Configuration.ReadLine(
            parent: StücklisteXTNames.StücklisteXT,
            fieldname: StücklisteXTNames.OptionenAnzeigen,
            value: out sOptionenAnzeigen) == true) {
        
        Boolean.TryParse(sOptionenAnzeigen, out bOptionenAnzeigen);
      }

      // The two sources exclude each other: resources from the resource table when options are
      // shown, otherwise names from the options workbook.
      if (bOptionenAnzeigen == true) {
        string sRessourcenTabelle;
        if (FendaDor.Configuration.ReadLine(
              parent: StücklisteXTNames.StücklisteXT,
              fieldname: StücklisteXTNames.RessourcenTabelle,
              value: out sRessourcenTabelle) == true) {
                
          DataTable dtRessourcenTabelle = FendaDor.ConfigurationConverters.Xml2DataTable(
            tableName: StücklisteXTNames.RessourcenTabelle, 
            value: sRessourcenTabelle);
 
          foreach (DataRow drRessourcenTabelle in dtRessourcenTabelle.Rows) {
            // Rows with a blank Kennzeichnung are skipped. Only the row value is upper-cased
            // before the prefix test, so the name is added in its original case.
            if (string.IsNullOrWhiteSpace(drRessourcenTabelle[StücklisteXTNames.RessourcenTabelle_Kennzeichnung]?.ToString()) == false) {
              string sRessource = (string)drRessourcenTabelle[StücklisteXTNames.RessourcenTabelle_Kennzeichnung];
              if (sRessource.ToUpper().StartsWith(value: StücklisteXTNames.PhysicalTab_Ressource_) == true) {
                if (LstÜbrigeTabellenspalten.Contains(sRessource) == false) {
                  LstÜbrigeTabellenspalten.Add(sRessource);
                }
              }
            }
          }
        }
      } else {
        string sListeOptionen;
        if (FendaDor.Configuration.ReadLine(
              parent: StücklisteXTNames.StücklisteXT,
              fieldname: StücklisteXTNames.ListeOptionen,
              value: out sListeOptionen) == true) {

          // Every sheet of the imported workbook is read.
          DataSet dsListeOptionen = CommonLib.XlsxIO.ImportXlsx(sListeOptionen, false, true); 

          foreach (DataTable dtListeOptionen in dsListeOptionen.Tables) {
            foreach (DataRow drOption in dtListeOptionen.Rows) {
              // A row counts only when its first cell is non-blank. Its first cell is not added;
              // every non-blank cell from column 1 on is. Example: a row "Gruppe", "Länge", "",
              // "Breite" adds "Länge" and "Breite". A sheet with one column adds nothing, because
              // Range(1, 0) is empty.
              if (string.IsNullOrWhiteSpace(drOption[0]?.ToString()) == false) {
                foreach (string st in Enumerable.Range(1, dtListeOptionen.Columns.Count - 1)
                    .Select(col => drOption[col]?.ToString())
                    .Where(st => string.IsNullOrWhiteSpace(st) == false)) {
                  if (LstÜbrigeTabellenspalten.Contains(st) == false) {
                    LstÜbrigeTabellenspalten.Add(st);
                  }
                }
              }
            }
          }
        }
      }

      if (FendaDor.Configuration.ReadLine(
            parent: StücklisteXTNames.StücklisteXT_Vorlagen,
            fieldname: StücklisteXTNames.AllgemeineDatentabelle,
            value: out string sTemplateSchablone) == true) {

        DataTable dtTemplateSchablone = FendaDor.ConfigurationConverters.Xml2DataTable(
          tableName: StücklisteXTNames.AllgemeineDatentabelle,
          value: sTemplateSchablone);
    
        foreach (DataRow drTemplate in dtTemplateSchablone.Rows) {
          // The Aktiv cell must hold a boxed bool. DBNull or a text "True" fails the is-check, and
          // the template is skipped.
          if (drTemplate[StücklisteXTNames.StücklisteXT_Aktiv] is bool) {
            if ((bool)drTemplate[StücklisteXTNames.StücklisteXT_Aktiv] == true) {
              if (string.IsNullOrWhiteSpace(drTemplate[StücklisteXTNames.StücklisteXT_Quelle]?.ToString()) == false) {
                string sTemplate = drTemplate[StücklisteXTNames.StücklisteXT_Quelle].ToString();
                if (LstÜbrigeTabellenspalten.Contains(sTemplate) == false) {
                  LstÜbrigeTabellenspalten.Add(sTemplate);
                }
              }
            }
          }
        }
      }

      // The list is copied into a one-column table so that a DataView can sort it and bind it as
      // the drop-down source.
      DataTable dtColumns = new DataTable(StücklisteXTNames.DialoglabelSchablone);
      dtColumns.Columns.Add(StücklisteXTNames.Def_Quelle_Def, typeof(string));
      foreach (string column in LstÜbrigeTabellenspalten) {
        DataRow drColumn = dtColumns.NewRow();
        drColumn[StücklisteXTNames.Def_Quelle_Def] = column;
        dtColumns.Rows.Add(drColumn);
      }

      DataView dv = dtColumns.AsDataView();
      int maxWidth = 0;
      c = new DataGridViewComboBoxColumn {
        Name = StücklisteXTNames.Def_Quelle_Def, 
        HeaderText = StücklisteXTNames.QuellspalteLabel, 
        DataSource = dv, 
        DataPropertyName = StücklisteXTNames.Def_Quelle_Def, 
        DisplayMember = StücklisteXTNames.Def_Quelle_Def, 
        ValueMember = StücklisteXTNames.Def_Quelle_Def 
      };
      // The sort is applied to the view after it is set as DataSource, so the drop-down lists the
      // names ordered by the column named in Dv_Quelle_Dv rather than in collection order.
      dv.Sort = StücklisteXTNames.Dv_Quelle_Dv;
      // The widest entry, measured with the sourceGrid cell font, plus the width of a vertical
      // scroll bar sets the drop-down width, so the longest name is not clipped when the list
      // scrolls.
      foreach (DataRow dr in dtColumns.Rows) {
        if ((dr[0] is DBNull) == false) {
          maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText((string)dr[0], sourceGrid.DefaultCellStyle.Font).Width);
        }
      }
      c.DropDownWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
      // Setting HeaderCell.Value replaces the HeaderText given in the initializer, so the header
      // shows Def_Quelle_Def.
      c.HeaderCell.Value = StücklisteXTNames.Def_Quelle_Def;
      return c;
    }


    /// <summary>
    /// Creates the combo box column offering the number formats.
    /// </summary>
    private DataGridViewColumn CreateUnitColumn() {
      DataGridViewComboBoxColumn c;
      int maxWidth = 0, Index;
      string[] FormatChoices = { 
        StücklisteXTNames.Ganze_Zahl, 
        StücklisteXTNames.Integer, 
        StücklisteXTNames.Gleitkommazahl, 
        StücklisteXTNames.Gleitpunktzahl, 
        StücklisteXTNames.Gleitfließpunktzahl 
      };
      
      string CurrentChoice;

      for (Index = 0; Index < FormatChoices.Length; Index++) {
        CurrentChoice = FormatChoices[Index];
        // Widths are measured with the FilterGrid cell font, not the font of the grid that shows
        // the column.
        int Breite = TextRenderer.MeasureText(CurrentChoice, FilterGrid.DefaultCellStyle.Font).Width;
        if (Breite > maxWidth) {
          maxWidth = Breite;
        }
      }

      // With a string array as DataSource and no DisplayMember or ValueMember, the stored cell
      // value is the chosen format text itself.
      c = new DataGridViewComboBoxColumn {
        Name = StücklisteXTNames.Def_Typ_Def, 
        HeaderText = StücklisteXTNames.Def_Typ_Def, 
        DataSource = FormatChoices, 
        DataPropertyName = StücklisteXTNames.Def_Typ_Def
      };
      c.DropDownWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
      c.HeaderCell.Value = StücklisteXTNames.Def_Typ_Def;
      
      return c;
    }


    /// <summary>
    /// Shows the placeholder editor when a new editing control of the first column is shown.
    /// </summary>
    private void HandleEditingControlShowing(
          object? ErrorsSender,
          DataGridViewEditingControlShowingEventArgs ErrorsEventArgs) {


      // Only edits in column 0 open the placeholder editor. The check reads the first selected
      // cell, while the editor is placed at CurrentCell.
      if (BomTableGrid.SelectedCells.Count > 0) {
        if (BomTableGrid.SelectedCells[0].ColumnIndex == 0) {
          // Recording the shown editing control means that showing the same control again does not
          // reopen the placeholder editor; a different control does.
          if ((this.LastFocusedControl is null) || (ErrorsEventArgs.Control != this.LastFocusedControl)) {
            ITPlatzhalterEingabe.PathHighlightEditor.ShowForCell(BomTableGrid, BomTableGrid.CurrentCell.RowIndex, BomTableGrid.CurrentCell.ColumnIndex);
            this.LastFocusedControl = ErrorsEventArgs.Control;
          }
        }
      }
    }


    /// <summary>
    /// Handle the validation of the source and name cells of a row.
    /// </summary>
    private void ValidateRowEntry(
          object? ErrorsSender, 
          DataGridViewCellCancelEventArgs ErrorsEventArgs) {
      
      int i = 0, iReplacementCount = -1;
      DataRow drQuelle;
      string sQuelle, sStartsWithNumber, sInvalidCharsForComparison = string.Empty;

      // Cancel and ErrorText are reset first, so a row that now passes loses the error text left
      // by an earlier failed check.
      ErrorsEventArgs.Cancel = false;
      
      this.BomTableGrid.Rows[ErrorsEventArgs.RowIndex].ErrorText = String.Empty;

      // Rows with no bound item, and row indexes that throw IndexOutOfRangeException, are left
      // unchecked and can be left.
      try {
        if (BomTableGrid.Rows[ErrorsEventArgs.RowIndex].DataBoundItem == null) {
          return;
        }
      
      } catch (IndexOutOfRangeException) {
        return;
      }

      drQuelle = (BomTableGrid.Rows[ErrorsEventArgs.RowIndex].DataBoundItem as DataRowView).Row;
      // DBNull and non-string values both become null here, so the IsNullOrEmpty checks below
      // treat them as empty.
      sQuelle = drQuelle[StücklisteXTNames.Def_Quelle_Str] is DBNull ? null : drQuelle[StücklisteXTNames.Def_Quelle_Str] as string;
      sStartsWithNumber = drQuelle[StücklisteXTNames.Def_Name_Str] is DBNull ? null : drQuelle[StücklisteXTNames.Def_Name_Str] as string;
      List<string> ErrorSender = new List<string>();
      
      // A missing source and a bad name are checked independently, so both messages can be
      // collected for one row.
      if (String.IsNullOrEmpty(sQuelle) == true) {

        ErrorSender.Add(StücklisteXTNames.ErrorsSender_Quelle);
        ErrorsEventArgs.Cancel = true;
      }
      
      if (String.IsNullOrEmpty(sStartsWithNumber) == true) {

        ErrorSender.Add(StücklisteXTNames.Name_StartsWithNumber);
        ErrorsEventArgs.Cancel = true;
      } else {

        sInvalidCharsForComparison = String.Empty;
        // sInvalidCharsForComparison collects every column letter met before the number parses,
        // not just a leading run; "A1B2" collects "A" and parses "1B2" as false, then collects "B"
        // and parses 2.
        for (i = 0; i < sStartsWithNumber.Length; i++) {
          // Each character is upper-cased before the lookup, so a lower-case letter matches an
          // upper-case entry in ColumnLetters; the original-case character is what
          // gets collected.
          if (StücklisteXTNames.ColumnLetters.Contains(sStartsWithNumber[i].ToString().ToUpper()) == true) {
            sInvalidCharsForComparison = string.Concat(sInvalidCharsForComparison, sStartsWithNumber[i].ToString());
          } else if (sInvalidCharsForComparison.Length > 0) {
            // Once a run of column letters has started, the rest of the name must parse as a
            // whole integer; "AB12" gives 12 and stops the scan, while "AB12x" fails to parse and
            // the loop goes on.
            if (int.TryParse(sStartsWithNumber.Substring(i), out iReplacementCount) == true) {
              break;
            }
          }
        }
        // The name is rejected when no column letter was found or when the number after them
        // is missing or below 1, so "AB0" and "AB" both fail, and iReplacementCount keeps its
        // initial -1 when nothing parsed.
        if ((string.IsNullOrWhiteSpace(sInvalidCharsForComparison) == true) || (iReplacementCount < 1)) {
          
          ErrorSender.Add(StücklisteXTNames.Name_StartsWithNumber);
          ErrorsEventArgs.Cancel = true;
        }
      }
    
      // The messages are joined with line breaks into the row ErrorText. Cancel keeps the focus on
      // the row until the entries are corrected.
      if (ErrorsEventArgs.Cancel == true) {
        if (ErrorSender.Count > 0) {
          this.BomTableGrid.Rows[ErrorsEventArgs.RowIndex].ErrorText = String.Join(
            separator: System.Environment.NewLine, 
            values: ErrorSender);
        }
      }
    }


    /// <summary>
    /// Converts the format text of the edited row to upper case.
    /// </summary>
    private void NormalizeCellText(
          object? ErrorsSender, 
          DataGridViewCellEventArgs ErrorsEventArgs) {

      // IndexOutOfRangeException from an invalid row index ends the handler silently.
      try {
        if (this.BomTableGrid.Rows[ErrorsEventArgs.RowIndex].DataBoundItem != null) {
        
          DataRow DataSetCheck = (this.BomTableGrid.Rows[ErrorsEventArgs.RowIndex].DataBoundItem as DataRowView).Row;
        
          // Only a non-empty string in Def_Format2_Str is upper-cased in the bound DataRow; DBNull
          // and non-string values are left as they are.
          if (DataSetCheck[StücklisteXTNames.Def_Format2_Str] is DBNull == false) {
            if (string.IsNullOrEmpty(DataSetCheck[StücklisteXTNames.Def_Format2_Str] as string) == false) {
              DataSetCheck[StücklisteXTNames.Def_Format2_Str] = (DataSetCheck[StücklisteXTNames.Def_Format2_Str] as string).ToUpper();
            }
          }
        }
      } catch (IndexOutOfRangeException) {
        return;
      }
    }


    /// <summary>
    /// Updates the text of the unit conversion group.
    /// </summary>
    private void OnUseUnitsChanged(
          object? Sender, 
          EventArgs e) {
    
      UpdateUnitGroupText();
    }


    /// <summary>
    /// Stores the cell formatting when the unit changes.
    /// </summary>
    private void OnUnitSelectionChanged(
          object? Sender, 
          EventArgs e) {
    
      // The unit, decimal, factor and formatting handlers all do the same work. A change in any
      // one of these controls rewrites the whole JSON from the current values of all of them.
      UpdateCellFormatting();
    }


    /// <summary>
    /// Stores the cell formatting when the decimal places change.
    /// </summary>
    private void OnDecimalPlacesChanged(
          object? Sender, 
          EventArgs e) {
    
      UpdateCellFormatting();
    }


    /// <summary>
    /// Stores the cell formatting when the conversion factor changes.
    /// </summary>
    private void OnConversionFactorChanged(
          object? Sender, 
          EventArgs e) {
      
      UpdateCellFormatting();
    }


    /// <summary>
    /// Stores the cell formatting when the formatting changes.
    /// </summary>
    private void OnFormattingChanged(
          object? Sender, 
          EventArgs e) {
      
      UpdateCellFormatting();
    }


    /// <summary>
    /// Stores the unit conversion settings as JSON in the selected row.
    /// </summary>
    private void UpdateCellFormatting() {

      // Control changes made while IsUpdating is set never reach the row.
      if (IsUpdating == true) {
        return;
      }
      
      // With inch scaling on and no unit chosen, nothing is stored, and ScaleCombo.SelectedItem is
      // not read while it is null.
      if ((this.ScaleInchRadio.Checked == true) && (this.ScaleCombo.SelectedIndex < 0)) {
        return;
      }
      
      DataGridViewRow CurrentRow;
      // The row is written only when TryGetSingleSelectedRow returns true.
      if (TryGetSingleSelectedRow(this.BomTableGrid, out CurrentRow) == true) {

        CellFormatting SerializeCellAttributes = new CellFormatting();
        // Units is set only for inch scaling; otherwise it keeps the default of a new
        // CellFormatting.
        if (this.ScaleInchRadio.Checked == true) {
          SerializeCellAttributes.Units = this.ScaleCombo.SelectedItem.ToString();
        }
        SerializeCellAttributes.ConversionFactor = this.conversionFactorBox.DoubleValue;
        // DecimalPlaces holds the selected index of ScaleUnitCombo, not the item text, and is -1
        // when nothing is selected.
        SerializeCellAttributes.DecimalPlaces = this.ScaleUnitCombo.SelectedIndex;
    
        // The serialized text overwrites whatever Def_Muster_Def held before, so earlier settings
        // of that row are not merged.
        string? JSonCurrentSelectionText = JsonSerializer.Serialize<CellFormatting>(SerializeCellAttributes);
        (CurrentRow.DataBoundItem as DataRowView).Row[StücklisteXTNames.Def_Muster_Def] = JSonCurrentSelectionText;
      }
    }


    /// <summary>
    /// Sets the text of the unit conversion group.
    /// </summary>
    private void UpdateUnitGroupText() {

      if (IsUpdating == true) {
        return;
      }
      
      // The group caption is set to the same fixed text whatever the checkbox state is.
      this.ConfigGroup.Text = StücklisteXTNames.AllgemeineEinheitenumrechnung;
    
    }


    /// <summary>
    /// Commits the current edit of the display grid.
    /// </summary>
    private void CommitDetailEdit(
          object? Sender, 
          EventArgs e) {
      
      // Commits the value of the cell being edited in sourceGrid to its data source without
      // waiting for the cell to lose focus.
      sourceGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }


    /// <summary>
    /// Handle the display of the format combo boxes.
    /// </summary>
    private void HandleComboEditorShowing(
          object? sender, 
          DataGridViewEditingControlShowingEventArgs e) {
          
      // Editing controls that are not combo boxes are ignored.
      ComboBox? ComparisonCell = e.Control as ComboBox;
      if (ComparisonCell != null) {
      
        if (this.sourceGrid.Columns[this.sourceGrid.CurrentCell.ColumnIndex].Name == StücklisteXTNames.Def_Format2_Def) {

          // The cursor position at the moment the editor appears is kept in ContextMenuLocation.
          this.ContextMenuLocation = Cursor.Position;
          
          this.SortCombo = ComparisonCell;
          // Removing before adding keeps a single OnAddPropertyClick subscription when the same
          // combo box is shown again. Removing a handler that was never attached has no effect.
          this.SortCombo.SelectionChangeCommitted -= new System.EventHandler(this.OnAddPropertyClick);
          this.SortCombo.SelectionChangeCommitted += new System.EventHandler(this.OnAddPropertyClick);
        }
      } 
    }


    private void OnHeaderSaveClick(object sender, EventArgs e) {
    }
  }
}
