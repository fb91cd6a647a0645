/*
 * Places copies of the selected component into the active assembly through Inventor commands and
 * ties each copy to a picked edge with an assembly joint. It also keeps the distances of the
 * placed joints and constraints in step with the form's numeric inputs. AddJointToEdge first calls
 * InsertComponentOccurrence, which records each batch of new occurrences in collectionList. It
 * then finds the matching edge inside the copy through FindEdgeInOccurrence, builds the joint and
 * stores it in assemblyJoints. ApplyOffsetChanges and UpdateParameterExpressions later rewrite
 * those gaps and the insertConstraints distances, and OnRemoveInsertionClick unwinds the newest
 * batch.
 */
using Inventor;
using IT2023Translate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the first browser pane of the active edit document whose internal name is one of
        /// the two model-tree names tested below, or null if neither is present.
        /// </summary>
        BrowserPane FindBrowserPane()
        {
            BrowserPane oBrowserPane = null;

            foreach (BrowserPane pane in (inventorApp.ActiveEditDocument as Document).BrowserPanes)
            {
                if (pane.InternalName != "GlassesModelBrowserPane" && pane.InternalName != "PaneModelView")
                {
                    continue;
                }

                oBrowserPane = pane;
                break;
            }

            return oBrowserPane;
        }
        BrowserFolder FindBrowserFolder()
        {
            // The folder name comes from the selected list entry if there is one; otherwise the
            // free text typed into the combo box is used.
            string folderName = (folderCombo.SelectedItem != null) ? folderCombo.SelectedItem.ToString() : folderCombo.Text;

            BrowserFolder folder = null;

            // No lookup happens unless the checkbox is on and a name exists, so callers get null
            // both for "folder feature off" and for "folder not found".
            if (useBrowserFolderCheck.Checked && !string.IsNullOrEmpty(folderName))
            {
                BrowserPane browserPane = FindBrowserPane();
                try
                {
                    // A null pane, or a name with no matching folder, makes this throw; the empty
                    // catch turns every such failure into a null result.
                    folder = browserPane.TopNode.BrowserFolders[folderName];
                }
                catch
                {
                }


            }
            return folder;
        }
        /// <summary>
        /// Uses the same name rule and checkbox gate as FindBrowserFolder, but creates the folder
        /// with the given nodes as its initial contents instead of looking one up.
        /// </summary>
        BrowserFolder CreateBrowserFolder(Inventor.ObjectCollection nodesToAddOnBrowesrFolderCreation)
        {
            string folderName = (folderCombo.SelectedItem != null) ? folderCombo.SelectedItem.ToString() : folderCombo.Text;

            BrowserFolder folder = null;

            if (useBrowserFolderCheck.Checked && !string.IsNullOrEmpty(folderName))
            {
                BrowserPane browserPane = FindBrowserPane();
                try
                {

                    folder = browserPane.AddBrowserFolder(folderName, nodesToAddOnBrowesrFolderCreation);
                }
                catch
                {
                    // Any failure of the create call is reported with the folder name in the
                    // message and the method returns null.
                    MessageBox.Show(this, string.Format(Translator.Translate(@"Im Browser Ordner wurde kein Ordner mit den Titel ""{0}"" gefunden!", 12637), folderName), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
            return folder;
        }
        private void OnNameBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name box acts like clicking the enter button.
            if (e.KeyCode == Keys.Return)
            {
                enterButton.PerformClick();
            }
        }
        private void AddTypedItemIfMissing(object sender, EventArgs e)
        {
            // FindStringExact returns -1 when no item matches the typed text, so the text is added
            // only once and no duplicate entry is created.
            if (folderCombo.FindStringExact(folderCombo.Text) == -1)
            {
                folderCombo.Items.Add(folderCombo.Text);
            }
        }
        /// <summary>
        /// Takes the chosen name out of the combo box so it cannot be chosen again, then moves to
        /// the next name. For example, items {A, B} with A selected leave {B} with B selected; a
        /// lone item A leaves an empty list and turns the folder checkbox off.
        /// </summary>
        private void ValidateNameSelection(object sender, EventArgs e)
        {
            string selectedItem = null;

            if (folderCombo.Items.Count > 0 && folderCombo.SelectedItem != null)
            {
                selectedItem = folderCombo.SelectedItem.ToString();
                folderCombo.Items.Remove(selectedItem);
            }
            else if (!string.IsNullOrWhiteSpace(folderCombo.Text))
            {
                // With no selected item, typed text is cleared instead of removed from the list.
                folderCombo.Text = string.Empty;
            }
            if (folderCombo.Items.Count > 0)
            {
                folderCombo.SelectedIndex = 0;
            }
            else
            {
                useBrowserFolderCheck.Checked = false;
            }
        }
        /// <summary>
        /// Inserts a copy of the selection, then joins the copy's counterpart of pickedEdge to
        /// targetEdgeProxy. Slot mode makes a rigid or slide joint centred between the two arc ends
        /// of a slot; point mode makes a rotational joint on an arc or circle. offsetCM becomes the
        /// joint gap.
        /// </summary>
        private void AddJointToEdge(EdgeProxy targetEdgeProxy, bool FlipOriginDirection, double offsetCM, InsertMode slotOrPoint)
        {
            // Reset here so the catch below can tell whether anything was already placed when an
            // exception occurred.
            newOccurrenceCount = 0;
            try
            {
                ComponentOccurrence newOcc;
                InsertComponentOccurrence(out newOcc);
                // Zero means the insert commands produced no new occurrence, so there is nothing
                // to join.
                if (newOccurrenceCount < 1)
                {
                    return;
                }
                foreach (ComponentOccurrence componentOccurrence in GetSelectionCollection())
                {
                    // Occurrences are recorded only when the all-occurrences option is on, and
                    // each one only once.
                    if (constrainedOccurrences.Contains(componentOccurrence) || !allOccurrencesCheck.Checked)
                    {
                        continue;
                    }
                    constrainedOccurrences.Add(componentOccurrence);
                }


                // The copy's edge is found by the transient key of the edge picked on the
                // original. The proxy then puts that edge in the assembly's context so it can be
                // used in a geometry intent.
                Edge copiedEdge = FindEdgeInOccurrence(newOcc, pickedEdge.NativeObject.TransientKey);
                object obj;
                newOcc.CreateGeometryProxy(copiedEdge, out obj);
                EdgeProxy edgeProxy = (EdgeProxy)obj;

                Point point = null;
                Arc3d arc = null;
                EdgeProxy edgeProxyArc = null;
                Arc3d targetArc2 = null;
                LineSegment lineSegment = null;
                EdgeProxy edgeProxyLineSegment = null;


                if (slotOrPoint == InsertMode.Slot)
                {
                    // A slot outline is expected to have two arcs and at least one straight side
                    // tangent to the clicked edge. The first arc supplies the joint point (its
                    // centre), the second arc gives the far end, and the first line gives the slot
                    // direction.
                    foreach (EdgeProxy edgeProxy2 in targetEdgeProxy.TangentiallyConnectedEdges)
                    {
                        if (edgeProxy2.Geometry is Arc3d arc2)
                        {
                            if (arc == null)
                            {
                                arc = arc2;
                                edgeProxyArc = edgeProxy2;
                                point = arc2.Center;

                            }
                            else if (targetArc2 == null)
                            {
                                targetArc2 = arc2;
                            }

                            continue;
                        }

                        if (edgeProxy2.Geometry is LineSegment lineSegment2 && lineSegment == null)
                        {
                            edgeProxyLineSegment = edgeProxy2;
                            lineSegment = lineSegment2;
                        }
                    }


                    // Without both arcs and a line the slot cannot be measured. The message is
                    // shown and applyButton3 is clicked before returning.
                    if (arc == null || targetArc2 == null || lineSegment == null)
                    {
                        MessageBox.Show(this, Translator.Translate(@" Die gewählte Einfügestelle ist nicht geeignet!", 12638), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        applyButton3.PerformClick();
                        return;
                    }
                }
                else
                {
                    edgeProxyArc = targetEdgeProxy;
                    // In point mode the clicked edge must itself be an arc or a full circle; its
                    // centre is the joint point.
                    if (edgeProxyArc.Geometry is Arc3d arc3d)
                    {
                        point = arc3d.Center;
                    }
                    else if (edgeProxyArc.Geometry is Circle circle)
                    {
                        point = circle.Center;
                    }
                }

                if (point == null)
                {
                    MessageBox.Show(this, Translator.Translate(@" Es handelt sich an der angeklickten Stelle nicht um die Kante eines Zylinders oder eines Konus. Abbruch!", 12639), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // The copy is located by the centre of its edge, and the target by the centre
                // point found above on the arc edge.
                GeometryIntent geometryIntent = ActiveEditAsmCompDef.CreateGeometryIntent(edgeProxy, PointIntentEnum.kCenterPointIntent);
                GeometryIntent geometryIntent2 = ActiveEditAsmCompDef.CreateGeometryIntent(edgeProxyArc, point);


                AssemblyJointTypeEnum assemblyJointTypeEnum;
                if (slotOrPoint == InsertMode.Slot)
                {
                    // In slot mode the aligned option fixes the part at the slot centre with a
                    // rigid joint; otherwise a slide joint lets it move along the slot.
                    assemblyJointTypeEnum = (alignedModeRadio.Checked ? AssemblyJointTypeEnum.kRigidJointType : AssemblyJointTypeEnum.kSlideJointType);
                }
                else
                {
                    assemblyJointTypeEnum = AssemblyJointTypeEnum.kRotationalJointType;

                }
                AssemblyJointDefinition jointDefinition = ActiveEditAsmCompDef.Joints.CreateAssemblyJointDefinition(assemblyJointTypeEnum, geometryIntent, geometryIntent2);

                if (slotOrPoint == InsertMode.Slot)
                {

                    // The slot's straight edge sets the second alignment, which orients the joint
                    // along the slot.
                    jointDefinition.AlignmentTwo = edgeProxyLineSegment;


                    Vector Directionwise = inventorApp.TransientGeometry.CreateVector(0, 0, 0);
                    Directionwise.X = targetArc2.Center.X - arc.Center.X;
                    Directionwise.Y = targetArc2.Center.Y - arc.Center.Y;
                    Directionwise.Z = targetArc2.Center.Z - arc.Center.Z;

                    // The origin is moved from the first arc centre to the slot middle. For
                    // example, arc centres (0,0,0) and (4,0,0) give halfDistance 2 and a
                    // centre-to-centre direction (1,0,0).
                    double halfDistance = arc.Center.DistanceTo(targetArc2.Center) / 2;
                    Vector v1 = lineSegment.Direction.AsVector();
                    Vector v2 = Directionwise.Copy();
                    v2.Normalize();
                    // The line direction is a unit vector, so the sum of the two unit vectors is
                    // near zero only when they point opposite ways. With (1,0,0) and a line
                    // direction of (-1,0,0), the length is 0 and the offset becomes -2, so it
                    // still lands in the middle.
                    v2.AddVector(v1);

                    if (v2.Length < 0.0001)
                    {
                        halfDistance *= -1;
                    }

                    jointDefinition.SetOriginTwoAsOffset(halfDistance, 0);

                    if (assemblyJointTypeEnum == AssemblyJointTypeEnum.kSlideJointType)
                    {
                        // The slide limits run from -halfDistance to +halfDistance around the slot
                        // middle, giving a range equal to the full centre-to-centre distance (4 in
                        // the example).
                        jointDefinition.HasLinearPositionStartLimit = true;
                        jointDefinition.HasLinearPositionEndLimit = true;
                        jointDefinition.LinearPositionStartLimit = -halfDistance;
                        jointDefinition.LinearPositionEndLimit = halfDistance;
                    }

                }
                jointDefinition.FlipOriginDirection = FlipOriginDirection;
                jointDefinition.Gap = offsetCM;
                AssemblyJoint AssemblyJoint1 = ActiveEditAsmCompDef.Joints.Add(jointDefinition);
                // The joint is stored in assemblyJoints so that a later offset change in
                // UpdateParameterExpressions can rewrite its gap.
                insertStep += 1;
                assemblyJoints.Add(AssemblyJoint1);
                // The joint name is the translated label, optionally followed by "- " and
                // jointNameSuffix. AssignUniqueName gets that base text.
                if (appendNameCheck.Checked)
                {
                    AssignUniqueName(AssemblyJoint1, Translator.Translate(@" EVNOLIO Einfüge assemblyJoint Nr. ", 12626) + "- " + jointNameSuffix);
                }
                else
                {
                    AssignUniqueName(AssemblyJoint1, Translator.Translate(@" EVNOLIO Einfüge assemblyJoint Nr. ", 12626));
                }


                SelectPlacedOccurrences(newOccurrenceCount);
            }
            catch
            {
                // If an exception occurs after at least one occurrence was placed, applyButton3 is
                // clicked. An exception before any insertion is swallowed with no further action.
                if (newOccurrenceCount > 0)
                {
                    applyButton3.PerformClick();
                }
            }
        }
        private void OnSyncSettingsChanged(object sender, EventArgs e)
        {
            // The selection is cleared before highlighting is switched off, so nothing stays
            // marked once the option is off.
            if (!extraCheckB.Checked)
            {
                InterferenceHighlighter.ClearSelection();
            }
            InterferenceHighlighter.IsHighlightEnabled = extraCheckB.Checked;
        }
        private void MarkInputChanged()
        {
            inputChanged = true;
        }
        /// <summary>
        /// Copies the value from the input on the active tab into the other two inputs, then pushes
        /// it into every joint gap and constraint distance.
        /// </summary>
        private void ApplyOffsetChanges(object? sender, EventArgs e)
        {
            bool flag = false;
            // Setting the other inputs' values below can raise their change events again; this
            // flag makes any such nested call return at once.
            if (applyingChanges)
            {
                return;
            }

            applyingChanges = true;
            // Each tab adds its own bit (edge 1, constraint 2, corner 4). Only one tab can be
            // selected, so the switch sees 1, 2, 4 or 0, and 0 leaves everything unchanged.
            switch ((tabControl.SelectedTab != edgeTab ? 0 : 1)
                    | ((tabControl.SelectedTab != constraintTab) ? 0 : 2)
                    | ((tabControl.SelectedTab != tabCorner) ? 0 : 4)
                )
            {
                case 1:
                    offsetInput.Value = countInput.Value;
                    cornerInput.Value = countInput.Value;
                    // UpdateParameterExpressions reads countInput, so the inputs must be
                    // synchronised before this call. For example, 5 typed on the constraint tab is
                    // copied to countInput first and then written as "5mm".
                    flag = UpdateParameterExpressions();
                    break;
                case 2:
                    cornerInput.Value = offsetInput.Value;
                    countInput.Value = offsetInput.Value;
                    flag = UpdateParameterExpressions();
                    break;
                case 4:
                    offsetInput.Value = cornerInput.Value;
                    countInput.Value = cornerInput.Value;
                    flag = UpdateParameterExpressions();
                    break;
            }
            applyingChanges = false;
            // The document is rebuilt, and interferences are re-checked, only when at least one
            // parameter was actually changed.
            if (flag)
            {
                (inventorApp.ActiveDocument as Document).Update2(true);
                InterferenceHighlighter.HighlightInterferences(edgeProxies);
            }
        }
        /// <summary>
        /// Writes countInput as a millimetre expression into the distance of every recorded insert
        /// constraint and into each recorded joint gap that is a Parameter. Returns false when both
        /// lists are empty or nothing qualified.
        /// </summary>
        private bool UpdateParameterExpressions()
        {
            bool result = false;
            foreach (InsertConstraint item in insertConstraints)
            {

                if (item as InsertConstraint is InsertConstraint insertConstraint)
                {
                    Parameter distance = insertConstraint.Distance;
                    distance.Expression = $"{countInput.Value}mm";
                    result = true;
                }
            }
            foreach (AssemblyJoint joint in assemblyJoints)
            {
                if (joint.Definition.Gap is Parameter parameter)
                {
                    parameter.Expression = $"{countInput.Value}mm";
                    result = true;
                }
            }


            return result;
        }
        private void InsertComponentOccurrence(out ComponentOccurrence newOcc)
        {
            newOcc = null;
            newOccurrenceCount = 0;

            // With no base occurrence, the message is shown and the method returns with newOcc
            // null and a count of zero, which AddJointToEdge treats as nothing inserted.
            if (SelectedOccurrence == null)
            {
                MessageBox.Show(Translator.Translate(@"Diese Basis Datei (Grundbauteil) wird nicht mehr benötigt, bitte schließen sie das Fenster und starten Sie Multi-Einfügen neu", 12640));
                return;
            }


            // The occurrence count before inserting is the baseline; new occurrences are read as
            // indices num+1 through c of the 1-based Occurrences collection.
            int num = ActiveEditAsmCompDef.Occurrences.Count;
            // At most three attempts are made to run the new-part and place commands until the
            // occurrence count grows.
            int num2 = 3;
            int c;
            while (true)
            {
                (inventorApp.ActiveDocument as Document).SelectSet.Clear();
                (inventorApp.ActiveDocument as Document).SelectSet.SelectMultiple(GetSelectionCollection());
                // The selection is rebuilt on each attempt so both commands act on the highlighted
                // occurrences plus the base occurrence.
                newPartCommand.Execute2(true);
                SetFocus(inventorApp.ActiveView.HWND);  //Let focus be set in Inventor window any way 
                placeCommand.Execute2(true);
                (inventorApp.ActiveDocument as Document).Update();
                c = ActiveEditAsmCompDef.Occurrences.Count;

                // For example, a baseline of 10 and 12 occurrences after the first attempt ends
                // the loop with c = 12. If all three attempts leave c = 10, the loops below run
                // zero times and nothing is recorded.
                if (c > num)
                {
                    break;
                }

                num2--;
                if (num2 <= 0)
                {
                    break;
                }
            }

            ObjectCollection objectCollection = inventorApp.TransientObjects.CreateObjectCollection();
            num2 = -1;
            int num3 = num + 1;

            // Among the new occurrences, the one whose EVNOLIO property set holds sMetaGroup
            // equal to matchPropertyValue is the copy of the base part. Its marker is deleted so
            // it is not matched again. If the set is then empty, occurrence property sets are
            // switched off for it. Occurrences without that set throw and are skipped by the empty
            // catch.
            for (int i = num3; i <= c; i++)
            {
                try
                {
                    // Each visited occurrence is added before its property set is read, so one
                    // whose lookup throws is still collected.
                    objectCollection.Add(ActiveEditAsmCompDef.Occurrences[i]);
                    if (ActiveEditAsmCompDef.Occurrences[i].OccurrencePropertySets != null)
                    {
                        PropertySet propertySet = ActiveEditAsmCompDef.Occurrences[i].OccurrencePropertySets["EVNOLIO"];
                        Property namePropG = propertySet["sMetaGroup"];
                        if ((namePropG.Value).ToString() == matchPropertyValue)
                        {
                            num2 = i;

                            namePropG.Delete();

                            if (propertySet.Count == 0)
                            {
                                ActiveEditAsmCompDef.Occurrences[i].OccurrencePropertySetsEnabled = false;
                            }
                            break;
                        }
                    }

                }
                catch
                {
                }

            }
            // For example, with num = 10, c = 13 and the marker on 12, the search adds 11 and 12
            // and the loop below adds 13. With no marker, num2 stays -1, the search has added all
            // of 11 to 13, and the loop below starts past c.
            if (objectCollection.Count > 0)
            {
                newOccurrenceCount = c - num;
                // The new occurrences after the marked copy, which the search above did not reach,
                // are added here, so the collection holds each one once. newOccurrenceCount is still the true count c - num.
                for (int j = (num2 > 0 ? num2 : c) + 1; j <= c; j++)
                {
                    objectCollection.Add(ActiveEditAsmCompDef.Occurrences[j]);
                }
                // Each insertion is kept as one collection, so OnRemoveInsertionClick can delete
                // exactly the newest batch.
                collectionList.Add(objectCollection);
                applyButton3.Enabled = true;

                if (num2 > 0)
                {
                    newOcc = ActiveEditAsmCompDef.Occurrences[num2];
                }
                else
                {
                    // Without a marked copy, the first new occurrence is used; ObjectCollection
                    // indexing starts at 1.
                    newOcc = (objectCollection[1] as ComponentOccurrence);
                }
            }
        }
        /// <summary>
        /// Builds a fresh collection on each call: every highlighted occurrence, with the base
        /// occurrence always appended last.
        /// </summary>
        private ObjectCollection GetSelectionCollection()
        {
            ObjectCollection objectCollection = inventorApp.TransientObjects.CreateObjectCollection();
            foreach (ComponentOccurrence item in highlightedOccurrences)
            {
                objectCollection.Add(item);
            }
            objectCollection.Add(SelectedOccurrence);

            return objectCollection;
        }
        /// <summary>
        /// Deletes every occurrence of the most recent insertion together with its interference
        /// graphics. Only a click with no recorded insertions disables the button.
        /// </summary>
        private void OnRemoveInsertionClick(object? sender, EventArgs e)
        {

            if (collectionList.Count > 0)
            {
                ObjectCollection ObjectCollection = collectionList.Last();
                foreach (object item in ObjectCollection)
                {
                    if (item is ComponentOccurrence componentOccurrence)
                    {
                        InterferenceHighlighter.RemoveGraphicsFor(componentOccurrence);
                    }
                    // The continue keeps an item that matches both type tests from being deleted a
                    // second time.
                    if (item is ComponentOccurrenceProxy componentOccurrence2)
                    {
                        componentOccurrence2.Delete();
                        continue;
                    }

                    if (item is ComponentOccurrence componentOccurrence3)
                    {
                        componentOccurrence3.Delete();
                    }
                }
                collectionList.Remove(ObjectCollection);
                // Both lists are emptied completely, so later offset changes no longer touch
                // joints or constraints from any earlier insertion.
                insertConstraints.Clear();
                assemblyJoints.Clear();
                InterferenceHighlighter.ClearHighlights();
                return;
            }

            applyButton3.Enabled = false;
        }
        /// <summary>
        /// Finds the copy's edge matching the picked edge's key. When the occurrence option is on
        /// and the copy is an assembly, the search goes depth-first through sub-occurrences, and
        /// the first leaf where FindOldEdge returns an edge wins. Otherwise FindNewEdge searches
        /// the copy itself.
        /// </summary>
        private Edge FindEdgeInOccurrence(ComponentOccurrence newOcc, long sourceKey)
        {
            Edge result = null;
            if (occurrenceRadio.Checked && newOcc.SubOccurrences.Count > 0)
            {
                foreach (ComponentOccurrence subOccurrence in newOcc.SubOccurrences)
                {
                    if (subOccurrence.SubOccurrences.Count > 0)
                    {
                        result = FindEdgeInSubOccurrence(subOccurrence, sourceKey);
                    }
                    else
                    {
                        result = FindOldEdge(subOccurrence, sourceKey);
                    }
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            else
            {
                result = FindNewEdge(newOcc, sourceKey);
            }

            return result;
        }
        /// <summary>
        /// Same depth-first rule one level down: nested assemblies recurse, and leaves are searched
        /// with FindOldEdge. The first non-null result stops the walk, and null is returned when
        /// nothing matches or there are no sub-occurrences.
        /// </summary>
        private Edge FindEdgeInSubOccurrence(ComponentOccurrence oSubOccurrence, long EdgeKey)
        {
            Edge result = null;
            foreach (ComponentOccurrence subOccurrence in oSubOccurrence.SubOccurrences)
            {
                if (subOccurrence.SubOccurrences.Count > 0)
                {
                    result = FindEdgeInSubOccurrence(subOccurrence, EdgeKey);
                }
                else
                {
                    result = FindOldEdge(subOccurrence, EdgeKey);
                }
                if (result != null)
                {
                    break;
                }
            }

            return result;
        }
    }
}
