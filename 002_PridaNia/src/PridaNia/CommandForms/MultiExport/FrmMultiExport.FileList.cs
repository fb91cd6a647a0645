/*
 * Builds the DataTable behind the multi-export grid from an Inventor assembly. AddBomRows walks
 * BOM rows and AddReferencedDocuments walks the referenced-document tree, and both pass each
 * document to AddDocumentRow. AddDocumentRow filters by BOM structure and modifiability and works
 * out the drawing save path. It then fills one boolean per export column of the grid and may add
 * drawing rows through AddDrawingRow. EnsureDrawingFilesAvailable fetches missing DXF/PDF files
 * through VaultTools and reports whether a checked kind now exists. All of them share the form's
 * checkbox states, IsCancelled, DocumentCount and the grid's column layout, and rows are keyed by
 * file name so each name is added at most once.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using Path = System.IO.Path;
using ProgressBar = Inventor.ProgressBar;

namespace PridaNia.CommandForms.MultiExport
{
    public partial class FrmMultiExport : Form
    {
        /// <summary>
        /// referenzierte Dokumente der Unterbaugruppen zählen
        /// </summary>
        private void CountReferencedDocuments(AssemblyDocument subAssmDoc)
        {
            // Adds one to DocumentCount for every referenced document and recurses into
            // subassemblies. Nothing is deduplicated, so a part used by two subassemblies is
            // counted once for each of them.
            foreach (_Document thisSubDoc in subAssmDoc.ReferencedDocuments)
            {
                DocumentCount += 1;
                if (thisSubDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    // The recursion ends at documents that are not assemblies, since only
                    // assemblies have further referenced documents.
                    CountReferencedDocuments((AssemblyDocument) thisSubDoc);
                }
            }
        }


        /// <summary>
        /// Walks a BOM level depth-first, adding a row for each component and descending into
        /// ChildRows. Rows skipped by the filters below are not descended into, so their children
        /// never reach the table.
        /// </summary>
        private void AddBomRows(AssemblyComponentDefinition assmDef,
            BOMRowsEnumerator bOMRows,
            DataTable dt, 
            ProgressBar invPrgsBar)
        {
            foreach (BOMRow bRow in bOMRows)
            {
                // Pumps the message loop so a cancel click can set IsCancelled during a long walk.
                // A cancel ends only this level; callers higher up the recursion keep looping and
                // return on their next row.
                System.Windows.Forms.Application.DoEvents();
                if (IsCancelled) return;
                invPrgsBar.UpdateProgress();
                Inventor.BOMStructureEnum bomStruktur = bRow.BOMStructure;
                DocumentCount += 1;
                // Each checkbox is paired with one structure, because && binds tighter than ||.
                // For example, with only CheckBoxForty checked, a phantom row is skipped while
                // purchased and reference rows pass.
                if (!(CheckBoxForty.Checked /*Phantom unterdrücken*/
                      && bomStruktur == BOMStructureEnum.kPhantomBOMStructure
                      || CheckBoxFortyTwo.Checked /*Einkaufsteile unterdrücken*/
                      && bomStruktur == BOMStructureEnum.kPurchasedBOMStructure
                      || CheckBoxFortyOne.Checked /*Referenz unterdrücken*/
                      && bomStruktur == BOMStructureEnum.kReferenceBOMStructure))
                {
                    // Inventor collections are 1-based, so index 1 is the first component
                    // definition of the row.
                    var subDoc = (Document) bRow.ComponentDefinitions[1].Document;
                    // When CheckBoxFortyThree is unchecked every document passes. When it is
                    // checked, read-only documents are dropped together with their children.
                    if (CheckBoxFortyThree.Checked == false /*nur änderbare Dateien anzeigen*/
                        || subDoc.IsModifiable)
                    {
                        if (bRow.ComponentDefinitions != null)
                        {
                            AddDocumentRow(dt, subDoc, invPrgsBar);
                        }

                        if (bRow.ChildRows != null)
                        {
                            AddBomRows(assmDef, bRow.ChildRows, dt, invPrgsBar);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds a row for every referenced document, recursing into subassemblies. Unlike
        /// AddBomRows, it neither updates the progress bar nor changes DocumentCount.
        /// </summary>
        private void AddReferencedDocuments(
            AssemblyDocument subAssmDoc,
            DataTable dt, 
            ProgressBar invPrgsBar)
        {
            foreach (Document thisSubDoc in subAssmDoc.ReferencedDocuments)
            {
                if (IsCancelled) return;
                AddDocumentRow(dt, thisSubDoc, invPrgsBar);
                
                //falls es in diesem Subassembly noch eine Subassembly gibt, wird es auch 
                //nach Abhängigkeiten untersucht.
                if (thisSubDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    AddReferencedDocuments((AssemblyDocument) thisSubDoc, dt, invPrgsBar);
                }
                
            }
        }

        /// <summary>
        /// Returns early if a row with the same file name is already in the table. Single quotes
        /// are doubled so the name forms a valid DataTable filter literal, e.g. a'b.ipt becomes
        /// 'a''b.ipt'. This makes repeated visits through the recursive walkers cheap.
        /// </summary>
        private void AddDocumentRow(DataTable dt, Document doc, ProgressBar invPrgsBar)
        {
            //Prüfen, ob bereits alle Infos vorhanden sind
            if (dt.Select(@"[Dateiname] = '" + Path.GetFileName(doc.FullFileName).Replace("'", "''") + @"'").Length > 0)
                return;
            // Documents that are neither parts nor assemblies keep the default structure and no
            // Content Center flag, so they pass the filters below.
            bool contentCenter = false;
            BOMStructureEnum bomStruktur = BOMStructureEnum.kDefaultBOMStructure;
            // Only parts carry the Content Center flag. For assemblies, only the BOM structure is
            // read.
            if (doc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                PartComponentDefinition oPartComponentDef = ((PartDocument) doc).ComponentDefinition;
                contentCenter = oPartComponentDef.IsContentMember;
                bomStruktur = oPartComponentDef.BOMStructure;
            }
            else if (doc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
            { 
                //Assemblies
                bomStruktur = ((AssemblyDocument) doc).ComponentDefinition.BOMStructure;
            }
            //ausgeschlossene Objekte unterdrücken
            if (CheckBoxFortyTwo.Checked
                && bomStruktur == BOMStructureEnum.kPurchasedBOMStructure
                || CheckBoxFortyOne.Checked
                && bomStruktur == BOMStructureEnum.kReferenceBOMStructure)
                return;

            // With CheckBoxFortyThree checked, Content Center parts are dropped as well as
            // read-only files. Phantom structure is not filtered here, only in AddBomRows.
            if (CheckBoxFortyThree.Checked /*nur änderbare Dateien anzeigen*/
                && (contentCenter
                    || doc.IsModifiable == false))
                return;

            //Dateiendung entfernen
            if (ContentTextBox.Text.ToUpper().EndsWith(@".DWG") ||
                ContentTextBox.Text.ToUpper().EndsWith(@".IDW"))
            {
                // Trims the extension from the text box itself, matched case-insensitively through
                // ToUpper. For example, X.idw becomes X, so the resolved save path never carries a
                // drawing extension.
                ContentTextBox.Text = ContentTextBox.Text.Substring(0, ContentTextBox.Text.Length - 4);
            }

            string speicherpfad;
            if (FirstRadio.Checked)
            {
                // The pattern from the text box is resolved against the current document through
                // Umgebungsvariable.Auflösen.
                speicherpfad = Umgebungsvariable.Auflösen(ContentTextBox.Text, InventorApp, doc, "");
                var endeAngabe = speicherpfad.LastIndexOf('.');
                // When the pattern ends in ClauCoup and the result has a dot after its first
                // character, everything from the last dot is cut off.
                if (ContentTextBox.Text.EndsWith(@"ClauCoup") && endeAngabe > 0)
                {
                    speicherpfad = speicherpfad.Substring(0, endeAngabe);
                }
            }
            else
            {
                // Otherwise the save path is built from the configured pattern, using the model
                // file name without its extension.
                speicherpfad = GetOutputPathFromPattern(Path.GetFileNameWithoutExtension(doc.FullFileName));
            }

            var dateiVorhanden = false;
            // With CheckBoxTwentyFour unchecked, the model row is always a candidate. With it
            // checked, the row is a candidate only if a checked DXF or PDF exists, possibly after
            // a download. If neither CheckBoxThirtyNine nor CheckBoxThirtyEight is checked, no
            // model row is added.
            if (CheckBoxTwentyFour.Checked == false)
            {
                dateiVorhanden = true;
            }

            if (CheckBoxTwentyFour.Checked && EnsureDrawingFilesAvailable(speicherpfad))
            {
                dateiVorhanden = true;
            }

            if (dateiVorhanden)
            {
                DataRow newRow = dt.NewRow();
                
                    // Dateityp is the upper-cased extension, e.g. .IPT. Dateiname is the key used
                    // by the duplicate checks.
                    newRow["Dateityp"] = Path.GetExtension(doc.FullFileName).ToUpper();
                    newRow["Dateiname"] = Path.GetFileName(doc.FullDocumentName);
                    if (PropertyNameTextBox.Text.Length > 0)
                    {
                        // When RadioButtonEight is checked, the property name is looked up as a
                        // custom iProperty by prefixing Custom\.
                        string iproName = RadioButtonEight.Checked == true
                            ? @"Custom\" + PropertyNameTextBox.Text
                            : PropertyNameTextBox.Text;
                        System.Type symboltype = null;
                        string symbolValueString = null;
                        newRow["Wert"] = PropertiesIO.GetIpropertyValue(doc, iproName, out symboltype,
                            out symbolValueString);
                    }
                

                // Grid column i is written to DataRow column i, so the table's column order must
                // match exportGrid's. The last two grid columns are not export-kind columns in
                // this loop.
                for (var i = FirstColumnIndex; i < exportGrid.Columns.Count - 2; i++)
                {
                    if (doc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                    {
                        //prüfen, welche Dokumentarten exportiert werden sollen
                        newRow[i] = false;
                        // With CheckBoxThirtySeven unchecked, every part gets the IPart setting,
                        // and parts for which Blechtools.IstAbgewickeltesBlech returns true also
                        // get the IPartAbgewickelt setting, ORed in. With it checked, only those
                        // parts get the ORed settings, and every other part keeps false in all
                        // columns.
                        if (CheckBoxThirtySeven.Checked == false)
                        {
                            newRow[i] = (IsFileKindExportChecked(ExportFileKind.IPart, exportGrid.Columns[i].Name)
                                         || (bool) newRow[i]
                                );

                            if (Blechtools.IstAbgewickeltesBlech(doc, false))
                            {
                                newRow[i] = (IsFileKindExportChecked(ExportFileKind.IPartAbgewickelt,
                                                                     exportGrid.Columns[i]
                                                                               .Name)
                                             || (bool) newRow[i]
                                    );
                            }
                        }
                        else if (CheckBoxThirtySeven.Checked
                                 && Blechtools.IstAbgewickeltesBlech(doc, false))
                        {
                            // The two assignments OR together, so the column is true if either
                            // kind is selected for it.
                            newRow[i] = (IsFileKindExportChecked(ExportFileKind.IPart, exportGrid.Columns[i].Name)
                                         || (bool) newRow[i]
                                );
                            newRow[i] = (IsFileKindExportChecked(ExportFileKind.IPartAbgewickelt,
                                                                 exportGrid.Columns[i]
                                                                           .Name)
                                         || (bool) newRow[i]
                                );
                        }
                    }
                    else if (doc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                    {
                        // Weldments are told apart by the type of their component definition and
                        // use the IAsmWeld export setting instead of IAsm.
                        if (((AssemblyDocument) doc).ComponentDefinition is WeldmentComponentDefinition)
                        {
                            //Schweissbaugruppe
                            newRow[i] = IsFileKindExportChecked(ExportFileKind.IAsmWeld,
                                                                exportGrid.Columns[i].Name);
                        }
                        else
                        {
                            newRow[i] = IsFileKindExportChecked(ExportFileKind.IAsm, exportGrid.Columns[i].Name);
                        }
                    }
                }

                //prüfen, ob überhaupt ein Export stattfindet
                var add2Grid = false;
                // The row is kept only if at least one export column is true. A document with
                // nothing to export is left out of the table.
                for (var i = FirstColumnIndex; i < exportGrid.Columns.Count - 2; i++)
                {
                    if ((bool) newRow[i])
                    {
                        add2Grid = true;
                        if (add2Grid == true)
                            break;
                    }
                }

                //Pfad  muss immer gefüllt sein
                newRow["Pfad"] = doc.FullDocumentName;

                if (add2Grid == true)
                {
                    // Rows.Contains searches the table's primary key, so the table is expected to
                    // be keyed on Dateiname.
                    if (dt.Rows.Contains(newRow["Dateiname"]) == false)
                    {
                        dt.Rows.Add(newRow);

                        //Spaltenbreite korrigieren
                        AutoSizeColumns(newRow);
                    }
                }
            }

            //Prüfung, ob zumindest die Zeichnung oder die Ansicht vorhanden ist
            if ((CheckBoxTwentyThree.Checked
                 || CheckBoxTwentyFour.Checked)
                && EnsureDrawingFilesAvailable(speicherpfad))
            {
                //ansonsten wird die Datei gleich gar nicht angezeigt
                if (CheckBoxThirtyNine.Checked
                    && System.IO.File.Exists(speicherpfad + @".idw"))
                {
                    // This drawing check runs whether or not the model row was added, and it calls
                    // EnsureDrawingFilesAvailable a second time. The .idw drawing is paired with
                    // CheckBoxThirtyNine, and the .idw.dat file with CheckBoxThirtyEight.
                    AddDrawingRow(dt, speicherpfad + @".idw"); //an das DataGrid senden
                }

                if (CheckBoxThirtyEight.Checked
                    && System.IO.File.Exists(speicherpfad + @".idw.dat")) //vorhanden?
                {
                    AddDrawingRow(dt, speicherpfad + @".idw.dat"); //an das DataGrid senden
                }
            }

        }

        /// <summary>
        /// aus einem Muster (Projektname, Attribut, iProperty...) den Speicherpfad der Zeichnung ermitteln
        /// </summary>
        private string GetOutputPathFromPattern(string muster)
        {
            //1. den Speicherpfad herausfinden
            var configPfad = FendaDor.NachMusterAuflösen.PfadAusMusterLesen(
                FendaDor.NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Pfad,
                muster, out var musterWert, null);
            //Pfad wurde nicht gefunden
            if (configPfad == "")
            {
                // Falls back to the Inventor workspace. For example, the pattern A100 with no
                // configured path or name gives Workspace\A100.
                configPfad = InventorApp.FileLocations.Workspace;
                configPfad += @"\";
            }

            //2. den Zeichnungsnamen ermitteln
            var dateiname = FendaDor.NachMusterAuflösen.DateinameAusMusterLesen(
                FendaDor.NachMusterAuflösen.KonfigBereich.KonfigurationIDW_Dateiname, muster, out musterWert, null);
            // With no configured drawing name, the pattern itself becomes the file name.
            if (dateiname == "")
            {
                dateiname = muster;
            }

            // The extension is stripped, so callers append .idw, .dxf or .pdf themselves. No
            // separator is inserted, so a configured path needs to end in one.
            return configPfad + Path.GetFileNameWithoutExtension(dateiname);
        }
        
        /// <summary>
        /// Only widens the Dateiname and Wert columns to fit the new text and never shrinks them.
        /// Earlier wider rows therefore keep their width.
        /// </summary>
        private void AutoSizeColumns(DataRow newRow)
        {
            if (newRow == null)
                return;
            //Wenn neue Werte hinzukommen, die Spaltenbreite von Dateiname und Wert optimieren
            //Dateiname
            {
                var wide = 0;
                wide = MeasureTextWidth((string) newRow["Dateiname"]);
                if (wide > exportGrid.Columns["Dateiname"]
                                     .Width)
                {
                    exportGrid.Columns["Dateiname"]
                              .Width = wide;
                }
            }
            //Wert
            if (PropertyNameTextBox.Text.Length > 0)
            {
                // Wert is measured only when a property was requested and the value is not DBNull.
                // The value is cast to string.
                if ((newRow["Wert"] is DBNull) == false)
                {
                    int wide = MeasureTextWidth((string) newRow["Wert"]);
                    if (wide > exportGrid.Columns["Wert"]
                                         .Width)
                    {
                        exportGrid.Columns["Wert"]
                                  .Width = wide;
                    }
                }
            }
        }



        /// <summary>
        /// Adds a row for a drawing or data file, reading the requested iProperty from the drawing,
        /// and marks each export column with the Dwg kind setting.
        /// </summary>
        private void AddDrawingRow(DataTable dt, string zeichnungsdatei)
        {
            {
                Trace.TraceInformation("Section " + MethodBase.GetCurrentMethod()?.Name + " STARTED");

                DataRow newRow = dt.NewRow();
                Trace.TraceInformation("Add:" + zeichnungsdatei);

                newRow["Dateityp"] = Path.GetExtension(zeichnungsdatei).ToUpper();
                newRow["Dateiname"] = Path.GetFileName(zeichnungsdatei);
                // Silent mode keeps Inventor from showing dialogs while the drawing is opened in
                // the background. It is switched back off on the early return and after the try
                // block.
                InventorApp.SilentOperation = true;

                
                Document tempDoc = null;
                try
                {
                    if (PropertyNameTextBox.Text.Length > 0)
                    {
                        newRow["Wert"] = @"";

                        NameValueMap oNameValueMap = InventorApp.TransientObjects.CreateNameValueMap();
                        // Option passed when opening the file, so that DWG files open as drawings.
                        oNameValueMap.Add("DWG_CONFIG_FILE", true);

                        // The last argument false opens the document without a window. The finally
                        // block closes it again, including after the early return.
                        tempDoc = InventorApp.Documents.OpenWithOptions(zeichnungsdatei, oNameValueMap, false);

                        //.dwg-Zeichnungen, die keine Inventor-DWG sind, abfangen
                        if ((string) newRow["Dateityp"] == ".DWG"
                            && ((DrawingDocument) tempDoc).IsInventorDWG == false)
                        {
                            // A DWG not created by Inventor gets no row at all, even when a
                            // property value was not needed for the export columns.
                            InventorApp.SilentOperation = false;
                            return;
                        }

                        string iproName = RadioButtonEight.Checked == true
                            ? @"Custom\" + PropertyNameTextBox.Text
                            : PropertyNameTextBox.Text;
                        System.Type symboltype = null;
                        string symbolValueString = null;
                        newRow["Wert"] = PropertiesIO.GetIpropertyValue(tempDoc, iproName, out symboltype,
                                                           out symbolValueString);
                    }
                }
                catch (Exception ex)
                {
                    // Opening or reading failures are only traced. The row is still built, with
                    // Wert left empty, because it was set before the open.
                    Trace.TraceError(ex.StackTrace);
                }
                finally
                {
                    if (tempDoc != null)
                    {
                        tempDoc.Close();
                    }
                }

                InventorApp.SilentOperation = false;
                // Each export column is set only from the Dwg kind, since the file type here is a
                // drawing whatever its extension.
                for (var i = FirstColumnIndex; i < exportGrid.Columns.Count - 2; i++)
                {
                    newRow[i] = IsFileKindExportChecked(ExportFileKind.Dwg, exportGrid.Columns[i].Name);
                    Trace.TraceInformation($"Spalten-Name: {exportGrid.Columns[i].Name} Dokumentart DWG?: {newRow[i]}");
                }

                //prüfen, ob überhaupt ein Export stattfindet
                bool add2Grid = false;
                for (var i = FirstColumnIndex; i < exportGrid.Columns.Count - 2; i++)
                {
                    if ((bool) newRow[i])
                    {
                        add2Grid = true;
                        if (add2Grid == true)
                            break;
                    }
                }

                //Pfad muss immer gefüllt sein
                newRow["Pfad"] = zeichnungsdatei;
                Trace.TraceInformation($"add2Grid: {add2Grid}");
                // Same rules as for model rows: the row needs at least one true export column and
                // a file name not yet in the key.
                if (add2Grid == true
                    && dt.Rows.Contains(newRow["Dateiname"]) == false)
                {
                    dt.Rows.Add(newRow);
                    //Spaltenbreite korrigieren

                    AutoSizeColumns(newRow);

                    Trace.TraceInformation("Das DataRow newRow wurde dem dataTable dt hinzugefügt.");
                }
                
            }
            Trace.TraceInformation("Section " + MethodBase.GetCurrentMethod()
                                                           .Name + " ENDED");
        }

        /// <summary>
        /// Checks for the DXF and PDF that sit next to the drawing path, downloading each missing
        /// one through VaultTools when its checkbox is checked. Returns true if a checked kind
        /// exists, and returns false when neither checkbox is checked.
        /// </summary>
        private bool EnsureDrawingFilesAvailable(string zeichnungsPfad)
        {
            string speicherPfad;
            string pdfPath;

            Trace.TraceInformation(@" Section " + MethodBase.GetCurrentMethod()
                                                            .Name + @" STARTED");
            Trace.TraceInformation(@"Zeichnungspfad: " + zeichnungsPfad);
            {
                // The file name is kept in the drawing's folder, so the existence checks and vault
                // downloads below run against paths in that folder.
                var withBlock = Path.Combine(Path.GetDirectoryName(zeichnungsPfad),
                    Path.GetFileNameWithoutExtension(zeichnungsPfad));
                // For example, C:\W\A100 gives C:\W\A100.dxf and C:\W\A100.pdf. Any extension on
                // the last part of the path is replaced.
                speicherPfad = withBlock + @".dxf";
                pdfPath = withBlock + @".pdf";
            }

            Trace.TraceInformation(@"Dateien aus Zeichnungspfad ermittelt");
            Trace.TraceInformation(@"DXF-Datei aus Zeichnungspfad: " + speicherPfad);
            Trace.TraceInformation(@"PDF-Datei aus Zeichnungspfad: " + pdfPath);
            if (CheckBoxThirtyNine.Checked)
            {
                if (!System.IO.File.Exists(speicherPfad))
                {
                    // The download is requested in the context of the active Inventor document,
                    // whichever model is being listed.
                    VaultTools.DownloadFiles((Document) InventorApp.ActiveDocument, speicherPfad);
                }
            }
            
            if (CheckBoxThirtyEight.Checked) 
            {
                if (!System.IO.File.Exists(pdfPath))
                {
                    VaultTools.DownloadFiles((Document) InventorApp.ActiveDocument, pdfPath);
                }
            }

            // Rebuilds both paths in the drawing's folder before the final existence checks.
            speicherPfad = Path.Combine(Path.GetDirectoryName(zeichnungsPfad), Path.GetFileName(speicherPfad));
            pdfPath = Path.Combine(Path.GetDirectoryName(zeichnungsPfad), Path.GetFileName(pdfPath));
            Trace.TraceInformation(@"DXF-Datei Autodesk-MFG");
            Trace.TraceInformation(@"DXF-Datei aus Zeichnungspfad: " + speicherPfad);
            Trace.TraceInformation(@"PDF-Datei aus Zeichnungspfad: " + pdfPath);
            bool dxfPfadExists = false;
            // Existence is tested only for the checked kinds, so an existing PDF does not count
            // while CheckBoxThirtyEight is unchecked.
            if (CheckBoxThirtyNine.Checked)
            {
                dxfPfadExists = System.IO.File.Exists(speicherPfad);
                Trace.TraceInformation($"Checkbox views: {dxfPfadExists}");
            }

            bool pdfPfadExists = false;
            if (CheckBoxThirtyEight.Checked)
            {
                pdfPfadExists = System.IO.File.Exists(pdfPath);
                Trace.TraceInformation($"Checkbox PDF: {pdfPfadExists}");
            }
            //Dxf or PDF
            var existingpath = dxfPfadExists || pdfPfadExists;

            Trace.TraceInformation(@"Im Datengrid sollen alle vorhandenen DXF-Dateien aufgelistet werden: " + existingpath);
            Trace.TraceInformation(@" Section " + MethodBase.GetCurrentMethod()
                                                            .Name + @" ENDED");
            // True if at least one checked file exists after the download attempts.
            return existingpath;
        }
    }
}
