/*
 * Lets the user pick faces in Inventor, groups their circular edges by diameter, and places or
 * updates parts on the chosen group. StartEdgeSearch fills collectionByValue, which maps a rounded
 * diameter in millimetres to its edges, and lists each group in maxCombo. OnBlinkTick and
 * ApplyOffset read the chosen combo entry back as a key, so StartEdgeSearch must run before them.
 * ApplyOffset copies that group into edgeProxies, and ApplyFlipToJoints and the interference
 * highlighter work from edgeProxies and assemblyJoints. Other helpers pick circular edges, list
 * folder names and put newly placed occurrences into a browser folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonTools;
using Inventor;
using PridaNia.Properties;
using ITConfigLib;
using Microsoft.Win32;
using MLOG;
using Syncfusion.Windows.Shared;
using Utilities;
using Application = Inventor.Application;
using Color = System.Drawing.Color;
using Cursor = System.Windows.Forms.Cursor;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen
    {
        /// <summary>
        /// Runs a face-picking loop and offers the found edge sizes in maxCombo. It needs a picked
        /// edge, because that edge's size is later used to preselect a combo entry.
        /// </summary>
        void StartEdgeSearch(object sender, EventArgs e)
        {
            if (!activateRadio.Checked) return;
            if (pickedEdge == null) { activateRadio.Checked = false; return; }
            StopActiveSelection();
            ResetSelectionState();
            DisableOptionControls();
            if (edgeProxies.Count > 0)
            {
                // Edges from an earlier run have their symbols and highlights cleared and are
                // selected again before the lists are emptied.
                graphics.DeleteGraphicNodes(true);
                InterferenceHighlighter.ClearSelection();
                SelectSet selectSet = ((Document)inventorApp.ActiveEditDocument).SelectSet;
                foreach (var edgeProxy in edgeProxies) { selectSet.Select(edgeProxy); }
                edgeProxies.Clear();
                insertConstraints.Clear();
            }
            activateRadio.Image = Properties.Resources.Pfeilrot;
            nameTextBox.Text = IT2023Translate.Translator.Translate(Constants.STR_KeyOfInverseTrans, 12635, "", "");
            if (collectionByValue == null) collectionByValue = new Dictionary<double, Inventor.ObjectCollection>();
            else collectionByValue.Clear();
            // Picked faces are shown in green at an opacity of 0.2.
            highlightSet.Color = inventorApp.TransientObjects.CreateColor(0, 128, 0, 0.2);
            activePickLoop = MethodBase.GetCurrentMethod().Name;
            customSelect = new CommonTools.cSelect();
            List<Inventor.FaceProxy> faceProxys = new List<Inventor.FaceProxy>();
            extraButtonA.Enabled = false;
            closeButton.Enabled = false;
            keyboardHook.Activated = false;
            while (true)
            {
                SetFocus(inventorApp.ActiveView.HWND);
                ObjectsEnumerator objects = customSelect.DoSelection(cSelect.SelectionContextEnum.FaceProxy, inventorApp, true, IT2023Translate.Translator.Translate(Constants.STR_KeyOfInverseTrans, 12635, "", ""), activeOccurrence);
                // activePickLoop holds this method's name while the loop runs. If another selection
                // command overwrites it, this loop ends instead of competing for picks.
                if (activePickLoop != MethodBase.GetCurrentMethod().Name) break;
                // An empty selection, for example when the user ends picking, is the normal way
                // out of the loop.
                if (objects.Count == 0) break;
                if (objects[1] is Inventor.FaceProxy face)
                {
                    bool innerAdded = false;
                    foreach (Inventor.EdgeProxy edgeProxy in face.Edges)
                    {
                        double d = 0;
                        if (edgeProxy.Geometry is Inventor.Circle circle)
                        {
                            // Inventor reports lengths in centimetres, so radius × 20 is the
                            // diameter in millimetres. A radius of 0.4 cm gives 8.0, rounded to
                            // three decimals so that edges of one size share one key.
                            d = Math.Round(circle.Radius * 20, 3);
                        }
                        // The group stores the edge that FindMatchingEdge returns, not the edge
                        // taken from the picked face.
                        Inventor.EdgeProxy edgeProxyNoProxy = FindMatchingEdge(edgeProxy);
                        // Edges that are not circles keep d = 0 and fail the lower bound. Circles
                        // larger than the user's maximum diameter are also left out.
                        if (0.0001 < d && d < (double)maxDiameterInput.Value + 0.0001)
                        {
                            if (collectionByValue.ContainsKey(d))
                            {
                                collectionByValue[d].Add(edgeProxyNoProxy);
                                innerAdded = true;
                                // Once an existing group has taken the edge, this skips creating a
                                // new collection, so each diameter key is added only once.
                                if (innerAdded) continue;
                            }
                            Inventor.ObjectCollection circleCollection = inventorApp.TransientObjects.CreateObjectCollection();
                            circleCollection.Add(edgeProxyNoProxy);
                            collectionByValue.Add(d, circleCollection);
                            innerAdded = true;
                        }
                    }
                    // Only faces with at least one edge that qualified are recorded and
                    // highlighted.
                    if (innerAdded) { faceProxys.Add(face); highlightSet.AddItem(face); }
                }
            }
            closeButton.Enabled = true;
            extraButtonA.Enabled = true;
            keyboardHook.Activated = true;
            if (collectionByValue.Count > 0)
            {
                foreach (var item in collectionByValue)
                {
                    // Each entry reads as two marker characters, the diameter and the edge count
                    // in brackets. OnBlinkTick and ApplyOffset parse the diameter back out of this
                    // text.
                    maxCombo.Items.Add($"⚪⚪{item.Key}  " +
                        $"[{item.Value.Count}]");
                }
                // With only one size there is nothing to choose, so it is selected at once and the
                // action buttons are enabled.
                if (maxCombo.Items.Count == 1) { maxCombo.SelectedIndex = 0; EnableActionButtons(); }
                else if (maxCombo.Items.Count > 1)
                {
                    string message = IT2023Translate.Translator.Translate(Constants.STR_all, 12636, "", "");
                    // With several sizes, the translated "all" entry at index 0 prompts for a
                    // choice, and the blink timer runs until a real size is chosen.
                    maxCombo.Items.Insert(0, message);
                    maxCombo.DropDownWidth = TextRenderer.MeasureText(message, maxCombo.Font).Width + 6;
                    {
                        blinkTimer.Start();
                        double desiredValue = 1e7;
                        Inventor.Line sourceLineNoProxy = null;
                        // The picked edge's diameter and axis, in centimetres, are the basis for
                        // guessing which group fits.
                        if (pickedEdge.NativeObject.Geometry is Inventor.Arc3d arc) { desiredValue = arc.Radius * 2; sourceLineNoProxy = inventorApp.TransientGeometry.CreateLine(arc.Center, arc.Normal.AsVector()); }
                        else if (pickedEdge.NativeObject.Geometry is Inventor.Circle circle) { desiredValue = circle.Radius * 2; sourceLineNoProxy = inventorApp.TransientGeometry.CreateLine(circle.Center, circle.Normal.AsVector()); }
                        if (sourceLineNoProxy != null)
                        {
                            // A narrower coaxial cylinder wins over the edge itself. The ×10
                            // converts to millimetres, so an edge of radius 0.4 cm with nothing
                            // narrower gives 8.
                            desiredValue = Math.Min(GetSmallestCoaxialDiameter(sourceLineNoProxy), desiredValue);
                            desiredValue = desiredValue * 10;
                            bool found = false;
                            foreach (var item in collectionByValue)
                            {
                                // This takes the first sizeRanges entry whose key is above the
                                // target, and a group is preselected only if its diameter lies
                                // strictly between that entry's key and value. If no entry
                                // qualifies, the default pair of zeros matches nothing.
                                var nearestProc = sizeRanges.FirstOrDefault(x => x.Key > desiredValue);
                                var nearest = nearestProc.Key;
                                if (nearest < item.Key && item.Key < nearestProc.Value)
                                {
                                    maxCombo.SelectedItem = maxCombo.Items.Cast<string>().FirstOrDefault(x => x == $"⚪⚪{item.Key}  [{item.Value.Count}]");
                                    found = true;
                                    break;
                                }
                            }
                            // When no group fits, the "all" entry stays selected, so the user has
                            // to choose.
                            if (!found) maxCombo.SelectedIndex = 0;
                        }
                    }
                }
                activateRadio.Image = Properties.Resources.Pfeilweiss;
            }
            nameTextBox.Text = String.Empty;
            activateRadio.Checked = false;
            foreach (Inventor.FaceProxy face in faceProxys) { highlightSet.AddItem(face); }
        }
        /// <summary>
        /// Returns the smallest diameter, in centimetres, among cylindrical faces whose axis is
        /// collinear with the given line within 0.0001. It checks the first body of
        /// pendingOccurrence and of each highlighted occurrence. It returns 100000 when nothing
        /// matches, and after an exception it returns whatever minimum had been found so far.
        /// </summary>
        private double GetSmallestCoaxialDiameter(Inventor.Line sourceEdgeAxisNoProxy)
        {
            double vicinityMin = 100000;
            List<Inventor.Face> facestoCheck = new List<Inventor.Face>();
            try
            {
                if (pendingOccurrence.Definition is PartComponentDefinition contextOccurrence) { facestoCheck = new List<Face>(contextOccurrence.SurfaceBodies[1].Faces.Cast<Face>().Where(x => x.SurfaceType == SurfaceTypeEnum.kCylinderSurface)); }
                foreach (Inventor.ComponentOccurrence occurrence in highlightedOccurrences)
                {
                    if (occurrence.Definition is PartComponentDefinition curSourceOccurrence) { facestoCheck.AddRange(curSourceOccurrence.SurfaceBodies[1].Faces.Cast<Face>().Where(x => x.SurfaceType == SurfaceTypeEnum.kCylinderSurface)); }
                }
                foreach (Inventor.Face face in facestoCheck)
                {
                    Inventor.Cylinder cylinder = (Inventor.Cylinder)face.Geometry;
                    Inventor.Line tarLine = inventorApp.TransientGeometry.CreateLine(cylinder.BasePoint, cylinder.AxisVector.AsVector());
                    double desiredValue = cylinder.Radius * 2;
                    if (tarLine.get_IsColinearTo(sourceEdgeAxisNoProxy, 0.0001)) vicinityMin = Math.Min(desiredValue, vicinityMin);
                }
            }
            catch (System.Runtime.InteropServices.COMException comException) { string ecx = comException.ToString(); }
            catch (Exception exception) { string x = exception.ToString(); }
            return vicinityMin;
        }
        void ToggleHighlightPanel(object sender, EventArgs e)
        {
            // Each call switches the panel between transparent and light steel blue.
            highlightPanel.BackColor = highlightPanel.BackColor == Color.Transparent ? highlightPanel.BackColor = Color.LightSteelBlue : highlightPanel.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Each tick does nothing while the "all" entry or nothing is selected. The first tick
        /// after a real size is chosen stops the timer and shows that group.
        /// </summary>
        void OnBlinkTick(object sender, EventArgs e)
        {
            var item = IT2023Translate.Translator.Translate(Constants.STR_all, 12636, "", "");
            if (maxCombo.SelectedItem == null || maxCombo.SelectedItem.ToString() == item) return;
            blinkTimer.Stop();
            // The text before the splitter, minus its two leading marker characters, is the
            // diameter. Interpolation and TryParse both use the current culture, so the text reads
            // back as the same number that was written.
            if (double.TryParse(maxCombo.SelectedItem.ToString().Split(Constants.STR_cSplitterString2)[0].Substring(2), out double radius))
            {
                // Removing the "all" entry means this display step runs only once per search.
                maxCombo.Items.Remove(item);
                highlightPanel.BackColor = Color.Transparent;
                graphics.DeleteGraphicNodes(true);
                {
                    foreach (var edgeProxy in collectionByValue[radius])
                    {
                        if (edgeProxy is Inventor.EdgeProxy edgeProxy1)
                        {
                            graphics.ShowInsertSymbol(edgeProxy1);
                        }
                    }
                }
                inventorApp.ActiveView.Update();
                EnableActionButtons();
            }
        }
        void OnOpposedOffsetChanged(object sender, EventArgs e)
        {
            DisableActionButtons();
            // offsetInput is in millimetres, and dividing by 10 gives the centimetres that
            // Inventor uses.
            ApplyOffset(true, (double)offsetInput.Value / 10);
        }
        void OnSameSideOffsetChanged(object sender, EventArgs e)
        {
            DisableActionButtons();
            ApplyOffset(false, (double)offsetInput.Value / 10);
        }
        void OnFlipCheckedChanged(object sender, EventArgs e)
        {
            DisableActionButtons();
            ApplyOffset(checkTwo.Checked, (double)offsetInput.Value / 10);
            // Unlike the other two handlers, this one takes the axis direction from checkTwo.
            checkTwo.Enabled = true;
        }
        /// <summary>
        /// Rebuilds edgeProxies from the selected size group, then either updates the existing
        /// placements (alignRadio) or inserts new ones. The axesOpposed flag is passed inverted to
        /// InsertCPs. Occurrences that did not exist before are given to the interference
        /// highlighter, and COM and other errors are caught without being reported.
        /// </summary>
        void ApplyOffset(bool axesOpposed, double offsetCM)
        {
            double d; if (maxCombo.SelectedIndex < 0) return;
            newOccurrenceCount = 0;
            keyboardHook.Activated = false;
            closeButton.Enabled = false;
            if (maxCombo.SelectedItem.ToString().Split(Constants.STR_cSplitterString1)[0].Substring(2) == "0.5") //0,5mm workaround (kein Pressung)
                offsetCM += 0.000000001;
            // The same marker-stripping parse as in OnBlinkTick recovers the group's key. If
            // parsing fails, nothing is placed.
            if (double.TryParse(maxCombo.SelectedItem.ToString().Split(Constants.STR_cSplitterString0)[0].Substring(2), out d))
            {
                try
                {
                    edgeProxies.Clear();
                    insertConstraints.Clear(); assemblyJoints.Clear();
                    foreach (var item in collectionByValue[d])
                    {
                        if (item is Inventor.EdgeProxy edgeProxy) edgeProxies.Add(edgeProxy);
                    }
                    if (edgeProxies.Count > 0)
                    {
                        // Existing occurrence names are recorded first, so afterwards an
                        // occurrence counts as new only if its name is not in this list.
                        var occurrenceListOld = new List<string>();
                        foreach (Inventor.ComponentOccurrence therow in ActiveEditAsmCompDef.Occurrences)
                        { occurrenceListOld.Add(therow.Name); }
                        InterferenceHighlighter.ClearSelection();
                        if (alignRadio.Checked) { UpdateCPs(axesOpposed, offsetCM); }
                        else { InsertCPs(!axesOpposed, offsetCM); }
                        foreach (Inventor.ComponentOccurrence therow in ActiveEditAsmCompDef.Occurrences)
                        {
                            if (!occurrenceListOld.Contains(therow.Name)) InterferenceHighlighter.AddOccurrence((Inventor.ComponentOccurrence)therow);
                        }
                        InterferenceHighlighter.HighlightInterferences(edgeProxies);
                    }
                    inventorApp.ActiveView.Update();
                }
                catch (System.Runtime.InteropServices.COMException comException)
                {
                    string ecx = comException.ToString();
                }
                catch (Exception exception)
                {
                    string ex = exception.ToString();
                }
            }
        }
        void ApplyFlipToJoints(object sender, EventArgs e)
        {
            if (assemblyJoints.Count > 0)
            {
                foreach (var therow in assemblyJoints)
                {
                    // A joint's origin is flipped when checkTwo is cleared and not flipped when it
                    // is set. The document update then applies the change before interferences are
                    // checked again.
                    therow.Definition.FlipOriginDirection = !checkTwo.Checked;
                }
                ((Document)inventorApp.ActiveDocument).Update();
                InterferenceHighlighter.HighlightInterferences(edgeProxies);
            }
        }
        void OnPickModeClick(object sender, EventArgs e)
        {
            // Like StartEdgeSearch, this also clears the previous edges, but it leaves
            // insertConstraints as they are.
            if (!modeRadioFour.Checked) return;
            SelectSet selectSet;
            StopActiveSelection();
            ResetSelectionState();
            applyButton2.Enabled = false;
            resetButton.Enabled = false;
            if (edgeProxies.Count > 0)
            {
                graphics.DeleteGraphicNodes(true);
                InterferenceHighlighter.ClearSelection();
                selectSet = ((Document)inventorApp.ActiveEditDocument).SelectSet;
                foreach (var edgeProxy in edgeProxies) { selectSet.Select(edgeProxy); }
                edgeProxies.Clear();
            }
            modeRadioFour.Image = Properties.Resources.Pfeilrot;
            nameTextBox.Text = IT2023Translate.Translator.Translate(Constants.STR_betweenTrans, 37, "", "");
            // Starts an Inventor pick that accepts only circular part edges. This method does not
            // use the picked object that the call returns.
            inventorApp.CommandManager.Pick(SelectionFilterEnum.kPartEdgeCircularFilter, IT2023Translate.Translator.Translate(Constants.STR_betweenTrans, 37, "", ""));
        }

        void AddFolderItem(string strFolderName)
        {
            // FindStringExact ignores case, so a name that differs only in case is not added
            // again. An empty name is never added.
            if (folderCombo.FindStringExact(strFolderName) > -1) { return; }
            if (strFolderName.Length > 0) { folderCombo.Items.Add(strFolderName); }
        }
        /// <summary>
        /// Puts the last anzahlPlatzierteTeile occurrences into the found browser folder, or
        /// creates a folder for them. This relies on newly placed parts being at the end of
        /// Occurrences. With 10 occurrences and 3 placed, indexes 8 to 10 are used.
        /// </summary>
        void SelectPlacedOccurrences(int anzahlPlatzierteTeile)
        {
            int plcnt = ActiveEditAsmCompDef.Occurrences.Count;

            Inventor.BrowserPane browserPane = FindBrowserPane();
            Inventor.ObjectCollection objectCollection = inventorApp.TransientObjects.CreateObjectCollection();

            for (int idx = plcnt - anzahlPlatzierteTeile + 1; idx <= plcnt; idx++)
            {
                // Index beginnt mit mindestens 1
                var occurrence = ActiveEditAsmCompDef.Occurrences[idx];
                objectCollection.Add(browserPane.GetBrowserNodeFromObject(occurrence));
            }
            var browserFolder = FindBrowserFolder();
            if (browserFolder != null)
            {
                foreach (object o in objectCollection)
                {
                    browserFolder.Add(o as BrowserNode, Type.Missing);
                }
            }
            else
            {
                // With no existing folder, the collected browser nodes are handed over to create
                // one.
                CreateBrowserFolder(objectCollection);
            }
        }
    }
}
