/*
 * Runs the interactive part of the multi-insert form: pick loops let the user select circular or
 * part edges in Inventor and insert or join components there, and other handlers re-apply the
 * offset or flip direction of what was created. PickAndInsertCircles and PickEdgeHandler each
 * write their own method name into the shared activePickLoop field and stop picking once another
 * loop has replaced it. Both loops clear the shared edgeProxies, insertConstraints and
 * assemblyJoints lists before each insertion, and ApplyInsertConstraints and FlipJointDirections
 * later work on whatever those lists hold. Lengths pass between the millimetre input fields and
 * Inventor's centimetre units by a factor of 10.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonTools;
using IT2023Translate;
using PridaNia.Properties;
using Inventor;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    /// <summary>
    /// Formular, welches die Funktionsweise des Multieinfügens abarbeitet
    /// </summary>
    public partial class frmMultiEinfügen : Form
    {
        /// <summary>
        /// Sucht zur ausgewählten Kante einer konkaven Zylinderfläche die passende innere Kreiskante
        /// </summary>
        private EdgeProxy FindMatchingEdge(EdgeProxy selectedEdgeProxy)
        {
            // The edge is swapped only when checkThree is ticked. The search runs from the edge to
            // a concave cylinder face, then to that face's other edge, then to an adjacent plane,
            // then to that plane's other edge. If any step finds nothing, the original edge is
            // returned.
            if (checkThree.Checked)
            {
                FaceProxy face = selectedEdgeProxy.Faces.Cast<FaceProxy>()
                    .FirstOrDefault(faceProxy => faceProxy.SurfaceType == SurfaceTypeEnum.kCylinderSurface);

                // The cylinder face must be concave according to GeometryHelper. For a convex
                // face, or an edge with no cylinder face, the selected edge is kept.
                if (face != null && GeometryHelper.IsConcave(face.NativeObject))
                {
                    // Takes the first edge of the face that is not the selected proxy by
                    // reference. If the face has no other edge this is null, and the
                    // null-conditional on the next line handles that.
                    EdgeProxy oppositeEdge = face.Edges.Cast<EdgeProxy>().FirstOrDefault(proxy => proxy != selectedEdgeProxy);

                    Circle circle = oppositeEdge?.Geometry as Circle;
                    if (circle != null)
                    {
                        // The plane must border the opposite edge, so the candidate inner edge
                        // lies on the face that closes off that end of the cylinder.
                        FaceProxy planeFace = oppositeEdge.Faces.Cast<FaceProxy>()
                            .FirstOrDefault(faceProxy => faceProxy.SurfaceType == SurfaceTypeEnum.kPlaneSurface);

                        if (planeFace != null)
                        {
                            EdgeProxy faceEdge = planeFace.Edges.Cast<EdgeProxy>().FirstOrDefault(proxy => proxy != oppositeEdge);
                            // Accepts the candidate only if it is a circle concentric with the
                            // opposite edge within 0.0001 and strictly smaller. For example, outer
                            // radius 0.5 and inner radius 0.3 with the same centre pass; equal
                            // radii do not.
                            if (faceEdge?.Geometry is Circle innerCircle && innerCircle.Center.DistanceTo(circle.Center) < 0.0001 && circle.Radius > innerCircle.Radius)
                            {
                                selectedEdgeProxy = faceEdge;
                            }
                        }
                    }
                }
            }

            // Returns either the inner edge found above or the argument itself, so it is non-null
            // whenever the argument is.
            return selectedEdgeProxy;
        }

        /// <summary>
        /// Misst einen Abstand und übernimmt ihn in das Eingabefeld der aktiven Registerkarte
        /// </summary>
        private void MeasureAndFillInputs(object sender, System.EventArgs e)
        {
            // Aktuell laufenden Befehl beenden
            inventorApp.CommandManager.StopActiveCommand();

            // Reset Windows keyboard focus to Inventor application
            SetFocus(inventorApp.ActiveView.HWND);

            // Abstand messen
            double? dAbstand = measureTool.MeasureDistance();

            // Wenn ein gültiger Abstand gemessen wurde
            if (dAbstand.HasValue)
            {
                // The selected tab decides which field gets the value: the edge tab fills
                // countInput, constraintTab fills offsetInput and tabCorner fills cornerInput. On
                // any other tab the measured distance is dropped.
                if (tabControl.SelectedTab == edgeTab)
                {
                    // Measured distances come in Inventor database units (centimetres).
                    // Multiplying by 10 turns them into the millimetres shown in the fields,
                    // rounded to two places; for example 1.2345 cm becomes 12.35. Setting a value
                    // outside the control's Minimum or Maximum throws, so it is clamped to them.
                    countInput.Value = Math.Min(countInput.Maximum, Math.Max(countInput.Minimum, (decimal)Math.Round(dAbstand.Value * 10.0, 2)));
                }
                else if (tabControl.SelectedTab == constraintTab)
                {
                    offsetInput.Value = Math.Min(offsetInput.Maximum, Math.Max(offsetInput.Minimum, (decimal)Math.Round(dAbstand.Value * 10.0, 2)));
                }
                else if (tabControl.SelectedTab == tabCorner)
                {
                    cornerInput.Value = Math.Min(cornerInput.Maximum, Math.Max(cornerInput.Minimum, (decimal)Math.Round(dAbstand.Value * 10.0, 2)));
                }
            }
        }

        /// <summary>
        /// Wählt wiederholt Kreiskanten aus und fügt daran Bauteile ein
        /// </summary>
        private void PickAndInsertCircles(object sender, System.EventArgs e)
        {
            object selectElement = null;
            double dCDragRadius = 0d;

            // Returns at once when the radio is not checked. Without a previously picked edge, the
            // radio is unchecked and no pick starts.
            if (!circlePickRadio.Checked)
            {
                return;
            }

            if (pickedEdge == null)
            {
                circlePickRadio.Checked = false;
                return;
            }

            StopActiveSelection();
            ResetSelectionState();

            ((ButtonBase)circlePickRadio).Image = Resources.Pfeilrot;
            flipCheckBox.Enabled = true;
            checkOne.Enabled = false;
            nameTextBox.Text = Translator.Translate("Definition ACIS/Körperkante/2. Kante", 12631, "", "");

            // Claims the shared activePickLoop with this method's name. The check after each Pick
            // compares against the same string.
            activePickLoop = MethodBase.GetCurrentMethod().Name;

            do
            {
                // The keyboard hook is off while Pick blocks. It is switched on again only after
                // the loop confirms it still owns activePickLoop, so after the superseded break it
                // stays off.
                keyboardHook.Activated = false;

                // Reset Windows keyboard focus to Inventor application
                SetFocus(inventorApp.ActiveView.HWND);
                // Pick returns null when the user cancels, which ends the do-while. Results that
                // are not EdgeProxy keep the loop going but are ignored.
                selectElement = inventorApp.CommandManager.Pick(SelectionFilterEnum.kAllCircularEntities, Translator.Translate("Wählen Sie ACIS/KantenBiegung/2.Kante aus", 12631, "", ""));

                // Another pick handler overwrites activePickLoop with its own method name when it
                // starts, so a mismatch here means this loop was superseded and must end without
                // processing the pick it returned.
                if (activePickLoop != MethodBase.GetCurrentMethod().Name)
                {
                    break;
                }

                keyboardHook.Activated = true;
                if (selectElement != null)
                {
                    EdgeProxy userProxy = selectElement as EdgeProxy;
                    if (userProxy != null)
                    {
                        ((ButtonBase)circlePickRadio).Image = Resources.Pfeilweiss;

                        // Each new pick replaces the previous result: the insert constraints and
                        // target edges of the last pick are dropped before new ones are collected.
                        insertConstraints.Clear();
                        edgeProxies.Clear();

                        dCDragRadius = 0d;
                        Circle cGeo1 = userProxy.Geometry as Circle;
                        if (cGeo1 != null)
                        {
                            // Stores the diameter of the picked circle; for example, radius 0.25
                            // gives 0.5. A non-circular pick leaves the value at 0.
                            dCDragRadius = cGeo1.Radius * 2d;
                        }

                        // With tangentCheckBox ticked, each circular edge on the pick's planar
                        // face with the same diameter (within 0.0001) becomes a target, so one
                        // pick covers all equal circles on that face. If no planar face is found,
                        // the target list stays empty.
                        if (tangentCheckBox.Checked)
                        {
                            FaceProxy face = userProxy.Faces.Cast<FaceProxy>().FirstOrDefault(faceProxy => faceProxy.Geometry is Plane);
                            if (face != null)
                            {
                                foreach (EdgeProxy edge in face.Edges)
                                {
                                    Circle cGeo2 = edge.Geometry as Circle;
                                    if (cGeo2 != null && Math.Abs(dCDragRadius - cGeo2.Radius * 2d) < 0.0001)
                                    {
                                        // Each matching edge goes through FindMatchingEdge, so
                                        // with checkThree ticked a concave-cylinder edge may be
                                        // replaced by the smaller concentric edge behind it.
                                        EdgeProxy prox = FindMatchingEdge(edge);
                                        edgeProxies.Add(prox);
                                    }
                                }
                            }
                        }
                        else
                        {
                            EdgeProxy prox = FindMatchingEdge(userProxy);
                            edgeProxies.Add(prox);
                        }

                        // Snapshots the occurrence names before inserting, so occurrences added by
                        // the insert call can be found afterwards by name.
                        List<string> names = new List<string>();
                        foreach (ComponentOccurrence occurrence in ActiveEditAsmCompDef.Occurrences)
                        {
                            names.Add(occurrence.Name);
                        }

                        InterferenceHighlighter.ClearSelection();

                        if (alignRadio.Checked)
                        {
                            // countInput holds millimetres, and dividing by 10 gives centimetres;
                            // for example, 12.35 becomes 1.235. The flip box is passed inverted,
                            // so an unticked box passes true.
                            InsertAllWithInsertConstraints(
                                !flipCheckBox.Checked,
                                (double)countInput.Value / 10.0);
                        }
                        else
                        {
                            InsertAllWithJoints(
                                !flipCheckBox.Checked,
                                (double)countInput.Value / 10.0);
                        }

                        // Only occurrences whose names were not in the snapshot go to the
                        // highlighter, so interference checks cover the newly inserted parts.
                        foreach (ComponentOccurrence occurrence in ActiveEditAsmCompDef.Occurrences)
                        {
                            if (!names.Contains(occurrence.Name))
                            {
                                InterferenceHighlighter.AddOccurrence(occurrence);
                            }
                        }

                        InterferenceHighlighter.HighlightInterferences(edgeProxies);
                    }
                }
            }
            while (selectElement != null);

            // Runs after a cancelled pick and after a superseded break alike, clearing the prompt
            // text and unchecking the radio.
            nameTextBox.Text = string.Empty;
            circlePickRadio.Checked = false;
            ((ButtonBase)circlePickRadio).Image = Resources.Pfeilrot;
        }

        /// <summary>
        /// Bricht den laufenden Auswahlbefehl ab und startet die Kreisauswahl neu
        /// </summary>
        private void CancelPickCommand(object sender, System.EventArgs e)
        {
            // Acts only when Inventor's active command equals the StringTable entry; with any
            // other command, nothing happens.
            if (inventorApp.CommandManager.ActiveCommand == StringTable.hvk(99198))
            {
                inventorApp.CommandManager.StopActiveCommand();

                // Clears both lists, so the restarted loop begins without the previous constraints
                // and joints.
                insertConstraints.Clear();
                assemblyJoints.Clear();

                // Restarts the circle pick loop with the same arguments. It returns at once unless
                // circlePickRadio is checked and pickedEdge is set.
                PickAndInsertCircles(sender, e);
            }
        }

        /// <summary>
        /// Startet die Auswahl und fügt ein Bauteil ein
        /// </summary>
        private void PickObjectsLoop(object sender, System.EventArgs e)
        {
            object pickedObject = null;

            do
            {
                // Reset Windows keyboard focus to Inventor application
                SetFocus(inventorApp.ActiveView.HWND);

                // Each successful pick leads to one InsertComponentOccurrence call. A cancelled
                // pick returns null, and the break ends the loop.
                pickedObject = inventorApp.CommandManager.Pick(SelectionFilterEnum.kPartEdgeFilter, "Teile für Multieinfügen selektieren");
                if (pickedObject == null)
                {
                    break;
                }

                InsertComponentOccurrence(out ComponentOccurrence occurrence);
            }
            while (pickedObject != null);
        }

        /// <summary>
        /// Prüft, ob sich in der Mausumgebung relevante Kanten befinden
        /// </summary>
        private void PreSelectHighlight(ref object PreSelectEntity, out bool DoHighlight, ref ObjectCollection MorePreSelectEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, Inventor.View View)
        {
            // Highlighting is enabled first and never switched off, so every pre-selected entity
            // is highlighted whichever branch follows.
            DoHighlight = true;

            if (edgePickRadio.Checked)
            {
                if (PreSelectEntity is EdgeProxy user)
                {
                    // Appends one token per edge: the entity itself and each tangentially
                    // connected edge add "Bogen/" for an arc or "Linien/" for a line, and other
                    // geometry adds nothing. For example, a line whose collection holds one arc
                    // yields "Linien/Bogen/".
                    string sWarntext = "";

                    if (user.Geometry is Arc3d)
                    {
                        sWarntext += "Bogen/";
                    }
                    else
                    {
                        if (user.Geometry is Line)
                        {
                            sWarntext += "Linien/";
                        }
                    }

                    // Enumerates by hand and, in finally, disposes the enumerator only if it
                    // implements IDisposable, which matches what a foreach over a non-generic
                    // collection does.
                    IEnumerator enumerator = user.TangentiallyConnectedEdges.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            EdgeProxy edgeProxy = (EdgeProxy)enumerator.Current;
                            if (edgeProxy.Geometry is Arc3d)
                            {
                                sWarntext += "Bogen/";
                            }
                            else
                            {
                                if (edgeProxy.Geometry is Line)
                                {
                                    sWarntext += "Linien/";
                                }
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable is not null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wählt wiederholt Kanten aus und erzeugt daran Verbindungen
        /// </summary>
        private void PickEdgeHandler(object sender, System.EventArgs e)
        {
            object selectElement = null;

            if (!edgePickRadio.Checked)
            {
                return;
            }

            // Without a previously picked edge, the radio is unchecked and no pick starts.
            if (pickedEdge == null)
            {
                edgePickRadio.Checked = false;
                return;
            }

            StopActiveSelection();
            ResetSelectionState();

            flipCheckBox.Enabled = false;
            checkOne.Enabled = true;
            ((ButtonBase)edgePickRadio).Image = Resources.Pfeilrot;
            nameTextBox.Text = Translator.Translate("Definition innerer Kontur unter Zylinder", 12633, "", "");

            // Takes over activePickLoop, which makes a running circle pick loop stop after its
            // current Pick returns.
            activePickLoop = MethodBase.GetCurrentMethod().Name;

            // CreateColor takes red, green, blue and opacity: opaque red for highlightSet, and
            // green at 0.1 opacity for greenHighlight.
            highlightSet.Color = inventorApp.TransientObjects.CreateColor(200, 0, 0, 1.0);
            greenHighlight.Color = inventorApp.TransientObjects.CreateColor(0, 128, 0, 0.1);

            // An exception from the pick loop is swallowed by the empty catch. The highlight
            // clears at the end of the try are then skipped, but the radio reset after the catch
            // still runs.
            try
            {
                do
                {
                    keyboardHook.Activated = false;

                    // Reset Windows keyboard focus to Inventor application
                    SetFocus(inventorApp.ActiveView.HWND);
                    selectElement = inventorApp.CommandManager.Pick(SelectionFilterEnum.kPartEdgeFilter, Translator.Translate("Selektieren Sie die innere Kontur", 12634, "", ""));

                    // activePickLoop belongs to whichever pick handler started last; once another
                    // handler has replaced it, this loop stops and leaves the new selection to
                    // that handler.
                    if (activePickLoop != MethodBase.GetCurrentMethod().Name)
                    {
                        break;
                    }

                    keyboardHook.Activated = true;

                    if (selectElement != null)
                    {
                        EdgeProxy user = selectElement as EdgeProxy;
                        if (user != null)
                        {
                            ((ButtonBase)edgePickRadio).Image = Resources.Pfeilweiss;

                            // Each pick starts fresh: both highlight sets and the constraint and
                            // joint lists from the previous pick are cleared.
                            highlightSet.Clear();
                            greenHighlight.Clear();
                            insertConstraints.Clear();
                            assemblyJoints.Clear();

                            // checkOne is passed inverted, and countInput is converted from
                            // millimetres to centimetres, so 8.00 becomes 0.8. InsertMode gets its
                            // default value.
                            AddJointToEdge(user, !checkOne.Checked, (double)countInput.Value / 10.0, default(InsertMode));

                            // Redraws the view, so the changes show while the next Pick waits.
                            inventorApp.ActiveView.Update();
                        }
                    }
                }
                while (selectElement != null);

                highlightSet.Clear();
                greenHighlight.Clear();
            }
            catch
            {
            }

            edgePickRadio.Checked = false;
            ((ButtonBase)edgePickRadio).Image = Resources.Pfeilrot;
        }

        /// <summary>
        /// Erzeugt die Einfügen-Abhängigkeiten mit dem eingestellten Abstand neu bzw. dreht die Verbindungen
        /// </summary>
        private void ApplyInsertConstraints(object sender, System.EventArgs e)
        {
            // When insert constraints exist, they are rebuilt and the method returns. The joint
            // branch below therefore runs only when the constraint list is empty.
            if (insertConstraints.Count > 0)
            {
                for (int i = 0; i < insertConstraints.Count; i++)
                {
                    InsertConstraint insertConstraint = insertConstraints[i];
                    EdgeProxy eProx1 = (EdgeProxy)insertConstraint.EntityOne;
                    EdgeProxy eProx2 = (EdgeProxy)insertConstraint.EntityTwo;
                    Point point = null;
                    Point point2 = null;

                    // Both entities must be full circles or circular arcs, and their centres are
                    // used as the constraint's position points.
                    if (eProx1.GeometryType == CurveTypeEnum.kCircleCurve)
                    {
                        point = ((Circle)eProx1.Geometry).Center;
                    }
                    else if (eProx1.GeometryType == CurveTypeEnum.kCircularArcCurve)
                    {
                        point = ((Arc3d)eProx1.Geometry).Center;
                    }

                    if (eProx2.GeometryType == CurveTypeEnum.kCircleCurve)
                    {
                        point2 = ((Circle)eProx2.Geometry).Center;
                    }
                    else if (eProx2.GeometryType == CurveTypeEnum.kCircularArcCurve)
                    {
                        point2 = ((Arc3d)eProx2.Geometry).Center;
                    }

                    // A constraint on any other curve ends the whole method, leaving this and all
                    // later constraints unchanged and skipping the joint branch.
                    if (point == null || point2 == null)
                    {
                        return;
                    }

                    // offsetInput is in millimetres and is divided by 10; for example, 5.00
                    // becomes 0.5.
                    double D1 = (double)offsetInput.Value / 10.0;
                    // Keeps the old axis direction and distance, so the constraint can be
                    // re-created if adding the new one fails.
                    bool oldAxesOpposed = insertConstraint.AxesOpposed;
                    object oldDistance = insertConstraint.Distance.Value;
                    bool deleted = false;

                    try
                    {
                        // The constraint is rebuilt rather than edited: the old one is deleted,
                        // and a new one is added with the inverted flip state and the new
                        // distance, then stored at the same index.
                        insertConstraint.Delete();
                        deleted = true;

                        InsertConstraint newConstraint = ActiveEditAsmCompDef.Constraints.AddInsertConstraint(eProx1, eProx2, !flipCheckBox.Checked, D1, point, point2);
                        insertConstraints[i] = newConstraint;
                        AssignUniqueName(newConstraint, StringTable.hvk(104574));

                        InterferenceHighlighter.HighlightInterferences(edgeProxies);
                        inventorApp.ActiveView.Update();
                    }
                    catch (Exception ex)
                    {
                        // Restores only when the old constraint was deleted and its slot still
                        // holds it, which means the add failed. If the new constraint was stored
                        // and a later step threw, it is kept. Errors while restoring are ignored,
                        // and the message box shows the original error either way.
                        if (deleted && insertConstraints[i] == insertConstraint)
                        {
                            // Restore the previous constraint settings
                            try
                            {
                                InsertConstraint restored = ActiveEditAsmCompDef.Constraints.AddInsertConstraint(eProx1, eProx2, oldAxesOpposed, oldDistance, point, point2);
                                insertConstraints[i] = restored;
                                AssignUniqueName(restored, StringTable.hvk(104574));
                            }
                            catch
                            {
                            }
                        }

                        MessageBox.Show(ex.Message);
                    }
                }

                return;
            }

            if (assemblyJoints.Count > 0)
            {
                // Each joint's FlipOriginDirection is set from the inverted flipCheckBox, and
                // interferences are highlighted again after every joint.
                foreach (AssemblyJoint joint in assemblyJoints)
                {
                    joint.Definition.FlipOriginDirection = !flipCheckBox.Checked;
                    InterferenceHighlighter.HighlightInterferences(edgeProxies);
                }
            }
        }

        /// <summary>
        /// Dreht die Ursprungsrichtung aller erzeugten Verbindungen
        /// </summary>
        private void FlipJointDirections(object sender, System.EventArgs e)
        {
            // Here the direction comes from checkOne, inverted, and interferences are highlighted
            // again once after all joints are set.
            if (assemblyJoints.Count > 0)
            {
                foreach (AssemblyJoint joint in assemblyJoints)
                {
                    joint.Definition.FlipOriginDirection = !checkOne.Checked;
                }

                InterferenceHighlighter.HighlightInterferences(edgeProxies);
            }
        }
    }
}
