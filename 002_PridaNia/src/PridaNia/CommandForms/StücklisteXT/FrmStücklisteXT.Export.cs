/*
 * Exports the rows currently shown in the BOM grid to an Excel workbook, a CSV file, or both,
 * depending on which export checkboxes are ticked. ExportBom first checks the chosen options and
 * makes sure the output folder exists. It then copies the grid's DataView into a DataTable and
 * uses the table behind sourceGrid (etb) to look up settings for each column. For Excel it opens a
 * template or creates a workbook, fills header cells from a layout table, writes the column
 * headers, then writes each grid row, adding thumbnails or QR images and optionally jumping to
 * fixed page positions. The CSV path copies the same table, may add a row of assembly property
 * values at the top, and writes it as UTF-8. Unless AutorunConfig is set, each path offers to open
 * the file it wrote.
 */
using Inventor;
using Microsoft.WindowsAPICodePack.Shell;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.XlsIO;
using Syncfusion.XlsIO.Implementation;
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Globalization;
using CommonLib;
using CommonTools;
using System.Text;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Grouping;
using System.Data.Common;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using File = System.IO.File;
using Image = System.Drawing.Image;
using Path = System.IO.Path;
using Syncfusion.Windows.Forms.PdfViewer;
using Syncfusion.PdfViewer;
using Syncfusion.Pdf;

namespace PridaNia.CommandForms.StücklisteXT
{
    public partial class FrmStücklisteXT : SfForm
    {
        /// <summary>
        /// Click handler for the export. Problems found before any file is written end the method
        /// with a message box, and failures while writing are caught and shown as a message instead
        /// of being thrown to the caller.
        /// </summary>
        private void ExportBom(object sender, EventArgs e)
        {
            // With neither format selected there is nothing to produce, so the method stops before
            // creating folders or reading the grid.
            if (!ExcelExportCheck.Checked && !CsvExportCheck.Checked)    // Excel und CSV
            {
                MessageBoxAdv.Show(this, StringTable.hvk(130500), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (ExcelExportCheck.Checked)  // excel Datei
            {
                if (OpenExistingCheck.Checked)    // vorhandene Excel Datei verwenden
                {
                    // The template check only runs when Excel output uses an existing file. A
                    // CSV-only export never needs the template.
                    if (!File.Exists(InputPathBox.Text))  // Excel Vorlage ist nicht vorhanden
                    {
                        MessageBoxAdv.Show(this, StringTable.hvk(130540), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // Runs before NumbersLabel.Text is read as the output path below. DoEvents lets
            // pending UI messages run before the long, blocking export starts.
            UpdateOutputFileName();
            System.Windows.Forms.Application.DoEvents();

            // Pfadname für Excel Datei alsVerzeichnis anlegen, falls es noch nicht vorhanden ist
            string verzeichnis = Path.GetDirectoryName(NumbersLabel.Text);
            // If the folder cannot be created, the failing folder name is appended to the message
            // and nothing is exported.
            if (!Directory.Exists(verzeichnis))
            {
                try
                {
                    Directory.CreateDirectory(verzeichnis);
                }
                catch
                {
                    MessageBoxAdv.Show(this, StringTable.hvk(130434) + verzeichnis, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Datenquelle für die Gridanzeige zum Schreiben in ein neues Data Table verwenden
            DataView cdv = (BomGrid.DataSource as DataTable)?.DefaultView;
            // If the grid is not bound to a DataTable, the method returns silently.
            if (cdv == null) return;
            // ToTable takes a snapshot of the view, so only the rows passing the current filter
            // are exported, in the current sort order.
            DataTable dt = cdv.ToTable();

            // für Color Styling das DGV mit den Standardspalten verwenden
            DataTable etb = (DataTable)sourceGrid.DataSource;

            // The export needs at least one row, a non-empty output path, and a template path when
            // template mode is on. Otherwise the error message in the else branch is shown.
            if (dt != null && dt.Rows.Count > 0 && NumbersLabel.Text.Length > 0 && (!OpenExistingCheck.Checked || InputPathBox.Text.Length > 0)) // Vorlage vorhanden
            {
                bool IstExcel = false;
                if (ExcelExportCheck.Checked) IstExcel = true;
                if (IstExcel)
                {
                    string exlpfad = string.Empty;
                    // exlposp is the save target and exlpfad the file that is opened. When the two
                    // paths differ, the template itself is never written to.
                    string exlposp = NumbersLabel.Text;
                    if (OpenExistingCheck.Checked)   // vorhandene Datei öffnen
                    {
                        exlpfad = InputPathBox.Text;
                    }
                    try
                    {
                        // Excel-Programm Initialisieren
                        using (ExcelEngine excelEngine = new ExcelEngine())
                        {
                            IWorkbook workbook;
                            if (OpenExistingCheck.Checked)
                            {
                                // The template is opened in place and later saved under the new
                                // name. Without a template, a blank workbook is created.
                                workbook = excelEngine.Excel.Workbooks.Open(exlpfad);
                            }
                            else
                            {
                                workbook = excelEngine.Excel.Workbooks.Create();
                            }
                            // Only the first worksheet receives header values, column headers and
                            // data.
                            IWorksheet worksheet = workbook.Worksheets[0];
                            // The implementation type is needed for the pixel-based row height and
                            // column width calls used throughout the export.
                            WorksheetImpl worksheetImpl = worksheet as WorksheetImpl;

                            // Kopfdaten bearbeiten
                            if (HeaderRowCheck.Checked)  // Kopfdaten werden gedruckt
                            {
                                // The header layout table is loaded only while the grid has no
                                // data source, so later exports reuse the table already bound.
                                if (BomTableGrid.DataSource == null)     // Tabelle der Kopfdaten für den Ausgabetyp befüllen
                                {
                                    // The table name is built from the store prefix, a fixed
                                    // string and the selected BOM filter.
                                    string abfrage = LayoutTableStore.TablePrefix + StringTable.hvk(130488) + BomFilterComboBox.SelectedItem ?? "";
                                    BomTableGrid.DataSource = LayoutTableStore.GetOrCreateTable(abfrage);
                                }
                                // Kopfdaten bearbeiten
                                // Parameter in XY-Feldern werden ersetzt
                                foreach (DataRow dr in ((DataTable)BomTableGrid.DataSource).Rows)
                                {
                                    // Each header row is wrapped in its own try block. A row with
                                    // an unknown column or a bad cell address is skipped silently,
                                    // and the other rows are still written.
                                    try
                                    {
                                        // exlvar holds the variable text configured for this
                                        // header cell.
                                        string exlvar = dr[StringTable.hvk(130490)].ToString().Trim();
                                        string exlstr = string.Empty;

                                        // A value that starts with the configured prefix
                                        // (case-insensitive) and ends with the configured closing
                                        // text is treated as a sum over a grid column, not as a
                                        // variable to resolve.
                                        if(exlvar.StartsWith(StringTable.hvk(130407), StringComparison.OrdinalIgnoreCase) && exlvar.EndsWith(StringTable.hvk(130410)))
                                        {
                                            // Removes the prefix and then the final character,
                                            // leaving the name of the grid column to sum.
                                            string roo = exlvar.Substring(StringTable.hvk(130407).Length);
                                            roo = roo.Substring(0, roo.Length - 1);
                                            double gmp = 0;
                                            string zspz = string.Empty;
                                            // If the grid has no such column, the result is -1
                                            // (set below) instead of a sum.
                                            if(BomGrid.Columns.Contains(roo))
                                            {
                                                foreach (DataGridViewRow dvz in BomGrid.Rows)
                                                {
                                                    double zsmp = 0;
                                                    // Only the leading run of digits and commas in the
                                                    // cell text counts as the number. The rest of the
                                                    // text is treated as the unit. For "12,5 mm" the
                                                    // builder collects "12,5", and the remainder is "
                                                    // mm".
                                                    string zsoz = dvz.Cells[roo].Value.ToString();
                                                    StringBuilder zsbg = new StringBuilder();

                                                    for (int i = 0; i < zsoz.Length; i++)
                                                    {
                                                        char zszc = zsoz[i];
                                                        if (char.IsDigit(zszc) || zszc == ',')  // Ziffer oder Komma
                                                        {
                                                            zsbg.Append(zszc);
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }
                                                    }

                                                    // The parse uses the current culture, so with a
                                                    // comma as decimal separator "12,5" becomes 12.5. A
                                                    // failed parse leaves zsmp at 0, and that row adds
                                                    // nothing to the sum.
                                                    double.TryParse(zsbg.ToString(), out zsmp);
                                                    // The unit is taken from the first row only, so
                                                    // every later row is assumed to use the same unit.
                                                    if (zspz == string.Empty) zspz = zsoz.Substring(zsbg.Length);   // erstes Auftreten der Maßeinheit
                                                    // The quantity multiplier defaults to 1. It is
                                                    // replaced only when exactly one etb row matches the
                                                    // count selector and that row's named grid column
                                                    // holds an integer. For example, 12.5 with a count
                                                    // of 4 adds 50.
                                                    int pz = 1;
                                                    var rf = etb.Select(StringTable.hvk(130314)); // Spaltenname der Anzahl
                                                    if (rf.Length == 1)
                                                    {
                                                        string cn = rf[0][StringTable.hvk(130791)].ToString();
                                                        if (int.TryParse(dvz.Cells[cn].Value.ToString(), out int ns))
                                                        {
                                                            pz = ns;
                                                        }
                                                    }

                                                    // gmp accumulates quantity times value over all
                                                    // displayed grid rows.
                                                    gmp += pz * zsmp;
                                                }
                                            }
                                            else
                                            {
                                                gmp = -1;
                                            }

                                            // The total is rounded to the active document's length
                                            // display precision and the unit is appended. For
                                            // example, 37.456 at precision 2 gives "37.46"
                                            // followed by " mm".
                                            exlstr = $"{Math.Round(gmp, ((Document)InventorApp.ActiveDocument).UnitsOfMeasure.LengthDisplayPrecision)}{zspz}";
                                        }
                                        else
                                        {
                                            // The context value is passed only when filtering is
                                            // on and a context is selected; otherwise an empty
                                            // string is passed.
                                            string umv = (!FilterCheckBox.Checked || ContextComboBox.SelectedItem == null) ? string.Empty : ContextComboBox.SelectedItem.ToString();
                                            // Any other header text is resolved by
                                            // Umgebungsvariable.Auflösen against the Inventor
                                            // application and the active document.
                                            exlstr = Umgebungsvariable.Auflösen(exlvar, InventorApp, (Document)InventorApp.ActiveDocument, umv);
                                        }
                                        // The target cell is stored as an address such as "B3". It
                                        // is split into column letters and a row number, and the
                                        // letters are turned into a column index for Range[row,
                                        // column].
                                        string ind = dr[StringTable.hvk(68230)].ToString();
                                        string spa = string.Empty;
                                        int zei = 0;
                                        XlsxIO.ParseCellCoordinate(ind, out spa, out zei);
                                        int spi = XlsxIO.ColumnLetterToColumnIndex(spa);
                                        worksheet.Range[zei, spi].Value = exlstr;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // aks is the sheet row being written. It starts at the configured
                            // start row and moves forward after every data row and page jump.
                            int aks = (int)StartRowInput.Value;  // Kopfzeile in Arbeitsblatt
                            // stileinh is passed by ref to every WriteColumnHeaders call,
                            // including the repeats written after page breaks.
                            IStyle[] stileinh = null;
                            // Zeilenkopf schreiben
                            WriteColumnHeaders(dt, etb, worksheet, aks, ref stileinh);

                            // The header row height is read before data rows change any heights.
                            // With AdjustRowHeightCheck on, it is taken from the row above the
                            // start row. It is used only when headers are repeated after a page
                            // jump.
                            int zeiHoeKopf = worksheetImpl.GetRowHeightInPixels(aks);    // Höhe der Kopfzeile aus der Vorlage
                            if (AdjustRowHeightCheck.Checked)                   // Zeilenkopf der Vorlage einfrieren
                            {
                                zeiHoeKopf = worksheetImpl.GetRowHeightInPixels(aks - 1);  // Höhe der Kopfzeile aus der Vorlage
                            }
                            // The height of the start row is applied to every data row written
                            // below, so all data rows match the template's first data row.
                            int zeiHoeZei = worksheetImpl.GetRowHeightInPixels(aks);       // Höhe der Datenzeilen aus der Vorlage
                            // zl empty rows are left after each data row.
                            int zl = (int)EmptyRowsInput.Value;    // Leerzeilen zwischen den Datenzeilen

                            // Datenquelle befüllen
                            int blt = 1;
                            // Page settings checked after each row. zkl is the row limit on page
                            // 1, spr the offset from which later page starts are computed, mnh the
                            // row distance between page starts, and rzz the number of rows from a
                            // page start to its limit.
                            int mnh = (int)OtherPagesBreakInput.Value;
                            int rzz = (int)OtherPagesDataToInput.Value;
                            int zkl = (int)FirstPageBreakUpDown.Value;
                            int spr = (int)FirstPageBreakInput.Value;
                            // Values are read from the displayed grid rows by column name, while
                            // dt supplies which columns exist and how each maps to Excel.
                            foreach (DataGridViewRow dgr in BomGrid.Rows)
                            {
                                for (int sp = 0; sp < dt.Columns.Count; sp++)
                                {
                                    // If exactly one etb row matches this column and its flag is a
                                    // bool set to false, the column is not written for any row.
                                    var cf = etb.Select(StringTable.hvk(68235) + dt.Columns[sp].ColumnName + StringTable.hvk(68262));
                                    if (cf.Length == 1)
                                    {
                                        object obw = cf[0][StringTable.hvk(69074)];
                                        if (obw is bool)
                                        {
                                            bool bct = (bool)obw;
                                            if (!bct) { continue; }
                                        }
                                    }

                                    // Only columns carrying extended properties are exported.
                                    // Item3 of the stored tuple holds the target Excel column
                                    // letters.
                                    if(dt.Columns[sp].ExtendedProperties.Count > 0)      // Spaltenname ist nicht leer
                                    {
                                        int spv = XlsxIO.ColumnLetterToColumnIndex(((ValueTuple<string, string, string>)dt.Columns[sp].ExtendedProperties[StringTable.hvk(67317)]).Item3);
                                        // DGV-Spaltenname ermitteln (Kommentar steht später in der Tabelle = Spaltenname des DGV!
                                        string spn = dt.Columns[sp].ColumnName;
                                        // Two special columns are read from the grid column named
                                        // in their etb row instead of a grid column with the same
                                        // name.
                                        if(dt.Columns[sp].ColumnName == StringTable.hvk(67230))
                                        {
                                            var dof = etb.Select(StringTable.hvk(67136));
                                            if (dof.Length == 1)
                                            {
                                                spn = (string)dof[0][StringTable.hvk(130791)];
                                            }
                                        }
                                        if (dt.Columns[sp].ColumnName == StringTable.hvk(69703))
                                        {
                                            var tg = etb.Select(StringTable.hvk(71288));
                                            if (tg.Length == 1)
                                            {
                                                spn = (string)tg[0][StringTable.hvk(130791)];
                                            }
                                        }
                                        else if (dt.Columns[sp].ColumnName == StringTable.hvk(71436) || dt.Columns[sp].ColumnName == StringTable.hvk(71453) || dt.Columns[sp].ColumnName == StringTable.hvk(71463))
                                        { 
                                            // These three columns are never written to Excel.
                                            continue;
                                        }

                                        DataGridViewCell zll = dgr.Cells[spn];
                                        // A null cell leaves the Excel cell as it is in the
                                        // template.
                                        if(zll.Value != null)
                                        {
                                            // Image columns never produce text. After any picture
                                            // is added, the loop moves on to the next column.
                                            if (BomGrid.Columns[spn] is DataGridViewImageColumn)    // Zeilenbild
                                            {
                                                if (dt.Columns[sp].ColumnName == StringTable.hvk(67230))
                                                {
                                                    // The Inventor document for the row is found by the
                                                    // name stored in another column, and its thumbnail
                                                    // is read from the file through the Windows shell.
                                                    string idn = (string)dgr.Cells[StringTable.hvk(71436)].Value;
                                                    Document doc = InventorApp.Documents.get_ItemByName(idn);
                                                    try
                                                    {
                                                        // The picture size defaults to 32 pixels. With a
                                                        // fixed width, the selected width is applied to the
                                                        // column; otherwise the column's current width is
                                                        // used. Widths above 32 use the medium thumbnail
                                                        // instead of the small one.
                                                        int grm = 32;
                                                        if (FixedColumnWidthCheck.Checked)
                                                        {
                                                            grm = Convert.ToInt32(ColumnWidthComboBox.SelectedItem.ToString());
                                                            worksheetImpl.SetColumnWidthInPixels(spv, grm);
                                                        }
                                                        else
                                                        {
                                                            grm = worksheetImpl.GetColumnWidthInPixels(spv);
                                                        }
                                                        
                                                        var shl = ShellFile.FromFilePath(doc.FullFileName);
                                                        System.Drawing.Bitmap bmp = shl.Thumbnail.SmallBitmap;
                                                        if(grm > 32) bmp = shl.Thumbnail.MediumBitmap;
                                                        IPictureShape picture = worksheet.Pictures.AddPicture(aks, spv, bmp);
                                                        picture.Height = grm;
                                                        picture.Width = grm;
                                                        // The thumbnail is scaled to a square of grm pixels
                                                        // at the current row and column, and it resizes
                                                        // together with its cell.
                                                        picture.IsSizeWithCell = true;
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                else if (dt.Columns[sp].ColumnName == StringTable.hvk(69703))
                                                {
                                                    // The QR content comes from the grid column named in
                                                    // the text box. A missing column, a non-string value
                                                    // or blank text means no picture is added.
                                                    if (dt.Columns.Contains(QrContentTextBox.Text))
                                                    {
                                                        if (dgr.Cells[QrContentTextBox.Text].Value is string blg)
                                                        {
                                                            if (!string.IsNullOrWhiteSpace(blg))
                                                            {
                                                                try
                                                                {
                                                                    int grm = 32;
                                                                    if (FixedColumnWidthCheck.Checked)
                                                                    {
                                                                        grm = Convert.ToInt32(ColumnWidthComboBox.SelectedItem.ToString());
                                                                        worksheetImpl.SetColumnWidthInPixels(spv, grm);
                                                                    }
                                                                    else
                                                                    {
                                                                        grm = worksheetImpl.GetColumnWidthInPixels(spv);
                                                                    }
                                                                    // The QR image is built from the content, the chosen
                                                                    // format, the column width, the scale and the size
                                                                    // setting. Unlike the thumbnail, its size is not set
                                                                    // afterwards.
                                                                    Image grp = GenerateQrCode(blg, ImageFormatComboBox.SelectedIndex, grm, (int)ImageScaleUpDown.Value, ImageSizeComboBox.SelectedItem.ToString());
                                                                    IPictureShape picture = worksheet.Pictures.AddPicture(aks, spv, grp);
                                                                    picture.IsSizeWithCell = true;
                                                                }
                                                                catch
                                                                {
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                continue;
                                            }
                                            else if (dt.Columns[sp].DataType == typeof(int))  // Zelle enthält nur Ziffern
                                            {
                                                // An integer column whose text does not parse falls
                                                // through to the plain text write at the end.
                                                if (int.TryParse(zll.Value.ToString(), out int zti))
                                                {
                                                    // With NumberFormatCheck off, the value is stored as
                                                    // a number. With it on, the text radio writes it as
                                                    // text and the string radio writes it with a
                                                    // configured prefix in front. If neither radio is
                                                    // checked, nothing is written.
                                                    if (!NumberFormatCheck.Checked)
                                                    {
                                                        worksheet.Range[aks, spv].Number = zti;
                                                        continue;
                                                    }
                                                    else if (TextFormatRadio.Checked)
                                                    {
                                                        worksheet.Range[aks, spv].Text = zll.Value.ToString();
                                                        continue;
                                                    }
                                                    else if (StringFormatRadio.Checked)
                                                    {
                                                        worksheet.Range[aks, spv].Value2 = StringTable.hvk(68262) + zll.Value.ToString();
                                                        continue;
                                                    }
                                                    continue;
                                                }
                                            }
                                            else if (!NumberFormatCheck.Checked)
                                            {
                                                // Double values are stored as numbers only when
                                                // NumberFormatCheck is off. With it on, they reach
                                                // the plain text write below.
                                                if (dt.Columns[sp].DataType == typeof(Double)) // Zellinhalt enthält nur DoubleWerte
                                                {
                                                    if (double.TryParse(zll.Value.ToString(), out double doz))
                                                    {
                                                        if (!NumberFormatCheck.Checked)
                                                        {
                                                            worksheet.Range[aks, spv].Number = doz;
                                                            continue;
                                                        }
                                                        else if (TextFormatRadio.Checked)
                                                        {
                                                            worksheet.Range[aks, spv].Text = zll.Value.ToString();
                                                            continue;
                                                        }
                                                        else if (StringFormatRadio.Checked)
                                                        {
                                                            worksheet.Range[aks, spv].Value2 = StringTable.hvk(68262) + zll.Value.ToString();
                                                            continue;
                                                        }
                                                        continue;
                                                    }
                                                }
                                            }

                                            // Every value not handled above is written as its
                                            // text.
                                            worksheet.Range[aks, spv].Text = zll.Value.ToString();
                                        }
                                    }
                                }
                                // Zeilenhöhe für die aktuelle Zeile setzen
                                worksheetImpl.SetRowHeightInPixels(aks, zeiHoeZei);

                                // For example, with aks at 5 and one empty row configured, the
                                // next data row goes to row 7.
                                aks = (aks + 1) + zl;   // Springe eine Zeile weiter + Leerzeile(n)

                                // Länge der aktuellen Seite abrufen und fest einstellen
                                if (PageBreakCheck.Checked)
                                {
                                    // Prüfe, ob mit additionaler Textzeile gedruckt wurde ist blt > 1
                                    bool unb = false;
                                    // blt is the current page number. Example with zkl 40, spr 50,
                                    // mnh 50 and rzz 45: page 1 fills up to row 40 and then jumps
                                    // to row 51. Page 2 ends at row 95 and jumps to row 101. Page
                                    // 3 ends at row 145 and jumps to row 151.
                                    if (blt == 1 && aks >= zkl)
                                    {
                                        aks = spr + 1;
                                        unb = true;
                                    }
                                    else if (blt == 2 && aks >= (spr + rzz))
                                    {
                                        aks = spr + (blt - 1) * mnh + 1;
                                        unb = true;
                                    }
                                    else if (blt > 2 && aks >= (spr + (blt - 2) * mnh + rzz))
                                    {
                                        aks = spr + (blt - 1) * mnh + 1;
                                        unb = true;
                                    }
                                    if (unb)
                                    {
                                        // The page number advances only when a jump actually
                                        // happened.
                                        blt++;
                                        if (RepeatBlockCheck.Checked)
                                        {
                                            // Headers are written again at the new start row, and
                                            // the row above it gets the saved header height.
                                            WriteColumnHeaders(dt, etb, worksheet, aks, ref stileinh);
                                            ((WorksheetImpl)worksheet).SetRowHeightInPixels(aks - 1, zeiHoeKopf);
                                        }
                                    }
                                }
                            }
                            // The workbook is saved to the output path from NumbersLabel.Text,
                            // then closed inside the using block that disposes the engine.
                            workbook.SaveAs(exlposp);
                            workbook.Close();                            
                            // The open-file prompt appears only when AutorunConfig is empty, so an
                            // automated run saves without asking. A return value of 1 opens the
                            // file with its shell association.
                            if (AutorunConfig == string.Empty)
                            {
                                if (MessageBoxAdv.Show(this, StringTable.hvk(71470) + NumbersLabel.Text + StringTable.hvk(76014), this.Text, new[] { StringTable.hvk(76251), StringTable.hvk(76275)}, MessageBoxIcon.Information) == 1)
                                {
                                    System.Diagnostics.Process.Start(new ProcessStartInfo() { FileName = NumbersLabel.Text, UseShellExecute = true });
                                }
                            }
                        }
                    }
                    catch (Exception f)
                    {
                        // Any Excel error is shown as its message, and the CSV export below is
                        // still attempted.
                        MessageBoxAdv.Show(f.Message);
                    }
                }

                // CSV-Datei erstellen
                string csvpf = Path.ChangeExtension(NumbersLabel.Text, StringTable.hvk(76176));
                // The CSV file uses the Excel output path with its extension changed, so both
                // files share a name.
                if(CsvExportCheck.Checked)
                {
                    try
                    {
                        // Tabelle zur Bearbeitung kopieren
                        DataTable csvtb = dt.Copy();

                        // Sichtbarkeitsspalten im Ausdruck weglassen
                        string[] spw = { StringTable.hvk(67230), StringTable.hvk(71436), StringTable.hvk(71453), StringTable.hvk(71463) };
                        // Removes each of the four listed columns if it is present, working on a
                        // copy so dt is not changed.
                        for (int sp = 0; sp < spw.Length; sp++)
                        {
                            string ms = spw[sp];
                            if (csvtb.Columns.Contains(ms))
                            {
                                csvtb.Columns.Remove(ms);
                            }
                        }

                        // Zeile mit Eigenschaftswerten oder Variablen der Baugruppe vor den Kopf einschieben
                        if (CsvFirstRowCheck.Checked && InventorApp.ActiveDocument is AssemblyDocument)   // Eigenschaften der Auftragsnummer hinzufügen
                        {
                            // This is never null here, because the condition above already
                            // requires an assembly document.
                            AssemblyDocument acd = (InventorApp.ActiveDocument is AssemblyDocument) ? (AssemblyDocument)InventorApp.ActiveDocument : null;
                            PropertySets gps = acd.PropertySets;
                            // An extra row is filled column by column from the setting stored in
                            // etb. Columns with an empty setting stay blank.
                            DataRow ztz = csvtb.NewRow();

                            foreach (DataColumn spl in csvtb.Columns)
                            {
                                var sg = etb.Select(StringTable.hvk(68235) + spl.ColumnName + StringTable.hvk(68262)); // Spaltenname abrufen
                                if (sg.Length == 1)
                                {
                                    string zlc = (string)sg[0][StringTable.hvk(76073)];
                                    if (string.IsNullOrEmpty(zlc)) continue;
                                    object gao = null;
                                    // Umgebungsvariable
                                    if (zlc.First() == '{' && zlc.Last() == '}')
                                    {
                                        // A setting wrapped in braces has its braces removed, and
                                        // the remaining text is looked up as a property name.
                                        zlc = zlc.Substring(1, zlc.Length - 1 - 1);
                                        // evtl. Auftragsnummer
                                        gao = CommonTools.PropertiesIO.GetIpropertyValue(gps, zlc, out Type ipvTyp, out string endung);
                                    }
                                    else if (zlc == StringTable.hvk(76487))
                                    {
                                        // One fixed keyword takes the assembly's model state name.
                                        gao = acd.ModelStateName;
                                    }
                                    else if (zlc.First() != '[')  // ist keine Formel --> Consolidated Eigenschaft(Enumerator)
                                    {
                                        // Text not starting with '[' is looked up with a fixed
                                        // prefix added. Text starting with '[' leaves the cell
                                        // empty.
                                        gao = CommonTools.PropertiesIO.GetIpropertyValue(gps, StringTable.hvk(76518) + zlc, out Type ipvTyp, out string endung);
                                    }
                                    // Null property results leave the cell empty instead of
                                    // writing an empty string.
                                    if (gao != null)
                                    {
                                        ztz[spl] = gao.ToString();
                                    }
                                }
                            }
                            // Inserting at index 0 puts the property row ahead of all data rows.
                            csvtb.Rows.InsertAt(ztz, 0);
                        }
                        // In CSV-Datei schreiben
                        string csvmt = CsvExporter.ExportToCsv(csvtb, CultureInfo.CurrentCulture.TextInfo.ListSeparator[0], ExtraOptionCheck.Checked, CsvTitleRowCheck.Checked);
                        // The separator is the first character of the culture's list separator,
                        // for example ';' under a German culture. Encoding.UTF8 writes a byte
                        // order mark at the start of the file.
                        File.WriteAllText(csvpf, csvmt, System.Text.Encoding.UTF8);
                        if (AutorunConfig == string.Empty)
                        {
                            if (MessageBoxAdv.Show(this, StringTable.hvk(76526) + csvpf + StringTable.hvk(76014), this.Text, new[] { StringTable.hvk(76251), StringTable.hvk(76275) }, MessageBoxIcon.Information) == 1)
                            {
                                System.Diagnostics.Process.Start(new ProcessStartInfo() { FileName = csvpf, UseShellExecute = true });
                            }
                        }
                    }
                    catch (Exception f)
                    {
                        // CSV errors are reported in the same way as Excel errors, and the method
                        // then ends.
                        MessageBoxAdv.Show(f.Message);
                    }
                }
            }
            else
            {
                // Reached when there are no rows, no output path, or template mode is on with an
                // empty template path.
                MessageBoxAdv.Show(this, StringTable.hvk(76462), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
