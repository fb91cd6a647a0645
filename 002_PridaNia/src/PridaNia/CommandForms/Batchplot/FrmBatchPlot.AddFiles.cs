/*
 * Fills the batch-plot file list of this form from several sources: drawings found beside the
 * components of an assembly bill of materials, drawings mapped from or named after one model, and
 * files picked in a dialog, dropped on the list or read from a text file of paths. Drawing paths
 * are built by resolving the pattern in fileNameBox against a document, cutting off the extension
 * and then trying ".idw" and ".dwg" as the two check boxes allow. Found drawings go through
 * VaultTools.DownloadFiles and are added as rows holding the file name, a true flag, a display
 * value and the full path. The browse and drop handlers call PopulateFileTree once the table holds
 * any row.
 */
using CommonTools;
using Inventor;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Text;
using System.Windows.Forms;
using File = System.IO.File;
using Path = System.IO.Path;

namespace PridaNia.CommandForms.Batchplot
{
    public partial class FrmBatchPlot : Form
    {
		/// <summary>
		/// Enthaltene Komponentenelemente einer Baugruppe als DataTable zurückgeben in der Form
		/// </summary>
		/// <param name="bOMRows"></param>
		/// <param name="dt"></param>
		/// <param name="property"></param>
		private void collectBomRows(BOMRowsEnumerator bOMRows, DataTable dt, string property)
        {
            // Reused to hold the position of the last dot when the extension is cut off the
            // resolved name.
            int _p = 0;
            // Output slots for GetIpropertyValue; their values are not read afterwards.
            Type _typeOfValue = null;
            string _nameField = null;

            // Walks one level of the bill of materials and recurses into child rows further down,
            // so every level of the assembly is visited.
            foreach (BOMRow item in bOMRows)
            {
                if (item.ComponentDefinitions != null)
                {
                    // Inventor collections are 1-based, so index 1 is the first component
                    // definition; virtual components are skipped because they have no file to find
                    // a drawing for.
                    if (!(item.ComponentDefinitions[1] is VirtualComponentDefinition))
                    {
                        Document occ = (Document)item.ComponentDefinitions[1].Document;
                        String _propWert = "";
                        // With a null property the display value stays empty for every row.
                        if (property != null)
                        {
                            // The chosen property is upper-cased and compared with the translated
                            // text; on a match the BOM item number is used instead of an
                            // iProperty.
                            if (property.ToUpper() == IT2023Translate.Translator.Translate("STAND_ITEM", 10441, "", ""))
                                _propWert = item.ItemNumber;
                            else
                            {
                                _propWert = (string)PropertiesIO.GetIpropertyValue(occ, property, out _typeOfValue, out _nameField);
                            }
                        }


                        // The resolved name loses everything from its last dot, e.g.
                        // "C:\D\P100.ipt" becomes "C:\D\P100". The ".idw" and ".dwg" variants are
                        // built from that base.
                        String _fullFileName = Umgebungsvariable.Auflösen(fileNameBox.Text, InventorApp, occ);
                        // Only names containing a dot are cut; a name without one is used whole as
                        // the base.
                        if (_fullFileName.Contains("."))
                        {
                            _p = _fullFileName.LastIndexOf('.');
                            _fullFileName = _fullFileName.Substring(0, _p);
                        }
                        //Dateinamen zusammensetzen
                        if (!String.IsNullOrWhiteSpace(_fullFileName))
                        {
                            // The download is asked for only when the ".idw" already exists at the
                            // resolved path, and it is passed just the file name, not the folder.
                            if (checkBoxAlternate.Checked == true)
                            {
                                if (File.Exists(_fullFileName + ".idw"))
                                { VaultTools.DownloadFiles((Document)InventorApp.ActiveDocument, Path.GetFileNameWithoutExtension(_fullFileName) + ".idw"); }
                            }

                            //idw prüfen
                            if (checkBoxAlternate.Checked == true)
                            {
                                if (File.Exists(_fullFileName + ".idw"))
                                {
                                    // Rows.Contains needs a primary key on dt; the key looked up
                                    // is the bare file name, so two drawings of the same name in
                                    // different folders count as one and only the first is kept.
                                    if (dt.Rows.Contains(Path.GetFileName(_fullFileName + ".idw")) == false)
                                    {
                                        DataRow Row = dt.NewRow();
                                        Row["Filename"] = Path.GetFileName(_fullFileName + ".idw");
                                        // The same display value is written for the ".idw" and the
                                        // ".dwg" row of a component.
                                        Row["DesktopName"] = _propWert;
                                        Row["FullFileName"] = _fullFileName + ".idw";

                                        //Eintrag hinzufügen
                                        dt.Rows.Add(Row);
                                    }
                                }
                            }
                            // The ".dwg" handling mirrors the ".idw" block above but is switched
                            // by the second check box.
                            if (checkBoxExtra.Checked == true)
                            {
                                if (File.Exists(_fullFileName + ".dwg"))
                                { VaultTools.DownloadFiles((Document)InventorApp.ActiveDocument, Path.GetFileNameWithoutExtension(_fullFileName) + ".dwg"); }
                            }


                            //dwg prüfen
                            if (checkBoxExtra.Checked == true)
                            {
                                if (File.Exists(_fullFileName + ".dwg"))
                                {
                                    if (dt.Rows.Contains(Path.GetFileName(_fullFileName + ".dwg")) == false)
                                    {
                                        DataRow Row = dt.NewRow();
                                        Row["Filename"] = Path.GetFileName(_fullFileName + ".dwg");
                                        Row["DesktopName"] = _propWert;
                                        Row["FullFileName"] = _fullFileName + ".dwg";

                                        //Eintrag hinzufügen
                                        dt.Rows.Add(Row);
                                    }
                                }
                            }
                        }


                        // One step per non-virtual component at any depth, whether or not a
                        // drawing was found.
                        progressBar.PerformStep();
                        // Lets the form repaint the progress bar during a long walk; it also runs
                        // pending input, so other handlers of the form can run in the middle of
                        // the recursion.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                // Recursion happens for every row with children, including virtual ones, so their
                // sub-components are still collected.
                if (item.ChildRows != null)
                {
                    // The same table and property are passed down, so duplicates across levels are
                    // caught by the Contains test.
                    collectBomRows(item.ChildRows, dt, property);
                }
            }
        }

        /// <summary>
        /// Zeichnungsdateien eines Dokuments über die Zuordnung oder den Zieldateinamen prüfen und der Dateiliste hinzufügen.
        /// </summary>
        /// <param name="modelToIdwMapping"></param>
        /// <param name="doc"></param>
        private void addMappedDrawings(Dictionary<String, List<String>> modelToIdwMapping, Document doc)
        {

            // Holds the position of the last dot when the resolved name is cut.
            int _p = 0;
            //Wert aus iProp
            Type _typeOfValue = null;
            string _nameField = null;

            // Stays null when a mapping is given but holds no usable entry for the document, which
            // ends the method without adding rows.
            String _fullFileName = null;
            //prüfe Modelddatei
            if (modelToIdwMapping == null)
            {
                // Without a mapping the drawing base name comes from the file name pattern
                // resolved for this document, as in collectBomRows.
                _fullFileName = Umgebungsvariable.Auflösen(fileNameBox.Text, InventorApp, doc);
                if (_fullFileName.Contains("."))
                {
                    _p = _fullFileName.LastIndexOf('.');
                    _fullFileName = _fullFileName.Substring(0, _p);
                }

            }
            else
            {
                // The mapping is keyed by the model's full path; only its first drawing is used.
                if (modelToIdwMapping.ContainsKey(doc.FullFileName))
                {
                    List<String> list = modelToIdwMapping[doc.FullFileName];
                    if (list != null && list.Count > 0)
                    {
                        // The last four characters are dropped, e.g. "C:\D\P100.idw" becomes
                        // "C:\D\P100", so both extensions can be tried on the result.
                        _fullFileName = list[0].Substring(0, list[0].Length - 4);
                    }
                }
            }

            if (_fullFileName == null)
                return;

            //Dateinamen zusammensetzen
            if (!String.IsNullOrWhiteSpace(_fullFileName))
            {
                // Downloads for both extensions are requested before any row is added.
                if (checkBoxAlternate.Checked == true)
                {
                    if (File.Exists(_fullFileName + ".idw"))
                    { VaultTools.DownloadFiles((Document)InventorApp.ActiveDocument, Path.GetFileNameWithoutExtension(_fullFileName) + ".idw"); }
                }

                if (checkBoxExtra.Checked == true)
                {
                    if (File.Exists(_fullFileName + ".dwg"))
                    { VaultTools.DownloadFiles((Document)InventorApp.ActiveDocument, Path.GetFileNameWithoutExtension(_fullFileName) + ".dwg"); }
                }

                //idw prüfen
                if (checkBoxAlternate.Checked == true)
                {
                    // Unlike collectBomRows, no duplicate check is made, so a drawing can appear
                    // more than once if this runs again for the same model.
                    if (File.Exists(_fullFileName + ".idw"))
                    {
                        if (comboBoxFileType.SelectedItem != null)
                        {
                            // An empty selection or the translated no-value entry gives an empty
                            // display value; any other entry is read as an iProperty of the model.
                            if (comboBoxFileType.SelectedItem.ToString() == "" || comboBoxFileType.SelectedItem.ToString() == IT2023Translate.Translator.Translate("KEIN_WERT", 10441, "", ""))
                            {
                                FileTable.Rows.Add(Path.GetFileName(_fullFileName + ".idw"), true, "", _fullFileName + ".idw");
                            }
                            else
                            {
                                string _propWert = (string)PropertiesIO.GetIpropertyValue(doc, comboBoxFileType.SelectedItem.ToString(), out _typeOfValue, out _nameField);
                                FileTable.Rows.Add(Path.GetFileName(_fullFileName + ".idw"), true, _propWert, _fullFileName + ".idw");
                            }
                        }
                        else
                        {
                            FileTable.Rows.Add(Path.GetFileName(_fullFileName + ".idw"), true, "", _fullFileName + ".idw");
                        }
                    }
                }

                //dwg prüfen
                if (checkBoxExtra.Checked == true)
                {
                    if (File.Exists(_fullFileName + ".dwg"))
                    {
                        // For ".dwg" a missing selection or the no-value entry writes the text
                        // "Kein Wert"; an empty selection goes to the iProperty lookup.
                        if (comboBoxFileType.SelectedItem == null || comboBoxFileType.SelectedItem.ToString() == IT2023Translate.Translator.Translate("KEIN_WERT", 10441, "", ""))
                        {
                            FileTable.Rows.Add(Path.GetFileName(_fullFileName + ".dwg"), true, "Kein Wert", _fullFileName + ".dwg");
                        }
                        else
                        {
                            string _propWert = (string)PropertiesIO.GetIpropertyValue(doc, comboBoxFileType.SelectedItem.ToString(), out _typeOfValue, out _nameField);
                            FileTable.Rows.Add(Path.GetFileName(_fullFileName + ".dwg"), true, _propWert, _fullFileName + ".dwg");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dateien als Eingabe wählen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void browseFiles(object sender, EventArgs e)
        {
            // A non-empty list asks first: Cancel stops, Yes clears the list, No keeps it and the
            // new files are appended.
            if (FileTable.Rows.Count > 0)
            {
                //Daten übernehmen?
                DialogResult result = MessageBox.Show(this, IT2023Translate.Translator.Translate("DATEILISTE_NICHT_LEER_1", 10443, "", "") + "\n" + IT2023Translate.Translator.Translate("DATEILISTE_NICHT_LEER_2", 10444, "", ""), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Cancel)
                    return;
                else if (result == DialogResult.Yes)
                {
                    //Eingabeliste löschen
                    FileTable.Rows.Clear();
                }
            }


            //Dateifilter zusammensetzen
            string[] _FilterStr = new string[] { IT2023Translate.Translator.Translate("DFILTER_ALLE", 10448, "", ""), IT2023Translate.Translator.Translate("DFILTER_MODELL", 10449, "", ""), IT2023Translate.Translator.Translate("DFILTER_MODELL_R", 10450, "", ""), IT2023Translate.Translator.Translate("DFILTER_ZEICHNUNG", 10451, "", "") };

            // The four translated filters are joined in the order stored in the four BatchPlot_EXT
            // settings, each setting being an index into _FilterStr.
            string _Filters;
            // A sum of zero, as when all four settings are 0, falls back to the default order
            // 0,1,2,3.
            if ((Properties.Settings.Default.BatchPlot_EXT0 + Properties.Settings.Default.BatchPlot_EXT1 + Properties.Settings.Default.BatchPlot_EXT2 + Properties.Settings.Default.BatchPlot_EXT3) == 0)
            {
                _Filters = _FilterStr[0] + "|" + _FilterStr[1] + "|" + _FilterStr[2] + "|" + _FilterStr[3];
            }
            else
            {
                // E.g. stored indices 2,0,1,3 put the drawing filter first, then all files, models
                // and the last filter.
                _Filters = _FilterStr[Properties.Settings.Default.BatchPlot_EXT0] + "|" + _FilterStr[Properties.Settings.Default.BatchPlot_EXT1] + "|" + _FilterStr[Properties.Settings.Default.BatchPlot_EXT2] + "|" + _FilterStr[Properties.Settings.Default.BatchPlot_EXT3];
            }

            //filesnames
            String[] _FileNames;

            //ist über Inventotr möglich
            if (InventorApp != null)
            {
                //InventorUI File öffnen Dialog
                Inventor.FileDialog oDlg;
                // Inventor's own file dialog is used whenever the add-in has an Inventor
                // application.
                InventorApp.CreateFileDialog(out oDlg);

                // Set a title.    
                oDlg.DialogTitle = IT2023Translate.Translator.Translate("DIALOG_TITLE", 10452, "", "");

                //Raus wegen error bei abbrechen
                oDlg.CancelError = false;

                // Set filter
                oDlg.Filter = _Filters;

                // Multiselect Enabled
                oDlg.MultiSelectEnabled = true;

                //Dialog anzeigen           
                oDlg.ShowOpen();

                //wenn nicht leer
                if (!string.IsNullOrEmpty(oDlg.FileName))
                {
                    // With multiple selection the Inventor dialog returns all chosen paths in one
                    // string separated by '|'.
                    _FileNames = oDlg.FileName.Split('|');
                }
                else
                {
                    //Exit when Silent
                    return;
                }
            }
            else
            {
                //Dateidialog öffnen
                OpenFileDialog oFile = new OpenFileDialog
                {
                    Title = IT2023Translate.Translator.Translate("DIALOG_TITLE", 10452, "", ""),
                    InitialDirectory = Properties.Settings.Default.BatchPlot_LetztesVerzeichnis,
                    Filter = _Filters,
                    Multiselect = true
                };

                // The WinForms dialog starts in the last folder saved below; Cancel disposes it
                // and leaves without changing the list.
                if (oFile.ShowDialog() == DialogResult.OK)
                {
                    _FileNames = oFile.FileNames;
                }
                else
                {
                    oFile.Dispose();
                    //Exit when Silent
                    return;
                }

                oFile.Dispose();
            }


            //Wenn Datei gewählt
            if (_FileNames != null)
            {
                //Filter speichern
                Properties.Settings.Default.BatchPlot_LetztesVerzeichnis = Path.GetDirectoryName(_FileNames[0]);

                //Dateifiltertyp speichern
                String _extension = Path.GetExtension(_FileNames[0].ToUpper());

                // Only the first file's extension decides the next filter order. Path.GetExtension
                // of each pattern keeps just its last part: ".*", ".IPN", ".DWG". So an ".ipn"
                // file puts the model filter first, a ".dwg" file the drawing filter, and e.g. an
                // ".ipt" file leaves the stored order as it was.
                if (_extension == Path.GetExtension("*.*".ToUpper()))
                {
                    Properties.Settings.Default.BatchPlot_EXT0 = 0;
                    Properties.Settings.Default.BatchPlot_EXT1 = 1;
                    Properties.Settings.Default.BatchPlot_EXT2 = 2;
                    Properties.Settings.Default.BatchPlot_EXT3 = 3;
                }
                else if (_extension == Path.GetExtension("*.ipt;*.iam;*.ipn".ToUpper()))
                {
                    Properties.Settings.Default.BatchPlot_EXT0 = 1;
                    Properties.Settings.Default.BatchPlot_EXT1 = 0;
                    Properties.Settings.Default.BatchPlot_EXT2 = 2;
                    Properties.Settings.Default.BatchPlot_EXT3 = 3;
                }
                else if (_extension == Path.GetExtension("*.idw;*.dwg".ToUpper()))
                {
                    Properties.Settings.Default.BatchPlot_EXT0 = 2;
                    Properties.Settings.Default.BatchPlot_EXT1 = 0;
                    Properties.Settings.Default.BatchPlot_EXT2 = 1;
                    Properties.Settings.Default.BatchPlot_EXT3 = 3;
                }
                else if (_extension == Path.GetExtension("*.idw;*.dwg;*.ipt;*.iam;*.ipn".ToUpper()) || _extension == Path.GetExtension("*.ipt;*.iam;*.ipn;*.idw;*.dwg".ToUpper()))
                {
                    Properties.Settings.Default.BatchPlot_EXT0 = 3;
                    Properties.Settings.Default.BatchPlot_EXT1 = 0;
                    Properties.Settings.Default.BatchPlot_EXT2 = 1;
                    Properties.Settings.Default.BatchPlot_EXT3 = 2;
                }

                // The start folder and the filter order are stored together in one save.
                Properties.Settings.Default.Save();

                foreach (string _FileName in _FileNames)
                {
                    // Without a backslash LastIndexOf gives -1 and the whole name is taken.
                    int pos = _FileName.LastIndexOf("\\");
                    string _FileNameExt = Path.GetExtension(_FileName.Substring(pos + 1));
                    _FileNameExt = _FileNameExt.ToUpper();


                    // The switch tests the upper-cased extension of the name after the last
                    // backslash. Names that match none of the cases are ignored.
                    switch (_FileNameExt)
                    {
                        case "*.*":
                        case ".IPT":
                        case ".IAM":
                            // Single quotes are doubled so the path can sit inside the quoted
                            // Select expression; a path already listed is not added twice.
                            if (this.FileTable.Select("[FullFileName] = '" + _FileName.Replace("'", "''") + "'").Length == 0)
                            {
                                FileTable.Rows.Add(Path.GetFileName(_FileName), true, "", _FileName);
                            }
                            break;
                        case "*.IPN":
                        case "*.IDW":
                            {
                                addFilesFromListFile(_FileName, FileTable);
                                break;
                            }
                    }
                }
            }
            //waas gewählt
            if (FileTable.Rows.Count > 0)
            {
                // The tree is rebuilt only when the table holds at least one row.
                PopulateFileTree();
            }
        }

        private void onPlotListKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// DragEnter für datalist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onDragEnter(object sender, DragEventArgs e)
        {
            // Only Explorer-style file drops are accepted; any other drag shows the no-drop
            // cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// DragDrop für datalist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onDragDrop(object sender, DragEventArgs e)
        {
            // Every dropped path is taken without an extension test, unlike browseFiles, so
            // folders and any file type can enter the list.
            string[] _FileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            for (int i = 0; i < _FileNames.Length; i++)
            {
                string _FileName = _FileNames[i];

                // The same quote-doubling duplicate test by full path as in browseFiles.
                if (this.FileTable.Select("[FullFileName] = '" + _FileName.Replace("'", "''") + "'").Length == 0)
                {
                    FileTable.Rows.Add(Path.GetFileName(_FileName), true, "", _FileName);
                }
            }
            //waas gewählt
            if (FileTable.Rows.Count > 0)
            {
                PopulateFileTree();
            }
        }

        /// <summary>
        /// DragOver
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onDragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Drop-Vorschau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPreviewDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Import  from textfile
        /// </summary>
        /// <param name="dateiname"></param>
        /// <param name="fileList"></param>
        private static void addFilesFromListFile(string dateiname, DataTable fileList)
        {
            // Encoding.Default reads the list file in the system's default encoding.
            using (var _TextReader = new StreamReader(dateiname, Encoding.Default))
            {
                // Peek returns -1 at the end of the stream, so ReadLine never yields null inside
                // the loop.
                while (_TextReader.Peek() != -1)
                {
                    try
                    {
                        string _Line = _TextReader.ReadLine();

                        //DirectoryName testen
                        string _DirectoryName = "";
                        try
                        {
                            // GetPathRoot is empty for a relative name such as "P100.idw" and
                            // "C:\" for "C:\D\P100.idw"; a line it cannot parse throws, is caught
                            // and keeps the empty root.
                            _DirectoryName = System.IO.Path.GetPathRoot(_Line);

                        }
                        catch
                        {
                        }

                        //wenn ja also gültige Datei
                        if (_DirectoryName.Length > 0)
                        {
                            // Only lines with a root are added, and without a duplicate test; any
                            // error on a line skips just that line.
                            fileList.Rows.Add(Path.GetFileName(_Line), true, "", _Line);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

    }
}
