/*
 * Copies Inventor component files listed in a tree grid to new target paths and switches assembly
 * occurrences and document references over to the copies. MarkReadOnlyCells and ApplyCellStyles
 * adjust the target-path columns of rows related to a selected row: the first locks them, and the
 * second highlights cells whose value differs from their Tag. ReplaceButtonClick copies the file
 * of each visible top-level node except the last, optionally replaces occurrences through
 * ConfirmOccurrenceReplace, copies the child files and rewires references in the new document, and
 * then treats the last node as the drawing group. The DisabledCellStyle instance links the grid
 * and the copy logic, because rows carrying that exact style object are skipped during copying and
 * replacing. Log lines collect in filterPattern, and whether it is empty decides between showing a
 * protocol dialog and a "nothing replaced" message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Inventor;
using System.Linq;
using IT2023Translate;
using CommonTools;
using PridaNia.CommandForms.KomponenteErsetzenMehrfach.Regeleditor;
using CommonTools.CustomControls.AdvancedDataGridView;
using PridaNia.CommandForms.KomponenteErsetzenDurchKopieMitZeichn;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        #region private Methoden


        /// <summary>
        /// Locks the target columns 2 and 3 of every row related to the selected row. Related means
        /// the same path as column 0 of the selected row, that path with a .iam or .idw extension,
        /// or a direct child node of the selected node. The selected row matches itself, so it is
        /// locked as well.
        /// </summary>
        private void MarkReadOnlyCells(DataGridViewRow selRow)
        {
            string strNeu = (string)selRow.Cells[0].Value;
            TreeGridNode selTreeGridNode = componentTree.GetNodeForRow(selRow);
            // With a selected path of C:\a\teil.ipt, these give C:\a\teil.iam and C:\a\teil.idw,
            // so the matching assembly and drawing rows are caught too.
            string strAssChange1 = System.IO.Path.ChangeExtension(strNeu, @".iam");
            string strAssChange2 = System.IO.Path.ChangeExtension(strNeu, @".idw");

            foreach (DataGridViewRow dataRow in componentTree.Rows)
            {
                string strAktPadAlt = (string)dataRow.Cells[0].Value;
                TreeGridNode dClearTreeGridNode = componentTree.GetNodeForRow(dataRow);

                //die anderen
                if (strAktPadAlt == strNeu || strAktPadAlt == strAssChange1 || strAktPadAlt == strAssChange2 || dClearTreeGridNode.Parent == selTreeGridNode)
                {
                    // ReplaceButtonClick checks this exact style instance by reference, so rows
                    // styled here are left out of copying and reference replacement.
                    dataRow.Cells[2].Style = DisabledCellStyle;
                    dataRow.Cells[2].ReadOnly = true;
                    dataRow.Cells[3].Style = DisabledCellStyle;
                    dataRow.Cells[3].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// ermittelt jenachdem, ob eine Änderung stattgefunden hat entweder andere oder normale Anzeige im Grid
        /// </summary>
        private void ApplyCellStyles(DataGridViewRow selRow)
        {
            // The selected path is taken from column 0 and its .iam and .idw variants are built
            // the same way as in MarkReadOnlyCells, so both methods act on the same set of related
            // rows.
            string strNeu = (string)selRow.Cells[0].Value;
            TreeGridNode selTreeGridNode = componentTree.GetNodeForRow(selRow);
            string strAssChange1 = System.IO.Path.ChangeExtension(strNeu, @".iam");
            string strAssChange2 = System.IO.Path.ChangeExtension(strNeu, @".idw");

            foreach (DataGridViewRow dataRow in componentTree.Rows)
            {
                string strAktPadAlt = (string)dataRow.Cells[0].Value;
                TreeGridNode dClearTreeGridNode = componentTree.GetNodeForRow(dataRow);

                // bei den anderen Hintergrundfarbe ändern
                if (strAktPadAlt == strNeu || strAktPadAlt == strAssChange1 || strAktPadAlt == strAssChange2 || dClearTreeGridNode.Parent == selTreeGridNode)
                {
                    // The Tag of each target cell holds the value it is compared against, and a
                    // cell whose current Value differs from its Tag gets changedCellStyle.
                    string zielpfadSource = (string)dataRow.Cells[2].Tag;
                    string zielpfadtarget = (string)dataRow.Cells[3].Tag;

                    string zielpfadSourceGrid = (string)dataRow.Cells[2].Value;
                    string zielpfadtargetGrid = (string)dataRow.Cells[3].Value;

                    //Variable bekommt entweder Standard- oder neue Farbe
                    dataRow.Cells[2].Style = zielpfadSource != zielpfadSourceGrid
                        ? changedCellStyle
                        : componentTree.DefaultCellStyle;
                    // A reset to the default style also replaces DisabledCellStyle, so a row
                    // handled here is no longer skipped by ReplaceButtonClick.
                    dataRow.Cells[3].Style = zielpfadtarget != zielpfadtargetGrid
                        ? changedCellStyle
                        : componentTree.DefaultCellStyle;
                }
            }
        }

        /// <summary>
        /// Runs the whole copy-and-replace pass. Any return inside the try block, including an
        /// abort, still passes through the finally block, which restores the saved rules setting.
        /// </summary>
        private void ReplaceButtonClick(object sender, EventArgs e)
        {
            #region Variablen

            // Nachschauen, ob über den Regeleditor irgendwelche Änderungen vorgenommen wurden
            // wenn JA: Hinweis anzeigen und direkt wieder zurück
            if (FrmKompErsetzMehrfachRegeleditor.ÄnderungErfolgt)
            {
                // Edits from the rule editor have to be saved before replacing, so the method
                // stops here before the rules setting has been touched.
                MessageBox.Show(this, Translator.Translate("INVSE_KompErsetzSpeichern"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The log text and the abort flag are reset for each run. The abort flag is checked
            // after every copy call so the run can stop at once.
            filterPattern = "";
            aborted = false;
            // The rules state is saved before it is switched off, so the finally block can put
            // back exactly this value.
            bool? rulesEnabled = inventorApp.RulesEnabled;
            /* keine Regeln ausführen; erst am Ende wieder einschalten */
            if (HideILogicCheck.Checked)
            {
                if (rulesEnabled.HasValue)
                {
                    if (rulesEnabled.Value == true)
                    {
                        inventorApp.RulesEnabled = false;
                    }
                }
            }

            // Collects every new path that was copied. When only copying without placing, the
            // drawings among these paths are closed at the end.
            List<string> changedObjects = new List<string>();
            Document neugebauteBG = null;

            #endregion Variablen

            try
            {
                // The last top-level node is left out here because it holds the drawings, which
                // are handled after this loop.
                for (int i = 0; i < componentTree.Nodes.Count - 1; i++)
                {
                    if (!componentTree.Nodes[i].Visible)
                    {
                        continue;
                    }

                    // An exception while handling one node is swallowed, and the loop goes on with
                    // the next node.
                    try
                    {
                        ComponentFileMatcher fileMatcher = new ComponentFileMatcher();
                        string strNeu;
                        GetNodePaths(componentTree.Nodes[i], out fileMatcher.FullFileName, out strNeu);
                        if (fileMatcher.FullFileName != null)
                        {
                            if (strNeu != null)
                            {
                                // Paths that differ only in letter case count as unchanged, so no
                                // copy is made for them.
                                if (fileMatcher.FullFileName.ToUpper() != strNeu.ToUpper())
                                {
                                    // A null result leads to the return in the else branch below,
                                    // which ends the whole run.
                                    neugebauteBG = CopyAndOpenDocument(fileMatcher.FullFileName, strNeu, false);
                                    changedObjects.Add(strNeu);
                                    if (aborted)
                                    {
                                        return;
                                    }

                                    if (neugebauteBG != null)
                                    {
                                        // Occurrences are swapped only when the form is not in
                                        // copy-only mode.
                                        if (!CopyOnlyCheck.Checked)
                                        {
                                            DialogResult result;
                                            AssemblyComponentDefinition defParent;
                                            // Index i is used for the tree node, ProxiesToReplace
                                            // and occurrences alike, so their order has to match
                                            // the top-level nodes.
                                            if (ProxiesToReplace.Count > 0)
                                                defParent = (AssemblyComponentDefinition)ProxiesToReplace[i].ParentOccurrence.Definition;
                                            else
                                                defParent = activeAssembly.ComponentDefinition;
                                            // The replacement dialog is shown for each matching
                                            // occurrence until it returns Yes, which has already
                                            // replaced all instances, or Abort, which ends the
                                            // run.
                                            List<ComponentOccurrence> list = occurrences.FindAll(fileMatcher.MatchesFileName).ToList();
                                            foreach (ComponentOccurrence occ in list)
                                            {
                                                // Every pass asks about the current match. A
                                                // Yes stops the loop, because that answer already
                                                // covered all instances.
                                                result = ConfirmOccurrenceReplace(defParent, occ, strNeu);
                                                if (result == DialogResult.Abort)
                                                {
                                                    return;
                                                }
                                                if (result == DialogResult.Yes)
                                                    break;
                                            }
                                        }

                                        // The children are handled in two passes. The first pass
                                        // copies every child file, so that each new file exists
                                        // before the second pass points any reference of the new
                                        // document at it.
                                        TreeGridNodeCollection kollChild = componentTree.Nodes[i].Nodes;

                                        //alter Name
                                        foreach (TreeGridNode childNode in kollChild)
                                        {
                                            // Rows locked through MarkReadOnlyCells are skipped,
                                            // because their target cell holds the
                                            // DisabledCellStyle instance.
                                            if ((componentTree.Rows[childNode.RowIndex].Cells[2].Style == DisabledCellStyle))
                                            {
                                                continue;
                                            }

                                            string dcStrAlt, dcStrNeu;

                                            GetNodePaths(childNode, out dcStrAlt, out dcStrNeu);
                                            if (dcStrAlt != null)
                                            {
                                                if (dcStrNeu != null)
                                                {
                                                    if (dcStrAlt.ToUpper() != dcStrNeu.ToUpper())
                                                    {
                                                        CopyAndOpenDocument(dcStrAlt, dcStrNeu, false);
                                                        changedObjects.Add(dcStrNeu);
                                                        if (aborted)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                }
                                            }

                                            //hat der dataRowChild noch child-Objekte --
                                            if (childNode.Nodes.Count > 0)
                                            {
                                                // Deeper levels of the tree are copied by
                                                // CopyNodeFiles, and this code checks the abort flag
                                                // again afterwards.
                                                CopyNodeFiles(childNode, changedObjects);
                                                if (aborted)
                                                {
                                                    return;
                                                }
                                            }
                                        }

                                        //neuer Name
                                        foreach (TreeGridNode childNode in kollChild)
                                        {
                                            if ((componentTree.Rows[childNode.RowIndex].Cells[2].Style != DisabledCellStyle))
                                            {
                                                GetNodePaths(childNode, out string dcStrAlt, out string dcStrNeu);

                                                if (dcStrAlt != null)
                                                {
                                                    if (dcStrNeu != null)
                                                    {
                                                        if (dcStrAlt.ToUpper() != dcStrNeu.ToUpper())
                                                        {
                                                            // The reference is changed inside the newly built
                                                            // document, not in the original one.
                                                            ReplaceDocumentReference(neugebauteBG, dcStrAlt, dcStrNeu);
                                                        }
                                                    }
                                                }

                                                //hat der dataRowChild noch child-Objekte --
                                                if (childNode.Nodes.Count > 0)
                                                {
                                                    ReplaceNodeReferences(childNode);
                                                }
                                            }
                                        }

                                        // In copy-only mode with immediate placement, the copy is
                                        // inserted beside the original occurrence instead of
                                        // replacing it.
                                        if (CopyOnlyCheck.Checked && PlaceImmediatelyCheck.Checked)
                                        {
                                            Matrix trans = occurrences[i].Transformation.Copy();
                                            Box box;

                                            box = occurrences[i].RangeBox;
                                            Vector translation = trans.Translation;
                                            // The offset adds the bounding-box extent on each
                                            // axis. A box from (0,0,0) to (10,5,2) moves the copy
                                            // by (10,5,2) from the original's position.
                                            translation.X += (box.MaxPoint.X - box.MinPoint.X);
                                            translation.Y += (box.MaxPoint.Y - box.MinPoint.Y);
                                            translation.Z += (box.MaxPoint.Z - box.MinPoint.Z);
                                            trans.SetTranslation(translation, false);

                                            activeAssembly.ComponentDefinition.Occurrences.Add(neugebauteBG.FullFileName, trans);
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Holds only the drawings that this method opened itself, so only those are closed
                // at the end.
                List<Document> drawings = new List<Document>();

                // The last top-level node is the drawing group that the first loop left out.
                var drawingsEnum = componentTree.Nodes.Last().Nodes;
                foreach (TreeGridNode dColl in drawingsEnum)
                {
                    if ((componentTree.Rows[dColl.RowIndex].Cells[2].Style != DisabledCellStyle))
                    {
                        GetNodePaths(dColl, out string strAlt, out string strNeu);

                        if (strAlt != null && strNeu != null)
                        {
                            if (strAlt.ToUpper() != strNeu.ToUpper())
                            {
                                Document doc;
                                // When the new drawing is already open, the lookup returns it.
                                // When the lookup fails, the drawing is copied and opened, and
                                // then added to the list of drawings to close.
                                try
                                {
                                    doc = inventorApp.Documents.get_ItemByName(strNeu);
                                }
                                catch
                                {
                                    doc = CopyAndOpenDocument(strAlt, strNeu, false);
                                    drawings.Add(doc);
                                }
                                // A drawing that could not be obtained ends the run, and the
                                // finally block still restores the rules setting.
                                if (doc == null)
                                    return;

                                foreach (TreeGridNode child in dColl.Nodes)
                                {
                                    if ((componentTree.Rows[child.RowIndex].Cells[2].Style != DisabledCellStyle))
                                    {
                                        GetNodePaths(child, out string old_sheet, out string new_sheet);
                                        if (old_sheet != null)
                                        {
                                            if (new_sheet != null)
                                            {
                                                if (old_sheet.ToUpper() != new_sheet.ToUpper())
                                                {
                                                    // A referenced file is copied only if its target
                                                    // does not exist yet, and the reference in the
                                                    // drawing is switched in either case.
                                                    if (!System.IO.File.Exists(new_sheet))
                                                    {
                                                        CopyAndOpenDocument(old_sheet, new_sheet, false);
                                                    }
                                                    ReplaceDocumentReference(doc, old_sheet, new_sheet);
                                                }
                                            }
                                        }
                                    }
                                }

                                // update drawing after new child is set
                                inventorApp.SilentOperation = true;
                                try
                                {
                                    DrawingDocument drawDoc = (DrawingDocument)doc;
                                    // Deferred updates are turned off so that the drawing views
                                    // are refreshed with the new references before saving.
                                    if (drawDoc.DrawingSettings.DeferUpdates)
                                        drawDoc.DrawingSettings.DeferUpdates = false;
                                    // For project types other than a design project, the drawing
                                    // is reserved for writing before it is saved.
                                    if (inventorApp.DesignProjectManager.ActiveDesignProject.ProjectType != DesignProjectTypeEnum.kiProjectDesignProject)
                                        drawDoc.ReservedForWriteByMe = true;
                                    drawDoc.Save();
                                }
                                catch
                                {
                                }
                                // Silent mode is switched off again even when saving throws,
                                // because the empty catch above lets execution reach this line.
                                inventorApp.SilentOperation = false;
                            }
                        }
                    }
                }

                // When a target assembly is set, the new assembly is opened visibly and the target
                // assembly is closed without saving.
                if (TargetAssembly != null)
                {
                    if (neugebauteBG != null)
                    {
                        inventorApp.Documents.Open(neugebauteBG.FullFileName, true);

                        TargetAssembly.Close(true);
                    }

                }

                if (CopyOnlyCheck.Checked)
                {
                    if (PlaceImmediatelyCheck.Checked == false)
                    {
                        foreach (string changedDoc in changedObjects)
                        {
                            // Drawings opened by copying are closed only in copy-only mode without
                            // placement. The new parent document itself is left open.
                            string ext = System.IO.Path.GetExtension(changedDoc).ToUpper();
                            //keine Zeichnung dabei
                            if (!Constants.cIdwDwgDocExtensions.Contains(ext)) continue;
                            //nicht Parent 
                            if (changedDoc == neugebauteBG.FullFileName) continue;
                            //ist offen
                            Document doc = (Document)inventorApp.Documents.get_ItemByName(changedDoc);
                            doc.Close(false);
                        }
                    }
                }
                // These drawings were already saved above, so they are closed without saving
                // again.
                foreach (Document doc in drawings)
                {
                    doc.Close(true);
                }

                activeAssembly.Update();

                // An empty log means no occurrence was confirmed as replaced, so only the "not
                // replaced" message is shown and the form stays open.
                if (filterPattern.Length > 0)
                {
                    using (FrmProtokoll fp = new FrmProtokoll(filterPattern))
                    {
                        fp.LogTextBox.SelectionStart = fp.LogTextBox.Text.Length;
                        fp.LogTextBox.ScrollToCaret();
                        fp.ShowDialog(this);
                    }
                    // The form closes only after the protocol dialog has been shown.
                    Close();
                }
                else
                    MessageBox.Show(this, Translator.Translate("INVSE_KompErsetzNicht"), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { }
            finally
            {
                // The rules setting is written back only when it was known at the start and has
                // changed since then.
                if (rulesEnabled != null)
                {
                    if (rulesEnabled.Value != inventorApp.RulesEnabled.Value)
                        inventorApp.RulesEnabled = rulesEnabled.Value;
                }
            }
        }

        /// <summary>
        /// Replaces one occurrence by modellNeu and adds a log line for it. When the old document
        /// is used by more than one occurrence in the parent definition, a dialog asks whether to
        /// replace all of them (Yes) or only this one (No). With a single occurrence no dialog is
        /// shown and the result stays No. Any exception returns Abort, which makes the caller stop.
        /// </summary>
        private DialogResult ConfirmOccurrenceReplace(AssemblyComponentDefinition parentDefinition, ComponentOccurrence occ, string modellNeu)
        {
            DialogResult dlgRes;
            try
            {
                Document modellAlt = (Document)occ.Definition.Document;
                ComponentOccurrencesEnumerator enuOcc = parentDefinition.Occurrences.get_AllReferencedOccurrences(modellAlt);
                dlgRes = DialogResult.No;
                // With one occurrence or fewer, dlgRes keeps its No value, so only this occurrence
                // is replaced.
                if (enuOcc.Count > 1)
                {
                    using (FrmErsetzenEinzelnAlle frm = new FrmErsetzenEinzelnAlle(occ.Name))
                        dlgRes = frm.ShowDialog(this);
                }
                switch (dlgRes)
                {
                    case DialogResult.Yes:
                        filterPattern += string.Format(@" - {0} P: {2} G: {1} " + System.Environment.NewLine, Translator.Translate("INVSE_KompErsetzGeaendert"), modellNeu, (parentDefinition.Document as Document).FullFileName);
                        // The second argument is ReplaceAll, so every occurrence of the old
                        // document is switched to modellNeu.
                        occ.Replace(modellNeu, true);
                        // When marking is enabled, each unsuppressed occurrence that now
                        // references modellNeu is either hidden or disabled, depending on the
                        // radio button.
                        if (MarkReplacedCheck.Checked)
                        {
                            foreach (ComponentOccurrence selOcc in parentDefinition.Occurrences)
                            {
                                if (!selOcc.Suppressed)
                                {
                                    if (((Document)selOcc.Definition.Document).FullFileName == modellNeu)
                                    {
                                        if (VisibilityShownRadio.Checked)
                                            selOcc.Visible = false;
                                        else
                                            selOcc.Enabled = false;
                                    }
                                }
                            }
                        }
                        break;
                    case DialogResult.No:
                        filterPattern += string.Format(@" - {0}    P: {2} G: {1} " + System.Environment.NewLine, Translator.Translate("INVSE_KompErsetzNichtGeändert"), modellNeu, (parentDefinition.Document as Document).FullFileName);
                        // Only this occurrence is replaced, and a log line is still added, so the
                        // caller's protocol is not empty.
                        occ.Replace(modellNeu, false);
                        break;
                    // Any other dialog result, such as cancelling, replaces nothing, and the
                    // caller moves on to the next matching occurrence.
                    default:
                        break;
                }
            }
            catch
            {
                return DialogResult.Abort;
            }
            return dlgRes;
        }

        #endregion private Methoden
    }
}
