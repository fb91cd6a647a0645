/*
 * Context-menu, keyboard and button handlers for the quick-connect form, plus a helper that lifts
 * objects taken from the two tree views into the context of the open assembly. Handlers read the
 * shared selection state: one constraint (`selectedConstraint2`) or one joint (`selectedJoint`),
 * or the lists `selectedConstraints` and `selectedJoints`. Handlers that change the model call
 * `RefreshConstraintTrees` afterwards so the trees match it again. `OnContextMenuOpening` decides
 * which menu items a given selection allows. `ResolveGeometryProxy` turns tree objects into
 * assembly-level proxies before they are selected or constrained. Deletion and flush creation run
 * inside Inventor transactions, so each can be rolled back as one step.
 */
using Inventor;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PridaNia.Properties;
using System.Linq;

namespace PridaNia.CommandForms.QuickConnect
{
    public partial class FrmQuickConnect : Syncfusion.WinForms.Controls.SfForm
    {
        /// <summary>
        /// Returns the object that stands for nodeTag in the assembly's own context, given the tag
        /// of the tree it came from. If the tree's tag is the assembly document, nodeTag is already
        /// top-level and comes back unchanged. Otherwise a top-level occurrence `parentOcc` is
        /// found, and nodeTag is wrapped through it by `CreateGeometryProxy`, in one or two steps
        /// depending on its type. A node of any type not listed below gets an error message and
        /// null.
        /// </summary>
        object ResolveGeometryProxy(object nodeTag, object treeViewTag)
        {
            object result;
            // `Information.TypeName` gives the COM type name of the tree tag, so an assembly
            // document is recognised even though it arrives as a plain object.
            string typeName = Information.TypeName(treeViewTag);
            if (typeName == "AssemblyDocument")
            {
                return nodeTag;
            }
            // `ActiveOccurrence` is non-null while an occurrence is being edited in place; that
            // occurrence then becomes the context, whatever tree the node came from.
            var compDef = (inventorApp.ActiveDocument as AssemblyDocument).ComponentDefinition;
            ComponentOccurrence parentOcc;
            if (compDef.ActiveOccurrence == null)
            {
                // A tree tagged with the assembly definition itself already holds top-level
                // objects, so no proxy is needed.
                if (treeViewTag is AssemblyComponentDefinition)
                {
                    return nodeTag;
                }
                var mParent = treeViewTag as ComponentOccurrence;
                if (mParent != null)
                {
                    parentOcc = mParent;
                    // Walks up to the top-level occurrence. For example, for a tag C inside B
                    // inside A, the loop moves from C to B to A and stops, because A has no
                    // parent.
                    while (parentOcc.ParentOccurrence != null)
                    {
                        parentOcc = parentOcc.ParentOccurrence;
                    }
                }
                else
                {
                    // A tree tag that is neither a definition nor an occurrence gives no context
                    // to wrap in, so the node is returned as it is.
                    return nodeTag;
                }
            }
            else
            {
                parentOcc = compDef.ActiveOccurrence;
            }
            // For proxy work features the containing occurrence is wrapped first. The native
            // feature is then wrapped through that occurrence proxy, so the result is reached
            // through both levels.
            var geoProxy = nodeTag as WorkPlaneProxy;
            if (geoProxy != null)
            {
                // A feature of parentOcc itself is already in the top-level context.
                if (geoProxy.ContainingOccurrence == parentOcc) return geoProxy;
                // `result` is reused: the first call fills it with the occurrence proxy, and the
                // second overwrites it with the feature proxy.
                parentOcc.CreateGeometryProxy(geoProxy.ContainingOccurrence, out result);
                ((ComponentOccurrenceProxy)result).CreateGeometryProxy(geoProxy.NativeObject, out result);
                return result;
            }
            // A non-proxy work plane belongs directly to parentOcc's definition, so one
            // `CreateGeometryProxy` call is enough.
            var workPlane = nodeTag as Inventor.WorkPlane;
            if (workPlane != null)
            {
                parentOcc.CreateGeometryProxy(workPlane, out result);
                return result;
            }
            // Same two-step wrapping as for work planes, applied to work axis proxies.
            var geoProxy2 = nodeTag as WorkAxisProxy;
            if (geoProxy2 != null)
            {
                // A feature of parentOcc itself is already in the top-level context.
                if (geoProxy2.ContainingOccurrence == parentOcc) return geoProxy2;
                parentOcc.CreateGeometryProxy(geoProxy2.ContainingOccurrence, out result);
                ((ComponentOccurrenceProxy)result).CreateGeometryProxy(geoProxy2.NativeObject, out result);
                return result;
            }
            var workAxis = nodeTag as Inventor.WorkAxis;
            if (workAxis != null)
            {
                parentOcc.CreateGeometryProxy(workAxis, out result);
                return result;
            }
            // Same two-step wrapping, applied to work point proxies.
            var geoProxy3 = nodeTag as WorkPointProxy;
            if (geoProxy3 != null)
            {
                // A feature of parentOcc itself is already in the top-level context.
                if (geoProxy3.ContainingOccurrence == parentOcc) return geoProxy3;
                parentOcc.CreateGeometryProxy(geoProxy3.ContainingOccurrence, out result);
                ((ComponentOccurrenceProxy)result).CreateGeometryProxy(geoProxy3.NativeObject, out result);
                return result;
            }
            var workPoint = nodeTag as Inventor.WorkPoint;
            if (workPoint != null)
            {
                parentOcc.CreateGeometryProxy(workPoint, out result);
                return result;
            }
            // Coordinate systems are wrapped like proxy work features.
            var ucsProxy = nodeTag as UserCoordinateSystemProxy;
            if (ucsProxy != null)
            {
                // A coordinate system already owned by parentOcc is returned without rewrapping,
                // like the proxy work features above.
                if (ucsProxy.ContainingOccurrence == parentOcc)
                {
                    return ucsProxy;
                }
                parentOcc.CreateGeometryProxy(ucsProxy.ContainingOccurrence, out result);
                ((ComponentOccurrenceProxy)result).CreateGeometryProxy(ucsProxy.NativeObject, out result);
                return result;
            }

            // Each constraint type in this run is wrapped directly through parentOcc in one step;
            // the order of the checks does not matter because each object matches only one type.
            var angleConstraint = nodeTag as Inventor.AngleConstraint;
            if (angleConstraint != null)
            {
                parentOcc.CreateGeometryProxy(angleConstraint, out result);
                return result;
            }
            var flushConstraint = nodeTag as Inventor.FlushConstraint;
            if (flushConstraint != null)
            {
                parentOcc.CreateGeometryProxy(flushConstraint, out result);
                return result;
            }
            var insertConstraint = nodeTag as Inventor.InsertConstraint;
            if (insertConstraint != null)
            {
                parentOcc.CreateGeometryProxy(insertConstraint, out result);
                return result;
            }
            var mateConstraint = nodeTag as Inventor.MateConstraint;
            if (mateConstraint != null)
            {
                parentOcc.CreateGeometryProxy(mateConstraint, out result);
                return result;
            }
            var rotateRotateConstraint = nodeTag as Inventor.RotateRotateConstraint;
            if (rotateRotateConstraint != null)
            {
                parentOcc.CreateGeometryProxy(rotateRotateConstraint, out result);
                return result;
            }
            var rotateTranslateConstraint = nodeTag as Inventor.RotateTranslateConstraint;
            if (rotateTranslateConstraint != null)
            {
                parentOcc.CreateGeometryProxy(rotateTranslateConstraint, out result);
                return result;
            }
            var symmetryConstraint = nodeTag as Inventor.SymmetryConstraint;
            if (symmetryConstraint != null)
            {
                parentOcc.CreateGeometryProxy(symmetryConstraint, out result);
                return result;
            }
            var tangentConstraint = nodeTag as Inventor.TangentConstraint;
            if (tangentConstraint != null)
            {
                parentOcc.CreateGeometryProxy(tangentConstraint, out result);
                return result;
            }
            var transitionalConstraint = nodeTag as Inventor.TransitionalConstraint;
            if (transitionalConstraint != null)
            {
                parentOcc.CreateGeometryProxy(transitionalConstraint, out result);
                return result;
            }
            var translateTranslateConstraint = nodeTag as Inventor.TranslateTranslateConstraint;
            if (translateTranslateConstraint != null)
            {
                parentOcc.CreateGeometryProxy(translateTranslateConstraint, out result);
                return result;
            }
            // Any other object type reaches this point; the user is told, and null is returned.
            MessageBox.Show(this, "TreeNodeToGeometry: Unbekannter Knoten: " + typeName + ".", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }
        /// <summary>
        /// Only a right-click opens the tree context menu, placed at the mouse position relative to
        /// the tree that raised the event.
        /// </summary>
        void OnTreeViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeContextMenu.Show(sender as TreeView, e.Location);
            }
        }

        /// <summary>
        /// Starts with all four items disabled and enables them by selection. A single constraint
        /// or joint enables all four items. Several constraints or several joints enable only
        /// `collapseMenuItem` and `expandMenuItem`. With no selection the menu is cancelled and
        /// does not appear. A single constraint is checked before a single joint, so it wins when
        /// both are set.
        /// </summary>
        void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
            firstMenuItem.Enabled = false;
            collapseMenuItem.Enabled = false;
            expandMenuItem.Enabled = false;
            deleteMenuItem.Enabled = false;
            if ((selectedConstraint2 != null && selectedConstraints.Count < 2))
            {
                // The label of `collapseMenuItem` depends on suppression: text 12018 when the
                // object is suppressed, 12019 when it is not.
                if (selectedConstraint2.Suppressed)
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12018);
                }
                else
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12019);
                }

                firstMenuItem.Enabled = true;
                collapseMenuItem.Enabled = true;
                expandMenuItem.Enabled = true;
                deleteMenuItem.Enabled = true;
            }
            else if (selectedJoint != null && selectedJoints.Count < 2)
            {
                if (selectedJoint.Suppressed)
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12018);
                }
                else
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12019);
                }

                firstMenuItem.Enabled = true;
                collapseMenuItem.Enabled = true;
                expandMenuItem.Enabled = true;
                deleteMenuItem.Enabled = true;
            }
            else if (selectedConstraints.Count > 1)
            {
                // With several constraints, only the first one's suppression chooses the label,
                // matching `ToggleSuppression`, which sets the whole list from the first entry.
                if (selectedConstraints[0].Suppressed)
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12018);
                }
                else
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12019);
                }

                collapseMenuItem.Enabled = true;
                expandMenuItem.Enabled = true;
            }
            else if (selectedJoints.Count > 1)
            {
                if (selectedJoints[0].Suppressed)
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12018);
                }
                else
                {
                    collapseMenuItem.Text = IT2023Translate.Translator.Translate("QuickConnect", 12019);
                }

                collapseMenuItem.Enabled = true;
                expandMenuItem.Enabled = true;
            }
            else
            {
                // Cancelling here keeps an empty or meaningless menu from opening.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Selects the resolved proxy of the single constraint or joint in the active document and
        /// then runs a view command synchronously (`Execute2(true)`): "AppZoomCmd" for constraints,
        /// "ViewFitCommand" for joints. The proxy is resolved against `selectedTreeNode.Tag`, so it
        /// is looked up in the context of the tree the node came from.
        /// </summary>
        void OnSelectInBrowserClick(object sender, System.EventArgs e)
        {
            if (selectedConstraint2 != null)
            {
                inventorApp.ActiveDocument.SelectSet.Select(ResolveGeometryProxy(selectedConstraint2, selectedTreeNode.Tag));
                inventorApp.CommandManager.ControlDefinitions["AppZoomCmd"].Execute2(true);
                RefreshConstraintTrees();
            }
            else if (selectedJoint != null)
            {
                inventorApp.ActiveDocument.SelectSet.Select(ResolveGeometryProxy(selectedJoint, selectedTreeNode.Tag));
                inventorApp.CommandManager.ControlDefinitions["ViewFitCommand"].Execute2(true);
                RefreshConstraintTrees();
            }

        }
        /// <summary>
        /// Flips the single constraint or joint, then sets every list entry to the opposite of the
        /// first entry's state. Mixed lists therefore become uniform: for example, the states
        /// [suppressed, active, suppressed] all become active.
        /// </summary>
        void ToggleSuppression(object sender, System.EventArgs e)
        {
            if (selectedConstraint2 != null)
            {
                selectedConstraint2.Suppressed = !selectedConstraint2.Suppressed;
            }
            else if (selectedJoint != null)
            {
                selectedJoint.Suppressed = !selectedJoint.Suppressed;
            }
            // `checked` makes the index increments throw on overflow instead of wrapping.
            checked
            {
                if (selectedConstraints.Count > 0)
                {
                    bool unterdckt = selectedConstraints[0].Suppressed;
                    int num = 0;
                    while (num < selectedConstraints.Count)
                    {
                        selectedConstraints[num].Suppressed = !unterdckt;
                        num++;
                    }
                }

                if (selectedJoints.Count > 0)
                {
                    bool unterdckt = selectedJoints[0].Suppressed;
                    int num2 = 0;
                    while (num2 < selectedJoints.Count)
                    {
                        selectedJoints[num2].Suppressed = !unterdckt;
                        num2++;
                    }
                }
            }
            RefreshConstraintTrees();
        }
        /// <summary>
        /// Deletes the single selections and every list entry inside one transaction, so the
        /// deletion can be undone as one step. Each field or list is emptied after its objects are
        /// deleted, so the selection state does not keep deleted objects. If any `Delete` throws,
        /// the transaction is aborted, which rolls back the deletions already made. The trees are
        /// refreshed in both cases.
        /// </summary>
        void DeleteConstraints(object sender, System.EventArgs e)
        {
            checked
            {
                var transaction = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, IT2023Translate.Translator.Translate("QuickConnect", 12020));
                try
                {
                    if (selectedConstraint2 != null)
                    {
                        selectedConstraint2.Delete();
                    }
                    selectedConstraint2 = null;

                    if (selectedJoint != null)
                    {
                        selectedJoint.Delete();
                    }
                    selectedJoint = null;

                    if (selectedConstraints.Count > 0)
                    {
                        int num = 0;
                        int i = num;
                        while (i < selectedConstraints.Count)
                        {
                            selectedConstraints[i].Delete();
                            // The entry is set to null right after its object is deleted; the
                            // whole list is cleared once the loop finishes.
                            selectedConstraints[i] = null;
                            i++;
                        }
                        selectedConstraints.Clear();
                    }

                    if (selectedJoints.Count > 0)
                    {
                        for (int i = 0; i < selectedJoints.Count; i++)
                        {
                            selectedJoints[i].Delete();
                        }

                        selectedJoints.Clear();
                    }
                    transaction.End();
                }
                catch
                {
                    // On failure the transaction is aborted instead of ended.
                    transaction.Abort();
                }
                RefreshConstraintTrees();
            }
        }
        /// <summary>
        /// Reveals the selected constraint or joint in the active browser pane. First it collapses
        /// the visible sibling nodes under the grandparent of the first browser node that
        /// references the object. Then it expands the tree down to every referencing node. Any
        /// failure, such as the object having no browser node, is ignored.
        /// </summary>
        void ExpandBrowserToSelection(object sender, System.EventArgs e)
        {

            try
            {
                NativeBrowserNodeDefinition nativeBrowserNodeDefinition = null;

                if (selectedConstraint2 != null)
                {
                    nativeBrowserNodeDefinition = inventorApp.ActiveDocument.BrowserPanes.GetNativeBrowserNodeDefinition(selectedConstraint2);
                }
                else if (selectedJoint != null)
                {
                    nativeBrowserNodeDefinition = inventorApp.ActiveDocument.BrowserPanes.GetNativeBrowserNodeDefinition(selectedJoint);
                }
                if (nativeBrowserNodeDefinition == null)
                {
                    return;
                }
                var AllReferencedNodes = ((BrowserPaneObject)inventorApp.ActiveDocument.BrowserPanes.ActivePane).TopNode.AllReferencedNodes((BrowserNodeDefinition)nativeBrowserNodeDefinition);
                // Inventor collections count from 1, so `AllReferencedNodes[1]` is the first
                // referencing node; its grandparent's visible children are collapsed.
                foreach (BrowserNode browserNode in ((AllReferencedNodes[1].Parent as BrowserNode).Parent as BrowserNode).BrowserNodes)
                {
                    if (browserNode.Visible)
                    {
                        browserNode.Expanded = false;
                    }
                }
                // `EnsureVisible` expands the ancestors of each referencing node, so only the
                // paths to this object are open.
                foreach (BrowserNode browserNode in AllReferencedNodes)
                {
                    browserNode.EnsureVisible();
                }
            }
            catch { }
        }

        /// <summary>
        /// When both trees have a user coordinate system proxy selected, adds three flush
        /// constraints with zero offset, one for each pair of matching planes (XY, XZ and YZ).
        /// Together they bring the two coordinate systems into line. Each plane is resolved against
        /// the tag of its own tree. In any other case the method falls through and starts the
        /// "AppPartUCSPlacementCmd" command instead.
        /// </summary>
        void CreateFlushConstraints(object sender, System.EventArgs e)
        {
            if (firstTreeView.SelectedNode != null)
            {
                var UCS1 = firstTreeView.SelectedNode.Tag as UserCoordinateSystemProxy;
                if (UCS1 != null)
                {
                    if (definitionTree.SelectedNode != null)
                    {
                        var UCS2 = definitionTree.SelectedNode.Tag as UserCoordinateSystemProxy;
                        if (UCS2 != null)
                        {
                            var assemblyComponentDefinition = assemblyDocument.ComponentDefinition;

                            // The transaction name is built from both coordinate system names, so
                            // the undo entry names the pair being connected.
                            var transaction = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, IT2023Translate.Translator.Translate("QuickConnect", 12021, UCS1.Name, UCS2.Name));
                            try
                            {
                                // The flag is held set while the three constraints are added and
                                // cleared afterwards, also when adding a constraint throws.
                                isInitialized = true;

                                assemblyComponentDefinition.Constraints.AddFlushConstraint(
                                ResolveGeometryProxy(UCS1.XYPlane, firstTreeView.Tag),
                                ResolveGeometryProxy(UCS2.XYPlane, definitionTree.Tag),
                                0, Missing.Value, Missing.Value);

                                assemblyComponentDefinition.Constraints.AddFlushConstraint(
                                ResolveGeometryProxy(UCS1.XZPlane, firstTreeView.Tag),
                                ResolveGeometryProxy(UCS2.XZPlane, definitionTree.Tag),
                                0, Missing.Value, Missing.Value);

                                assemblyComponentDefinition.Constraints.AddFlushConstraint(
                                ResolveGeometryProxy(UCS1.YZPlane, firstTreeView.Tag),
                                ResolveGeometryProxy(UCS2.YZPlane, definitionTree.Tag),
                                0, Missing.Value, Missing.Value);

                                isInitialized = false;
                                transaction.End();
                                RefreshConstraintTrees();
                            }
                            catch
                            {
                                // Aborting rolls back any of the three constraints already added,
                                // so a failure never leaves a partial connection.
                                transaction.Abort();
                                isInitialized = false;
                                RefreshConstraintTrees();
                            }
                            // Returning here keeps the placement command at the end from running
                            // after a connection attempt, whether it succeeded or failed.
                            return;
                        }
                    }
                }
            }
            inventorApp.CommandManager.ControlDefinitions["AppPartUCSPlacementCmd"].Execute();
        }
        /// <summary>
        /// Edits the list of work feature names in a modal dialog. The refresh timer is stopped
        /// while the dialog is open and started again after it closes. The name list is kept in
        /// `cancelButton.Tag` as a string array, which is passed in and written back after OK.
        /// </summary>
        void EditWorkFeatures(object sender, System.EventArgs e)
        {
            this.refreshTimer.Enabled = false;

            using (var frm = new FrmEditUserWorkFeature())
            {
                var workFeatureNames = new string[0];
                var tagText = cancelButton.Tag as string[];
                if (tagText != null)
                {
                    workFeatureNames = tagText;
                    frm.WorkFeatureNames = workFeatureNames;
                }

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Writes the names, one per line, to ExcelFilterConfigTmp.txt in the folder of
                    // the assembly that contains `FrmEditUserWorkFeature`. `Uri.LocalPath` turns
                    // the assembly location into a file path, and `Encoding.Default` uses the
                    // system code page.
                    System.IO.File.WriteAllLines(System.IO.Path.GetDirectoryName(new Uri(Assembly.GetAssembly(typeof(FrmEditUserWorkFeature)).Location).LocalPath) + @"\ExcelFilterConfigTmp.txt", frm.WorkFeatureNames, System.Text.Encoding.Default);

                    // The highlight colours are cleared and rebuilt, so the highlights are
                    // recomputed after the names change.
                    highlightColors.Clear();
                    InitializeHighlights();

                    cancelButton.Tag = frm.WorkFeatureNames;
                    RefreshConstraintTrees();
                }
                this.refreshTimer.Enabled = true;
            }
        }
        void OnCancelClick(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Escape clicks `cancelButton2` only while `lastCommandName` is empty; Return always
        /// clicks `applyButton`.
        /// </summary>
        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && lastCommandName == string.Empty)
            {
                cancelButton2.PerformClick();
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                applyButton.PerformClick();
            }
        }
        /// <summary>
        /// Opens the help topic for this form.
        /// </summary>
        void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonTools.ITHelpManager.OpenHelp("32.QuickConnect.htm");
        }
        /// <summary>
        /// Shows the active or inactive pin image for the checkbox state. When the first tree is
        /// tagged with an occurrence, it then makes that occurrence's grounded state match the
        /// checkbox. The trees are refreshed only when the grounded state actually changes.
        /// </summary>
        void TogglePinned(object sender, System.EventArgs e)
        {
            if (leftPinCheckBox.Checked)
            {
                leftPinCheckBox.Image = Resources.Pinwandnadel;
            }
            else
            {
                leftPinCheckBox.Image = Resources.Pinwandnadel_inaktiv;
            }
            var occurrence = firstTreeView.Tag as ComponentOccurrence;
            if (occurrence == null)
            {
                return;
            }
            // When the grounded state already matches, nothing is changed and no refresh happens.
            if (occurrence.Grounded == leftPinCheckBox.Checked)
            {
                return;
            }
            occurrence.Grounded = !occurrence.Grounded;
            RefreshConstraintTrees();
        }
    }
}
