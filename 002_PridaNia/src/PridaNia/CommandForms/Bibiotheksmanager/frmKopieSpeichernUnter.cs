/*
 * Shows a dialog in which the user chooses which documents of an Inventor part or assembly are
 * copied into a target folder, with an optional prefix and suffix, and hands the chosen (source,
 * target) path pairs to the caller in FileList. The constructor takes the top-level document. Load
 * restores saved settings, creates the grid columns and calls TabelleAufbauen; on its first run
 * that method pre-activates rows from the iLogic rule and "Kopie_mit_Unterordner" collectors. The
 * saved hide options are applied afterwards through BeginInvoke. Toggling a row's Aktiv box
 * recomputes its target name and also activates the documents that reference it; Kopieren fills
 * FileList and closes with OK, and FormClosing saves the settings. The two hide boxes rewrite the
 * path text in the grid cells, so code that needs full paths either turns them off first or
 * rebuilds the full path with QuellpfadAusZeile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CommonTools;

using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.Controls;

using Inventor;

using PridaNia.Properties;

using ITPlatzhalterEingabe;

using MLOG;

namespace PridaNia.CommandForms.Bibiotheksmanager
{
    public partial class frmKopieSpeichernUnter : SfForm
    {
        /// <summary>
        /// Only part and assembly documents are accepted; the Inventor application is reached
        /// through their component definition.
        /// </summary>
        public frmKopieSpeichernUnter(Document topLevelDoc)
        {
            _topLevelDoc = topLevelDoc;
            _topLevelFileName = topLevelDoc.FullFileName;

            if (topLevelDoc is PartDocument partDoc)
            {
                _inventorApp = partDoc.ComponentDefinition.Application as Inventor.Application;
            }
            else if (topLevelDoc is AssemblyDocument asmDoc)
            {
                _inventorApp = asmDoc.ComponentDefinition.Application as Inventor.Application;
            }
            else
            {
                // Any other document type, such as a drawing, stops construction here, so the
                // dialog is never built.
                throw new Exception("Unbekannter Dokumenttyp.");
            }

            // The controls exist only after InitializeComponent, which is why the title label can
            // only be set after this call.
            InitializeComponent();

            lblTitel.Text = _topLevelFileName;

        }

        /// <summary>
        /// Dokumente ermitteln, die mit kopiert werden sollen.
        /// </summary>
        /// <param name="filenameCopyMapping">Liste mit Dateien, die zwangsweise mit kopiert werden sollen.</param>
        private void BibliothekenMitRegelnErmitteln(Dictionary<string, bool> filenameCopyMapping)
        {
            // Every document in AllReferencedDocuments ends up as a key in filenameCopyMapping
            // with the value true. Files whose browser node matches an iLogic rule entry overwrite
            // an existing false with true, while all other files only get true when they are not
            // yet present.
            List<Document> usedDocs = new List<Document>();

            foreach (Document docLoaded in _topLevelDoc.AllReferencedDocuments)
            {
                usedDocs.Add(docLoaded);
            }

            // The returned dictionary is keyed by text that RegelTrefferSammeln compares with
            // browser node labels, and its values are stored as rule names.
            Dictionary<string, string> ruleOccurrences = iLogicRulesCollector.CollectRulesFromDocuments(
                _inventorApp,
                usedDocs
                );

            List<(string Filename, string RulenName)> hitList = new List<(string Filename, string RulenName)>();

            //
            // Browserstrukturbaum öffnen.
            // 

            BrowserNode topNode = null;
            // The model pane is found by its name, which is either the English or the German label
            // depending on the UI language.
            foreach (BrowserPane browserPane in _topLevelDoc.BrowserPanes)
            {
                if (browserPane.Name == "Model")// wegen Sprache
                {
                    topNode = browserPane.TopNode;
                    break;
                }
                else if (browserPane.Name == "Modell")// wegen Sprache
                {
                    topNode = browserPane.TopNode;
                    break;
                }
            }
            // Without a model pane the method returns before touching filenameCopyMapping, so no
            // file is forced on by this collector.
            if (topNode == null)
            {
                return;
            }

            RegelTrefferSammeln(ruleOccurrences, hitList, topNode);

            // Grouping by file name keeps only the first rule hit for each file, so a file used by
            // several matching occurrences is listed once.
            List<(string Filename, string RulenName)> filterdHitList =
                (from x in hitList
                 group x by x.Filename into g
                 select g.First()).ToList();

            foreach (Document doc in _topLevelDoc.AllReferencedDocuments)
            {
                (string Filename, string RulenName) actRecord = filterdHitList.FirstOrDefault(e => e.Filename == doc.FullFileName);

                if (actRecord.Filename != null)
                {

                    // A matched record whose rule name is null is treated like an unmatched file:
                    // it is added only when missing and does not overwrite an existing entry.
                    if (actRecord.RulenName != null)
                    {
                        if (!filenameCopyMapping.ContainsKey(doc.FullFileName))
                        {
                            filenameCopyMapping.Add(doc.FullFileName, true);
                        }
                        else
                        {
                            filenameCopyMapping[doc.FullFileName] = true;
                        }
                    }
                    else
                    {
                        if (!filenameCopyMapping.ContainsKey(doc.FullFileName))
                        {
                            filenameCopyMapping.Add(doc.FullFileName, true);
                        }
                    }
                }
                else
                {
                    if (!filenameCopyMapping.ContainsKey(doc.FullFileName))
                    {
                        filenameCopyMapping.Add(doc.FullFileName, true);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Dateinamen mit iLogic-Regelnamen in eine Liste schreiben.
        /// </summary>
        private static void RegelTrefferSammeln(Dictionary<string, string> ruleOccurrences, 
            List<(string Filename, string RulenName)> hitList, 
            BrowserNode topNode)
        {
            // Walks the browser tree depth first; the recursion below visits every child node at
            // any depth, not only the top-level occurrences.
            foreach (BrowserNode browserNode in topNode.BrowserNodes)
            {
                string actNodeName = browserNode.BrowserNodeDefinition.Label;

                if (ruleOccurrences.ContainsKey(actNodeName))
                {
                    if (browserNode.NativeObject is ComponentOccurrence occ)
                    {
                        // Virtual components have no document file behind them, so they are
                        // skipped before the Document is read.
                        if (!(occ.Definition is VirtualComponentDefinition))
                        {
                            Document actDoc = occ.Definition.Document as Document;

                            hitList.Add((actDoc.FullFileName, ruleOccurrences[actNodeName]));
                        }
                    }
                }

                // Nodes are recursed into whether or not they matched, so a subassembly's own
                // occurrences are checked too.
                if (browserNode.BrowserNodes.Count > 0)
                {
                    RegelTrefferSammeln(ruleOccurrences, hitList, browserNode);
                }
            }
        }

        /// <summary>
        /// Zusatzliste mit Pfaden und deren Kopieanwendung erstellen.
        /// </summary>
        private void KopienMitUnterordnerErmitteln(Dictionary<string,bool> filenameCopyMapping)
        {
            //
            // Verstecken Optionen vorher speichern, da diese für diese Zuweisung wichtig sind.
            // 

            bool sourcePathHide = chkQuellpfadAusblenden.Checked;
            bool targetPathHide = chkZielpfadAusblenden.Checked;

            foreach (Document usedInDoc in _topLevelDoc.AllReferencedDocuments)
            {
                // Documents carrying an attribute "Kopie_mit_Unterordner" in the attribute set
                // "BF_Projekt" are forced to true even if the key already holds false; all others
                // are only added as true when missing.
                if (usedInDoc.AttributeManager.FindAttributes("BF_Projekt", "Kopie_mit_Unterordner", System.Type.Missing).Count > 0)
                {
                    //
                    // Wenn Dokument in der Liste mit der zusätzlichen Kopieoption enthalten, 
                    // dann auf true setzen.
                    // 

                    if (!filenameCopyMapping.ContainsKey(usedInDoc.FullFileName))
                    {
                        filenameCopyMapping.Add(usedInDoc.FullFileName, true);
                    }
                    else
                    {
                        filenameCopyMapping[usedInDoc.FullFileName] = true;
                    }
                }
                else if (!filenameCopyMapping.ContainsKey(usedInDoc.FullFileName))
                {
                    filenameCopyMapping.Add(usedInDoc.FullFileName, true);
                }
            }

            //
            // Verstecken Optionen wieder zurückspeichern. 
            // 

            chkQuellpfadAusblenden.Checked = sourcePathHide;
            chkZielpfadAusblenden.Checked = targetPathHide;

            return;
        }

        private void txtQuellpfad_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter rebuilds the table only when both the resolved source folder and the resolved
            // target folder already exist; otherwise the key is ignored without a message.
            if (e.KeyCode == Keys.Enter)
            {
                //
                // Prüfung auf Existenz
                //
                if (Directory.Exists(Umgebungsvariable.Auflösen(txtQuellpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "")))
                {
                    //
                    // Prüfung auf Existenz
                    //
                    if (Directory.Exists(Umgebungsvariable.Auflösen(txtZielpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "")))
                    {
                        btnUebernehmen.PerformClick();
                    }
                }
            }
        }

        private void chkQuellpfadAusblenden_CheckStateChanged(object sender, EventArgs e)
        {
            // Resolves the source folder with the two-argument overload and strips it from, or
            // prepends it to, every "Kopiert von" cell. Example: with source "C:\Q", the cell
            // "C:\Q\sub\Teil.ipt" becomes "\sub\Teil.ipt" when checked and "C:\Q\sub\Teil.ipt"
            // again when unchecked.
            string quelle = Umgebungsvariable.Auflösen(txtQuellpfad.Text, "");
            foreach (DataGridViewRow folderCopy in dgvDateien.Rows)
            {
                if (chkQuellpfadAusblenden.Checked)
                {
                    // Replace removes every occurrence of the folder text, not only the leading
                    // one, and a path outside the source folder is left as it is.
                    folderCopy.Cells["Kopiert_von"].Value = folderCopy.Cells["Kopiert_von"].Value.ToString().Replace(quelle, "");
                }
                else
                {
                    folderCopy.Cells["Kopiert_von"].Value = quelle + folderCopy.Cells["Kopiert_von"].Value.ToString();
                }
            }
        }

        private string QuellpfadErgaenzen(string path)
        {

            // Undoes the display stripping so callers get a full path again. Example: with the box
            // checked, "\sub\Teil.ipt" and source "C:\Q" give "C:\Q\sub\Teil.ipt".
            if (chkQuellpfadAusblenden.Checked)
            {
                return Umgebungsvariable.Auflösen(txtQuellpfad.Text, "") + path;
            }
            return path;
        }
        private string QuellpfadAusZeile(DataGridViewRow row)
        {
            // Used wherever a row has to be matched against a document's FullFileName, such as
            // Documents.ItemByName lookups and the dictionaries keyed by full paths.
            return QuellpfadErgaenzen(row.Cells["Kopiert_von"].Value.ToString());
        }


        private void txtZielpfad_KeyUp(object sender, KeyEventArgs e)
        {
            // Same rule as the source box: Enter triggers Übernehmen only when both resolved
            // folders already exist.
            if (e.KeyCode == Keys.Enter)
            {
                //
                // Prüfung auf Existenz
                //
                if (Directory.Exists(Umgebungsvariable.Auflösen(txtQuellpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "")))
                {
                    //
                    // Prüfung auf Existenz
                    //
                    if (Directory.Exists(Umgebungsvariable.Auflösen(txtZielpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "")))
                    {
                        btnUebernehmen.PerformClick();
                    }
                }
            }

            return;
        }

        private void dgvDateien_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Set while this class writes Aktiv values itself, so those writes are not handled as
            // user changes.
            if (_aktivAenderungUnterdruecken)
            {
                return;
            }
            int allgemeinerZaehler = 0;

            // Set while ZeileHinzufuegen fills a new row, so the initial values of that row are
            // not handled either.
            if (_ereignisseUnterdruecken==false)
            {
                //
                // Prüfen, dass die Aktiv-Spalte geändert wurde und nicht die Zeile des Hauptdokuments.
                // 

                if (dgvDateien.Columns[e.ColumnIndex].Name == "Aktiv" & e.RowIndex > allgemeinerZaehler)
                {
                    DataGridViewRow entry = dgvDateien.Rows[e.RowIndex];
                    // The document is looked up by the full source path, so stripped display text
                    // is first expanded through QuellpfadAusZeile.
                    Document actDoc = _inventorApp.Documents.ItemByName[QuellpfadAusZeile(entry)];
                    bool wert = (bool)entry.Cells["Aktiv"].Value;

                    // Prefix and suffix are taken from the current check boxes and text boxes, not
                    // from the values used at the last rebuild.
                    string prefix="";
                    if (chkPraefix.Checked)
                    {
                        prefix=txtPraefix.Text;
                    }
                    string suffix="";
                    if (chkSuffix.Checked)
                    {
                        suffix=txtSuffix.Text;
                    }

                    // For an unchecked row ZielnameErmitteln returns the source path, so the
                    // target cell then shows where the file already is.
                    entry.Cells["Zielname"].Value = ZielnameErmitteln(prefix, suffix, actDoc, wert);

                    // The new name is a full path; when the target path is hidden, it is stripped
                    // here so it matches the other rows.
                    if (chkZielpfadAusblenden.Checked)
                    {
                        entry.Cells["Zielname"].Value = ZielpfadDarstellen(entry, wert,chkZielpfadAusblenden.Checked);
                    }

                    //
                    // Die dieses Dokument nutzenden Dokumente werden ebenfalls aktiviert.
                    // 

                    foreach (Document referencingDoc in actDoc.ReferencingDocuments)
                    {
                        bool istGehakt = false;
                        foreach (DataGridViewRow eintragInGrid in dgvDateien.Rows)
                        {
                            if (QuellpfadAusZeile(eintragInGrid) == referencingDoc.FullFileName)
                            {
                                // The flag around the write keeps this handler from running again
                                // for that row, so only the direct referencing documents are set
                                // by this loop.
                                _aktivAenderungUnterdruecken = true;
                                eintragInGrid.Cells["Aktiv"].Value = true;
                                _aktivAenderungUnterdruecken = false;
                                istGehakt = true;
                                break;
                            }
                        }

                        // A referencing document with no row in the grid cannot be activated, and
                        // the user is only warned with a message box.
                        if (!istGehakt)
                        {
                            string fehlermeldung = $"Das Dokument\n{referencingDoc.FullFileName}\nnutzt das geänderte Dokument\n{actDoc.FullFileName}\nund wird somit ebenfalls aktiviert.\n\nQuelle:\n{referencingDoc.FullFileName}\n\nZiel:\n{actDoc.FullFileName}";

                            Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, fehlermeldung, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    //
                    // Bei nicht aktiven werden die Zielpfade grau gefärbt.
                    // 

                    if (!wert)
                    {
                        entry.Cells["Zielname"].Style.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        entry.Cells["Zielname"].Style.ForeColor = SystemColors.ControlText;
                    }
                }
            }

            return;
        }

        //
        // Eine Zeile mit Aktivzustand, Quellpfad und Zielname hinzufügen.
        // 
        void ZeileHinzufuegen(Dictionary<string, bool> dic, string prefix, string suffix, Document doc, bool copy)
        {
            // Adds the row with the given state and name while CellValueChanged is muted; the
            // dictionary parameter is not read here.
            _ereignisseUnterdruecken = true; // Ereignisafnage auschalten wegen den nachfolgenden Aktionen.

            int newrowindex = dgvDateien.Rows.Add();
            DataGridViewRow newrow = dgvDateien.Rows[newrowindex];
            newrow.Cells["Aktiv"].Value = copy;
            // The full path is written even when the source path is hidden at that moment.
            newrow.Cells["Kopiert_von"].Value = doc.FullFileName;
            newrow.Cells["Zielname"].Value = ZielnameErmitteln(prefix, suffix, doc, copy);

            // The color rule matches the one in dgvDateien_CellValueChanged: gray for inactive,
            // normal text color for active.
            if (!copy)
            {
                newrow.Cells["Zielname"].Style.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                newrow.Cells["Zielname"].Style.ForeColor = SystemColors.ControlText;
            }
            _ereignisseUnterdruecken = false; // Nach den durchgeführten Aktionen die Ereignisafnage wieder einschalten.
        }

        /// <summary>
        /// Legt den Zielpfad fest.
        /// Existiert die Zieldatei bereits, wird eine fortlaufende Nummer angehängt.
        /// </summary>
        string ZielnameErmitteln(string prefix, string suffix, Document doc, bool copy)
        {
            string kopiePfad;

            // The built name is made unique against existing files. Example: if
            // "D:\Z\sub\A_Teil_v2.ipt" exists, "A_Teil_v2_1.ipt", then "A_Teil_v2_2.ipt" and so on
            // are tried until one does not exist yet.
            if (copy)
            {
                string ziel = prefix + System.IO.Path.GetFileNameWithoutExtension(doc.FullFileName) + suffix;

                string suffixUmgebungsvariablenaufloesung = Umgebungsvariable.Auflösen(txtZielpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");

                // The target folder is formed by replacing the resolved source folder with the
                // resolved target folder, which keeps subfolders. Example: source folder "C:\Q",
                // target "D:\Z", file "C:\Q\sub\Teil.ipt", prefix "A_", suffix "_v2" gives
                // "D:\Z\sub\A_Teil_v2.ipt".
                string pfadIntern = System.IO.Path.GetDirectoryName(doc.FullFileName.Replace(Umgebungsvariable.Auflösen(txtQuellpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, ""), suffixUmgebungsvariablenaufloesung));

                kopiePfad = System.IO.Path.Combine(pfadIntern, ziel + System.IO.Path.GetExtension(doc.FullFileName));
                // A file outside the source folder keeps its own folder; with no prefix or suffix
                // the target then equals the existing source file, so the first free name is
                // "Teil_1.ipt".
                if (System.IO.File.Exists(kopiePfad))
                {
                    int kopiePfadHistoryZaehler = 1;

                    do
                    {
                        kopiePfad = System.IO.Path.Combine(pfadIntern, ziel + $"_{kopiePfadHistoryZaehler++}" + System.IO.Path.GetExtension(doc.FullFileName));
                    }
                    while (System.IO.File.Exists(kopiePfad));
                }
            }
            else
            {
                // Inactive rows keep the source path as their target, which btnKopieren_Click uses
                // to leave them out of FileList.
                kopiePfad = doc.FullFileName;
                
            }


            return kopiePfad;
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to copy; the dialog stays open and FileList stays
            // unchanged.
            if (dgvDateien.Rows.Count == 0)
            {
                return;
            }

            // Turning both boxes off runs their CheckStateChanged handlers, which write full paths
            // back into the cells before they are read below.
            bool quellpfadAusblendenVorDerKopie = chkQuellpfadAusblenden.Checked;
            bool zielpfadAusblendenVorDerKopie = chkZielpfadAusblenden.Checked;
            chkQuellpfadAusblenden.Checked = false; // Die Anzeigeoption muss false sein, da diese den Zielpfad nicht verändern darf.
            chkZielpfadAusblenden.Checked = false; // Die Anzeigeoption muss false sein, da diese den Zielpfad nicht verändern darf.

            foreach (DataGridViewRow row in dgvDateien.Rows)
            {
                bool copy = (bool)row.Cells["Aktiv"].Value;
                string zielname = row.Cells["Zielname"].Value.ToString();
                string quellname = row.Cells["Kopiert_von"].Value.ToString();

                // Every listed document is open in the host, being the top-level document or one it
                // loads, so only the target of a row that is copied can be in use there.
                if (!copy)
                {
                    continue;
                }
                try
                {
                    // ItemByName throws when no open document has this name, and the empty catch
                    // turns that into "target not open", letting the row go on to FileList.
                    Document actDoc = _inventorApp.Documents.ItemByName[zielname];

                    // A target that is open in Inventor but not yet on disk is closed without
                    // saving; in every case the row is marked and the click ends without a result.
                    if (!System.IO.File.Exists(zielname))
                    {
                        actDoc.Close(true);
                    }
                    // The hide options are restored before the early return, and DialogResult is
                    // not set, so the dialog stays open for another try.
                    row.Cells["Zielname"].Style.BackColor = System.Drawing.Color.MistyRose;
                    row.Cells["Zielname"].ToolTipText = "Die Datei wird momentan im Inventor genutzt. Zum Schließen der DAtei bitte doppelt auf den Dateinamen klicken.";

                    chkQuellpfadAusblenden.Checked = quellpfadAusblendenVorDerKopie; // Ursprungswert zurückschreiben
                    chkZielpfadAusblenden.Checked = zielpfadAusblendenVorDerKopie;
                    return;
                }
                catch
                {

                }


                if (copy)
                {
                    // Pairs whose source and target are the same path are not added, since nothing
                    // would be copied.
                    if (quellname != zielname)
                    {
                        FileList.Add(new(quellname, zielname));
                    }
                }

            }

            chkQuellpfadAusblenden.Checked = quellpfadAusblendenVorDerKopie; // Ursprungswert zurückschreiben
            chkZielpfadAusblenden.Checked = zielpfadAusblendenVorDerKopie;
            // Setting DialogResult closes the modal dialog, which also runs
            // FormKopieSpeichernUnter_FormClosing and saves the settings.
            this.DialogResult = DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way leaves DialogResult at Cancel, and FormClosing still
            // saves the current settings.
            this.Close();
        }

        private void AnzeigeoptionenLaden()
        {
            // Runs after Load through BeginInvoke; turning a box on fires its CheckStateChanged
            // handler, which strips the folder from cells that hold full paths.
            chkQuellpfadAusblenden.Checked = Settings.Default.Bibiotheksmanager_KopieSpeichern_Hide_SourcePath;
            chkZielpfadAusblenden.Checked = Settings.Default.Bibiotheksmanager_KopieSpeichern_Hide_TargetPath;
            return;
        }


        private void FormKopieSpeichernUnter_Load(object sender, EventArgs e)
        {
            // The check uses the document currently being edited, not the top-level document
            // passed to the constructor.
            if (((Document)_inventorApp.ActiveEditDocument).FileSaveCounter == 0)
            {
                Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, "Das Dokument wurde noch nicht gespeichert. Bitte zuerst speichern.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Unsubscribing first keeps this early close from saving the untouched controls
                // over the stored settings.
                this.FormClosing -= FormKopieSpeichernUnter_FormClosing;
                this.Close();
                return;
            }

            // An empty stored size means no size was saved yet, and the designer size is kept.
            if (Settings.Default.Bibiotheksmanager_KopieSpeichern_LetzteSize.IsEmpty==false)
            {
                this.Size = Settings.Default.Bibiotheksmanager_KopieSpeichern_LetzteSize;
            }

            // The stored text is kept with any unresolved variables as long as it or its resolved
            // form is an existing folder; otherwise the top-level document's folder is used.
            if (Directory.Exists(Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath))
            {
                txtQuellpfad.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath;
            }
            else
            {
                string aufgeloestePfad = Umgebungsvariable.Auflösen(Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");

                if (Directory.Exists(aufgeloestePfad))
                {
                    txtQuellpfad.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath;
                }
                else
                {
                    txtQuellpfad.Text = System.IO.Path.GetDirectoryName(_topLevelDoc.FullFileName);
                }
            }
            // These click handlers are attached in code rather than in the designer.
            txtQuellpfad.Click += new EventHandler((s, args) => { PathHighlightEditor.ShowForControl((System.Windows.Forms.Control)s); });
            txtZielpfad.Click += new EventHandler((s, args) => { PathHighlightEditor.ShowForControl((System.Windows.Forms.Control)s); });

            // Same fallback rule as for the source folder, again ending at the top-level
            // document's folder.
            if (Directory.Exists(Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath))
            {
                txtZielpfad.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath;
            }
            else
            {
                string aufgeloestePfad = Umgebungsvariable.Auflösen(Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");

                if (Directory.Exists(aufgeloestePfad))
                {
                    txtZielpfad.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath;
                }
                else
                {
                    txtZielpfad.Text = System.IO.Path.GetDirectoryName(_topLevelDoc.FullFileName);
                }
            }

            chkPraefix.Checked = Settings.Default.Bibiotheksmanager_KopieSpeichern_Use_Prefix;
            chkSuffix.Checked = Settings.Default.Bibiotheksmanager_KopieSpeichern_Use_Postfix;
            txtPraefix.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_Prefix;
            txtSuffix.Text = Settings.Default.Bibiotheksmanager_KopieSpeichern_Postfix;

            //
            // Spalten anlegen
            // 

            DataGridViewCheckBoxColumn aktivSpalte = new DataGridViewCheckBoxColumn();
            // The column names are the keys used for every cell access in this class, and Aktiv
            // must stay at index 0 for dgvDateien_CurrentCellDirtyStateChanged.
            aktivSpalte.Name = "Aktiv";
            aktivSpalte.HeaderText = "Aktiv";
            dgvDateien.Columns.Add(aktivSpalte);

            DataGridViewTextBoxColumn textSpalte = new DataGridViewTextBoxColumn();
            textSpalte.Name = "Kopiert_von";
            textSpalte.HeaderText = "Kopiert von";
            textSpalte.ReadOnly = true;
            dgvDateien.Columns.Add(textSpalte);

            textSpalte = new DataGridViewTextBoxColumn();
            textSpalte.Name = "Zielname";
            textSpalte.HeaderText = "Zielname";
            textSpalte.ReadOnly = true;
            dgvDateien.Columns.Add(textSpalte);

            // The first build always uses no prefix or suffix, even when the restored check boxes
            // are on; they only take effect after Übernehmen.
            TabelleAufbauen("", "");

            //
            // Spaltenbreiten aktualisieren
            // 

            if (string.IsNullOrEmpty(Settings.Default.KopieSpeichernUnter_Spaltenbreiten))
            {
                // Without saved widths, each column gets the wider of its header and its longest
                // cell text, plus the width of one "W" as padding. For the Aktiv column, the cell
                // text measured is "True" or "False".
                if (dgvDateien.Rows.Count > 0)
                {
                    //Gemeinsame Breite aller Zeilen bilden. 
                    foreach (DataGridViewColumn spalte in dgvDateien.Columns)
                    {
                        aktivSpalte.SortMode = DataGridViewColumnSortMode.NotSortable;

                        //Spaltentitelbreite.
                        int breite = TextRenderer.MeasureText(spalte.HeaderText, dgvDateien.DefaultCellStyle.Font).Width;

                        //Auf der Suche nach der größten Zeileninhaltsbreite.
                        foreach (DataGridViewRow zeile in dgvDateien.Rows)
                        {
                            // Every cell must hold a value here; the first build fills all three
                            // columns of each row.
                            breite = Math.Max(breite, TextRenderer.MeasureText(zeile.Cells[spalte.Index].Value.ToString(), dgvDateien.DefaultCellStyle.Font).Width);
                        }


                        //Filterbreite bestimmen.
                        breite = breite + TextRenderer.MeasureText("W", dgvDateien.DefaultCellStyle.Font).Width;

                        //Breite der Filterzellen auf das angepasste Maximum setzen. 
                        spalte.Width = breite;
                    }
                }
                else
                {
                    // With an empty table, the check column fits its header and both path columns
                    // get a fixed 250 pixels.
                    dgvDateien.Columns[0].Width = TextRenderer.MeasureText(dgvDateien.Columns[0].HeaderText, dgvDateien.DefaultCellStyle.Font).Width;
                    dgvDateien.Columns[1].Width = 250;
                    dgvDateien.Columns[2].Width = 250;
                }
            }
            else
            {
                // Saved widths are a ';'-separated list applied by position, and only when their
                // count equals the column count; entries that are not integers leave that column
                // as it is.
                string[] breiten = Settings.Default.KopieSpeichernUnter_Spaltenbreiten.Split(';');
                if (breiten.Length == dgvDateien.ColumnCount)
                {
                    for (int i = 0; i < dgvDateien.ColumnCount; i++)
                    {
                        if (int.TryParse(breiten[i], out int breite))
                        {
                            dgvDateien.Columns[i].Width = breite;
                        }
                    }
                }
            }


            // BeginInvoke queues the call until after Load has finished, so the table is built
            // with full paths before any hiding strips them.
            this.BeginInvoke(new Action(AnzeigeoptionenLaden));

            return;
        }


        private void dgvDateien_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box edit is normally committed only when the cell loses focus; committing at
            // once makes CellValueChanged fire on the click itself.
            if (dgvDateien.IsCurrentCellDirty)
            {
                if (dgvDateien.CurrentCell.ColumnIndex == 0)
                {
                    dgvDateien.EndEdit();
                }
            }

            return;
        }
        private void FormKopieSpeichernUnter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether by Kopieren, Abbrechen or the window button, except the
            // unsaved-document close in Load.
            Settings.Default.Bibiotheksmanager_KopieSpeichern_LetzteSize = this.Size;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_SourcePath = txtQuellpfad.Text;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_TargetPath = txtZielpfad.Text;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Hide_SourcePath = chkQuellpfadAusblenden.Checked;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Hide_TargetPath = chkZielpfadAusblenden.Checked;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Use_Prefix = chkPraefix.Checked;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Use_Postfix = chkSuffix.Checked;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Prefix = txtPraefix.Text;
            Settings.Default.Bibiotheksmanager_KopieSpeichern_Postfix = txtSuffix.Text;

            // Without Save the values would only live in memory for the current process.
            Settings.Default.Save();

            return;
        }

        /// <summary>
        /// Tabelle mit dem Hauptdokument und allen referenzierten Dokumenten aufbauen.
        /// </summary>
        /// <param name="prefix">Präfix für die Zielnamen.</param>
        /// <param name="suffix">Suffix für die Zielnamen.</param>
        private void TabelleAufbauen(string prefix = "", string suffix = "")
        {
            // A missing source folder leaves the grid as it was, without any message.
            if (!Directory.Exists(Umgebungsvariable.Auflösen(txtQuellpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "")))
            {
                return;
            }

            string zielpfad = Umgebungsvariable.Auflösen(txtZielpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");

            if (!Directory.Exists(zielpfad))
            {
                // A missing target folder can be created on request; answering No, or a failed
                // creation, leaves the grid unchanged.
                DialogResult antwort = MessageBox.Show(this, "Der Pfad " + zielpfad + " existiert nicht.\nSoll dieser erstellt werden?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                //
                // Falls Ziel nicht existiert, dann erstelle Ordner, ansonsten brich kopieroperation ab.
                //
                if (antwort == DialogResult.Yes)
                {
                    try
                    {
                        Directory.CreateDirectory(zielpfad);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Der Pfad " + zielpfad + " existiert nicht und konnte nicht erstellt werden.\n\n" + ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // Collects the previous Aktiv state of each row, keyed by full source path, so a
            // rebuild with a new prefix or suffix keeps the user's choices.
            Dictionary<string, bool> old = new Dictionary<string, bool>();

            //
            // Aktivzustand als Referenz für den Neuaufbau merken.
            // 

            if (_ersterAufbau == false)
            {
                foreach (DataGridViewRow zeile in dgvDateien.Rows)
                {
                    object nictZuLesen = zeile.Cells["Aktiv"].Value;
                    // A cell that does not hold a bool is set to false first, so the cast below
                    // cannot fail.
                    if (!(nictZuLesen is bool))
                    {
                        zeile.Cells["Aktiv"].Value = false;
                    }

                    old.Add(QuellpfadAusZeile(zeile), (bool)zeile.Cells["Aktiv"].Value);
                }

            }

            // The rows are cleared only after the old states have been read.
            dgvDateien.Rows.Clear();

            //Zuerst das Hauptdokument eintragen.
            ZeileHinzufuegen(old, prefix, suffix, _topLevelDoc, true);

            // Row 0 is always the top-level document and always active, and its check box is
            // locked; dgvDateien_CellValueChanged also skips this row.
            dgvDateien.Rows[0].Cells["Aktiv"].ReadOnly = true;


            foreach (Document usedInDoc in _topLevelDoc.AllReferencedDocuments)
            {
                //
                // Wurde in der vorherigen Tahelle der Wert gefunden?
                // 

                bool copyAuswertung = false;

                // Documents not in the previous table, and every document on the first build,
                // start inactive.
                if (old.ContainsKey(usedInDoc.FullFileName))
                {
                    copyAuswertung = old[usedInDoc.FullFileName];
                }
                ZeileHinzufuegen(old, prefix, suffix, usedInDoc, copyAuswertung);

                

            }//Baum iterieren ende

            //
            // Alte Aktivzustände wiederherstellen.
            // 

            if (_ersterAufbau==false)
            {
                // Writes the remembered states once more on every row whose source path matches a
                // key.
                foreach (DataGridViewRow zeile in dgvDateien.Rows)
                {
                    string kopiere_von = QuellpfadAusZeile(zeile);

                    if (old.ContainsKey(kopiere_von))
                    {
                            zeile.Cells["Aktiv"].Value = old[kopiere_von];
                    }
                }
            }


            //
            // Beim ersten Aufbau werden die benötigten Dateien automatisch aktiviert.
            // 

            if (_ersterAufbau)
            {
                // Only the first build, from Load, pre-activates documents; later builds keep what
                // the user chose. When called from Load, both hide boxes are still unchecked
                // because their saved values are applied later.
                _aktivAenderungUnterdruecken = true;//Flag setzen, dass es sich momentan nicht um einen Inhaltsänderung von aktiv handelt.

                Dictionary<string, bool> xlm = new Dictionary<string, bool>();
                // Both collectors write into the same mapping, so a file is activated below if
                // either of them lists it.
                BibliothekenMitRegelnErmitteln(xlm);
                KopienMitUnterordnerErmitteln(xlm);

                foreach (DataGridViewRow zeile in dgvDateien.Rows)
                {
                    string kopiere_von = QuellpfadAusZeile(zeile);

                    if (xlm.ContainsKey(kopiere_von))
                    {
                        // Activated rows get a fresh target name, since the name written in
                        // ZeileHinzufuegen was built for an inactive row.
                        zeile.Cells["Aktiv"].Value = true;
                        zeile.Cells["Zielname"].Value = ZielnameErmitteln(prefix, suffix, _inventorApp.Documents.ItemByName[kopiere_von], true);
                        if (chkZielpfadAusblenden.Checked)
                        {
                            zeile.Cells["Zielname"].Value = ZielpfadDarstellen(zeile, true, chkZielpfadAusblenden.Checked);//Der Zielpfad muss immer auf true stehen, da in der vorherigen Zeile true gesetzt wird. 
                        }
                    }
                }

                _aktivAenderungUnterdruecken = false;//Flag löschen, da Namens-Aktualisierung für Aktiv abgeschlossen wurde.
            }
            





            // From now on, rebuilds remember and restore the states instead of pre-activating.
            _ersterAufbau = false;//Erster Aufbau abgeschlossen.

            return;
        }

        private void chkZielpfadAusblenden_CheckStateChanged(object sender, EventArgs e)
        {
            // Re-renders every target cell from its current text and Aktiv state. Example with
            // target "D:\Z": "D:\Z\sub\A_Teil.ipt" becomes "\sub\A_Teil.ipt" when checked and gets
            // "D:\Z" in front again when unchecked.
            bool akitellesagb = chkZielpfadAusblenden.Checked;

            foreach (DataGridViewRow zeile in dgvDateien.Rows)
            {
                bool selectebq = (bool)zeile.Cells["Aktiv"].Value;

                zeile.Cells["Zielname"].Value = ZielpfadDarstellen(zeile, selectebq, akitellesagb);
            }
        }

        /// <summary>
        /// Standardmethode für den ausgeblendeten Zielpfad
        /// </summary>
        private string ZielpfadDarstellen(DataGridViewRow dgvRow,bool copy, bool truncate)
        {
            string quellpfadStripped;
            string dateiendeNeu;
            // Active rows are shown relative to the target folder; inactive rows, whose target is
            // the source file, are shown relative to the source folder and rebuilt from the
            // "Kopiert von" cell.
            if(copy)
            {
                quellpfadStripped = Umgebungsvariable.Auflösen(txtZielpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");
                dateiendeNeu = dgvRow.Cells["Zielname"].Value.ToString();
            }
            else
            {
                quellpfadStripped = Umgebungsvariable.Auflösen(txtQuellpfad.Text, _inventorApp, (Document)_inventorApp.ActiveEditDocument, "");
                dateiendeNeu = dgvRow.Cells["Kopiert_von"].Value.ToString();
            }

            string ergebnis;
            // Stripping uses Replace on the resolved folder text, and unstripping simply puts that
            // folder in front, so the two calls only undo each other when they alternate.
            if (truncate == true)
            {
                ergebnis=dateiendeNeu.Replace(quellpfadStripped, "");
            }
            else
            {
                ergebnis= quellpfadStripped + dateiendeNeu;
            }

            return ergebnis;

        }

        /// <summary>
        /// Whenever a key is pressed in the textbox field.
        /// </summary>
        private void txtPraefix_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the prefix box applies the prefix and suffix the same way as the Übernehmen
            // button.
            if (e.KeyCode == Keys.Enter)
            {
                btnUebernehmen.PerformClick();
            }
        }

        /// <summary>
        /// Whenever a key is pressed in the textbox field.
        /// </summary>
        private void txtSuffix_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the suffix box does the same.
            if (e.KeyCode == Keys.Enter)
            {
                btnUebernehmen.PerformClick();
            }

        }

        /// <summary>
        /// Klick auf den Übernehmen-Button: Tabelle mit Präfix und Suffix neu aufbauen.
        /// </summary>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            // Only a checked box contributes its text, so an unchecked prefix or suffix counts as
            // empty.
            string prefix="";
            if(chkPraefix.Checked)
            {
                prefix=txtPraefix.Text;
            }

            string suffix="";
            if(chkSuffix.Checked)
            {
                suffix=txtSuffix.Text;
            }

            bool applyOut = chkZielpfadAusblenden.Checked;
            // The rebuild and the per-row target rendering need full paths, so target hiding is
            // turned off for the rebuild.
            chkZielpfadAusblenden.Checked = false;

            TabelleAufbauen(prefix, suffix);

            // Turning the box back on fires its handler, which strips the target folder from the
            // freshly built full paths.
            chkZielpfadAusblenden.Checked = applyOut;

            return;
        }

        /// <summary>
        /// Klick auf den Zurücksetzen-Button: Tabelle ohne Präfix und Suffix neu aufbauen.
        /// </summary>
        private void btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            // Same sequence as Übernehmen with an empty prefix and suffix; the prefix and suffix
            // boxes and their texts are left unchanged.
            bool applyOut = chkZielpfadAusblenden.Checked;
            chkZielpfadAusblenden.Checked = false;

            TabelleAufbauen("", "");

            chkZielpfadAusblenden.Checked = applyOut;

            return;
        }
    }
}
