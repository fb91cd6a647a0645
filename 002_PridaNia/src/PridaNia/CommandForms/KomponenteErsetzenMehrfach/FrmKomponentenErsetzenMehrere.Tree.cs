/*
 * Builds the component tree grid of the multi-replace form from the active assembly's occurrences,
 * then adds a drawing node for drawings found next to those documents, and finally sizes every
 * column to its widest text. Each document node carries the document in its Tag, its folder in
 * cell 1, and editable name and folder in cells 2 and 3, whose Tags hold the starting values.
 * Children come from linked parameter tables and, recursively, from BOM rows via AddBomRows and
 * AddBomRowNode, with part rows handled by AddDocumentNode. Standard or purchased items get
 * Constants.Unterbaugruppe in cell 0's Tag and are hidden, styled plain or expanded according to
 * three checkboxes. isUpdating stays true while the tree is filled.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using CommonTools;
using CommonTools.CustomControls.AdvancedDataGridView;
using Inventor;
using IT2023Translate;
using FendaDor;
using NVCompany;
using Color = System.Drawing.Color;
using File = System.IO.File;

namespace PridaNia.CommandForms.KomponenteErsetzenMehrfach
{
    public partial class FrmKomponentenErsetzenMehrere : Form
    {
        private void BuildTree()
        {
            isUpdating = true;
            // The cast assumes the active document is an assembly and throws otherwise.
            activeAssembly = (AssemblyDocument)inventorApp.ActiveDocument;

            /* Gezeichnete Bauteile */
            foreach (var occurrence in occurrences)
            {
                // Suppressed occurrences get no node at all.
                if (occurrence.Suppressed) continue;

                var co = (Document)occurrence.Definition.Document;
                var entry = new DocumentEntry
                {
                    ExpectedCell2Value = Path.GetFileName(co.FullFileName),
                    ExpectedCell3Value = Path.GetDirectoryName(co.FullFileName)
                };

                // Every existing row, child rows included, is checked, so a document already shown
                // anywhere in the tree gets no second top-level node.
                if (componentTree.Rows.Cast<DataGridViewRow>().Where(entry.Matches).ToArray().Length != 0)
                    continue;

                var node = componentTree.Nodes.Add(entry.ExpectedCell2Value);

                node.Cells[0].Style.ForeColor = Color.Black;
                node.Cells[0].Style.Font = new Font(componentTree.DefaultCellStyle.Font, FontStyle.Bold);
                node.Cells[1].Value = entry.ExpectedCell3Value;
                node.Cells[2].Value = entry.ExpectedCell2Value;
                // Cells 2 and 3 start with the same text in Value and Tag, so the Tag keeps the
                // starting name and folder even after the user edits the Value.
                node.Cells[2].Tag = entry.ExpectedCell2Value;
                node.Cells[3].Value = entry.ExpectedCell3Value;
                node.Cells[3].Tag = entry.ExpectedCell3Value;
                node.Tag = co;
                node.Image = Properties.Resources.IAM16;
                // Node.Tag must already hold the document, because AddParameterTables reads it
                // from there.
                AddParameterTables(node);

                if (occurrence.Definition is AssemblyComponentDefinition aCd)
                {
                    var bom = aCd.BOM;
                    BOMView bomView = null;
                    try
                    {
                        // Inventor collections are 1-based, so this takes the first BOM view. If
                        // reading it throws, the form closes, control definition 1360 is executed
                        // and tree building stops.
                        bomView = bom.BOMViews[1];
                    }
                    catch
                    {
                        Close();
                        inventorApp.CommandManager.ControlDefinitions[1360].Execute2(false);
                        return;
                    }
                    // With purchased items included, a purchased subassembly is treated like a
                    // standard part. Its BOM children are added only when neither hiding nor
                    // locking is checked.
                    if (IncludePurchasedCheck.Checked && aCd.BOMStructure == BOMStructureEnum.kPurchasedBOMStructure)
                    {
                        node.Cells[0].Tag = Constants.Unterbaugruppe;
                        if (HideStandardPartsCheck.Checked) node.Visible = false;
                        if (LockStandardPartsCheck.Checked)
                        {
                            ApplyPlainStyle(node.Cells[2]);
                            ApplyPlainStyle(node.Cells[3]);
                        }

                        if (!HideStandardPartsCheck.Checked && !LockStandardPartsCheck.Checked)
                            AddBomRows(node, bomView.BOMRows);
                    }
                    else
                    {
                        AddBomRows(node, bomView.BOMRows);
                    }
                }
                else
                {
                    var pCd = occurrence.Definition as PartComponentDefinition;
                    if (pCd is not null)
                    {
                        // A part counts as standard when it is not modifiable, is a content
                        // member, or is purchased while purchased items are included. For example,
                        // a read-only part gets the standard icon; if neither hide nor lock is
                        // checked, the icon is then replaced by the part icon and its referenced
                        // files are added.
                        if (!(((PartDocument)pCd.Document).IsModifiable && !pCd.IsContentMember &&
                              (!IncludePurchasedCheck.Checked || pCd.BOMStructure != BOMStructureEnum.kPurchasedBOMStructure)))
                        {
                            node.Image = Properties.Resources.Normteil16;
                            node.Cells[0].Tag = Constants.Unterbaugruppe;
                            if (HideStandardPartsCheck.Checked) node.Visible = false;
                            if (LockStandardPartsCheck.Checked)
                            {
                                ApplyPlainStyle(node.Cells[2]);
                                ApplyPlainStyle(node.Cells[3]);
                            }

                            if (!HideStandardPartsCheck.Checked && !LockStandardPartsCheck.Checked)
                            {
                                // The standard icon survives only when hiding or locking is
                                // active. Otherwise the sheet-metal or plain part icon replaces
                                // it.
                                node.Image = co.SubType == Constants.BlechteileKomponenteGuid
                                    ? Properties.Resources.Blech16
                                    : Properties.Resources.IPT16;
                                AddReferencedFiles(node);
                            }
                        }
                        else
                        {
                            node.Image = co.SubType == Constants.BlechteileKomponenteGuid
                                ? Properties.Resources.Blech16
                                : Properties.Resources.IPT16;
                            AddReferencedFiles(node);
                        }
                    }
                }

                node.Expand();
            }

            /* Zeichnung */
            var dNode = componentTree.Nodes.Add(Translator.Translate("Zeichnung", 11528, "", ""));
            dNode.Cells[0].Style.ForeColor = Color.Black;
            dNode.Cells[0].Style.Font = new Font(componentTree.DefaultCellStyle.Font, FontStyle.Bold);
            dNode.Image = Properties.Resources.IDW16;
            ApplyPlainStyle(dNode.Cells[1]);
            ApplyPlainStyle(dNode.Cells[2]);
            ApplyPlainStyle(dNode.Cells[3]);
            // Expanding first makes child rows part of Rows, so nested documents are searched for
            // drawings too.
            ExpandTreeNodes(componentTree);

            /* ggfs. zugehörige Zeichnung vorhanden? */
            foreach (DataGridViewRow row in componentTree.Rows)
            {
                try
                {
                    var node = componentTree.GetNodeForRow(row);

                    // Rows after the drawing node are drawings themselves and are not searched.
                    if (node == dNode) break;
                    if (!node.Visible) continue;
                    // Parameter table nodes carry a ParameterTable in their Tag and are skipped
                    // here.
                    if (node.Tag is not Document doc) continue;

                    // Two candidate drawing paths are produced. The base path is preferred, and
                    // the sub path is used only if the base file does not exist.
                    ZugehörigeZeichnung.VonDocument(doc, out var pathBase, out var pathSub);

                    if (File.Exists(pathBase)) AddDrawingNode(dNode, pathBase);
                    else if (File.Exists(pathSub)) AddDrawingNode(dNode, pathSub);
                }
                catch
                {
                }
            }

            dNode.Expand();
            Configuration.ReadLine("Koordinaten-Ausrichtungs-FND", "AdvancedToolTip", out var line);
            // If the line does not parse, TryParse sets isRefreshing to false and the checkbox is
            // left unchanged.
            if (bool.TryParse(line, out isRefreshing)) StandardIconCheckBox.Checked = !isRefreshing;

            /* Spalten autosize */
            foreach (DataGridViewColumn c in componentTree.Columns)
            {
                // Width is the widest measured cell text plus twice the left margin. For example,
                // a 120 px text with a margin of 3 gives 126. A table with no rows leaves the
                // width at 0.
                var max = 0;
                foreach (DataGridViewRow r in componentTree.Rows)
                {
                    max = Math.Max(max, TextRenderer.MeasureText((string)r.Cells[c.Index].Value, componentTree.Font).Width + 2 * componentTree.Margin.Left);
                }

                c.Width = max;
            }
            isUpdating = false;
        }

        private void AddBomRows(TreeGridNode node, BOMRowsEnumerator bomRows)
        {
            // A null enumerator adds nothing.
            if (bomRows is null) return;
            foreach (BOMRow bomRow in bomRows)
            {
                switch (bomRow)
                {
                    // Only rows with at least one component definition and a nonzero item quantity
                    // are shown. Of these, only the first definition is used, and virtual
                    // components are skipped.
                    case {ComponentDefinitions: not null} when bomRow.ComponentDefinitions.Count > 0 &&
                                                               bomRow.ItemQuantity != 0:
                        var cd = bomRow.ComponentDefinitions[1];
                        if (cd is VirtualComponentDefinition) continue;
                        var doc = (Document)cd.Document;
                        switch (doc.DocumentType)
                        {
                            // Part rows become leaf document nodes. All other types go through
                            // AddBomRowNode, which recurses into their child rows.
                            case DocumentTypeEnum.kPartDocumentObject:
                                AddDocumentNode(node, doc);
                                break;
                            default:
                                AddBomRowNode(node, bomRow);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The node's Tag must hold a Document. Only linked parameter tables get a child node,
        /// tagged with the ParameterTable and laid out like a document row.
        /// </summary>
        private void AddParameterTables(TreeGridNode subNode)
        {
            var doc = (Document)subNode.Tag;
            var paramTables = GetParameterTables(doc);
            if (paramTables is null) return;
            foreach (ParameterTable paramTable in paramTables)
            {
                if (!paramTable.Linked) continue;
                var tNode = subNode.Nodes.Add(Path.GetFileName(paramTable.FileName));
                tNode.Image = Properties.Resources.Excel;
                tNode.Cells[1].Value = Path.GetDirectoryName(paramTable.FileName);
                tNode.Cells[2].Value = Path.GetFileName(paramTable.FileName);
                tNode.Cells[2].Tag = tNode.Cells[2].Value;
                tNode.Tag = paramTable;
                tNode.Cells[3].Value = Path.GetDirectoryName(paramTable.FileName);
                tNode.Cells[3].Tag = tNode.Cells[3].Value;
            }
        }

        /// <summary>
        /// Returns null for anything but part or assembly documents, which AddParameterTables
        /// treats as having no tables.
        /// </summary>
        private ParameterTables GetParameterTables(Document doc)
        {
            Parameters parameters;
            switch (doc)
            {
                case PartDocument partDoc:
                    parameters = partDoc.ComponentDefinition.Parameters;
                    break;
                case AssemblyDocument assemblyDocument:
                    parameters = assemblyDocument.ComponentDefinition.Parameters;
                    break;
                default:
                    return null;
            }

            return parameters.ParameterTables;
        }

        /// <summary>
        /// Called only for part-document BOM rows, which the later cast to PartDocument relies on.
        /// </summary>
        private void AddDocumentNode(TreeGridNode node, Document doc)
        {
            var fileName = Path.GetFileName(doc.FullFileName);
            var stdNode = node.Nodes.Add(Path.GetFileName(doc.FullFileName));
            stdNode.Tag = doc;
            // An empty Tag marks a regular item; the standard branch below replaces it with
            // Constants.Unterbaugruppe.
            stdNode.Cells[0].Tag = "";
            stdNode.Cells[2].Value = fileName;
            var docPath = Path.GetDirectoryName(doc.FullFileName);
            stdNode.Cells[1].Value = docPath;
            stdNode.Cells[2].Tag = fileName;
            stdNode.Cells[3].Value = docPath;
            stdNode.Cells[3].Tag = docPath;
            AddParameterTables(stdNode);

            var partDef = ((PartDocument)doc).ComponentDefinition;
            if (!doc.IsModifiable || partDef.IsContentMember ||
                (IncludePurchasedCheck.Checked && partDef.BOMStructure == BOMStructureEnum.kPurchasedBOMStructure))
            {
                stdNode.Image = Properties.Resources.Normteil16;
                stdNode.Cells[0].Tag = Constants.Unterbaugruppe;
                if (HideStandardPartsCheck.Checked) stdNode.Visible = false;
                if (LockStandardPartsCheck.Checked)
                {
                    ApplyPlainStyle(stdNode.Cells[2]);
                    ApplyPlainStyle(stdNode.Cells[3]);
                }

                // Referenced files of a standard part are added only when neither hiding nor
                // locking is checked. In that case the standard icon is also swapped for the part
                // icon.
                if (HideStandardPartsCheck.Checked || LockStandardPartsCheck.Checked) return;
                stdNode.Image = doc.SubType == Constants.BlechteileKomponenteGuid
                    ? Properties.Resources.Blech16
                    : Properties.Resources.IPT16;
                AddReferencedFiles(stdNode);
                return;
            }

            stdNode.Image = doc.SubType == Constants.BlechteileKomponenteGuid
                ? Properties.Resources.Blech16
                : Properties.Resources.IPT16;
            AddReferencedFiles(stdNode);
        }

        /// <summary>
        /// Adds a non-part BOM row as an assembly node and recurses into its child rows. Purchased
        /// rows, when included, follow the same hide, lock and expand rules as standard parts.
        /// </summary>
        private void AddBomRowNode(TreeGridNode node, BOMRow bomRow)
        {
            var doc = (Document)bomRow.ComponentDefinitions[1].Document;
            var fileName = Path.GetFileName(doc.FullFileName);
            var subNode = node.Nodes.Add(Path.GetFileName(doc.FullFileName));
            var docPath = Path.GetDirectoryName(doc.FullFileName);
            subNode.Image = Properties.Resources.IAM16;
            subNode.Cells[0].Tag = "";
            subNode.Tag = doc;
            subNode.Cells[2].Value = fileName;
            subNode.Cells[1].Value = docPath;
            subNode.Cells[2].Tag = fileName;
            subNode.Cells[3].Value = docPath;
            subNode.Cells[3].Tag = docPath;
            AddParameterTables(subNode);

            if (IncludePurchasedCheck.Checked && bomRow.ComponentDefinitions[1].BOMStructure == BOMStructureEnum.kPurchasedBOMStructure)
            {
                subNode.Cells[0].Tag = Constants.Unterbaugruppe;
                if (HideStandardPartsCheck.Checked) subNode.Visible = false;
                if (LockStandardPartsCheck.Checked)
                {
                    ApplyPlainStyle(subNode.Cells[2]);
                    ApplyPlainStyle(subNode.Cells[3]);
                }

                // A hidden or locked purchased subassembly keeps no child nodes.
                if (HideStandardPartsCheck.Checked || LockStandardPartsCheck.Checked) return;
                if (bomRow.ChildRows is not null)
                {
                    AddBomRows(subNode, bomRow.ChildRows);
                }
            }
            else
            {
                if (bomRow.ChildRows is not null)
                {
                    AddBomRows(subNode, bomRow.ChildRows);
                }
            }
        }
    }
}
