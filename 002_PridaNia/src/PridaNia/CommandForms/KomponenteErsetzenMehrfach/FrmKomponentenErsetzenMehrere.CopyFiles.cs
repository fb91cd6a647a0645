/*
 * Copies the files listed in a tree grid from old paths to new ones, opens the copied Inventor
 * documents, and repoints references inside those documents to the copies. Each grid row holds an
 * old file name and folder and a new file name and folder, which GetNodePaths joins into two full
 * paths; rows whose paths are equal ignoring case are skipped. CopyNodeFiles walks the tree
 * depth-first, copying parameter-table rows through CopyFileWithPrompt and all other rows through
 * CopyAndOpenDocument, and stops once the shared aborted flag is set. ReplaceNodeReferences walks
 * the same tree and, for each child row, replaces the reference inside the open document of its
 * parent row's new path. Successes and errors are appended as text to the shared filterPattern
 * field, and the overwrite choice is carried between copies in isPreviewShown and
 * decisionRemembered.
 */
using CommonLib;
using System;
using Inventor;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using CommonTools;
using IT2023Translate;
using CommonTools.CustomControls;
using File = System.IO.File;
using Path = System.IO.Path;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        /// <summary>
        /// Visits only the descendants of parentNode, not parentNode itself, and copies each child
        /// before its own children. Rows tagged with a ParameterTable are only copied; all other
        /// rows are also opened in Inventor, and their new paths are collected in neueDateien.
        /// </summary>
        private void CopyNodeFiles(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode parentNode, List<string> neueDateien)
        {
            foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode node in parentNode.Nodes)
            {
                GetNodePaths(node, out string fileRefAlt, out string fileRefNeu);

                // Both paths are null when any of the row's four cells is empty, so such a row
                // copies nothing, but its children are still visited below.
                if ((fileRefAlt != null) & (fileRefNeu != null))
                {
                    // Paths are compared in upper case, so "C:\A\x.ipt" and "c:\a\X.IPT" count as
                    // the same file and are not copied.
                    if (fileRefAlt.ToUpper() != fileRefNeu.ToUpper())
                    {
                        if ((node.Tag is ParameterTable) == false)
                        {
                            CopyAndOpenDocument(fileRefAlt, fileRefNeu);
                            neueDateien.Add(fileRefNeu);
                        }
                        else
                        {
                            CopyFileWithPrompt(fileRefAlt, fileRefNeu);
                        }
                        // aborted is set when the user cancels the overwrite dialog; each
                        // recursive level checks it again after its child returns, so the whole
                        // walk unwinds.
                        if (aborted == true)
                        {
                            return;
                        }
                    }
                }
                if (node.Nodes.Count > 0)
                {
                    CopyNodeFiles(node, neueDateien);
                    if (aborted == true)
                    {
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Besides the cases in the note below, false is also returned when either path is null or
        /// both paths are equal ignoring case, without touching any file.
        /// </summary>
        private bool CopyFileWithPrompt(string alt, string neu)
        {
            //return true: Zieldatei wurde kopiert oder die vorhandene Datei wird beibehalten
            //return false: Kopieren fehlgeschlagen oder abgebrochen

            System.Boolean functionReturnValue = false;
            if ((alt != null) & (neu != null))
            {
                if (alt.ToUpper() != neu.ToUpper())
                {
                    // isPreviewShown is reloaded from the checkbox on every call, keeping a
                    // remembered overwrite decision, and then acts as the overwrite flag. If the
                    // box is checked, existing files are overwritten without a prompt.
                    isPreviewShown = OverwriteUnaskedCheck.Checked || (decisionRemembered && isPreviewShown);

                    // The dialog appears only when the target exists, overwriting is not already
                    // chosen, and no choice is remembered. For example, declining to overwrite
                    // with remember ticked leaves decisionRemembered true and isPreviewShown
                    // false, so later existing targets are kept without asking.
                    switch (File.Exists(neu))
                    {
                        case true:
                            if ((isPreviewShown == false))
                            {
                                if ((decisionRemembered == false))
                                {
                                    using (frmDateiÜberschreibenFragen dlg = new frmDateiÜberschreibenFragen() {Datei = neu })
                                    {
                                        if (dlg.ShowDialog() == DialogResult.Cancel)
                                        {
                                            // Cancel sets the shared aborted flag so CopyNodeFiles
                                            // stops the whole walk; on this path isPreviewShown is
                                            // not reset.
                                            aborted = true;
                                            return false; //Abbruch
                                        }

                                        decisionRemembered = dlg.EntscheidungMerken;
                                        isPreviewShown = dlg.Überschreiben;
                                    }
                                }
                            }
                            break;
                    }
                    // Existence is checked again here; the first switch only settles the overwrite
                    // flag, and this one acts on it.
                    switch (File.Exists(neu))
                    {
                        case true:
                            if ((isPreviewShown == true))
                            {
                                try
                                {
                                    // The third argument lets Copy replace the existing target,
                                    // and the read-only flag is then cleared on the copy so the
                                    // new file can be written later.
                                    File.Copy(alt, neu, true);
                                    FileInfo newFileInfo = new FileInfo(neu);
                                    newFileInfo.IsReadOnly = false;
                                    functionReturnValue = true;
                                }
                                catch (Exception e)
                                {
                                    // On failure a heading, a translated message, the target path
                                    // and the exception text are appended to filterPattern as
                                    // tab-indented lines, and false is returned.
                                    filterPattern += "\t" + Translator.Translate(StringTable.hvk(77783), 11536, "", "").ToUpper() + "\n";
                                    filterPattern += "\t\t" + Translator.Translate(StringTable.hvk(78047), 11537, "", "") + "\n";
                                    filterPattern += "\t\t" + neu + "\n";
                                    filterPattern += "\t\t" + e.Message + "\n";
                                    functionReturnValue = false;
                                }
                            }
                            else
                            {
                                // The target exists and overwriting was declined, so the existing
                                // file is kept and the call counts as a success.
                                functionReturnValue = true;
                            }
                            break;
                        case false:
                            try
                            {
                                string dir = Path.GetDirectoryName(neu);
                                // The target folder is created first because Copy fails when the
                                // destination directory is missing; CreateDirectory also creates
                                // any missing parent folders.
                                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                                File.Copy(alt, neu,true);
                                FileInfo newFileInfo = new FileInfo(neu);
                                newFileInfo.IsReadOnly = false;
                                functionReturnValue = true;
                            }
                            catch (Exception e)
                            {
                                filterPattern += "\t" + Translator.Translate(StringTable.hvk(77783), 11536, "", "").ToUpper() + "\n";
                                filterPattern += "\t\t" + Translator.Translate(StringTable.hvk(78047), 11537, "", "") + "\n";
                                filterPattern += "\t\t" + neu + "\n";
                                filterPattern += "\t\t" + e.Message + "\n";
                            }
                            break;
                    }

                    // Without a remembered choice the flag is cleared, so the next existing target
                    // asks again unless the checkbox is ticked.
                    if ((decisionRemembered == false))
                    {
                        isPreviewShown = false;
                    }
                }
            }
            return functionReturnValue;
        }


        /// <summary>
        /// Replaces references in the document at parentNode's new path for each direct child row,
        /// then recurses so each child's document gets its own children's references replaced.
        /// ItemByName only finds documents open in Inventor, as CopyAndOpenDocument leaves them; a
        /// failed lookup is swallowed and doc stays null.
        /// </summary>
        private void ReplaceNodeReferences(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode parentNode)
        {
            GetNodePaths(parentNode, out string alt, out string neu);
            Document doc = null;
            try
            {
                doc = inventorApp.Documents.ItemByName[neu];
            }
            catch
            {
            }
            foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode node in parentNode.Nodes)
            {
                GetNodePaths(node, out string fileRefAlt, out string fileRefNeu);

                if ((fileRefAlt != null) & (fileRefNeu != null))
                {
                    if (fileRefAlt.ToUpper() != fileRefNeu.ToUpper())
                    {
                        // With doc null this still runs; in the file-descriptor branch
                        // parentDoc.File then throws, and the catch there writes the error text.
                        ReplaceDocumentReference(doc, fileRefAlt, fileRefNeu);
                    }
                }

                if (node.Nodes.Count > 0)
                {
                    ReplaceNodeReferences(node);
                }
            }
        }


        /// <summary>
        /// Builds the old path from cell 1 (folder) and cell 0 (name) and the new path from cell 3
        /// (folder) and cell 2 (name). If any of the four cells is null, both outputs stay null,
        /// which callers treat as a row to skip. A non-string cell value makes the casts throw.
        /// </summary>
        private void GetNodePaths(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode tgn, out string pfadAlt, out string pfadNeu)
        {
            //pfadAlt: alter Pfad
            //pfadNeu: Neuer Pfad
            pfadAlt = null;
            pfadNeu = null;

            if ((tgn.Cells[0].Value == null))
            {
                return;
            }
            if ((tgn.Cells[1].Value == null))
            {
                return;
            }
            if ((tgn.Cells[2].Value == null))
            {
                return;
            }
            if ((tgn.Cells[3].Value == null))
            {
                return;
            }

            pfadAlt = (string)tgn.Cells[1].Value;
            // A separator (the platform's) is added only when the folder lacks one. For example,
            // "C:\A" + "x.ipt" and "C:\A\" + "x.ipt" both give "C:\A\x.ipt".
            if (pfadAlt.EndsWith("\\"))
            {
                pfadAlt = pfadAlt + (string)tgn.Cells[0].Value;
            }
            else
            {
                pfadAlt = pfadAlt + System.IO.Path.DirectorySeparatorChar + (string)tgn.Cells[0].Value;
            }


            pfadNeu = (string)tgn.Cells[3].Value;
            if (pfadNeu.EndsWith("\\"))
            {
                pfadNeu = pfadNeu + (string)tgn.Cells[2].Value;
            }
            else
            {
                pfadNeu = pfadNeu + System.IO.Path.DirectorySeparatorChar + (string)tgn.Cells[2].Value;
            }
        }


        /// <summary>
        /// Copies alt to neu through CopyFileWithPrompt and opens the copy in Inventor, hidden
        /// unless openVisible is true. Returns null when the copy fails or is cancelled, when every
        /// open try fails, or when the extension is not one that is opened; only an opened document
        /// gets its properties updated.
        /// </summary>
        private Document CopyAndOpenDocument(string alt, string neu, bool openVisible = false)
        {
            //Prüfen, ob Umbenennung möglich
            //falls nein, return null
            if ((CopyFileWithPrompt(alt, neu) == false))
            {
                return null;
            }

            // Each failed open waits maxWaitTimeMs / 3 = 1000 ms, so three failures wait 3000 ms
            // in total, the figure written into the timeout report.
            int maxWaitTimeMs = 3000;
            Document functionReturnValue = null;
            // Parameter files are opened with unresolved-reference errors suppressed and
            // SilentOperation on, so Inventor does not prompt; SilentOperation is switched back
            // off after the loop. If all three tries fail, the document stays null and no retry
            // report is written.
            if ((alt.ToUpper().EndsWith(".PARAMETERWERTE")) | (alt.ToUpper().EndsWith(".PARAM")))
            {
                NameValueMap xlOptions = inventorApp.TransientObjects.CreateNameValueMap();
                xlOptions.Add("SuppressUnresolvedReferencesError", true);
                inventorApp.SilentOperation = true;

                for (int retry = 0; retry < 3; retry++)
                {
                    try
                    {
                        functionReturnValue = inventorApp.Documents.OpenWithOptions(neu, xlOptions, openVisible);
                        break;
                    }
                    catch { Thread.Sleep(maxWaitTimeMs / 3); }
                }
                inventorApp.SilentOperation = false;
            }
            else
            {
                // Only .IPT, .IAM, .IDW and .DWG files are opened; any other extension is copied
                // but not opened, so the method writes the copy report and returns null.
                if (new string[] { ".IPT", ".IAM", ".IDW", ".DWG" }.Contains(Path.GetExtension(neu).ToUpper()))
                {
                    int retry;
                    for (retry = 0; retry < 3; retry++)
                    {
                        try
                        {
                            functionReturnValue = inventorApp.Documents.Open(neu, openVisible);
                            break;
                        }
                        catch { Thread.Sleep(maxWaitTimeMs / 3); }
                    } // Retry 3 Mal

                    // retry reaches 3 only when every try threw, since a successful open breaks
                    // out while retry is still below 3.
                    if (retry == 3)
                    {
                        filterPattern = filterPattern + "\t" + Translator.Translate(StringTable.hvk(84054), 11536, "", "").ToUpper() +
                              " -> RETRY 3 MAL" + "\n";
                        filterPattern = filterPattern + StringTable.hvk(167371) + Translator.Translate(StringTable.hvk(167410), 11538, "", "") + StringTable.hvk(167415);
                        filterPattern = filterPattern + StringTable.hvk(167371) + neu + StringTable.hvk(167415);
                        filterPattern = filterPattern + StringTable.hvk(93045) + Translator.Translate(StringTable.hvk(97589), 11539, "", "") +
                              StringTable.hvk(98029) + maxWaitTimeMs + StringTable.hvk(98025);
                        return null;
                    }
                }
            }

            // The copy report with old and new paths is written for every copy that gets this far,
            // whether or not a document was opened.
            filterPattern += StringTable.hvk(167415);
            filterPattern = filterPattern + Translator.Translate(StringTable.hvk(167340), 11540, "", "") + StringTable.hvk(167415);
            filterPattern = filterPattern + StringTable.hvk(167371) + Translator.Translate(StringTable.hvk(167251), 11518, "", "") +
                  StringTable.hvk(167248) + alt + StringTable.hvk(167415);
            filterPattern = filterPattern + StringTable.hvk(167371) + Translator.Translate(StringTable.hvk(167233), 11520, "", "") +
                  StringTable.hvk(167248) + neu + StringTable.hvk(167415);
            filterPattern += StringTable.hvk(167415);

            if ((functionReturnValue != null))
            {
                ApplyDocumentProperties(functionReturnValue, alt);

            }
            return functionReturnValue;
        }


        private void ApplyDocumentProperties(Document docNeu, string alterName)
        {
            // Each property write has its own empty catch, so a missing property or set does not
            // stop the later steps. Set 1 receives Inventor's user name, and set 3 receives the
            // current time and the new file name without extension.
            try
            {
                docNeu.PropertySets[1][StringTable.hvk(167585)].Value =
                    inventorApp.GeneralOptions.UserName;
            }
            catch
            {
            }
            try
            {
                docNeu.PropertySets[3][StringTable.hvk(167500)]
                    .Value = DateTime.Now;
            }
            catch
            {
            }
            try
            {
                docNeu.PropertySets[3][StringTable.hvk(167506)]
                    .Value = Path.GetFileNameWithoutExtension(docNeu.FullFileName);
            }
            catch
            {
            }

            try
            {
                // The display name is cleared only when it was not overridden, so a display name
                // set by the user stays in place.
                if (docNeu.DisplayNameOverridden == false)
                {
                    docNeu.DisplayName = "";
                }
            }
            catch
            {
            }
            // This call is outside any try, so an exception from it propagates out of this method
            // and out of CopyAndOpenDocument.
            PropertiesIO.KopiertVonIpropsSchreiben(alterName, docNeu);
        }

        /// <summary>
        /// Points the reference matching refAlt inside parentDoc to refNeu and returns true when
        /// one was replaced. Matching compares file names only, ignoring folder and case, and stops
        /// at the first match, so each call changes at most one reference. False means the new file
        /// is missing, nothing matched, or an exception occurred.
        /// </summary>
        private bool ReplaceDocumentReference(Document parentDoc, string refAlt, string refNeu)
        {
            switch (File.Exists(refNeu))
            {
                case false:
                    filterPattern += "\t" + Translator.Translate(StringTable.hvk(167442), 11536, "", "").ToUpper() + "\n";
                    filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165309), 11541, "", "") +
                          StringTable.hvk(165195) + refNeu + StringTable.hvk(165205);
                    filterPattern += StringTable.hvk(165205);
                    return false;
            }

            bool functionReturnValue = false;

            try
            {
                // Extensions contained in this string take the parameter-table branch. A path
                // without an extension gives an empty string, which any string contains, so such a
                // path takes this branch too.
                if (StringTable.hvk(165200).Contains(Path.GetExtension(refAlt).ToUpper()))
                {
                    ParameterTables parTabs = GetParameterTables(parentDoc);
                    if (parTabs != null)
                    {
                        foreach (ParameterTable tab in parTabs)
                        {
                            if (Path.GetFileName(tab.FileName).ToUpper() != Path.GetFileName(refAlt).ToUpper())
                                continue;

                            // Only the first table whose file name matches refAlt is repointed;
                            // the break skips any later tables with the same name.
                            tab.FileName = refNeu;

                            filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165210), 11518, "", "") +
                                  StringTable.hvk(165228) + refAlt + StringTable.hvk(165205);
                            filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165231), 11520, "", "") +
                                  StringTable.hvk(165228) + refNeu + StringTable.hvk(165205);
                            filterPattern += StringTable.hvk(165205);

                            functionReturnValue = true;
                            break;
                        }
                    }
                }
                else
                {
                    // Other files are replaced through the parent's file descriptors; the source
                    // document's full path is written to the report before the search, even when
                    // no descriptor matches.
                    Inventor.File sourceFile = parentDoc.File;
                    filterPattern = filterPattern + Translator.Translate(StringTable.hvk(165233), 11535, "", "") + StringTable.hvk(165195) +
                          sourceFile.FullFileName + StringTable.hvk(165205);

                    // ReferencedFileDescriptors is a 1-based Inventor collection, so i runs from 1
                    // to Count inclusive.
                    for (int i = 1; i <= sourceFile.ReferencedFileDescriptors.Count; i++)
                    {
                        FileDescriptor sourceFileRefDescriptor = sourceFile.ReferencedFileDescriptors[i];
                        if (Path.GetFileName(sourceFileRefDescriptor.FullFileName).ToUpper() !=
                            Path.GetFileName(refAlt).ToUpper())
                            continue;
                        sourceFileRefDescriptor.ReplaceReference(refNeu);

                        filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165210), 11518, "", "") +
                              StringTable.hvk(165228) + refAlt + StringTable.hvk(165205);
                        filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165231), 11520, "", "") +
                              StringTable.hvk(165228) + refNeu + StringTable.hvk(165205);
                        filterPattern += StringTable.hvk(165205);

                        functionReturnValue = true;
                        break;
                    }
                }
            }
            catch
            {
                // Any exception from the table lookup or a replacement lands here; the error text
                // names both paths, and false is returned.
                filterPattern = filterPattern + "\t" + Translator.Translate(StringTable.hvk(167442), 11536, "", "").ToUpper() + "\n";
                filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165210), 11518, "", "") +
                      StringTable.hvk(165228) + refAlt + StringTable.hvk(165205);
                filterPattern = filterPattern + StringTable.hvk(165299) + Translator.Translate(StringTable.hvk(165598), 11542, "", "") +
                      StringTable.hvk(165195) + refNeu + StringTable.hvk(165205);
                filterPattern += StringTable.hvk(165205);
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Collapses every branch bottom-up, folding children before their parent; rows without
        /// children are left unchanged.
        /// </summary>
        private void CollapseNodes(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNodeCollection nodes)
        {
            foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode node in nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    CollapseNodes(node.Nodes);
                    node.Collapse();
                }
            }
        }

        /// <summary>
        /// Expands top-down: each parent is expanded before its children are visited, and rows
        /// without children are skipped.
        /// </summary>
        private void ExpandNodes(CommonTools.CustomControls.AdvancedDataGridView.TreeGridNodeCollection nodes)
        {
            foreach (CommonTools.CustomControls.AdvancedDataGridView.TreeGridNode node in nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    node.Expand();
                    ExpandNodes(node.Nodes);
                }
            }
        }
    }
}
