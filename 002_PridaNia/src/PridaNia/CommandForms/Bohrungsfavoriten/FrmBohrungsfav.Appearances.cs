/*
 * Removes hole colorings from the active part and resolves, finds or creates the appearances used
 * to color holes, and also holds the form's close, help and filter handlers. EinfärbenLöschen
 * undoes hole coloring and deletes appearances that are left unused. GetToleranceAppearance turns
 * a hole tolerance into a type name, and CreateAppearance looks that name up in colorAssignments.
 * CreateAppearance then reuses an existing document appearance through FindDocumentAppearance, or
 * builds a new one from the stored bytes. The filter buttons store a translated label in the
 * grid's Tag and switch the filter checkbox on; that checkbox's handler filters the grid and locks
 * the editing buttons.
 */
using CommonTools;
using Inventor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.XlsIO;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav : Form
    {
        /// <summary>
        /// Only part documents are cleaned. The final Update runs for any document type and targets
        /// ActiveDocument, not ActiveEditDocument.
        /// </summary>
        public static void EinfärbenLöschen(Inventor.Application oApp)
        {
            if (oApp.ActiveEditDocument.DocumentType == DocumentTypeEnum.kPartDocumentObject)
            {
                PartFeatures features = ((PartDocument)oApp.ActiveEditDocument).ComponentDefinition.Features;
                // Holds the distinct display names of the appearances removed from holes, so each
                // one can be checked for deletion after every feature has been reset.
                List<string> array = new List<string>();
                RectangularPatternFeatures rectangularPatternFeatures = features.RectangularPatternFeatures;
                CircularPatternFeatures circularPatternFeatures = features.CircularPatternFeatures;
                HoleFeatures holes = ((PartDocument)oApp.ActiveEditDocument).ComponentDefinition.Features.HoleFeatures;
                // When the hole collection is null, the pattern loops are skipped as well and no
                // names are collected, so nothing is deleted.
                if (holes != null)
                {
                    foreach (Inventor.HoleFeature feature in holes)
                    {
                        if (feature.AppearanceSourceType != AppearanceSourceTypeEnum.kBodyAppearance)
                        {
                            // Prevents duplicates, so two holes with the same color lead to only
                            // one lookup and one delete attempt.
                            if (!array.Contains(feature.Appearance.DisplayName))
                            {
                                array.Add(feature.Appearance.DisplayName);
                            }
                            // The hole follows the body again, and its faces are switched to
                            // follow the feature, so face overrides no longer hide the body color.
                            feature.AppearanceSourceType = AppearanceSourceTypeEnum.kBodyAppearance;
                            foreach (Inventor.Face face in feature.Faces)
                            {
                                if (face.AppearanceSourceType != AppearanceSourceTypeEnum.kFeatureAppearance)
                                {
                                    face.AppearanceSourceType = AppearanceSourceTypeEnum.kFeatureAppearance;
                                }
                            }
                        }
                    }
                    foreach (RectangularPatternFeature feature2 in rectangularPatternFeatures)
                    {
                        // A pattern with several hole parents visits its faces once per hole
                        // parent; the source-type check makes the repeats do nothing.
                        foreach (PartFeature parentFeature in feature2.ParentFeatures)
                        {
                            if (parentFeature is HoleFeature)
                            {
                                foreach (Face face2 in feature2.Faces)
                                {
                                    if (face2.AppearanceSourceType != AppearanceSourceTypeEnum.kFeatureAppearance)
                                    {
                                        face2.AppearanceSourceType = AppearanceSourceTypeEnum.kFeatureAppearance;
                                    }
                                }
                            }
                        }
                    }
                    foreach (CircularPatternFeature feature3 in circularPatternFeatures)
                    {
                        foreach (PartFeature parentFeature2 in feature3.ParentFeatures)
                        {
                            if (parentFeature2 is HoleFeature)
                            {
                                foreach (Face face3 in feature3.Faces)
                                {
                                    if (face3.AppearanceSourceType != AppearanceSourceTypeEnum.kFeatureAppearance)
                                    {
                                        face3.AppearanceSourceType = AppearanceSourceTypeEnum.kFeatureAppearance;
                                    }
                                }
                            }
                        }
                    }
                    // Sketch-driven patterns are handled only when the host's major version is
                    // above 20. Their parents come from Definition.ParentFeatures rather than from
                    // the feature itself.
                    if (oApp.SoftwareVersion.Major > 20)
                    {
                        foreach (SketchDrivenPatternFeature feature4 in features.SketchDrivenPatternFeatures)
                        {
                            foreach (PartFeature parentFeature3 in feature4.Definition.ParentFeatures)
                            {
                                if (parentFeature3 is HoleFeature)
                                {
                                    foreach (Face face4 in feature4.Faces)
                                    {
                                        if (face4.AppearanceSourceType != AppearanceSourceTypeEnum.kFeatureAppearance)
                                        {
                                            face4.AppearanceSourceType = AppearanceSourceTypeEnum.kFeatureAppearance;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                foreach (string item in array)
                {
                    try
                    {
                        Inventor.Asset documentAppearance = FindDocumentAppearance(oApp, oApp.ActiveEditDocument, item);
                        // An appearance still in use elsewhere in the document is kept. Lookup or
                        // delete failures are swallowed, so one bad name does not stop the others.
                        if (documentAppearance != null && !documentAppearance.IsUsed)
                        {
                            documentAppearance.Delete();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            oApp.ActiveDocument.Update();
        }

        /// <summary>
        /// A null appearance does nothing. If comparing the current appearance throws, the
        /// assignment is tried again in the catch, and an error there reaches the caller.
        /// </summary>
        private static void ApplyHoleAppearance(HoleFeature oHole, Inventor.Asset appearance)
        {
            if (appearance != null)
            {
                try
                {
                    if (oHole.Appearance != appearance)
                    {
                        oHole.Appearance = appearance;
                    }

                    return;
                }
                catch
                {
                    oHole.Appearance = appearance;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true only when an assignment was made. It returns false for a null appearance or
        /// for a face that already has it.
        /// </summary>
        private static bool ApplyFaceAppearance(Face oFace, Inventor.Asset appearance)
        {
            bool result = false;
            if (appearance != null)
            {
                try
                {
                    if (oFace.Appearance != appearance)
                    {
                        try
                        {
                            // A face can refuse the source-type switch; that failure is ignored
                            // and the appearance is still assigned.
                            oFace.AppearanceSourceType = AppearanceSourceTypeEnum.kFeatureAppearance;
                        }
                        catch
                        {
                        }
                        oFace.Appearance = appearance;
                        result = true;
                    }
                }
                catch
                {
                    oFace.Appearance = appearance;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// The tolerance type is tested first. For example, kDeviationTolerance always uses the
        /// translated name under key 11011, even if HoleTolerance holds text. Only the remaining
        /// types fall back to the HoleTolerance text, and an empty text gives null.
        /// </summary>
        private static Inventor.Asset GetToleranceAppearance(Inventor.Application oApp, Inventor.Document oQuelleDoc, Tolerance oTolerance)
        {
            Inventor.Asset result = null;
            if (oTolerance.ToleranceType == ToleranceTypeEnum.kDefaultTolerance)
            {
                result = CreateAppearance(oApp, oQuelleDoc, IT2023Translate.Translator.Translate("312=(SPK) ISO 286*Engere Passung*H10/h10*", 11010));
            }
            else if (oTolerance.ToleranceType == ToleranceTypeEnum.kLimitsStackedTolerance)
            {
                result = CreateAppearance(oApp, oQuelleDoc, IT2023Translate.Translator.Translate("306=(SPK) ISO 286*Normale Passung*H7/h6*", 11012));
            }
            else if (oTolerance.ToleranceType == ToleranceTypeEnum.kDeviationTolerance)
            {
                result = CreateAppearance(oApp, oQuelleDoc, IT2023Translate.Translator.Translate("306=(SPK) ISO 286*Weitere Passung*H11/h11*", 11011));
            }
            else if (oTolerance.HoleTolerance.Length > 0)
            {
                result = CreateAppearance(oApp, oQuelleDoc, oTolerance.HoleTolerance);
            }
            return result;
        }

        /// <summary>
        /// Returns null when the name has no single matching row, when the document is neither a
        /// part nor an assembly, or when any step throws.
        /// </summary>
        private static Inventor.Asset CreateAppearance(Inventor.Application oApp, Inventor.Document oQuelleDoc, string typName)
        {
            Inventor.Asset result = null;
            try
            {
                string text = null;
                byte[] array = null;
                // Single quotes are doubled because the name is placed in a DataTable filter
                // expression. A null name produces the filter value of an empty string. The type
                // name is the assignment's key column (FrmBohrungsFavFarbenVerwalten).
                DataRow[] array2 = colorAssignments.Select("completename = '" + typName?.Replace("'", "''") + "'");
                // Exactly one matching row is required. Column 1 holds the appearance name and
                // column 2 the stored appearance values as bytes.
                switch (array2.Length)
                {
                    case 1:
                        text = (string)array2[0][1];
                        array = (byte[])array2[0][2];
                        result = FindDocumentAppearance(oApp, oQuelleDoc, text);
                        // An appearance already in the document is reused and overwritten with the
                        // stored values, so edited colors reach existing documents.
                        if (result == null)
                        {
                            if (oQuelleDoc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                            {
                                result = CommonTools.AssetManager.CreateDocumentAppearance((PartDocument)(object)oQuelleDoc, text, array);
                                break;
                            }
                            if (oQuelleDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                            {
                                result = CommonTools.AssetManager.CreateDocumentAppearance((AssemblyDocument)(object)oQuelleDoc, text, array);
                            }
                            break;
                        }
                        else
                        {
                            CommonTools.AssetManager.SetAppearanceValues(array, result);
                        }
                        break;
                    // Covers both zero and several matches: the type name and the count are
                    // appended to LogText, and the result stays null. For example, a name found
                    // twice logs the count 2.
                    default:
                        LogText += IT2023Translate.Translator.Translate("400=SeitePage: {0}; Symbol {1} wird {2}x gefunden. Es wird nur die erste Instanz eingebunden\r\n*SeitePage: {0}; Symbol {1} wird {2}x gefunden. Es wird nur die erste Instanz eingebunden*", 10977, typName, array2.Length.ToString());
                        break;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Callers can rely on null for "not found", because every lookup error is swallowed.
        /// </summary>
        private static Inventor.Asset FindDocumentAppearance(Inventor.Application oApp, Inventor.Document oQuelleDoc, string appearanceName)
        {
            Inventor.Asset result = null;
            AssetLibrary activeAppearanceLibrary = null;
            try
            {
                activeAppearanceLibrary = oApp.ActiveAppearanceLibrary;
            }
            catch
            {
            }
            // When the active appearance library is available, its lookup result is final, and a
            // null there is not retried against the document's own assets.
            if (activeAppearanceLibrary != null)
            {
                try
                {
                    result = CommonTools.AssetManager.GetDocumentAppearance(activeAppearanceLibrary, oQuelleDoc, appearanceName);
                }
                catch
                {
                }
                return result;
            }
            try
            {
                if (oQuelleDoc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                {
                    // Indexing AppearanceAssets by a name that is not present throws, which the
                    // catch turns into null.
                    result = ((PartDocument)(object)oQuelleDoc).AppearanceAssets[(object)appearanceName];
                }
                else if (oQuelleDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    result = ((AssemblyDocument)(object)oQuelleDoc).AppearanceAssets[(object)appearanceName];
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Sorts a hole's faces by geometry. Cylinders whose diameter matches go into the first
        /// list, planar faces into the second, and all other faces are dropped.
        /// </summary>
        private static void SplitHoleFaces(HoleFeature oHole, double diameter, out List<Face> zylinderListe, out List<Face> grundflächenListe)
        {
            zylinderListe = new List<Face>();
            grundflächenListe = new List<Face>();
            foreach (Inventor.Face face in oHole.Faces)
            {
                if (face.Geometry is Inventor.Cylinder cyl)
                {
                    // The diameter is computed as twice the radius and compared with a tolerance
                    // of 0.0001 in the same units. For example, radius 0.25 gives 0.5, which
                    // matches a diameter of 0.5 or 0.50005 but not 0.5002. Cylinders that do not
                    // match are skipped and never counted as planar faces.
                    if (Math.Abs(cyl.Radius * 2.0 - diameter) < 0.0001)
                    {
                        zylinderListe.Add(face);
                    }
                    continue;
                }
                if (face.Geometry is Plane)
                {
                    grundflächenListe.Add(face);
                }
            }
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            // The selection flags are cleared before closing, so a running selection is told to
            // stop.
            ResetSelectionState();
            Close();
        }

        /// <summary>
        /// Runs while the form closes. The unit object is released and set to null, so the host
        /// object is released only once.
        /// </summary>
        private void SaveWindowState(object sender, FormClosingEventArgs e)
        {
            if (unitsOfMeasure != null)
            {
                // Only a COM object (the host's) is released; without COM there is nothing to release.
                if (Marshal.IsComObject(unitsOfMeasure)) Marshal.ReleaseComObject(unitsOfMeasure);
                unitsOfMeasure = null;
            }
            // The last position and size are stored in the user settings and written at once with
            // Save.
            PridaNia.Properties.Settings.Default.BohrungenEinfärben_LetztePos = Location;
            PridaNia.Properties.Settings.Default.BohrungenEinfärben_LetzteSize = Size;
            PridaNia.Properties.Settings.Default.Save();
        }

        private void OnNoteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void ResetSelectionState()
        {
            // With no selector there is nothing to reset. Both flags are cleared together.
            if (selector != null)
            {
                selector.bStillSelecting = false;
                selector.buttonWeiterGeklickt = false;
            }
        }

        private void OnHelpButtonClicked(object sender, CancelEventArgs e)
        {
            ITHelpManager.OpenHelp("453=ITab Bohrungsfavoriten");
            // Cancelling stops the form's own help handling after the help page has been opened,
            // and the cursor is then reset to the default.
            e.Cancel = true;
            Cursor = Cursors.Default;
        }

        private void OpenHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ITHelpManager.OpenHelp("407=ITabGanzeBeschreibung");
        }

        private void OpenLinkHelp(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ITHelpManager.OpenHelp("533=Tutorials/BohrungenEinfaerben/BohrungenEinfaerben.html");
        }

        private void TogglePanelVisibility(object sender, EventArgs e)
        {
            // Each call switches the filter panel's visibility.
            if (!filterPanel.Visible)
            {
                filterPanel.Visible = true;
            }
            else
            {
                filterPanel.Visible = false;
            }
        }

        private void OnFilterCheckedChanged(object sender, EventArgs e)
        {
            // While filtering is on, every button that edits or applies assignments is disabled,
            // so only the filtered rows are shown.
            if (checkBoxFilter.Checked)
            {
                ApplyTagFilter();
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                assignAllButton.Enabled = false;
                btnCancel.Enabled = false;
                btnApply.Enabled = false;
            }
            else
            {
                // Turning filtering off enables the buttons again, restores the funnel icon,
                // clears the label in Tag and binds the full table again when one exists.
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnCancel.Enabled = true;
                assignAllButton.Enabled = true;
                btnApply.Enabled = true;
                checkBoxFilter.Image = PridaNia.Properties.Resources.Trichter16;
                favoritesGrid.Tag = "";
                if (favoriteTable != null)
                {
                    favoritesGrid.DataSource = favoriteTable;
                }
            }
        }

        private void OnFilterAllClicked(object sender, EventArgs e)
        {
            // The translated label in the grid's Tag is the filter choice; the four filter
            // handlers differ only in this label and in the button they mark.
            favoritesGrid.Tag = IT2023Translate.Translator.Translate("477=Alle Bohrungen markieren", 10990);
            filterPanel.Visible = false;
            MarkSelectedButton(btnFilterAll);
            // Turning the checkbox on raises its CheckedChanged event, so the early return leaves
            // filtering to that event's handler. When the box is already checked, the filter is
            // applied here directly.
            if (!checkBoxFilter.Checked)
            {
                checkBoxFilter.Checked = true;
                return;
            }
            ApplyTagFilter();
        }

        private void OnFilterCountersinksClicked(object sender, EventArgs e)
        {
            // Same flow as the "all" filter, with the countersink label.
            favoritesGrid.Tag = IT2023Translate.Translator.Translate("634=Alle Senkungen markieren", 10991);
            filterPanel.Visible = false;
            MarkSelectedButton(btnFilterCountersinks);
            if (!checkBoxFilter.Checked)
            {
                checkBoxFilter.Checked = true;
                return;
            }
            ApplyTagFilter();
        }

        private void OnFilterCounterboresClicked(object sender, EventArgs e)
        {
            // Same flow as the "all" filter, with the counterbore label.
            favoritesGrid.Tag = IT2023Translate.Translator.Translate("632=Alle Senkbohrungen markieren", 10992);
            filterPanel.Visible = false;
            MarkSelectedButton(btnFilterCounterbores);
            if (!checkBoxFilter.Checked)
            {
                checkBoxFilter.Checked = true;
                return;
            }
            ApplyTagFilter();
        }

        private void OnFilterPlainClicked(object sender, EventArgs e)
        {
            // Same flow as the "all" filter, with the plain-hole label.
            favoritesGrid.Tag = IT2023Translate.Translator.Translate("635=Alle normalen Bohrungen markieren", 10993);
            filterPanel.Visible = false;
            MarkSelectedButton(btnFilterPlain);
            if (!checkBoxFilter.Checked)
            {
                checkBoxFilter.Checked = true;
                return;
            }
            ApplyTagFilter();
        }
    }
}
