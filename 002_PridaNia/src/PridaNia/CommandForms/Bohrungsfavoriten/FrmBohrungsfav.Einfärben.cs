/*
 * Colours the hole features of the part being edited in Inventor by thread, tolerance and hole
 * type, then carries those colours over to patterned and mirrored copies. BohrungenEinfärben opens
 * one transaction and calls BohrungEinfärben for each hole not in the given list. For each
 * rectangular, circular, mirror or sketch-driven pattern whose parents include a hole, it hands
 * the pattern faces to ColorMatchingPatternFaces. That method pairs faces by a geometry signature
 * from GetFaceGeometry, compares the numbers with DimensionsMatch, and copies the hole face's
 * appearance onto the pattern face. BohrungEinfärben fills the static colorAssignments and
 * KnownThreadDesignations on first use and appends its progress to the shared LogText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PridaNia.CommandForms.Bohrungsfavoriten
{
    public partial class FrmBohrungsfav : Form
    {
        /// <summary>
        /// Colours only when the active edit document is a part; for any other document type
        /// nothing is coloured, but the document update at the end still runs. Passing null for
        /// bereitsEingefärbte colours every hole in the part.
        /// </summary>
        public static void BohrungenEinfärben(Inventor.Application oApp, List<Inventor.HoleFeature> bereitsEingefärbte)
        {
            Inventor.HoleFeatures holeFeatures = null;
            Inventor.RectangularPatternFeatures rectPatterns = null;
            Inventor.CircularPatternFeatures circPatterns = null;
            Inventor.MirrorFeatures mirrorFeatures = null;
            if (oApp.ActiveEditDocument.DocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
            {
                Inventor.PartFeatures partFeatures = ((Inventor.PartDocument)oApp.ActiveEditDocument).ComponentDefinition.Features;
                holeFeatures = partFeatures.HoleFeatures;
                rectPatterns = partFeatures.RectangularPatternFeatures;
                circPatterns = partFeatures.CircularPatternFeatures;
                mirrorFeatures = partFeatures.MirrorFeatures;
                if (holeFeatures != null)
                {
                    // All colour changes from the hole pass and the pattern passes go into this
                    // one transaction, so they form a single step in the document's undo history.
                    Inventor.Transaction transaction = oApp.TransactionManager.StartTransaction(oApp.ActiveDocument, IT2023Translate.Translator.Translate(StringTable.hvk(195346), 10970));
                    foreach (Inventor.HoleFeature item in holeFeatures)
                    {
                        // Holes already in the list are skipped here, but their current appearance
                        // is still copied to their pattern copies further down.
                        if (bereitsEingefärbte == null || !bereitsEingefärbte.Contains(item))
                        {
                            BohrungEinfärben(item);
                        }
                    }
                    // Patterns are handled only after every hole is coloured, because
                    // ColorMatchingPatternFaces reads the hole faces' current appearance; running
                    // it earlier would copy the old colours.
                    foreach (Inventor.RectangularPatternFeature item2 in rectPatterns)
                    {
                        foreach (object parentFeature in item2.ParentFeatures)
                        {
                            Inventor.HoleFeature holeFeature = parentFeature as Inventor.HoleFeature;
                            if (holeFeature != null)
                            {
                                ColorMatchingPatternFaces(holeFeature, item2.Faces.Cast<Inventor.Face>().ToList());
                            }
                        }
                    }
                    foreach (Inventor.CircularPatternFeature item3 in circPatterns)
                    {
                        foreach (object parentFeature2 in item3.ParentFeatures)
                        {
                            Inventor.HoleFeature holeFeature2 = parentFeature2 as Inventor.HoleFeature;
                            if (holeFeature2 != null)
                            {
                                ColorMatchingPatternFaces(holeFeature2, item3.Faces.Cast<Inventor.Face>().ToList());
                            }
                        }
                    }
                    foreach (Inventor.MirrorFeature item4 in mirrorFeatures)
                    {
                        foreach (object parentFeature3 in item4.ParentFeatures)
                        {
                            Inventor.HoleFeature holeFeature3 = parentFeature3 as Inventor.HoleFeature;
                            if (holeFeature3 != null)
                            {
                                ColorMatchingPatternFaces(holeFeature3, item4.Faces.Cast<Inventor.Face>().ToList());
                            }
                        }
                    }
                    // Sketch-driven patterns expose their parent features through Definition
                    // rather than directly on the feature.
                    foreach (Inventor.SketchDrivenPatternFeature item5 in partFeatures.SketchDrivenPatternFeatures)
                    {
                        foreach (object parentFeature4 in item5.Definition.ParentFeatures)
                        {
                            Inventor.HoleFeature holeFeature4 = parentFeature4 as Inventor.HoleFeature;
                            if (holeFeature4 != null)
                            {
                                ColorMatchingPatternFaces(holeFeature4, item5.Faces.Cast<Inventor.Face>().ToList());
                            }
                        }
                    }
                    // The transaction ends before the document update, on the only path where it
                    // was started.
                    transaction.End();
                }
            }
            // Update errors are swallowed so that a failed recompute does not turn the colouring
            // call into an exception.
            try
            {
                oApp.ActiveDocument.Update();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares every hole face with every pattern face, so the work grows with the product of
        /// both counts. A pattern face takes the hole face's appearance when both have the same
        /// geometry name and all three dimensions agree under DimensionsMatch. When several hole
        /// faces match the same pattern face, the last one wins.
        /// </summary>
        private static void ColorMatchingPatternFaces(Inventor.HoleFeature hf, List<Inventor.Face> patternFaces)
        {
            if (patternFaces != null)
            {
                foreach (Inventor.Face face in hf.Faces)
                {
                    // The hole face's signature is computed once, before the inner loop over the
                    // pattern faces.
                    GetFaceGeometry(face, out var geometryName, out var r, out var r2, out var dist);
                    foreach (Inventor.Face patternFace in patternFaces)
                    {
                        GetFaceGeometry(patternFace, out var geometryName2, out var r3, out var r4, out var dist2);
                        // Faces that GetFaceGeometry cannot classify get a null name and null
                        // dimensions, so two such faces also count as a match here.
                        if (!(geometryName2 != geometryName) && DimensionsMatch(r3, r) && DimensionsMatch(r4, r2) && DimensionsMatch(dist2, dist))
                        {
                            ApplyFaceAppearance(patternFace, face.Appearance);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks one appearance for the whole hole from its thread or its diameter tolerance. It
        /// then recolours chosen faces for a toleranced flat-bottom depth, a countersink, a
        /// counterbore or a spot face. Any exception inside is written to LogText instead of being
        /// thrown.
        /// </summary>
        public static void BohrungEinfärben(Inventor.HoleFeature oHole, List<Inventor.Face> patternFaces = null)
        {
            Inventor.Document document = (Inventor.Document)oHole.Parent.Document;
            Inventor.Application app = (Inventor.Application)oHole.Application;
            // The colour assignments are loaded once and then kept in a static field shared by all
            // calls.
            if (FrmBohrungsfav.colorAssignments == null)
            {
                FrmBohrungsfav.colorAssignments = FendaDor.FrmBohrungsFavFarbenVerwalten.FarbzuweisungenImportieren();
            }
            try
            {
                Inventor.Asset asset = null;
                // num is the reference diameter for the countersink test below: the minor diameter
                // for a tapped hole with HoleTapInfo, the hole diameter for a plain hole. For a
                // tapped hole with another tap info type it stays infinite, num / 10 is then
                // infinite too, and no countersink face is coloured.
                double num = Double.PositiveInfinity;
                LogText = LogText + oHole.Name + StringTable.hvk(196004);
                if (oHole.Tapped)
                {
                    if (oHole.TapInfo is Inventor.HoleTapInfo holeTapInfo)
                    {
                        // The list of known thread designations is built on first use and shared
                        // through a static field.
                        if (FrmBohrungsfav.KnownThreadDesignations == null)
                        {
                            FrmBohrungsfav.KnownThreadDesignations = new List<string> { StringTable.hvk(196015), StringTable.hvk(195939), StringTable.hvk(195957), StringTable.hvk(195967), StringTable.hvk(195840), StringTable.hvk(195850), StringTable.hvk(195868), StringTable.hvk(195867), StringTable.hvk(195885), StringTable.hvk(195895), StringTable.hvk(195902), StringTable.hvk(196295), StringTable.hvk(196302), StringTable.hvk(196304), StringTable.hvk(196319), StringTable.hvk(196324), StringTable.hvk(196321), StringTable.hvk(196329), StringTable.hvk(196337), StringTable.hvk(196345), StringTable.hvk(196225), StringTable.hvk(196234), StringTable.hvk(196240), StringTable.hvk(196254), StringTable.hvk(196262), StringTable.hvk(196270), StringTable.hvk(196278), StringTable.hvk(196284), StringTable.hvk(196282), StringTable.hvk(196162), StringTable.hvk(196170), StringTable.hvk(196176), StringTable.hvk(196190), StringTable.hvk(196198), StringTable.hvk(196206), StringTable.hvk(196212), StringTable.hvk(196210), StringTable.hvk(196218), StringTable.hvk(196098), StringTable.hvk(196104) };
                        }
                        num = (double)holeTapInfo.MinorDiameterMin;
                        // The first favourite line whose trimmed text occurs in the upper-cased
                        // thread type identifier, and whose nominal size parses as a number,
                        // chooses between two appearances by whether the thread designation is in
                        // the known list. Only the identifier is upper-cased, so a favourite line
                        // is compared exactly as written. A line that matches but whose size does
                        // not parse leaves asset null, and the search goes on with the next line.
                        using (List<string>.Enumerator enumerator2 = GetFavoriteLines().GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                string c = enumerator2.Current;
                                if (holeTapInfo.ThreadTypeIdentifier.ToUpper().Contains(c.Trim()))
                                {
                                    LogText += StringTable.hvk(196118);
                                    if (double.TryParse(CommonLib.Formatting.FixNumberDecimalSeparator(holeTapInfo.NominalSize), out var result4))
                                    {
                                        LogText = LogText + StringTable.hvk(196137) + holeTapInfo.CustomThreadDesignation + StringTable.hvk(196148);
                                        if (FrmBohrungsfav.KnownThreadDesignations.Contains(holeTapInfo.ThreadDesignation))
                                        {
                                            asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(196151), 11030));
                                            break;
                                        }
                                        asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(196585), 11031));
                                        break;
                                    }
                                }
                            }
                        }
                        // Without a favourite match, the colour assignments are filtered by the
                        // thread type identifier. Exactly one hit gives an appearance named after
                        // the identifier itself; zero or several hits fall back to the default
                        // thread appearance.
                        if (asset == null)
                        {
                            if (FrmBohrungsfav.colorAssignments.Select(StringTable.hvk(196458) + holeTapInfo.ThreadTypeIdentifier + StringTable.hvk(192576)).Length == 1)
                            {
                                asset = CreateAppearance(app, document, holeTapInfo.ThreadTypeIdentifier);
                            }
                            else
                            {
                                asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(192631), 11032));
                            }
                        }
                    }
                    else
                    {
                        // Tap info of any other type gets the same fallback appearance.
                        asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(192631), 11032));
                    }
                    // This appearance covers the whole hole; the type-specific steps below then
                    // overwrite selected faces.
                    if (asset != null)
                    {
                        ApplyHoleAppearance(oHole, asset);
                        LogText = LogText + StringTable.hvk(192520) + IT2023Translate.Translator.Translate(StringTable.hvk(192522), 10971, asset.DisplayName);
                    }
                }
                else
                {
                    num = (double)oHole.HoleDiameter.Value;
                    // For a plain hole the colour comes from the tolerance on the hole diameter;
                    // when no appearance results, the hole is left as it was.
                    asset = GetToleranceAppearance(app, document, oHole.HoleDiameter.Tolerance);
                    if (asset != null)
                    {
                        ApplyHoleAppearance(oHole, asset);
                        LogText = LogText + StringTable.hvk(192520) + IT2023Translate.Translator.Translate(StringTable.hvk(192522), 10971, asset.DisplayName);
                    }

                    // The cast to DistanceExtent is reached only after the extent type check,
                    // because && stops at the first false operand. When the depth carries a
                    // non-default tolerance, the second face list that SplitHoleFaces returns for
                    // the hole diameter gets its own appearance.
                    if (oHole.FlatBottom && oHole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent && ((Inventor.DistanceExtent)oHole.Extent).Distance.Tolerance.ToleranceType != Inventor.ToleranceTypeEnum.kDefaultTolerance)
                    {
                        asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(192558), 11034));
                        if (asset != null)
                        {
                            SplitHoleFaces(oHole, (double)oHole.HoleDiameter.Value, out var faces, out var list);
                            foreach (Inventor.Face item in list)
                            {
                                ApplyFaceAppearance(item, asset);
                                LogText = LogText + StringTable.hvk(192520) + IT2023Translate.Translator.Translate(StringTable.hvk(192960), 10972, asset.DisplayName);
                            }
                        }
                    }
                }

                // The hole-type branches run after the base colour, so their face appearances
                // replace it on the faces they touch.
                if (oHole.HoleType == Inventor.HoleTypeEnum.kCounterSinkHole)
                {
                    foreach (Inventor.Face face in oHole.Faces)
                    {
                        if (!(face.Geometry is Inventor.Cone))
                        {
                            continue;
                        }
                        foreach (Inventor.Edge edge in face.Edges)
                        {
                            try
                            {
                                // A cone face counts as the countersink only if one of its
                                // circular edges has a diameter above a tenth of num and matches
                                // the countersink diameter, which leaves out the drill-point cone.
                                // Edges whose geometry cannot be read are skipped.
                                if (edge.Geometry is Inventor.Circle circle && 2.0 * circle.Radius > num / 10.0 && DimensionsMatch(2.0 * circle.Radius, (double)oHole.CSinkDiameter.Value))
                                {
                                    // A new appearance is requested for each qualifying cone face,
                                    // and the edge loop stops at the first qualifying edge.
                                    asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(193002), 11010));
                                    ApplyFaceAppearance(face, asset);
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else if (oHole.HoleType == Inventor.HoleTypeEnum.kCounterBoreHole)
                {
                    // The counterbore diameter splits the hole faces into two lists: the first
                    // gets the diameter colour, the second the depth colour.
                    double result5 = (double)oHole.CBoreDiameter.Value;
                    SplitHoleFaces(oHole, result5, out var cBoreFaces, out var cBoreDepthFaces);
                    // An untoleranced counterbore diameter gets a fixed appearance, and a
                    // toleranced one gets its colour from the tolerance; the depth below follows
                    // the same rule.
                    if (oHole.CBoreDiameter.Tolerance.ToleranceType == Inventor.ToleranceTypeEnum.kDefaultTolerance)
                    {
                        asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(193010), 11035));
                    }
                    else
                    {
                        asset = GetToleranceAppearance(app, document, oHole.CBoreDiameter.Tolerance);
                    }
                    if (asset != null)
                    {
                        foreach (Inventor.Face item2 in cBoreFaces)
                        {
                            ApplyFaceAppearance(item2, asset);
                        }
                        // The log line is written only when faces were found, although the
                        // appearance is created either way.
                        if (cBoreFaces.Count > 0)
                        {
                            LogText = LogText + StringTable.hvk(192520) + IT2023Translate.Translator.Translate(StringTable.hvk(193017), 10973, asset.DisplayName);
                        }
                    }
                    if (oHole.CBoreDepth.Tolerance.ToleranceType == Inventor.ToleranceTypeEnum.kDefaultTolerance)
                    {
                        asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(193010), 11035));
                    }
                    else
                    {
                        asset = GetToleranceAppearance(app, document, oHole.CBoreDepth.Tolerance);
                    }
                    if (asset != null)
                    {
                        foreach (Inventor.Face item3 in cBoreDepthFaces)
                        {
                            ApplyFaceAppearance(item3, asset);
                        }
                        if (cBoreDepthFaces.Count > 0)
                        {
                            LogText = LogText + StringTable.hvk(192520) + IT2023Translate.Translator.Translate(StringTable.hvk(192941), 10974, asset.DisplayName);
                        }
                    }
                }
                else if (oHole.HoleType == Inventor.HoleTypeEnum.kSpotFaceHole)
                {
                    // For a spot face only the second list from the split is coloured, with the
                    // same appearance as the toleranced flat bottom. The log entry is written even
                    // when that list is empty.
                    double result3 = (double)oHole.SpotFaceDiameter.Value;
                    SplitHoleFaces(oHole, result3, out var spotFaces, out var spotFaces2);
                    asset = CreateAppearance(app, document, IT2023Translate.Translator.Translate(StringTable.hvk(192558), 11034));
                    if (asset != null)
                    {
                        foreach (Inventor.Face item4 in spotFaces2)
                        {
                            ApplyFaceAppearance(item4, asset);
                        }
                        LogText = LogText + StringTable.hvk(192856) + IT2023Translate.Translator.Translate(StringTable.hvk(192830), 10975, asset.DisplayName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes into the log, and colours applied before the
                // failure stay in place.
                LogText = LogText + IT2023Translate.Translator.Translate(StringTable.hvk(193248), 10976) + ex.ToString();
            }
            // This closing text is appended both on success and after a caught exception.
            LogText += StringTable.hvk(196148);
        }

        /// <summary>
        /// Builds a signature for matching a face with its patterned copy: a geometry name and up
        /// to three numbers. Face.Edges is indexed from 1, so Edges[1] and Edges[2] are the first
        /// and second edge. A shape not covered by the branches below keeps null in all four
        /// outputs.
        /// </summary>
        private static void GetFaceGeometry(Inventor.Face face, out string geometryName, out double? r1, out double? r2, out double? dist)
        {
            geometryName = null;
            r1 = (r2 = (dist = null));
            if (face.Geometry is Inventor.Cylinder cylinder)
            {
                // A cylinder counts only with exactly two circular edges; r1 is its radius and
                // dist is the distance between the two edge centres, which is its length along the
                // axis.
                if (face.Edges.Count == 2 && face.Edges[1].Geometry is Inventor.Circle circle && face.Edges[2].Geometry is Inventor.Circle circle2)
                {
                    r1 = cylinder.Radius;
                    dist = circle.Center.DistanceTo(circle2.Center);
                    geometryName = StringTable.hvk(194438);
                }
            }
            else if (face.Geometry is Inventor.Plane && face.Edges.Count == 2 && face.Edges[1].Geometry is Inventor.Circle circle3 && face.Edges[2].Geometry is Inventor.Circle circle4)
            {
                // Two circles on a plane count only when concentric within 0.0001, which describes
                // a flat ring. A plane with two non-concentric circles ends with a null name and
                // does not fall through to the single-circle case.
                if (circle3.Center.DistanceTo(circle4.Center) < 0.0001)
                {
                    r1 = circle3.Radius;
                    r2 = circle4.Radius;
                    geometryName = StringTable.hvk(194447);
                }
            }
            else if (face.Geometry is Inventor.Cone)
            {
                // For a cone, r1 and one point come from the last circular edge found, and the
                // other point from the start vertex of the last edge with an unknown curve type.
                // dist is set only when both points were found, but the name is set in every case.
                Inventor.Point point = null;
                Inventor.Point point2 = null;
                foreach (Inventor.Edge edge in face.Edges)
                {
                    if (edge.Geometry is Inventor.Circle circle5)
                    {
                        r1 = circle5.Radius;
                        point = circle5.Center;
                    }
                    else if (edge.CurveType == Inventor.CurveTypeEnum.kUnknownCurve)
                    {
                        point2 = edge.StartVertex.Point;
                    }
                }

                if (point != null && point2 != null)
                {
                    dist = point.DistanceTo(point2);
                }
                geometryName = StringTable.hvk(194452);
            }
            else if (face.Geometry is Inventor.Plane && face.Edges.Count == 1 && face.Edges[1].Geometry is Inventor.Circle circle6)
            {
                r1 = circle6.Radius;
                geometryName = StringTable.hvk(194449);
            }
        }

        /// <summary>
        /// Two nulls count as equal, so a dimension that a shape does not use never blocks a match,
        /// while a null against a value never matches. Otherwise the values must differ by less
        /// than 0.0001: 0.40000 and 0.40005 match, 0.4 and 0.4002 do not.
        /// </summary>
        private static bool DimensionsMatch(double? d1, double? d2)
        {
            if (!d1.HasValue && !d2.HasValue)
            {
                return true;
            }
            if (!d1.HasValue || !d2.HasValue)
            {
                return false;
            }
            return Math.Abs(d1.Value - d2.Value) < 0.0001;
        }
    }
}
