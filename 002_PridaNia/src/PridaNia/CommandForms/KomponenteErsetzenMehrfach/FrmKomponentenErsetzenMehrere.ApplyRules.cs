using Inventor;
using PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        /// <summary>
        /// Wendet das zuletzt verwendete Regelwerk auf die Komponentenliste an und trägt die ermittelten neuen Dateinamen und Zielverzeichnisse ein.
        /// </summary>
        private void ApplyRuleSet(object sender, System.EventArgs e)
        {
            string pfadAlt;
            string pfadNeu;
            System.Windows.Forms.DataGridViewRow zeileZiel;
            System.Windows.Forms.DataGridViewRow zeileQuelle;

            PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.InvApplication = inventorApp;

            // Abbruch, falls der Regeleditor geöffnet ist und sich im Bearbeitungsmodus befindet.
            if (ruleEditor != null)
            {
                // While the save button carries this tag the editor is still in edit mode, and the
                // rules file on disk may be older than what is shown.
                if ((string)ruleEditor.btn_RegelnSpeichern.Tag == StringTable.hvk(68179))
                {
                    System.Windows.Forms.MessageBox.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(68198), 11531, "", ""), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }

            // Importieren des Regelwerks.
            System.Data.DataTable dtRegelwerk = null;
            string pfadRegelwerk = PridaNia.Properties.Settings.Default2.KompErsetzMehrfach_ZuletztVerwendetesRegelwerk;
            // If the file does not exist, dtRegelwerk stays null and the whole method does
            // nothing, without any message.
            if (System.IO.File.Exists(pfadRegelwerk))
            {
                try
                {
                    dtRegelwerk = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.ErsetzungsregelnImportieren(pfadRegelwerk);
                }
                catch (System.Exception fehler)
                {
                    System.Windows.Forms.MessageBox.Show(IT2023Translate.Translator.Translate(StringTable.hvk(68488), 11532, "", "") + StringTable.hvk(68532) + pfadRegelwerk + StringTable.hvk(68532) + fehler.GetType().ToString() + StringTable.hvk(68532) + fehler.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return;
                }
            }

            if (dtRegelwerk != null)
            {
                // Bereinigen (zurücksetzen) der ReadOnly-Flagge und der Style-Eigenschaft.
                ExpandNodes(componentTree.Nodes);
                // Lets the expanded nodes create their rows before the row loops below run over
                // componentTree.Rows, so collapsed children are included.
                System.Windows.Forms.Application.DoEvents();
                // Set for the whole update so that change handlers can tell programmatic edits
                // apart; it is reset on the normal path at the end and on the early return
                // after counter initialisation.
                isUpdating = true;

                foreach (System.Windows.Forms.DataGridViewRow dgvRow in componentTree.Rows)
                {
                    // Clears any lock and highlight left by an earlier run, so each run starts
                    // from the default style; a row locked earlier is reconsidered here.
                    dgvRow.Cells[2].ReadOnly = false;
                    dgvRow.Cells[2].Style = componentTree.DefaultCellStyle;
                }

                // Initialisieren des Zählers für das neu anzulegende Sicherungsverzeichnis innerhalb des jeweiligen Zielverzeichnisses.
                if (!PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.Zähler.ZählerInitialisieren(dtRegelwerk, this))
                {
                    // Abbruch im Falle eines Konflikts des Sicherungsverzeichnis mit einem bereits vorhandenen Verzeichnis!
                    isUpdating = false;
                    return;
                }

                // Gehe durch alle Zeilen (Dokumente) der Komponentenliste (TGV).
                foreach (System.Windows.Forms.DataGridViewRow dgvRow in componentTree.Rows)
                {
                    var tgn = componentTree.GetNodeForRow(dgvRow);
                    // The last top-level node is the summary node; rows from it onward are not
                    // processed here but in the separate pass below, so the loop stops at it.
                    if (ReferenceEquals(tgn, System.Linq.Enumerable.Last(componentTree.Nodes))) break;

                    try
                    {
                        // Überspringe deaktivierte Zeilen.
                        if (dgvRow.Cells[2].Style == DisabledCellStyle) continue;

                        // Überspringe entsprechend gekennzeichnete Komponenten (abhängig von Checkbox).
                        if ((string)dgvRow.Cells[0].Tag == StringTable.hvk(68806) && LockStandardPartsCheck.Checked) continue;

                        // Referenzdateiname (alt) und Referenzzielpfad (alt) sind noch als Tag vorhanden.
                        // Noch existierende Tags in den Spalten Komponente und Zielverzeichnis
                        // sind der Trigger, dass die Ersetzung stattfinden soll.
                        if (dgvRow.Cells[2].Tag != null && dgvRow.Cells[3].Tag != null)
                        {
                            // Nenne den Dateinamen und den aktuellen Zielpfad (absolut) zu einer Variablen.
                            pfadAlt = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.PfadAlt(dgvRow);

                            // Für die platzierte Komponente selbst entfällt die Prüfung der Regeln.
                            bool regelPruefen = tgn.Tag is Document document && !(dgvRow.Index == 0 && PlacedOccurrence != null && ReferenceEquals(PlacedOccurrence.Definition.Document, document));

                            // Falls Regeln vorhanden sind, aber keine passende Eigenschaft existiert, wird die Zeile gesperrt.
                            if (regelPruefen && HasRules(dtRegelwerk) && !HasMatchingProperty(dtRegelwerk, pfadAlt))
                            {
                                MarkReadOnlyCells(dgvRow);
                            }
                            else
                            {
                                pfadNeu = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.AusAltMachNeu(dtRegelwerk, pfadAlt);
                                // An empty result from AusAltMachNeu ends the whole pass, not just
                                // this row, so rows after it keep their previous values.
                                if (pfadNeu == "") break;

                                // Falls der ersetzende Komponentenpfad ermittelt wurde schreibe ihn in die Spalte.
                                ApplyNewPath(dgvRow, pfadNeu);
                            }
                        }
                    }
                    catch { }

                    // This Tag is set once per row that is reached, including rows skipped by
                    // continue and rows whose processing threw, because it sits outside the try
                    // block.
                    RulesButton.Tag = StringTable.hvk(68819);
                }

                // Verarbeite die Einträge unterhalb des Sammelknotens.
                if ((string)System.Linq.Enumerable.Last<CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode>((System.Collections.Generic.IEnumerable<CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode>)componentTree.Nodes).Cells[0].Value == IT2023Translate.Translator.Translate(StringTable.hvk(69030), 11528, "", ""))
                {
                    foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode node in System.Linq.Enumerable.Last<CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode>((System.Collections.Generic.IEnumerable<CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode>)componentTree.Nodes).Nodes)
                    {
                        // Überspringe deaktivierte Einträge.
                        if (node.Cells[2].Style == DisabledCellStyle) continue;

                        string pfad = string.Empty;

                        foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode nachkomme in node.Nodes)
                        {
                            zeileZiel = componentTree.Rows[nachkomme.RowIndex];
                            zeileQuelle = FindMatchingRow(nachkomme);

                            if (zeileQuelle != null)
                            {
                                // Merke den Pfad des ersten übereinstimmenden Eintrags.
                                if (pfad == string.Empty) pfad = System.IO.Path.Combine((string)zeileQuelle.Cells[3].Value, (string)zeileQuelle.Cells[2].Value);

                                // Übernimm Werte und Tags des übereinstimmenden Eintrags.
                                for (int i = 0; i < zeileQuelle.Cells.Count; i++)
                                {
                                    // Copies value and tag cell by cell, so the target row must
                                    // have at least as many cells as the source row; all rows come
                                    // from the same grid, so the counts agree.
                                    zeileZiel.Cells[i].Value = zeileQuelle.Cells[i].Value;
                                    zeileZiel.Cells[i].Tag = zeileQuelle.Cells[i].Tag;
                                }
                            }
                        }

                        var dataGridRowTarget = componentTree.Rows[node.RowIndex];

                        pfadAlt = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.PfadAlt(dataGridRowTarget);
                        pfadNeu = PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.AusAltMachNeu(dtRegelwerk, pfadAlt);

                        // Übernimm gegebenenfalls den Dateinamen des ersten übereinstimmenden Eintrags.
                        if (DrawingFirstViewCheck.Checked && pfad != "" && pfadNeu != "") pfadNeu = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(pfadNeu), System.IO.Path.GetFileNameWithoutExtension(pfad)) + System.IO.Path.GetExtension(pfadNeu);

                        // As in the main pass, an empty rule result stops processing of all
                        // remaining entries under the summary node.
                        if (pfadNeu == "") break;

                        ApplyNewPath(dataGridRowTarget, pfadNeu);
                    }
                }

                // Spaltenweite anpassen.
                foreach (System.Windows.Forms.DataGridViewColumn col in componentTree.Columns)
                {
                    int newColumnWidth = 0;
                    foreach (System.Windows.Forms.DataGridViewRow row in componentTree.Rows)
                    {
                        // The column becomes as wide as its widest text plus the left margin on
                        // both sides; a null value measures as an empty string, so a column of
                        // empty cells gets only the margin width.
                        newColumnWidth = System.Math.Max(newColumnWidth, System.Windows.Forms.TextRenderer.MeasureText((string)row.Cells[col.Index].Value, componentTree.Font).Width + 2 * componentTree.Margin.Left);
                    }
                    col.Width = newColumnWidth;
                }

                isUpdating = false;
                // Resets the editor's change flag only after the rules have been applied to every
                // row.
                PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor.FrmKompErsetzMehrfachRegeleditor.ÄnderungErfolgt = false;
            }
        }

        /// <summary>
        /// Wenn der Tag-Inhalt der Komponente des Referenzknotens gleich ist mit dem eines zuvor bearbeiteten Knotens aus der Komponentenliste, gebe die dazugehörige DataGridView-Zeile zurück, andernfalls wird null zurückgegeben.
        /// </summary>
        private System.Windows.Forms.DataGridViewRow FindMatchingRow(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode refNode)
        {
            string tagKomponente, tagZielverzeichnis;
            CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode lastNode = System.Linq.Enumerable.Last(this.componentTree.Nodes);

            tagKomponente = (string)refNode.Cells[2].Tag;
            tagZielverzeichnis = (string)refNode.Cells[3].Tag;

            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.componentTree.Rows)
            {
                var nodeCurrent = this.componentTree.GetNodeForRow(dataGridViewRow);
                // The search only covers rows before the summary node, so an entry can never match
                // itself or another entry below that node.
                if (ReferenceEquals(nodeCurrent, lastNode))
                    return null;

                // A match requires both original tags, file name and target directory, to be equal
                // as strings. Two null tags also count as equal.
                if ((string)nodeCurrent.Cells[2].Tag == tagKomponente
                    && (string)nodeCurrent.Cells[3].Tag == tagZielverzeichnis)
                    return this.componentTree.Rows[nodeCurrent.RowIndex];
            }
            return null;
        }

        /// <summary>
        /// Gibt die Zeile des Sammelknotens zurück oder null.
        /// </summary>
        private void GetSummaryRow(out System.Windows.Forms.DataGridViewRow dgvRow)
        {
            dgvRow = null;
            FindSummaryNode(out var tgn);
            if (tgn != null) dgvRow = this.componentTree.Rows[tgn.RowIndex];
        }

        /// <summary>
        /// Gibt den Sammelknoten aus der Komponentenliste oder null zurück
        /// </summary>
        private void FindSummaryNode(out CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode nodeRef)
        {
            nodeRef = null;

            foreach (var node in componentTree.Nodes)
                if ((string)node.Cells[0].Value == IT2023Translate.Translator.Translate(StringTable.hvk(66004), 11528, "", ""))
                {
                    nodeRef = node;
                    break;
                }
        }

        /// <summary>
        /// Trägt Dateiname und Zielverzeichnis des neuen Pfads in die Zeile ein und markiert geänderte Zellen.
        /// </summary>
        private void ApplyNewPath(System.Windows.Forms.DataGridViewRow dgvRow, string pfadNeu)
        {
            // hole alle weiteren Informationen.
            string komponenteAlt = (string)dgvRow.Cells[2].Tag;
            string pfadAlt = (string)dgvRow.Cells[3].Tag;

            // nimm die aktuell eingetragenen Informationen.
            string komponenteDgv = (string)dgvRow.Cells[2].Value;
            string pfadDgv = (string)dgvRow.Cells[3].Value;

            // Ermittle Dateiname und Verzeichnis des neuen Pfads.
            string komponenteNeu = System.IO.Path.GetFileName(pfadNeu);
            string pfadNeu2 = System.IO.Path.GetDirectoryName(pfadNeu);

            // Komponenten-Spalte.
            if (komponenteAlt != komponenteNeu || komponenteDgv != komponenteNeu)
            {
                // merke den bisher eingetragenen Dateinamen.
                this.lastComponentName = (string)dgvRow.Cells[2].Value;

                if (dgvRow.Cells[2].ReadOnly)
                {
                    dgvRow.Cells[2].ReadOnly = false;
                    dgvRow.Cells[2].Value = System.IO.Path.GetFileName(pfadNeu);
                    dgvRow.Cells[2].ReadOnly = true;
                }
                else dgvRow.Cells[2].Value = System.IO.Path.GetFileName(pfadNeu);
                dgvRow.Cells[2].Style = this.changedCellStyle;
            }
            else if (dgvRow.Cells[2].Style != this.LinkedCellStyle) dgvRow.Cells[2].Style = componentTree.DefaultCellStyle;

            // Zielverzeichnis-Spalte.
            if (pfadAlt != pfadNeu2 || pfadDgv != pfadNeu2)
            {
                if (dgvRow.Cells[3].ReadOnly)
                {
                    dgvRow.Cells[3].ReadOnly = false;
                    dgvRow.Cells[3].Value = System.IO.Path.GetDirectoryName(pfadNeu);
                    dgvRow.Cells[3].ReadOnly = true;
                }
                else dgvRow.Cells[3].Value = System.IO.Path.GetDirectoryName(pfadNeu);
                dgvRow.Cells[3].Style = this.changedCellStyle;
            }
            else if (dgvRow.Cells[3].Style != this.LinkedCellStyle) dgvRow.Cells[3].Style = componentTree.DefaultCellStyle;
        }

        /// <summary>
        /// Prüfe ob die Spalte NeuerPfad1 bereits Einträge besitzt.
        /// </summary>
        private bool HasRules(System.Data.DataTable dtRegelwerk)
        {
            var a = System.Data.DataTableExtensions.AsEnumerable(dtRegelwerk).Select(row => row.Field<string>((int)Enums.Regelspaltennamen.NeuerPfad1)).ToArray();
            var b = System.Data.DataTableExtensions.AsEnumerable(dtRegelwerk).Select(row => row.Field<string>((int)Enums.Regelspaltennamen.NeuerPfad2)).ToArray();
            // Null fields are joined as empty strings, so the rule set only counts as having rules
            // if at least one new-path cell contains text.
            return (string.Join("", a) + string.Join("", b)).Length > 0;   /* Mindestens einer der Spaltenwerte besitzt Einträge! */
        }

        /// <summary>
        /// Prüft, ob das Dokument eine im Regelwerk genannte Property oder einen im Regelwerk genannten Parameter besitzt.
        /// </summary>
        private bool HasMatchingProperty(System.Data.DataTable dtRegelwerk, string dateiname)
        {
            var alleBauteilname = System.Data.DataTableExtensions.AsEnumerable(dtRegelwerk).Select(row => row.Field<string>((int)Enums.Regelspaltennamen.Bauteilname)).ToArray();
            var alleArtikelnummer = System.Data.DataTableExtensions.AsEnumerable(dtRegelwerk).Select(row => row.Field<string>((int)Enums.Regelspaltennamen.Artikelnummer)).ToArray();

            bool eigenschaftVorhandern = false;

            try
            {
                // An unknown name throws, and the catch below then reports false, so rows whose
                // document is not open are treated as having no matching property.
                Document document = inventorApp.Documents.get_ItemByName(dateiname);

                // Prüfe die Properties des Dokuments.
                for (int i = 0; i < alleBauteilname.Length; i++)
                {
                    // Empty part-name cells are skipped, so a rule set whose name column is blank
                    // never matches on properties.
                    if (string.IsNullOrEmpty(alleBauteilname[i])) continue;

                    var bt_name = alleBauteilname[i].ToUpper();

                    foreach (PropertySet ps in document.PropertySets)
                    {
                        foreach (Property pr in ps)
                        {
                            // Matches either the exact text or its upper-case form; other case
                            // variants do not match.
                            if (pr.DisplayName == alleBauteilname[i]) { eigenschaftVorhandern = true; if (eigenschaftVorhandern) break; }
                            // This inner break only leaves the property loop; the outer check then
                            // leaves the property-set loop, but the loop over rule names keeps
                            // running with the flag already true.
                            if (pr.DisplayName == bt_name) { eigenschaftVorhandern = true; if (eigenschaftVorhandern) break; }
                        }

                        if (eigenschaftVorhandern) break;
                    }
                }

                // Falls keine Property gefunden wurde, prüfe die Parameter des Dokuments.
                if (!eigenschaftVorhandern && alleArtikelnummer.Length != 0)
                {
                    Parameters parameters = null;

                    if (document.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                        parameters = ((PartDocument)document).ComponentDefinition.Parameters;
                    else if (document.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                        parameters = ((AssemblyDocument)document).ComponentDefinition.Parameters;

                    if (parameters != null)
                    {
                        for (int i = 0; i < alleArtikelnummer.Length; i++)
                        {
                            // A null article number throws here; the catch then ends the whole
                            // check and returns whatever result was reached so far.
                            var gesuchterName = alleArtikelnummer[i].ToUpper();

                            // The result is overwritten for every article number, so only a match
                            // stops the loop; the final value reflects the last name checked.
                            eigenschaftVorhandern = parameters.Cast<Parameter>().FirstOrDefault(p => p.Name.ToUpper() == gesuchterName) != null;

                            if (eigenschaftVorhandern) break;
                        }
                    }
                }
            }
            catch { }

            return eigenschaftVorhandern;
        }
    }
}
