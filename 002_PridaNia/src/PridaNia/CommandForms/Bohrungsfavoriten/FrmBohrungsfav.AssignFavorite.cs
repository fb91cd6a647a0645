/*
 * Handlers of the hole-favourites form that duplicate a favourite row in the grid, enable buttons
 * and context-menu items from the current selection, and apply a favourite's values to hole
 * features picked in Inventor. Duplication, button states and assignment take their source row
 * from a single selected full row or else from the first of several selected cells. Assignment
 * first gathers holes in a selection loop, then calls FavoritDerBohrungZuweisen for each inside
 * one Inventor transaction. That method reports failures through the shared
 * kritischeExceptionAusgelöst flag, which decides whether the transaction is ended or aborted and
 * is cleared afterwards.
 */
using IT2023Translate;
using Inventor;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav : Form
    {
        /// <summary>
        /// Favorit des ausgewählten Eintrags kopieren.
        /// </summary>
        private void DuplicateFavorite(object sender, EventArgs e)
        {
            // Stays -1 when no source row is found; in particular, a single selected cell without
            // a full row selection leaves it at -1, so nothing is copied.
            int num = -1;

            ResetSelectionState();

            // Quelle: ausgewählte Zeile bestimmen
            if (this.favoritesGrid.SelectedRows.Count == 1)
            {
                num = this.favoritesGrid.SelectedRows[0].Index;
            }
            else if (this.favoritesGrid.SelectedCells.Count > 1)
            {
                num = this.favoritesGrid.SelectedCells[0].RowIndex;
            }

            if (num > -1)
            {
                // The copy works on a DataTable built from the grid, and the grid index is used
                // directly as the table row index.
                DataTable rohDataTable = ToDataTable(this.favoritesGrid);
                var copyText = StringTable.hvk(88340);

                // Der Primärschlüssel wird beim Kopieren nicht benötigt.
                rohDataTable.PrimaryKey = null;
                // The name column is the primary key and unique, so both constraints are lifted
                // first; otherwise ImportRow would add a row with a duplicate name and fail.
                rohDataTable.Columns[copyText].Unique = false;

                // Zeile an das Ende kopieren
                rohDataTable.ImportRow(rohDataTable.Rows[num]);

                // ImportRow appends, so the copy is the last row and still carries the source name
                // until renamed below.
                System.Data.DataRow lastRow = rohDataTable.Rows[rohDataTable.Rows.Count - 1];
                // Counter for the name suffix: it starts at 1 and is raised once for every
                // existing name that begins with source name plus translated suffix, as a first
                // guess at a free number.
                var num3 = 1;
                var translation = Translator.Translate(StringTable.hvk(84061), 10944, "", "");
                foreach (var dr in rohDataTable.Rows.OfType<System.Data.DataRow>())
                {
                    var name = (string)dr[copyText];
                    // Worked example with source "M6" and suffix S: an existing "M6S2" gives num3
                    // = 2; the while loop below then finds "M6S2" taken and moves on to 3, giving
                    // "M6S3".
                    if (name.StartsWith((string)lastRow[copyText] + translation))
                    {
                        num3++;
                    }
                }

                // The new name combines the source name, the translated suffix and the counter. The
                // counter is raised until that name does not exist yet.
                while (rohDataTable.Rows.OfType<System.Data.DataRow>().Any(r => (string)r[copyText] == (string)lastRow[copyText] + translation + num3.ToString()))
                {
                    num3++;
                }
                lastRow[copyText] = (string)lastRow[copyText] + translation + num3.ToString();

                // The constraints come back only after the rename; the loop above guarantees the
                // new name is unused, so restoring the unique key does not throw.
                rohDataTable.Columns[copyText].Unique = true;
                rohDataTable.PrimaryKey = new System.Data.DataColumn[] { rohDataTable.Columns[copyText] };
                // Rebinding the grid shows the table with the copy.
                this.favoritesGrid.DataSource = rohDataTable;

                // The copy sits at the last index; MoveRow is asked to take it to the index just
                // below the source row.
                if (num < rohDataTable.Rows.Count - 1)
                {
                    // Falls die Zeile nicht am Ende der Tabelle ist!
                    MoveRow(rohDataTable.Rows.Count - 1, num + 1);
                }

                // Marks the form as modified.
                this.hasChanges = true;
            }
        }

        /// <summary>
        /// Schaltflächen an die aktuelle Zeilenauswahl der Favoritentabelle anpassen
        /// </summary>
        private void UpdateButtonStates(object sender, EventArgs e)
        {
            // Every button is disabled first, so with no usable selection all stay disabled.
            int num = -1;
            this.btnEdit.Enabled = false;
            this.assignAllButton.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnApply.Enabled = false;
            this.assignHoleButton.Enabled = false;
            this.assignSketchPointsButton.Enabled = false;

            // Bestimme erste ausgewählte Zeile
            if (this.favoritesGrid.SelectedRows.Count == 1)
            {
                num = this.favoritesGrid.SelectedRows[0].Index;
            }
            else if (this.favoritesGrid.SelectedCells.Count > 1)
            {
                num = this.favoritesGrid.SelectedCells[0].RowIndex;
            }

            if (num > -1)
            {
                // Edit and assign-all are enabled only when the grid's Tag text is empty; the
                // other four buttons depend on the selection alone.
                if (this.favoritesGrid.Tag.ToString().Length == 0)
                {
                    this.btnEdit.Enabled = true;
                    this.assignAllButton.Enabled = true;
                }
                this.assignHoleButton.Enabled = true;
                this.assignSketchPointsButton.Enabled = true;
                this.btnCancel.Enabled = true;
                this.btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Änderung des Image vom Bohrungzuweisungsknopf
        /// </summary>
        private void UpdateAssignHoleImage(object sender, EventArgs e)
        {
            // Swaps between the active and the greyed image so the picture follows the button's
            // Enabled state.
            if (!this.assignHoleButton.Enabled)
            {
                this.assignHoleButton.Image = Properties.Resources.ZuweisenBohrungInaktiv;
            }
            else
            {
                this.assignHoleButton.Image = Properties.Resources.ZuweisenBohrung;
            }
        }

        /// <summary>
        /// Änderung des Image vom Skizzenpunktezuweisungsknopf
        /// </summary>
        private void UpdateAssignSketchPointsImage(object sender, EventArgs e)
        {
            // Same pattern as the hole button: the inactive image is shown while the button is
            // disabled.
            if (!this.assignSketchPointsButton.Enabled)
            {
                this.assignSketchPointsButton.Image = Properties.Resources.ZuweisenSkizzenpunkteInaktiv;
            }
            else
            {
                this.assignSketchPointsButton.Image = Properties.Resources.ZuweisenSkizzenpunkte;
            }
        }

        /// <summary>
        /// Aktivität der Einträge des Kontextmenüs anpassen
        /// </summary>
        private void UpdateContextMenuItems(object sender, CancelEventArgs e)
        {
            int num = -1;

            // Only a full row selection is looked at here; with no selected row the two items keep
            // whatever state they had before.
            if (this.favoritesGrid.SelectedRows.Count > 0)
            {
                num = this.favoritesGrid.SelectedRows[0].Index;
                contextEditItem.Enabled = num > -1;
                contextDeleteItem.Enabled = num > -1;
            }
        }

        /// <summary>
        /// Lets another control trigger the same handler as the hole assignment button, including
        /// its Enabled check, since PerformClick does nothing on a disabled button.
        /// </summary>
        private void RelayAssignHoleClick(object sender, EventArgs e)
        {
            // Simulation des Klicks auf den Bohrungs-Zuweisen-Button
            this.assignHoleButton.PerformClick();
        }

        /// <summary>
        /// Same relay for the sketch-points button.
        /// </summary>
        private void RelayAssignSketchPointsClick(object sender, EventArgs e)
        {
            // Simulation des Klicks auf den Skizzenpunkte-Zuweisen-Button
            this.assignSketchPointsButton.PerformClick();
        }

        /// <summary>
        /// Bohrungen in Inventor auswählen und ihnen den ausgewählten Favoriten zuweisen.
        /// </summary>
        private void AssignFavoriteToSelectedHoles(object sender, EventArgs e)
        {
            int num = -1;

            ResetSelectionState();

            // Holes collected across all picks; they are changed only after the selection loop
            // ends.
            List<HoleFeature> list = new List<HoleFeature>();

            selector = new cSelect();

            var filters = new List<SelectionFilterEnum>();
            // A part document, or a part being edited in place inside an assembly, needs the
            // part-feature filter; otherwise the assembly-feature filter is used.
            if (this.inventorApp.ActiveDocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                filters.Add(SelectionFilterEnum.kPartFeatureFilter);
            }
            else if (this.inventorApp.ActiveEditDocument is PartDocument)
            {
                filters.Add(SelectionFilterEnum.kPartFeatureFilter);
            }
            else
            {
                filters.Add(SelectionFilterEnum.kAssemblyFeatureFilter);
            }

            // In an assembly, the occurrence currently being edited is passed to the selection so
            // picks can refer to it; it stays null in a part document.
            AssemblyDocument assemblyDocument = this.inventorApp.ActiveDocument as AssemblyDocument;
            ComponentOccurrence componentOccurrence = null;

            if (assemblyDocument != null)
            {
                componentOccurrence = assemblyDocument.ComponentDefinition.ActiveOccurrence;
            }

            HighlightSet highlightSet = this.inventorApp.ActiveDocument.CreateHighlightSet();
            // Picked holes are highlighted in red with opacity 0.8 so the user sees what has been
            // collected so far.
            highlightSet.Color = this.inventorApp.TransientObjects.CreateColor(byte.MaxValue, 0, 0, 0.8);
            // Each pass lets the user pick one more object; an empty result ends the loop.
            while (true)
            {
                var objectsEnumerator = this.selector.DoSelection(filters, this.inventorApp, true, Translator.Translate(StringTable.hvk(86557), 10945, "", ""), Translator.Translate(StringTable.hvk(86585), 10946, "", ""), componentOccurrence);
                if (objectsEnumerator.Count == 0)
                {
                    break;
                }

                // Inventor collections are 1-based, so this is the first picked object; anything
                // that is not a hole feature is ignored and not highlighted.
                HoleFeature holeFeature = objectsEnumerator[1] as HoleFeature;
                if (holeFeature != null)
                {
                    list.Add(holeFeature);

                    foreach (Face item in holeFeature.Faces)
                    {
                        highlightSet.AddItem(item);
                    }
                }
            }

            // Holes are changed only when the selection ended through the selector's continue
            // flag; otherwise the collected list is dropped.
            if (selector.buttonWeiterGeklickt)
            {
                DataTable resultDataTable = ToDataTable(this.favoritesGrid);
                // With only cells selected, the row of the first selected cell is used.
                num = this.favoritesGrid.SelectedRows.Count > 0 ? this.favoritesGrid.SelectedRows[0].Index : this.favoritesGrid.SelectedCells[0].RowIndex;
                System.Data.DataRow dataRow = resultDataTable.Rows[num];

                // All assignments share one transaction, so they form a single undo step or are
                // rolled back together.
                Transaction transaction = this.inventorApp.TransactionManager.StartTransaction(this.inventorApp.ActiveDocument, Translator.Translate(StringTable.hvk(86994), 10947, "", ""));

                foreach (HoleFeature oHole in list)
                {
                    this.FavoritDerBohrungZuweisen(oHole, dataRow);
                }

                // The flag is set by FavoritDerBohrungZuweisen when any hole threw; one failure
                // aborts the changes for all holes.
                if (kritischeExceptionAusgelöst)
                {
                    transaction.Abort();
                }
                else
                {
                    transaction.End();
                }

                // Cleared so the next assignment run starts without a stale failure.
                kritischeExceptionAusgelöst = false;
            }

            // Highlight removal and document update run whether or not anything was assigned.
            highlightSet.Clear();

            this.inventorApp.ActiveDocument.Update2(true);
        }

        /// <summary>
        /// Überträgt die Werte eines Favoriten auf eine Bohrung.
        /// </summary>
        public void FavoritDerBohrungZuweisen(HoleFeature oHole, System.Data.DataRow rowFavorit)
        {
            // Becomes true after the first write to the hole succeeds; the catch block uses it to
            // tell an inaccessible hole from a later failure.
            bool bohrungZugreifbar = false;
            try
            {
                // Threading is cleared first, so the hole stays untapped unless a thread is
                // assigned again below.
                oHole.Tapped = false;
                bohrungZugreifbar = true;

                // Aktuelle Tiefe der Bohrung
                double tiefe = 0d;
                // Current depth is read only for a distance extent; otherwise it stays 0 unless
                // the favourite sets a distance or through-all end.
                if (oHole.ExtentType == PartFeatureExtentEnum.kDistanceExtent)
                {
                    tiefe = (double)((DistanceExtent)oHole.Extent).Distance.Value;
                }

                // Abschluss der Bohrung
                string abschluss = (string)rowFavorit[StringTable.hvk(86867)];
                if (abschluss == ABSTAND)
                {
                    string tiefeText = (string)rowFavorit[StringTable.hvk(86911)];
                    tiefe = GetValueFromText(tiefeText, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    if (tiefe < 0d)
                    {
                        // Early returns on negative values leave changes already made in place and
                        // do not set the failure flag, so the transaction is still ended.
                        return;
                    }

                    bool flacherGrund = (string)rowFavorit[StringTable.hvk(86791)] == YesText;
                    // A counterbore at least as deep as the new hole depth is pulled to 0.1 below
                    // it; example: counterbore 1.0 and new depth 0.8 give 0.7.
                    if (oHole.CBoreDepth != null)
                    {
                        Parameter senkungsTiefe = oHole.CBoreDepth;
                        if ((double)senkungsTiefe.Value >= tiefe)
                        {
                            senkungsTiefe.Value = tiefe - 0.1;
                        }
                    }

                    // The extent is set from the favourite's text, not the parsed number, so the
                    // expression keeps its units.
                    oHole.SetDistanceExtent(tiefeText, PartFeatureExtentDirectionEnum.kPositiveExtentDirection, flacherGrund, System.Type.Missing);
                }
                else if (abschluss == DURCH)
                {
                    // Through-all counts as unlimited depth, so the thread depth check below
                    // passes for any thread depth.
                    tiefe = double.MaxValue;
                    PartFeatureExtentDirectionEnum richtung;
                    // The current direction is kept; only for other extent types does it fall back
                    // to positive.
                    if (oHole.ExtentType == PartFeatureExtentEnum.kDistanceExtent)
                    {
                        richtung = ((DistanceExtent)oHole.Extent).Direction;
                    }
                    else if (oHole.ExtentType == PartFeatureExtentEnum.kThroughAllExtent)
                    {
                        richtung = ((ThroughAllExtent)oHole.Extent).Direction;
                    }
                    else
                    {
                        richtung = PartFeatureExtentDirectionEnum.kPositiveExtentDirection;
                    }

                    oHole.SetThroughAllExtent(richtung);
                }

                // Durchmesser und Toleranz
                Parameter durchmesser = oHole.HoleDiameter;
                string durchmesserText = (string)rowFavorit[StringTable.hvk(86797)];
                // The not-present marker keeps the hole's current diameter; the tolerance below is
                // applied either way.
                if (durchmesserText != NICHTVORHANDEN)
                {
                    if (Math.Round(GetValueFromText(durchmesserText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3) < 0d)
                    {
                        return;
                    }

                    // Assigned as an expression so the favourite's text with units is stored as
                    // written.
                    durchmesser.Expression = durchmesserText;
                }

                string durchmesserToleranz = (string)rowFavorit[StringTable.hvk(86792)];
                ApplyToleranceText(durchmesserToleranz, durchmesser.Tolerance);

                // Bohrungsart
                string bohrungsart = (string)rowFavorit[StringTable.hvk(86826)];
                // The hole is reset to plain drilled first; if the type matches none of the three
                // labels below, it stays drilled.
                oHole.SetDrilled();
                if (bohrungsart == Translator.Translate(StringTable.hvk(87251), 10991, "", ""))
                {
                    // Zylindrische Senkung
                    string senkDurchmesserText = (string)rowFavorit[StringTable.hvk(87276)];
                    double senkDurchmesser = Math.Round(GetValueFromText(senkDurchmesserText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3);
                    if (senkDurchmesser < 0d)
                    {
                        return;
                    }

                    string senkTiefeText = (string)rowFavorit[StringTable.hvk(90545)];
                    double senkTiefe = Math.Round(GetValueFromText(senkTiefeText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3);
                    if (senkTiefe < 0d)
                    {
                        return;
                    }

                    // Counterbore uses the rounded numeric values, while the countersink branch
                    // passes the texts.
                    oHole.SetCBore(senkDurchmesser, senkTiefe);
                    string senkDurchmesserToleranz = (string)rowFavorit[StringTable.hvk(91349)];
                    ApplyToleranceText(senkDurchmesserToleranz, oHole.CBoreDiameter.Tolerance);
                    string senkTiefeToleranz = (string)rowFavorit[StringTable.hvk(91366)];
                    ApplyToleranceText(senkTiefeToleranz, oHole.CBoreDepth.Tolerance);
                }
                else if (bohrungsart == Translator.Translate(StringTable.hvk(97600), 10992, "", ""))
                {
                    // Kegelsenkung
                    string senkDurchmesserText = (string)rowFavorit[StringTable.hvk(87276)];
                    if (Math.Round(GetValueFromText(senkDurchmesserText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3) < 0d)
                    {
                        return;
                    }

                    string senkWinkelText = (string)rowFavorit[StringTable.hvk(97627)];
                    if (Math.Round(GetValueFromText(senkWinkelText, UnitsTypeEnum.kDegreeAngleUnits), 3) < 0d)
                    {
                        return;
                    }

                    // Diameter and angle are passed as texts after their parsed values were
                    // checked for being negative.
                    oHole.SetCSink(senkDurchmesserText, senkWinkelText);
                    string senkDurchmesserToleranz = (string)rowFavorit[StringTable.hvk(91349)];
                    ApplyToleranceText(senkDurchmesserToleranz, oHole.CSinkDiameter.Tolerance);
                    string senkTiefeToleranz = (string)rowFavorit[StringTable.hvk(91366)];
                    // A countersink has no depth, so its favourite marks the depth tolerance as not
                    // present, and that marker must not reset the diameter tolerance just set.
                    if (senkTiefeToleranz != NICHTVORHANDEN)
                        ApplyToleranceText(senkTiefeToleranz, oHole.CSinkDiameter.Tolerance);
                }
                else if (bohrungsart == Translator.Translate(StringTable.hvk(97660), 10993, "", ""))
                {
                    // Flachsenkung
                    string senkDurchmesserText = (string)rowFavorit[StringTable.hvk(87276)];
                    double senkDurchmesser = Math.Round(GetValueFromText(senkDurchmesserText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3);
                    if (senkDurchmesser < 0d)
                    {
                        return;
                    }

                    string senkTiefeText = (string)rowFavorit[StringTable.hvk(90545)];
                    double senkTiefe = Math.Round(GetValueFromText(senkTiefeText, UnitsTypeEnum.kDefaultDisplayLengthUnits), 3);
                    if (senkTiefe < 0d)
                    {
                        return;
                    }

                    // Spot face uses the rounded numeric diameter and depth, as the counterbore
                    // does.
                    oHole.SetSpotFace(senkDurchmesser, senkTiefe);
                    string senkDurchmesserToleranz = (string)rowFavorit[StringTable.hvk(91349)];
                    ApplyToleranceText(senkDurchmesserToleranz, oHole.SpotFaceDiameter.Tolerance);
                    string senkTiefeToleranz = (string)rowFavorit[StringTable.hvk(91366)];
                    ApplyToleranceText(senkTiefeToleranz, oHole.SpotFaceDepth.Tolerance);
                }

                // Gewinde
                string gewindeBezeichnung = (string)rowFavorit[StringTable.hvk(97570)];
                // The not-present marker means no thread, so the hole keeps the untapped state set
                // at the start.
                if (gewindeBezeichnung != NICHTVORHANDEN)
                {
                    string gewindeTyp = (string)rowFavorit[StringTable.hvk(98002)];
                    string gewindeArt = (string)rowFavorit[StringTable.hvk(98211)];
                    string gewindeKlasse = (string)rowFavorit[StringTable.hvk(97823)];
                    bool volleGewindeTiefe = (string)rowFavorit[StringTable.hvk(98052)] == YesText;
                    string gewindeTiefeText = (string)rowFavorit[StringTable.hvk(98292)];
                    // Thread depth is parsed with a unit given by a string-table entry instead of
                    // the enum used elsewhere.
                    double gewindeTiefe = GetValueFromText(gewindeTiefeText, StringTable.hvk(98075));
                    if (gewindeTiefe < 0d)
                    {
                        return;
                    }

                    // The thread must fit the hole depth within 1e-6; example: depth 1.0 and
                    // thread 1.0 pass, thread 1.2 fails. Full thread depth skips the check.
                    if (tiefe - gewindeTiefe > -1e-06 || volleGewindeTiefe)
                    {
                        // Tap info is built from the hole features of the document being edited,
                        // part or assembly, so in-place edits use the part's collection.
                        var editDokument = this.inventorApp.ActiveEditDocument;
                        HoleFeatures holeFeatures;
                        if (editDokument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                        {
                            holeFeatures = ((PartDocument)editDokument).ComponentDefinition.Features.HoleFeatures;
                        }
                        else
                        {
                            holeFeatures = ((AssemblyDocument)editDokument).ComponentDefinition.Features.HoleFeatures;
                        }

                        if (gewindeTyp == GEWINDETYP_NORMAL)
                        {
                            try
                            {
                                HoleTapInfo tapInfo;
                                if (volleGewindeTiefe)
                                {
                                    // With full thread depth no depth value is passed; otherwise
                                    // the favourite's depth text is used.
                                    tapInfo = holeFeatures.CreateTapInfo(true, gewindeArt, gewindeBezeichnung, gewindeKlasse, volleGewindeTiefe, System.Type.Missing);
                                }
                                else
                                {
                                    tapInfo = holeFeatures.CreateTapInfo(true, gewindeArt, gewindeBezeichnung, gewindeKlasse, volleGewindeTiefe, gewindeTiefeText);
                                }

                                oHole.TapInfo = tapInfo;
                            }
                            catch
                            {
                                // A failed normal thread is only reported; the failure flag stays
                                // unset, so the rest of the assignment continues and the hole
                                // remains untapped.
                                MessageBox.Show(this, Translator.Translate(StringTable.hvk(98097), 10950, "", "") + StringTable.hvk(94441) + Translator.Translate(StringTable.hvk(94452), 10951, gewindeArt, "") + Translator.Translate(StringTable.hvk(95859), 10952, gewindeBezeichnung, gewindeKlasse), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // The tapered thread has no local catch, so a failure here reaches the
                            // outer handler and aborts the whole transaction.
                            TaperedThreadInfo taperedTapInfo = holeFeatures.CreateTaperedTapInfo(true, gewindeArt, gewindeBezeichnung);
                            oHole.TapInfo = taperedTapInfo;
                        }
                    }
                    else
                    {
                        // Gewinde ist tiefer als die Bohrung
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(96041), 10953, oHole.Name, "") + StringTable.hvk(94441) + Translator.Translate(StringTable.hvk(166108), 10954, "", ""), Translator.Translate(StringTable.hvk(164490), 10955, (string)rowFavorit[StringTable.hvk(164426)], ""), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

                // Bohrung einfärben
                if (cbBohrungEinfärben.Checked)
                {
                    // Colouring needs at least one colour assignment; with none, only a message is
                    // shown.
                    if (colorAssignments.Rows.Count == 0)
                    {
                        Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(171159), 10956, "", ""), this.Text);
                    }
                    else
                    {
                        BohrungEinfärben(oHole, null);
                        // Coloured holes are remembered in the form's shared list.
                        coloredHoles.Add(oHole);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception marks the run as failed, which makes the caller abort the
                // transaction.
                kritischeExceptionAusgelöst = true;
                // If even clearing the thread failed, a general message is shown; otherwise the
                // exception message and type are added.
                if (!bohrungZugreifbar)
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(171113), 10957, "", "") + StringTable.hvk(94441) + Translator.Translate(StringTable.hvk(171061), 10958, "", ""), this.Text);
                }
                else
                {
                    Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, Translator.Translate(StringTable.hvk(171329), 10959, "", "") + StringTable.hvk(171269) + ex.Message + StringTable.hvk(94441) + ex.GetType().ToString(), this.Text);
                }
            }
        }
    }
}
