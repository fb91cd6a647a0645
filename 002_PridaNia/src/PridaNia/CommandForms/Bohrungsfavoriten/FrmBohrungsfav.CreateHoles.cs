/*
 * Lets the user pick hole centre points in Inventor, creates a drilled hole feature from the
 * favourite row selected in the grid, and converts parameter expressions and tolerances to and
 * from the text kept in the favourites. SelectHoleCentersAndCreate collects sketch points, then
 * wraps CreateHoleFeature in a transaction; CreateHoleFeature builds a placement through
 * CreateSketchPlacement and hands the finished hole to FavoritDerBohrungZuweisen. The shared flag
 * kritischeExceptionAusgelöst is set by CreateHoleFeature, CreateSketchPlacement and
 * GetValueFromText, and SelectHoleCentersAndCreate reads and resets it to choose between aborting
 * and ending the transaction. FormatTolerance writes text of the form "values (Art: label)", and
 * ApplyToleranceText parses that same form back into a Tolerance. SaveSettingsAndClose saves
 * favourites and settings, runs browser renaming and hole colouring, and closes the form.
 */
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Inventor;
using System.IO;
using Syncfusion.Windows.Forms;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav
    {
        /// <summary>
        /// Ereignishandler für die Button "hinzufügen"
        /// Startet die Auswahl der Bohrungsmittelpunkte und erstellt die Bohrung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectHoleCentersAndCreate(object sender, EventArgs e)
        {
            //Auswahlzustand zurücksetzen
            ResetSelectionState();

            // In an assembly, the active occurrence is the component being edited in place, or
            // null at top level, and it is passed to DoSelection below; for a part document the
            // cast fails and no occurrence is used.
            Inventor.AssemblyDocument asmDoc = inventorApp.ActiveDocument as Inventor.AssemblyDocument;
            Inventor.ComponentOccurrence oCurrentOcc;
            if (asmDoc != null)
            {
                oCurrentOcc = asmDoc.ComponentDefinition.ActiveOccurrence;
            }
            else
            {
                oCurrentOcc = null;
            }
            // Picked points are shown in red at 0.8 opacity while the user selects; the set is
            // cleared near the end of this method.
            HighlightSet oHighlight = inventorApp.ActiveDocument.CreateHighlightSet();
            oHighlight.Color = inventorApp.TransientObjects.CreateColor(255, 0, 0, 0.8);

            //Selektionsfilter für Skizzen und Skizzenpunkte
            List<SelectionFilterEnum> SelectionFilter = new List<SelectionFilterEnum>{ SelectionFilterEnum.kSketchObjectFilter, SelectionFilterEnum.kSketchPointFilter };
            //Selektierte Objekte
            ObjectCollection oPointCollection = inventorApp.TransientObjects.CreateObjectCollection();
            // A new cSelect is made for each run, and its buttonWeiterGeklickt decides after the
            // loop whether a hole is created.
            selector = new cSelect();
            ObjectsEnumerator oSelObjects;
            SketchPoint oSelectedPoint;
            Sketch oInitialSketch = null;

            // The loop repeats single picks until DoSelection returns an empty result, while a
            // whole-sketch pick leaves it at once; Inventor collections are 1-based, so
            // oSelObjects[1] is the picked object.
            while (true)
            {
                oSelObjects = this.selector.DoSelection(SelectionFilter, this.inventorApp, true, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit017", 10960), IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit018", 10961), oCurrentOcc);
                if (oSelObjects.Count == 0) { break; }
                if (oSelObjects[1] is PlanarSketch) //Wenn Skizze, dann alle Bohrungsmittelpunkte
                {
                    PlanarSketch oSketch = oSelObjects[1] as PlanarSketch;
                    if (oSketch != null)
                    {
                        // When a whole sketch is picked, each point with HoleCenter set is taken
                        // and the other points of the sketch are ignored.
                        foreach (SketchPoint oSp in oSketch.SketchPoints)
                        { //Nur Bohrungsmittelpunkte
                            if (oSp.HoleCenter)
                            {
                                // In assembly context the points arrive as proxies: the proxy is
                                // highlighted so the mark appears in the occurrence, while the
                                // native sketch point is what goes into the collection.
                                SketchPointProxy SpProxy = oSp as SketchPointProxy;
                                if (SpProxy != null)
                                {
                                    oSelectedPoint = SpProxy.NativeObject;
                                    oHighlight.AddItem(SpProxy);
                                }
                                else
                                {
                                    oSelectedPoint = oSp;
                                    oHighlight.AddItem(oSelectedPoint);
                                }
                                oPointCollection.Add(oSelectedPoint);
                            }
                        }
                        // Picking a sketch counts as confirmation: the flag is set here and the
                        // loop is left, so the hole is created without a separate click on Weiter.
                        this.selector.buttonWeiterGeklickt = true;
                        break;
                    }
                }
                else
                {
                    // Single point pick: the same proxy handling as above, and the direct cast
                    // assumes the filter let only sketch points or sketches through.
                    SketchPointProxy SpProxy = oSelObjects[1] as SketchPointProxy;
                    if (SpProxy != null)
                    {
                        oSelectedPoint = SpProxy.NativeObject;
                        oHighlight.AddItem(SpProxy);
                    }
                    else
                    {
                        oSelectedPoint = (SketchPoint)oSelObjects[1];
                        oHighlight.AddItem(oSelectedPoint);
                    }

                    // The first single point fixes the sketch and removes the sketch filter, so
                    // later picks can only be points; a point then picked in another sketch is
                    // highlighted but not added to the collection.
                    if (oInitialSketch == null)
                    {
                        oInitialSketch = oSelectedPoint.Parent;
                        SelectionFilter.Remove(SelectionFilterEnum.kSketchObjectFilter);
                    }

                    //Nur Punkte aus der zuerst gewählten Skizze übernehmen
                    if (oInitialSketch == oSelectedPoint.Parent)
                    {
                        oPointCollection.Add(oSelectedPoint);
                    }
                }
            }

            //Bohrung erstellen, wenn auf Weiter geklickt wurde
            if (selector.buttonWeiterGeklickt)
            {
                // The grid is copied into a DataTable, and the grid row index is used directly as
                // the table row index.
                DataTable dt = ToDataTable(favoritesGrid);
                // With only cells selected, the row of the first selected cell is used.
                int Rowindex = favoritesGrid.SelectedRows.Count > 0 ? favoritesGrid.SelectedRows[0].Index : favoritesGrid.SelectedCells[0].RowIndex;
                DataRow row = dt.Rows[Rowindex];

                // Creating the hole and assigning the favourite run inside one transaction, so
                // they form a single undo step.
                Inventor.Transaction oTrans = inventorApp.TransactionManager.StartTransaction(inventorApp.ActiveDocument, IT2023Translate.Translator.Translate("IT2023_RobotBohrung001", 10947));
                //Bohrung erstellen
                CreateHoleFeature(oPointCollection, row);
                // The flag is set when CreateSketchPlacement or CreateHoleFeature catches an
                // exception; aborting rolls back whatever was created, and resetting it afterwards
                // lets the next run start from false.
                if (kritischeExceptionAusgelöst)
                {
                    oTrans.Abort();
                }
                else
                {
                    oTrans.End();
                }
                kritischeExceptionAusgelöst = false;
            }

            //Hervorhebung entfernen und Dokument aktualisieren
            oHighlight.Clear();
            // Update2(true) recomputes the document and continues past feature errors instead of
            // stopping.
            inventorApp.ActiveDocument.Update2(true);
        }

        /// <summary>
        /// Methode um ein Loch zu erstellen und die Favoriteninformation zuzuweisen
        /// </summary>
        /// <param name="oPointCollection"></param>
        /// <param name="rowFavorit"></param>
        private void CreateHoleFeature(ObjectCollection oPointCollection, DataRow rowFavorit)
        {
            //Wenn keine Punkte ausgewählt wurden
            if (oPointCollection.Count == 0)
            {
                // With no points there is only a warning; the flag stays unchanged, so the caller
                // ends the transaction normally with nothing in it.
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit003", 10962),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Erstelle ein Platziertesskizzenloch
            SketchHolePlacementDefinition oSkPlacement = CreateSketchPlacement(oPointCollection);
            // Null comes back when the edit document is neither a part nor an assembly, or when
            // building the placement threw, in which case the flag is also set and the caller
            // aborts.
            if (oSkPlacement == null)
            {
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit004", 10963),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Erstelle eine Bohrung und weise ein Skizzeloch zu
            HoleFeature oHole = null;
            try
            {
                Inventor.HoleFeatures oHoleFeatures;
                // The first point's sketch decides which HoleFeatures collection is used; its
                // parent is taken as a part definition, otherwise it is cast to an assembly
                // definition.
                Sketch oHoleCenterPointSketch = ((SketchPoint)oPointCollection[1]).Parent;

                Inventor.PartComponentDefinition oPartDef = oHoleCenterPointSketch.Parent as Inventor.PartComponentDefinition;
                if (oPartDef != null)
                {
                    oHoleFeatures = ((PartComponentDefinition)oPartDef).Features.HoleFeatures;
                }
                else
                {
                    oHoleFeatures = ((AssemblyComponentDefinition)oHoleCenterPointSketch.Parent).Features.HoleFeatures;
                }

                // The favourite's extent column is compared with ABSTAND: a match gives a hole
                // drilled to a distance, any other value a through-all hole.
                if ((string)rowFavorit[StringTable.hvk(179621)] == ABSTAND)
                { 
                    // Diameter and depth are both 1.0 in API length units (centimetres), the
                    // direction is positive and the bottom is not flat, with the default tip
                    // angle.
                    oHole = oHoleFeatures.AddDrilledByDistanceExtent(oSkPlacement, 1.0, 1.0, PartFeatureExtentDirectionEnum.kPositiveExtentDirection, false, Type.Missing);

                    //Bei fehlerhafter Bohrung die Richtung umkehren
                    if (oHole.HealthStatus == HealthStatusEnum.kInErrorHealth)
                    {
                        // If the positive direction leaves the feature in error, the direction is
                        // flipped once; there is no further retry.
                        oHole.SetDistanceExtent(1.0, PartFeatureExtentDirectionEnum.kNegativeExtentDirection, false, Type.Missing);
                    }
                }
                else
                {
                    oHole = oHoleFeatures.AddDrilledByThroughAllExtent(oSkPlacement, 1.0, PartFeatureExtentDirectionEnum.kPositiveExtentDirection);

                    //Bei fehlerhafter Bohrung die Richtung umkehren
                    if (oHole.HealthStatus == HealthStatusEnum.kInErrorHealth)
                    {
                        oHole.SetThroughAllExtent(PartFeatureExtentDirectionEnum.kNegativeExtentDirection);
                    }
                }

                // A hole that is still not up to date after the flip produces an error message,
                // but it is kept and the favourite is still assigned to it.
                if (oHole.HealthStatus != HealthStatusEnum.kUpToDateHealth)
                {
                    MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit007", 10964),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                // Setting the flag makes the caller abort the transaction, and nulling oHole skips
                // the favourite assignment below.
                kritischeExceptionAusgelöst = true;
                oHole = null;
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit005", 10959) + "\n\n" +
                    e.Message + "\n" + e.GetType().ToString(), this.Text);
            }

            //Favoriteninformation an den Loch Feature zuweisen
            if (oHole != null)
            {
                FavoritDerBohrungZuweisen(oHole, rowFavorit);
            }
        }

        /// <summary>
        /// Methode um die Skizzenplatzierung der Bohrung zu erstellen
        /// </summary>
        /// <param name="holeCenterPoints"></param>
        /// <returns></returns>
        private SketchHolePlacementDefinition CreateSketchPlacement(ObjectCollection holeCenterPoints)
        {
            SketchHolePlacementDefinition ÖTZeichBemStrichlinie = null;
            try
            {
                // ActiveEditDocument is used, which during in-place editing is the edited document
                // rather than the top-level one; if it is neither a part nor an assembly, the
                // result stays null.
                Document currentDoc = (Document)inventorApp.ActiveEditDocument;
                PartDocument PartDocument = currentDoc as PartDocument;

                if (PartDocument != null)
                {
                    PartDocument oPartDoc = PartDocument;
                    ÖTZeichBemStrichlinie = oPartDoc.ComponentDefinition.Features.HoleFeatures.CreateSketchPlacementDefinition(holeCenterPoints);
                }
                else
                {
                    AssemblyDocument oAssyDoc = currentDoc as AssemblyDocument;
                    if (oAssyDoc != null)
                    {
                        ÖTZeichBemStrichlinie = oAssyDoc.ComponentDefinition.Features.HoleFeatures.CreateSketchPlacementDefinition(holeCenterPoints);
                    }
                }
            }
            catch
            {
                // Any exception is swallowed here: the flag is set and null is returned, so the
                // caller warns and then aborts the transaction.
                kritischeExceptionAusgelöst = true;
            }
            return ÖTZeichBemStrichlinie;
        }

        /// <summary>
        /// Ermittelt die Parameterexpression. Verweist die Expression auf Parameter des Dokuments, wird sie nach Rückfrage durch das präzise Wert-Maß ersetzt
        /// </summary>
        /// <param name="oParam"></param>
        /// <returns></returns>
        private string GetParameterText(Parameter oParam)
        {
            // The expression is kept as it is unless it names a document parameter and
            // ConfirmExpressionReplace returns true; in that case it is replaced by the precise
            // string of the parameter's value in its own units.
            string ÖTZeiBemAbmessung = oParam.Expression;
            if (IsParameterReferenced(oParam))
            {
                if (ConfirmExpressionReplace(oParam.Expression))
                {
                    ÖTZeiBemAbmessung = unitsOfMeasure.GetPreciseStringFromValue((double)oParam.Value, oParam.Units);
                }
            }
            return ÖTZeiBemAbmessung;
        }

        /// <summary>
        /// Gibt true zurück, wenn die Expression mindestens einen Parameter des Dokuments enthält
        /// </summary>
        /// <param name="oParam"></param>
        /// <returns></returns>
        private bool IsParameterReferenced(Parameter oParam)
        {
            // The parent is cast to Document; for any document type other than part or assembly
            // the collection stays null and the result is false.
            Document bohrungsteil = (Document)oParam.Parent;

            Inventor.Parameters ParameterSmlg = null;

            if (bohrungsteil.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                ParameterSmlg = ((PartDocument)bohrungsteil).ComponentDefinition.Parameters;
            }
            else if (bohrungsteil.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
            {
                ParameterSmlg = ((AssemblyDocument)bohrungsteil).ComponentDefinition.Parameters;
            }

            if (ParameterSmlg != null)
            {
                string ParameterExp = oParam.Expression;
                foreach (Parameter Param in ParameterSmlg)
                {
                    // Matching is a plain, case-sensitive substring test, so a parameter named d1
                    // also counts as referenced in an expression such as "d12 + 3".
                    if (ParameterExp.Contains(Param.Name))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Fragt nach, wie mit der Expression verfahren werden soll. Gibt true zurück, wenn mit "Nein" geantwortet wurde
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        private bool ConfirmExpressionReplace(string expression)
        {
            bool bestätigt = false;
            // The default button is Button2 ("No"), so pressing Enter answers No, returns true and
            // leads GetParameterText to replace the expression.
            if (MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit010", 10965, expression) +
                "\n\n" + IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit011", 10966) +
                "\n\n" + IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit012", 10967), 
                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                bestätigt = true;
            }
            return bestätigt;
        }

        /// <summary>
        /// Ermittelt den Zahlenwert einer Expression anhand der Einheit. Bei ungültiger Expression wird -1 zurückgegeben
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="unitsSpecifier"></param>
        /// <returns></returns>
        private double GetValueFromText(string expression, object unitsSpecifier)
        {
            double ÖTzeichBemWert = -1;
            double value = 0;
            // There are three outcomes: NICHTVORHANDEN gives 0 without parsing, a failed parse
            // gives -1 with a message and the flag set, and otherwise the result is the value
            // GetValueFromExpression returns in database units.
            if (expression == NICHTVORHANDEN) 
            {
                return value;
            }
            try {
                value = (double)unitsOfMeasure.GetValueFromExpression(expression, unitsSpecifier); 
            }
            catch
            { 
                // Setting the flag here makes a surrounding transaction in
                // SelectHoleCentersAndCreate abort, if one is open.
                kritischeExceptionAusgelöst = true;
                MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate(StringTable.hvk(185802), 10968) + StringTable.hvk(185791) +
                    IT2023Translate.Translator.Translate(StringTable.hvk(185664), 10969) + StringTable.hvk(185791),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ÖTzeichBemWert;
            }
            return value;
        }

        /// <summary>
        /// Ermittelt den Toleranztext
        /// </summary>
        /// <param name="oTolerance"></param>
        /// <returns></returns>
        private string FormatTolerance(Tolerance oTolerance)
        {
            string ÖTZeiBemToleranztext = "";
            double d1;
            double d2;
            string end;
            string Toltext = "";

            // Upper and Lower are rounded to four decimals before they are formatted in the
            // default display length units; for example, 0.00123 becomes 0.0012.
            switch (oTolerance.ToleranceType)
            {
                // Symmetric tolerances use only Upper, and the "A -> ±" prefix is what
                // ApplyToleranceText later skips by position.
                case ToleranceTypeEnum.kSymmetricTolerance:
                    d1 = Math.Round((double)oTolerance.Upper, 4);
                    ÖTZeiBemToleranztext = unitsOfMeasure.GetPreciseStringFromValue(d1, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    ÖTZeiBemToleranztext = "A -> ±" + ÖTZeiBemToleranztext;
                    Toltext = "Achsmaß";
                    break;
                case ToleranceTypeEnum.kDeviationTolerance:
                    d1 = Math.Round((double)oTolerance.Upper, 4);
                    d2 = Math.Round((double)oTolerance.Lower, 4);
                    end = unitsOfMeasure.GetPreciseStringFromValue(d1, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    string end2 = unitsOfMeasure.GetPreciseStringFromValue(d2, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    Toltext = "Kreismaß";
                    ÖTZeiBemToleranztext = end + " / " + end2;
                    break;
                case ToleranceTypeEnum.kLimitsLinearTolerance:
                    d1 = Math.Round((double)oTolerance.Upper, 4);
                    d2 = Math.Round((double)oTolerance.Lower, 4);
                    end = unitsOfMeasure.GetPreciseStringFromValue(d1, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    string end1 = unitsOfMeasure.GetPreciseStringFromValue(d2, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    ÖTZeiBemToleranztext = end + " / " + end1;
                    Toltext = "Toleranzmaß";
                    break;
                case ToleranceTypeEnum.kLimitsStackedTolerance:
                    d1 = Math.Round((double)oTolerance.Upper, 4);
                    d2 = Math.Round((double)oTolerance.Lower, 4);
                    end = unitsOfMeasure.GetPreciseStringFromValue(d1, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    end1 = unitsOfMeasure.GetPreciseStringFromValue(d2, UnitsTypeEnum.kDefaultDisplayLengthUnits);
                    ÖTZeiBemToleranztext = end + " / " + end1;
                    Toltext = "Abmaßtoleranzen";
                    break;
                // The fit types join the hole and shaft strings with no separator; for example, H7
                // and g6 give "H7g6 (Art: Passungstoleranzen)".
                case ToleranceTypeEnum.kLimitsFitsLinearTolerance:
                    string strUp = oTolerance.HoleTolerance;
                    string temptext = oTolerance.ShaftTolerance;
                    ÖTZeiBemToleranztext = strUp + temptext;
                    Toltext = "Passungstoleranzen";
                    break;
                case ToleranceTypeEnum.kLimitsFitsShowTolerance:
                    strUp = oTolerance.HoleTolerance;
                    temptext = oTolerance.ShaftTolerance;
                    ÖTZeiBemToleranztext = strUp + temptext;
                    Toltext = "Passungstoleranzen";
                    break;
                case ToleranceTypeEnum.kLimitsFitsShowSizeTolerance:
                    strUp = oTolerance.HoleTolerance;
                    temptext = oTolerance.ShaftTolerance;
                    ÖTZeiBemToleranztext = strUp + temptext;
                    Toltext = "Passungstoleranzen";
                    break;
                case ToleranceTypeEnum.kLimitsFitsStackedTolerance:
                    strUp = oTolerance.HoleTolerance;
                    temptext = oTolerance.ShaftTolerance;
                    ÖTZeiBemToleranztext = strUp + temptext;
                    Toltext = "Sonderpassung";
                    break;
                // Default and basic tolerances leave the text empty, so NICHTVORHANDEN is returned
                // instead of a labelled string.
                case ToleranceTypeEnum.kDefaultTolerance:
                    break;
                case ToleranceTypeEnum.kBasicTolerance:
                    break;
            }

            if (ÖTZeiBemToleranztext.Length > 0)
            {
                // The label in parentheses is what ApplyToleranceText and GetToleranceTypeLetter
                // use to recover the tolerance type.
                return ÖTZeiBemToleranztext + " (Art: " + Toltext + ")";
            }
            else
            {
                return NICHTVORHANDEN;
            }
        }

        /// <summary>
        /// Methode um aus einem Toleranztext die Toleranz zu setzen
        /// </summary>
        /// <param name="toleranztext"></param>
        /// <param name="oTolerance"></param>
        private void ApplyToleranceText(string toleranztext, Tolerance oTolerance)
        {
            // The type letter is derived from the kind label that FormatTolerance writes after
            // "Art: "; an unknown label ends in the default branch.
            char strarttoltyp = 'X';
            if (toleranztext.Contains("(Art: "))
            {
                // Everything after the six characters of "(Art: " is taken and the closing
                // parenthesis trimmed; for example, "0.1 / -0.1 (Art: Kreismaß)" yields "Kreismaß"
                // and the letter B.
                string teiltoleranztext = toleranztext.Substring(toleranztext.IndexOf("(Art: ") + 6).TrimEnd(')');
                strarttoltyp = GetToleranceTypeLetter(teiltoleranztext);
            }

            // The value part is everything before the first '('; without the marker the text
            // becomes empty, the letter stays X and the default branch runs.
            if (toleranztext.Contains("(Art: "))
            {
                toleranztext = toleranztext.Substring(0, toleranztext.IndexOf('('));
            }
            else
            {
                toleranztext = "";
            }

            // For B, C and D the two parts split at '/' are the upper and lower values, each
            // parsed in the default display length units; parse errors are not caught here and
            // reach the caller.
            string[] substrings = toleranztext.Split('/');
            string teiltoleranzeinheit;
            switch (strarttoltyp)
            {
                case 'A':
                    // The first six characters are skipped, matching the "A -> ±" prefix that
                    // FormatTolerance writes for symmetric tolerances.
                    teiltoleranzeinheit = toleranztext.Substring(6);
                    oTolerance.SetToSymmetric(unitsOfMeasure.GetValueFromExpression(teiltoleranzeinheit, UnitsTypeEnum.kDefaultDisplayLengthUnits));
                    break;
                case 'B':
                    oTolerance.SetToDeviation(unitsOfMeasure.GetValueFromExpression(substrings[0], UnitsTypeEnum.kDefaultDisplayLengthUnits), unitsOfMeasure.GetValueFromExpression(substrings[1], UnitsTypeEnum.kDefaultDisplayLengthUnits));
                    break;
                case 'C':
                    oTolerance.SetToLimits(ToleranceTypeEnum.kLimitsLinearTolerance, unitsOfMeasure.GetValueFromExpression(substrings[0], UnitsTypeEnum.kDefaultDisplayLengthUnits), unitsOfMeasure.GetValueFromExpression(substrings[1], UnitsTypeEnum.kDefaultDisplayLengthUnits));
                    break;
                case 'D':
                    oTolerance.SetToLimits(ToleranceTypeEnum.kLimitsStackedTolerance, unitsOfMeasure.GetValueFromExpression(substrings[0], UnitsTypeEnum.kDefaultDisplayLengthUnits), unitsOfMeasure.GetValueFromExpression(substrings[1], UnitsTypeEnum.kDefaultDisplayLengthUnits));
                    break;
                case 'E':
                    // For fits, the whole text before the parenthesis, for example "H7g6 ", is
                    // passed as the hole tolerance with an empty shaft tolerance.
                    oTolerance.SetToFits(ToleranceTypeEnum.kLimitsFitsLinearTolerance, toleranztext, "");
                    break;
                case 'F':
                    oTolerance.SetToFits(ToleranceTypeEnum.kLimitsFitsShowTolerance, toleranztext, "");
                    break;
                case 'G':
                    oTolerance.SetToFits(ToleranceTypeEnum.kLimitsFitsShowSizeTolerance, toleranztext, "");
                    break;
                case 'H':
                    oTolerance.SetToFits(ToleranceTypeEnum.kLimitsFitsStackedTolerance, toleranztext, "");
                    break;
                default:
                    // An unknown or missing label resets the tolerance to the document default.
                    oTolerance.SetToDefault();
                    break;
            }

        }

        /// <summary>
        /// Maps the labels FormatTolerance writes back to the letters used by ApplyToleranceText;
        /// "Passungstoleranzen", written for three fit types, maps to E, and any other text gives
        /// X.
        /// </summary>
        private static char GetToleranceTypeLetter(string label)
        {
            switch (label)
            {
                case "Achsmaß": return 'A';
                case "Kreismaß": return 'B';
                case "Toleranzmaß": return 'C';
                case "Abmaßtoleranzen": return 'D';
                case "Passungstoleranzen": return 'E';
                case "Sonderpassung": return 'H';
                default: return 'X';
            }
        }

        /// <summary>
        /// Speichert Favoriten und Einstellungen, führt die Nacharbeiten aus und schließt das Formular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveSettingsAndClose(object sender, EventArgs e)
        {
            // LogText is emptied first, so the protocol dialog at the end shows only text added
            // during this save.
            ResetSelectionState();
            LogText = "";
            DataTable DtFavoriten = ToDataTable(favoritesGrid);

            //Bohrungsfavoriten speichern
            if (DtFavoriten.Rows.Count > 0 && hasChanges)
            {
                // Saved to the file OnFormLoad reads, so the favourites come back next time.
                string Ordnerpfad = FendaDor.Configuration.ConfigurationPathLocalized + @"\" + DataFileName;
                // Before overwriting, the current file is copied to a name ending in
                // "Sicherung.xml"; an older backup is deleted first because File.Copy without the
                // overwrite flag throws when the target already exists.
                if (System.IO.File.Exists(Ordnerpfad))
                {
                    string Ordnerpfad2 = Ordnerpfad.Replace(".xml", "Sicherung.xml");
                    if (System.IO.File.Exists(Ordnerpfad2)) { System.IO.File.Delete(Ordnerpfad2); }
                    System.IO.File.Copy(Ordnerpfad, Ordnerpfad2);
                }
                // IgnoreSchema writes only the rows, without an inline schema.
                DtFavoriten.WriteXml(Ordnerpfad, XmlWriteMode.IgnoreSchema);
            }

            // The checkbox state is kept in the user settings, so it is restored the next time the
            // form opens.
            Properties.Settings.Default.BohrungenEinfärben_EinfärbenNachZuweisung = cbBohrungEinfärben.Checked;
            Properties.Settings.Default.Save();

            //Browsernamen der Bauteilelemente anpassen
            FendaDor.Configuration.ReadLine(StringTable.hvk(195121), StringTable.hvk(195521), out string Umbenennen);
            // Renaming runs only when the configuration value parses as true; bool.TryParse
            // ignores case, and a missing or unparsable value skips it.
            if (bool.TryParse(Umbenennen, out bool umbenennenAktiv) && umbenennenAktiv)
            {
                // The renaming form is only used for its methods: it reads its configuration,
                // renames the part elements and is closed without being shown.
                PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIPT FrmBN_IPT = new PridaNia.CommandForms.Browsernamen.FrmBrowsernamenIPT(inventorApp);
                FrmBN_IPT.KonfigLesen();
                FrmBN_IPT.BauteilelementeUmbenennen();
                FrmBN_IPT.Close();
            }

            //Bohrungen einfärben
            if (cbBohrungEinfärben.Checked)
            {
                // Colouring needs colour assignments, so an empty table leads only to a message.
                if (colorAssignments.Rows.Count == 0)
                {
                    MessageBoxAdv.Show(this, IT2023Translate.Translator.Translate("IT2023_Bohrungsfavorit016", 10956), this.Text);
                }
                else
                {
                    BohrungenEinfärben(inventorApp, coloredHoles);
                }
            }

            FendaDor.Configuration.ReadLine("IntelliBohrung", "EinmalAnzeigenBohrungsfavoritenProtokoll", out string AnzeigenProtokoll);
            // The protocol appears only if the configuration value equals "True" exactly, as
            // bool.ToString produces it, and something was logged.
            if (AnzeigenProtokoll == true.ToString() && LogText.Length > 0)
            {
                FrmBohrungsFavProtokoll BohrungsFavoritenProtokoll = new FrmBohrungsFavProtokoll(LogText);
                BohrungsFavoritenProtokoll.ShowDialog(this);
            }
            Close();
        }

        /// <summary>
        /// Liefert die Zeilen des hinterlegten Eintrags in Großbuchstaben
        /// </summary>
        /// <returns></returns>
        private static List<string> GetFavoriteLines()
        {
            // An empty list is returned unless exactly one row matches the filter and its value is
            // not DBNull; for example, "m6\r\n\r\nm8" on Windows gives ["M6", "M8"], because empty
            // lines are dropped.
            List<string> lines = new List<string>();
            DataRow[] rows = colorAssignments.Select(StringTable.hvk(195410));
            if (rows.Length == 1 && !(rows[0][StringTable.hvk(195342)] is DBNull))
            {
                lines = ((string)rows[0][StringTable.hvk(195342)]).ToUpper().Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            return lines;
        }

        /// <summary>
        /// Färbt die Bohrungen ohne vorgegebene Bohrungsliste ein
        /// </summary>
        /// <param name="oApp"></param>
        public static void BohrungenEinfärben(Inventor.Application oApp)
        {
            // The cast to List<HoleFeature> selects the overload that takes a hole list, and null
            // is passed as that list.
            BohrungenEinfärben(oApp, (List<HoleFeature>)null);
        }
    }
}
