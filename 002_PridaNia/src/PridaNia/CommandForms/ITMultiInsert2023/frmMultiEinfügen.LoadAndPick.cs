/*
 * Lets the user pick a circular edge in the Inventor view and then marks the component occurrences
 * an insert will act on. InitializeForm sizes and places the form, checks out a licence when
 * isBusy2 is set, and starts BeginPickEdge. BeginPickEdge resets all per-pick state, runs a
 * blocking Inventor pick, and derives pendingOccurrence and SelectedOccurrence from the picked
 * edge. HighlightJointParts and SelectInsertDirection then fill highlightedOccurrences by walking
 * up-to-date insert constraints through CollectInvalidNeighbors, after a dialog lets the user
 * choose one neighbour if there are several. The handlers share pickedEdge, the occurrence fields
 * and the two graphics helpers, so SelectInsertDirection returns false at once and
 * HighlightSelectedComponent does nothing until a pick has set them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LicenceApiClient;
using IT2023Translate;
using Inventor;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    public partial class frmMultiEinfügen : Form
    {
        #region Process / Event Handlers

        #region Methods And Algo
        /// <summary>
        /// Computes two heights from the table rows: collapsedHeight is the sum of all rows and
        /// collapsedHeight2 the sum of the first eight, so ten rows of 30 px give 300 and 240. The
        /// stored setting MultiEinf_Aufgeklappt picks which height the table uses, along with the
        /// matching toggle image. The form height adds padding, footer and name box around that
        /// height.
        /// </summary>
        private void InitializeForm(object sender, EventArgs e)
        {
            collapsedHeight = 0;
            collapsedHeight2 = 0;
            int rowheight;
            for (int layoutrows = 0; layoutrows < layoutTable.RowCount; layoutrows++)
            {
                rowheight = layoutTable.GetRowHeights()[layoutrows];
                collapsedHeight = collapsedHeight + rowheight;
                if (layoutrows < 8) collapsedHeight2 = collapsedHeight2 + rowheight;
            }
            if (Properties.Settings.Default.MultiEinf_Aufgeklappt)
            {
                layoutTable.Height = collapsedHeight;
                this.Height = this.Padding.Top + footerPanel.Height + collapsedHeight + nameTextBox.Height + this.Padding.Bottom;
                actionButton.Image = Properties.Resources.zu;
            }
            else
            {
                layoutTable.Height = collapsedHeight2;
                this.Height = this.Padding.Top + footerPanel.Height + collapsedHeight2 + nameTextBox.Height + this.Padding.Bottom;
                actionButton.Image = Properties.Resources.auf;
            }
            // The last saved position is used only if it lies inside the working area of some
            // monitor; otherwise the form opens 100 px right of and below the Inventor main
            // window's top-left corner.
            System.Drawing.Point p = Properties.Settings.Default.MultiEinf_LetztePos;
            bool isScreen = false;
            Screen[] sc = System.Windows.Forms.Screen.AllScreens;//die anzeigenden Monitore ermitteln
            for (int i = 0; i < sc.Length; i++)
            {
                if (sc[i].WorkingArea.Contains(p))
                { isScreen = true; break; }
            }
            if (!isScreen)
            {
                p = new System.Drawing.Point(inventorApp.Left + 100, inventorApp.Top + 100);
            }
            this.Location = p;
            // Sums the heights of the rows above the first row whose first column holds a
            // TabControl; if no row does, all rows are summed.
            int GripperHeight = 0;
            for (int h = 0; h < layoutTable.RowCount; h++)
            {
                if (layoutTable.GetControlFromPosition(0, h) is TabControl)
                {
                    break;
                }
                GripperHeight = GripperHeight + layoutTable.GetRowHeights()[h];
            }
            // applyButton3 is moved from its container onto the form itself and keeps its X. It is
            // centred vertically on the tab header strip: a 24 px header and a 20 px button give
            // an offset of 2 px below the tab control's top margin. BringToFront keeps it above
            // the tab control.
            int x = applyButton3.Left;
            applyButton3.Parent.Controls.Remove(applyButton3);
            this.Controls.Add(applyButton3);
            applyButton3.Location = new System.Drawing.Point(x, Padding.Top + footerPanel.Height + GripperHeight + tabControl.Margin.Top + ((tabControl.ItemSize.Height - applyButton3.Height) / 2));
            applyButton3.BringToFront();
            // confirmButton stays disabled while the licence is checked; if the check-out fails,
            // the method returns here, leaving the button disabled and no pick started.
            confirmButton.Enabled = false;
            if (isBusy2)
            {
                if (!CheckLicense.CheckOut(this, StringTable.hvk(102294), System.Environment.MachineName, inventorApp.LoginUserName, false, out string licenceMessage))
                    return;
            }
            // BeginPickEdge blocks until the pick ends; when an edge was picked, the circle option
            // is preselected.
            BeginPickEdge(confirmButton, null);
            confirmButton.Enabled = true;
            if (!(pickedEdge is null)) circlePickRadio.Checked = true;
        }

        /// <summary>
        /// Once an edge has been picked, switching to the edge tab selects the circle pick option
        /// and switching to the constraint tab selects the activate option.
        /// </summary>
        private void OnTabChanged(object sender, EventArgs e)
        {
            UpdateButtonVisibility();
            if (!(pickedEdge is null))
            {
                if (tabControl.SelectedTab == edgeTab)
                {
                    circlePickRadio.Checked = true;
                }
                else if (tabControl.SelectedTab == constraintTab)
                {
                    activateRadio.Checked = true;
                }
            }
        }

        /// <summary>
        /// Acts only while the constraint tab is shown. alignRadio decides whether apply and next
        /// or browse and checkTwo are visible, and which icon is displayed.
        /// </summary>
        private void UpdateButtonVisibility()
        {
            if (tabControl.SelectedTab == constraintTab)
            {
                if (alignRadio.Checked)
                {
                    applyButton.Visible = true;
                    nextButton.Visible = true;
                    browseButton.Visible = false;
                    checkTwo.Visible = false;
                    iconBox.Image = Properties.Resources.Einfügen;
                }
                else
                {
                    applyButton.Visible = false;
                    nextButton.Visible = false;
                    browseButton.Visible = true;
                    checkTwo.Visible = true;
                    iconBox.Image = Properties.Resources.Gelenk;
                }
            }
        }

        /// <summary>
        /// Swaps the flip image according to alignRadio and refreshes the button set;
        /// OnFlipDirectionToggled below does the same.
        /// </summary>
        private void OnFlipDirectionChanged(object sender, EventArgs e)
        {
            if (alignRadio.Checked) flipCheckBox.Image = Properties.Resources.umkehren2021; else flipCheckBox.Image = Properties.Resources.Komponente_umkehren;
            UpdateButtonVisibility();
        }

        private void OnFlipDirectionToggled(object sender, EventArgs e)
        {
            if (alignRadio.Checked) flipCheckBox.Image = Properties.Resources.umkehren2021; else flipCheckBox.Image = Properties.Resources.Komponente_umkehren;
            UpdateButtonVisibility();
        }

        /// <summary>
        /// Removes both sets of client graphics and the interference highlights and shows the red
        /// arrow. It then clicks confirmButton in code so that the button's own click handler
        /// starts over.
        /// </summary>
        private void OnResetClick(object sender, EventArgs e)
        {
            insertGraphics.DeleteGraphicNodes(false);
            componentGraphics.DeleteGraphicNodes(false);
            InterferenceHighlighter.ClearHighlights();
            confirmButton.Image = Properties.Resources.Pfeilrot;
            confirmButton.PerformClick();
        }

        /// <summary>
        /// confirmButton2 is enabled exactly when allOccurrencesCheck is unchecked.
        /// </summary>
        private void UpdateConfirmEnabled(object sender, EventArgs e)
        {
            confirmButton2.Enabled = !allOccurrencesCheck.Checked;
        }

        private void OnNoOp(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Discards everything tied to the previous pick, including the constraint and joint lists
        /// and the graphics. It draws a fresh four-character suffix with CreateRandomString before
        /// the new pick starts.
        /// </summary>
        private void BeginPickEdge(object sender, EventArgs e)
        {
            StopActiveSelection();
            jointCheck.Enabled = false;
            occurrenceRadio.Enabled = false;
            pickedEdge = null;
            SelectedOccurrence = null;
            lastOccurrence = null;
            highlightedOccurrences.Clear();
            collectedOccurrences = new List<ComponentOccurrence>();
            insertGraphics.DeleteGraphicNodes(false);
            componentGraphics.DeleteGraphicNodes(false);
            insertConstraints.Clear();
            assemblyJoints.Clear();
            jointNameSuffix = CreateRandomString(4);
            ResetSelectionState();
            EnableOptionControls();
            nameTextBox.Text = StringTable.hvk(98506);
            // The button is enabled just long enough for DoEvents to paint the red arrow and light
            // blue colours, then its previous enabled state is restored. The same pattern follows
            // the pick with the white arrow.
            var active = confirmButton.Enabled;
            if (!confirmButton.Enabled)
                confirmButton.Enabled = true;
            confirmButton.Image = Properties.Resources.Pfeilrot;
            confirmButton.BackColor = System.Drawing.Color.LightBlue;
            confirmButton.Style.DisabledBackColor = System.Drawing.Color.LightBlue;
            System.Windows.Forms.Application.DoEvents();
            if (confirmButton.Enabled != active)
                confirmButton.Enabled = active;
            // The keyboard hook is off during the pick so keys reach Inventor, and focus moves to
            // the active view window. Pick blocks until the user selects a circular part edge or
            // cancels.
            keyboardHook.Activated = false;
            SetFocus(inventorApp.ActiveView.HWND);
            var picks = inventorApp.CommandManager.Pick(SelectionFilterEnum.kPartEdgeCircularFilter, Translator.Translate(StringTable.hvk(98506), 12630, "", ""));
            keyboardHook.Activated = true;
            // Only an EdgeProxy, an edge reached through an assembly occurrence, is accepted; any
            // other result, including null, closes the form.
            EdgeProxy NewSymbolEdge = picks as EdgeProxy;
            if (NewSymbolEdge is null)
            {
                Close();
                return;
            }
            pickedEdge = NewSymbolEdge;
            //Symbolstatus zurücksetzen
            nameTextBox.Text = string.Empty;
            active = confirmButton.Enabled;
            if (!confirmButton.Enabled)
                confirmButton.Enabled = true;
            confirmButton.Image = Properties.Resources.Pfeilweiss;
            confirmButton.BackColor = SystemColors.ButtonFace;
            System.Windows.Forms.Application.DoEvents();
            if (confirmButton.Enabled != active)
                confirmButton.Enabled = active;
            insertGraphics.ShowInsertSymbol(pickedEdge);
            inventorApp.ActiveView.Update();
            // The edge's body proxy leads to the occurrence holding the edge. If that occurrence
            // is a proxy whose parent occurrence's definition differs from ActiveEditAsmCompDef,
            // the occurrence radio lets the user act on the parent instead and starts checked.
            // Otherwise the radio ends unchecked and disabled, and the edge's own occurrence is
            // used.
            var flachename = (SurfaceBodyProxy)pickedEdge.Parent;
            var nameResolve = flachename.Parent as ComponentOccurrenceProxy;
            if (!(nameResolve is null) && nameResolve.ParentOccurrence.Definition != ActiveEditAsmCompDef)
            {
                if (nameResolve.ParentOccurrence != null)
                {
                    occurrenceRadio.Enabled = true;
                    occurrenceRadio.Checked = true;
                }
                else
                {
                    occurrenceRadio.Checked = false;
                    occurrenceRadio.Enabled = false;
                }
                pendingOccurrence = (ComponentOccurrence)nameResolve;
                SelectedOccurrence = occurrenceRadio.Checked ? pendingOccurrence.ParentOccurrence : pendingOccurrence;
            }
            else
            {
                occurrenceRadio.Enabled = true;
                occurrenceRadio.Checked = false;
                occurrenceRadio.Enabled = false;
                pendingOccurrence = (ComponentOccurrence)flachename.Parent;
                SelectedOccurrence = pendingOccurrence;
            }
            componentGraphics.HighlightComponent(SelectedOccurrence);
            // Inventor collections are 1-based, so Constraints[1] is the first constraint; only
            // when it is an InsertConstraint does the joint option become available. With no
            // constraints at all, the joint option is cleared and disabled.
            if (pendingOccurrence.Constraints.Count > 0)
            {
                if (pendingOccurrence.Constraints[1] is InsertConstraint)
                {
                    jointCheck.Enabled = true;

                }
                if (jointCheck.Checked)
                    HighlightJointParts(null, null);

            }
            else
            {
                jointCheck.Checked = false;
                jointCheck.Enabled = false;
            }
            // previousEdge and lastOccurrence keep this pick. highlightedOccurrences, which
            // HighlightJointParts fills if it ran, is copied into the fresh collectedOccurrences
            // list.
            previousEdge = pickedEdge;
            if (!(SelectedOccurrence is null))
            {
                lastOccurrence = SelectedOccurrence;
            }
            foreach (var obj in highlightedOccurrences)
            {
                collectedOccurrences.Add(obj);
            }
            inventorApp.ActiveView.Update();
            leftFlow.Enabled = true; maxOptionFlow.Enabled = true;
        }

        /// <summary>
        /// Re-derives SelectedOccurrence from pendingOccurrence when the occurrence option changes:
        /// it uses the parent occurrence when the option is checked and a parent exists, and
        /// pendingOccurrence itself otherwise. It then redraws the highlight.
        /// </summary>
        private void HighlightSelectedComponent(object sender, EventArgs e)
        {
            if (!(pendingOccurrence is null))
            {
                if (occurrenceRadio.Checked)
                {
                    if (pendingOccurrence.ParentOccurrence != null)
                    {
                        SelectedOccurrence = pendingOccurrence.ParentOccurrence;
                    }
                    else
                    {
                        SelectedOccurrence = pendingOccurrence;
                    }
                }
                else
                {

                    SelectedOccurrence = pendingOccurrence;

                }
                componentGraphics.DeleteGraphicNodes(false);
                componentGraphics.HighlightComponent(SelectedOccurrence);
            }
        }

        /// <summary>
        /// With the joint option on, SelectInsertDirection may rebuild highlightedOccurrences, and
        /// its return value is ignored. The highlights are redrawn for each entry plus the selected
        /// occurrence only when the list holds entries; otherwise the existing graphics stay. With
        /// the option off, the list is emptied and only the selected occurrence stays highlighted.
        /// </summary>
        private void HighlightJointParts(object sender, EventArgs e)
        {
            if (jointCheck.Checked)
            {
                SelectInsertDirection();
                if (highlightedOccurrences.Count > 0)
                {
                    componentGraphics.DeleteGraphicNodes(true);
                    foreach (var occurrence in highlightedOccurrences)
                    {
                        componentGraphics.HighlightComponent(occurrence);
                    }
                    componentGraphics.HighlightComponent(SelectedOccurrence);
                }
            }
            else
            {
                componentGraphics.DeleteGraphicNodes(true);
                highlightedOccurrences.Clear();
                componentGraphics.HighlightComponent(SelectedOccurrence);
            }

            inventorApp.ActiveView.Update();
        }

        /// <summary>
        /// Works on the occurrence of the picked edge and considers only constraints with
        /// up-to-date health.
        /// </summary>
        private bool SelectInsertDirection()
        {
            if (pickedEdge is null) return false;
            var vectorOcc = (ComponentOccurrence)((SurfaceBodyProxy)(pickedEdge.Parent)).Parent;
            var l = new List<AssemblyConstraint>();
            foreach (AssemblyConstraint oc in vectorOcc.Constraints)
            {
                if (oc.HealthStatus == HealthStatusEnum.kUpToDateHealth)
                    l.Add(oc);
            }

            var nochzuberücksichtigendeOccs = new List<string>();
            var ungültigeAngrenzende = new List<string>();
            // With more than one such constraint, the distinct names of both occurrences of every
            // insert constraint are gathered. Two names or fewer returns true without touching
            // highlightedOccurrences; for example, two insert constraints both between A and B
            // give {A, B}.
            if (l.Count > 1)
            {
                foreach (var item in l)
                {
                    if (item is InsertConstraint)
                    {
                        if (!nochzuberücksichtigendeOccs.Contains(item.AffectedOccurrenceOne.Name)) nochzuberücksichtigendeOccs.Add(item.AffectedOccurrenceOne.Name);
                        if (!nochzuberücksichtigendeOccs.Contains(item.AffectedOccurrenceTwo.Name)) nochzuberücksichtigendeOccs.Add(item.AffectedOccurrenceTwo.Name);
                    }
                }
                if (nochzuberücksichtigendeOccs.Count <= 2)
                {
                    return true;
                }
                // Otherwise a dialog lists the names, and an empty answer returns false, leaving
                // highlightedOccurrences as it was. Any answer other than string table entry 98758
                // excludes every listed name except the chosen one and the picked occurrence.
                var rs = new frmMultiEinfügRichtungWählen();
                try
                {
                    var dd = rs.ShowDialog(nochzuberücksichtigendeOccs);
                    if (dd.Length == 0) return false;
                    if (dd != StringTable.hvk(98758))
                    {
                        foreach (var item in nochzuberücksichtigendeOccs)
                        {
                            if (item != dd && item != vectorOcc.Name)
                                ungültigeAngrenzende.Add(item);
                        }
                    }
                }
                finally
                {
                    rs.Dispose();
                }
            }

            // The list is rebuilt from the picked occurrence's constraints, so it also ends up
            // containing the picked occurrence itself.
            highlightedOccurrences.Clear();
            CollectInvalidNeighbors(ungültigeAngrenzende, vectorOcc.Constraints);
            return false;
        }

        /// <summary>
        /// Walks depth first through up-to-date insert constraints, adding each occurrence not yet
        /// in highlightedOccurrences and recursing into its constraints. The list doubles as the
        /// visited set, so cycles stop, and excluded names are neither added nor walked through.
        /// Example: A is picked with inserts to B and D, B has an insert to C, and D is excluded,
        /// so the result is A, B, C.
        /// </summary>
        private void CollectInvalidNeighbors(List<string> ungültigeAngrenzende, AssemblyConstraintsEnumerator occConstraints)
        {
            foreach (AssemblyConstraint item in occConstraints)
            {
                if (!(item is InsertConstraint) || item.HealthStatus != HealthStatusEnum.kUpToDateHealth) continue;
                if (!(item.AffectedOccurrenceOne is null))
                {
                    if (!ungültigeAngrenzende.Contains(item.AffectedOccurrenceOne.Name))
                    {
                        if (!highlightedOccurrences.Contains(item.AffectedOccurrenceOne))
                        {
                            highlightedOccurrences.Add(item.AffectedOccurrenceOne);
                            CollectInvalidNeighbors(ungültigeAngrenzende, item.AffectedOccurrenceOne.Constraints);
                        }
                    }
                }
                if (!(item.AffectedOccurrenceTwo is null))
                {
                    if (!ungültigeAngrenzende.Contains(item.AffectedOccurrenceTwo.Name))
                    {
                        if (!highlightedOccurrences.Contains(item.AffectedOccurrenceTwo))
                        {
                            highlightedOccurrences.Add(item.AffectedOccurrenceTwo);
                            CollectInvalidNeighbors(ungültigeAngrenzende, item.AffectedOccurrenceTwo.Constraints);
                        }
                    }
                }

            }
        }
        #endregion

        #endregion
    }
}
