/*
 * Gathers sheet-metal figures from an Inventor part and writes them into one DataRow.
 * ExportSheetMetalInfo fills a shared dictionary in two passes: blechinfosAuslesen adds the
 * flat-pattern sizes and thickness, and ipropertiesAuslesen adds laser lengths, contour and punch
 * counts, bend counts and the height check. The second pass changes the flat pattern's punch
 * display and suppresses emboss features while it measures, and restores both in a finally block.
 * stanzungenZaehlen walks the model browser to count hole and punch-tool features, multiplying
 * them through the rectangular, circular and mirror patterns that use them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

internal class SheetMetalExporter
{
    /// <summary>
    /// The cast to PartDocument throws for any other document type. Both readers add to the same
    /// dictionary with Add, so their keys must not overlap or the second Add throws.
    /// </summary>
    public static void ExportSheetMetalInfo(Inventor.Document doc, DataRow dtRow)
    {
        Inventor.PartDocument oDoc = (Inventor.PartDocument)doc;
        var neueInfoEintraege = new Dictionary<string, string>();

        //Abwicklungsmaße
        blechinfosAuslesen(oDoc, neueInfoEintraege);

        //Laser-, Biege- und Stanzdaten
        ipropertiesAuslesen(oDoc, neueInfoEintraege);

        // Each collected key and value is passed to BomTableBuilder.SetOptionalValue with the
        // target row, in the dictionary's enumeration order.
        foreach (var eintrag in neueInfoEintraege)
        {
            BomTableBuilder.SetOptionalValue(dtRow, eintrag.Key, eintrag.Value);
        }
    }

    /// <summary>
    /// Adds three entries only when the subtype matches and a flat pattern exists, and adds nothing
    /// otherwise.
    /// </summary>
    private static void blechinfosAuslesen(Inventor.PartDocument partDoc, Dictionary<string, string> blechinfos)
    {
        if (partDoc.SubType != StringTable.hvk(34546))
        {
            return;
        }

        // These locals act as fixed settings: Descending puts the largest size first, and the two
        // flags choose the plain rounding branch and the empty suffix.
        SortMode positionIndexXYZ = SortMode.Descending;
        bool rundeAufXStellen = false;
        int AnzahlNachkommastellen = 2;
        bool hohleAbwicklungsMaßeDirekt = false;
        string schluesselHoehe = StringTable.hvk(44229);
        string schluesselBreite = StringTable.hvk(44235);
        string schluesselDicke = StringTable.hvk(44264);

        var abwicklungsmasse = new List<double>();
        string zusatz = "";

        Inventor.SheetMetalComponentDefinition sheetMetalComponentDefinition = (Inventor.SheetMetalComponentDefinition)partDoc.ComponentDefinition;
        if (!(sheetMetalComponentDefinition.FlatPattern is null))
        {
            // PropertySets is indexed from 1, so this is the document's third property set.
            var partPropSet = partDoc.PropertySets[3];
            var unitsOfMeasure = partDoc.UnitsOfMeasure;
            // Both flat-pattern sizes are evaluated from the property expressions in the unit
            // named by the same string as the thickness, so the three values share one scale
            // before the factor of 10.
            double dblChargenmassehoehe = (double)unitsOfMeasure.GetValueFromExpression(partPropSet[StringTable.hvk(44286)].Expression, StringTable.hvk(44168));
            double dblChargenmassebreite = (double)unitsOfMeasure.GetValueFromExpression(partPropSet[StringTable.hvk(44212)].Expression, StringTable.hvk(44168));
            double dblBlechdicke = (double)unitsOfMeasure.GetValueFromExpression(sheetMetalComponentDefinition.Thickness.Expression, StringTable.hvk(44168));

            if (rundeAufXStellen)
            {
                // Adds 5·10^(-n-1) − 10^(-n-2) before rounding, which lifts almost any remainder
                // to the next step. With n = 2 the offset is 0.0049, so 12.341 becomes 12.3459 and
                // rounds to 12.35, while 12.34 becomes 12.3449 and stays 12.34.
                dblChargenmassehoehe = Math.Round(dblChargenmassehoehe * 10 + 5 * Math.Pow(10.0, -AnzahlNachkommastellen - 1) - Math.Pow(10.0, -AnzahlNachkommastellen - 2), AnzahlNachkommastellen);
                dblChargenmassebreite = Math.Round(dblChargenmassebreite * 10 + 5 * Math.Pow(10.0, -AnzahlNachkommastellen - 1) - Math.Pow(10.0, -AnzahlNachkommastellen - 2), AnzahlNachkommastellen);
                // Thickness is always rounded to one decimal, whichever branch runs.
                dblBlechdicke = Math.Round(dblBlechdicke * 10, 1);
            }
            else
            {
                dblChargenmassehoehe = Math.Round(dblChargenmassehoehe * 10, AnzahlNachkommastellen);
                dblChargenmassebreite = Math.Round(dblChargenmassebreite * 10, AnzahlNachkommastellen);
                dblBlechdicke = Math.Round(dblBlechdicke * 10, 1);
            }

            abwicklungsmasse = new List<double>(3);
            // SetCount makes the list's length 3, so the span from AsSpan covers three slots;
            // without it the span would be empty and the index writes would throw.
            CollectionsMarshal.SetCount(abwicklungsmasse, 3);
            var abwicklungsmasseSpan = CollectionsMarshal.AsSpan(abwicklungsmasse);
            abwicklungsmasseSpan[0] = dblChargenmassehoehe;
            abwicklungsmasseSpan[1] = dblChargenmassebreite;
            abwicklungsmasseSpan[2] = dblBlechdicke;

            // sortAbwicklungsmasse sorts this list in place, so afterwards the three variables
            // take their values from the returned array rather than from their own earlier values.
            double[] sortierteMasse = sortAbwicklungsmasse(positionIndexXYZ, abwicklungsmasse);
            dblChargenmassehoehe = sortierteMasse[0];
            dblChargenmassebreite = sortierteMasse[1];
            dblBlechdicke = sortierteMasse[2];

            if (hohleAbwicklungsMaßeDirekt)
            {
                zusatz = StringTable.hvk(44103);
            }

            // Numbers are formatted with the current culture, so the decimal separator follows the
            // machine's settings.
            blechinfos.Add(schluesselHoehe, $"{dblChargenmassehoehe}{zusatz}");
            blechinfos.Add(schluesselBreite, $"{dblChargenmassebreite}{zusatz}");
            blechinfos.Add(schluesselDicke, $"{dblBlechdicke}{zusatz}");
        }
    }

    /// <summary>
    /// Any part whose definition is not sheet metal, or that has no flat pattern, returns before
    /// adding any entries.
    /// </summary>
    private static void ipropertiesAuslesen(Inventor.PartDocument partDoc, Dictionary<string, string> blechinfos)
    {
        bool rundeAufXStellen = false;
        int nachkommastellen = 2;
        bool hohleAbwicklungsmaßeDirekt = false;
        int anzahlStanzungen = 0;
        int stanzungen = 0;
        int stanzungenInnerhalb = 0;
        int konturenInnerhalb = 0;
        int gesamtStanzungen = 0;
        double lasermassInnerhalb = 0;
        double lasermassAußenKontur = 0;
        var gravurenAnzahl = new Dictionary<string, int>();
        int imgM = 2;

        if (partDoc.ComponentDefinition is not Inventor.SheetMetalComponentDefinition)
        {
            return;
        }

        var stkBlech = (Inventor.SheetMetalComponentDefinition)partDoc.ComponentDefinition;
        var oFlatPattern = stkBlech.FlatPattern;
        if (oFlatPattern is null)
        {
            return;
        }
        // Punches are shown only as centre marks while the loops are counted; the previous setting
        // is kept so the finally block can put it back.
        var oldStanzung = oFlatPattern.PunchRepresentationType;
        oFlatPattern.PunchRepresentationType = Inventor.PunchRepresentationTypeEnum.kCenterMarkOnlyRepresentation;

        //Alle Prägungen unterdrücken, für korrekte Zählung der Laserkonturen innnerhalb unabhänig von Settingeinstellungen
        var gravurenUnterdrueckt = new List<Inventor.EmbossFeature>();
        double imgd;
        int anzahlBiegungen, anzahlBiegungenUp, anzahlBiegungenDown;
        try
        {
        // Only features that were unsuppressed are remembered, so the restore step unsuppresses
        // just these and leaves features that were already suppressed as they were.
        foreach (Inventor.EmbossFeature embossFeature in stkBlech.Features.EmbossFeatures)
        {
            try
            {
                if (!embossFeature.Suppressed)
                {
                    embossFeature.Suppressed = true;
                    gravurenUnterdrueckt.Add(embossFeature);
                }
            }
            catch { }
        }

        // Uses 2 decimals; the result is either the thickness times 10 or −1.
        imgd = pruefeExplizierteHoehe(imgM, stkBlech, oFlatPattern);

        biegungenZaehlen(oFlatPattern, out anzahlBiegungen, out anzahlBiegungenUp, out anzahlBiegungenDown);

        // Each value is how many copies of that feature exist once patterns and mirrors are taken
        // into account.
        var stan = stanzungenZaehlen(stkBlech);

        foreach (var feature in stan)
        {
            try
            {
                if (feature.Key is Inventor.HoleFeature loch)
                {
                    // Tapped holes count towards both stanzungen and gesamtStanzungen; plain holes
                    // count only towards stanzungen. Both kinds take their circumference out of
                    // the inner laser length.
                    if (!hohleAbwicklungsmaßeDirekt)
                    {
                        if (loch.Tapped)
                        {
                            //Löcher mit Gewinde zählen
                            gesamtStanzungen += loch.HoleCenterPoints.Count * feature.Value;
                            stanzungen += loch.HoleCenterPoints.Count * feature.Value;

                            var tapInfo = (Inventor.HoleTapInfo)loch.TapInfo;
                            // When the tap info gives no minor diameter, the hole is still counted
                            // but nothing is subtracted.
                            if (tapInfo.MinorDiameterMin != null)
                            {
                                // Tapped holes subtract the minor diameter's circumference because
                                // the laser cuts the core hole. As in the plain-hole branch this
                                // value is multiplied by 10.
                                var circumferenceHole = loch.HoleCenterPoints.Count * feature.Value * (double)tapInfo.MinorDiameterMin * Math.PI * 10;
                                lasermassInnerhalb -= circumferenceHole;
                            }
                        }
                        else
                        {
                            //normale Löcher
                            var circumferenceHole = loch.HoleCenterPoints.Count * feature.Value * (double)loch.HoleDiameter.Value * Math.PI * 10;
                            lasermassInnerhalb -= circumferenceHole;
                            stanzungen += loch.HoleCenterPoints.Count * feature.Value;
                        }
                    }
                    else
                    {
                        // In this branch only tapped holes are counted, and only in
                        // gesamtStanzungen; the laser length is left unchanged.
                        if (loch.Tapped)
                        {
                            gesamtStanzungen += loch.HoleCenterPoints.Count * feature.Value;
                        }
                    }
                }
                else if (feature.Key is Inventor.PunchToolFeature ptf)
                {
                    //Prägungen
                    int anzahl = ptf.PunchCenterPoints.Count * feature.Value;
                    // Counts are summed per feature name, so two punch features with the same name
                    // share one entry.
                    if (!gravurenAnzahl.ContainsKey(ptf.Name))
                    {
                        gravurenAnzahl.Add(ptf.Name, anzahl);
                    }
                    else
                    {
                        gravurenAnzahl[ptf.Name] += anzahl;
                    }
                    anzahlStanzungen += anzahl;

                    foreach (Inventor.Face face in ptf.Faces)
                    {
                        // Each face that carries thread infos adds the copy count once, so a punch
                        // with two threaded faces in 3 copies adds 6.
                        if (!(face.ThreadInfos is null))
                        {
                            //Flächen mit Gewinde zählen
                            gesamtStanzungen += feature.Value;
                        }
                    }
                }
            }
            catch { }
        }

        //Lasermaße Außenkontur mit Innenkontur
        foreach (Inventor.EdgeLoop edgeLoop in oFlatPattern.BottomFace.EdgeLoops)
        {
            // If more than one loop reports as outer, the last one replaces the earlier value;
            // inner loops are summed and counted.
            if (edgeLoop.IsOuterEdgeLoop)
            {
                lasermassAußenKontur = Math.Round(oEdgeLoopLaenge(edgeLoop) * 10, nachkommastellen);
            }
            else
            {
                // Every inner loop adds its length here, including those from holes, whose
                // circumferences were subtracted above, so the net inner length leaves the holes
                // out.
                lasermassInnerhalb += Math.Round(oEdgeLoopLaenge(edgeLoop) * 10, nachkommastellen);
                konturenInnerhalb++;
            }
        }
        lasermassInnerhalb = Math.Round(lasermassInnerhalb, nachkommastellen);
        // Inner loops that are not holes. Example: 5 inner loops and 3 counted holes give 2.
        stanzungenInnerhalb = konturenInnerhalb - stanzungen;
        }
        finally
        {
            //wiederherstellen der gelöschten Settings
            oFlatPattern.PunchRepresentationType = oldStanzung;
            //Alle Prägungen wieder aktivieren
            foreach (Inventor.EmbossFeature feature in gravurenUnterdrueckt)
            {
                feature.Suppressed = false;
            }
        }

        // Uses the same nudged rounding as the flat-pattern sizes, applied to values that are
        // already scaled by 10.
        if (rundeAufXStellen)
        {
            lasermassInnerhalb = Math.Round(lasermassInnerhalb + 5 * Math.Pow(10.0, -nachkommastellen - 1) - Math.Pow(10.0, -nachkommastellen - 2), nachkommastellen);
            lasermassAußenKontur = Math.Round(lasermassAußenKontur + 5 * Math.Pow(10.0, -nachkommastellen - 1) - Math.Pow(10.0, -nachkommastellen - 2), nachkommastellen);
        }
        else
        {
            lasermassInnerhalb = Math.Round(lasermassInnerhalb, nachkommastellen);
            lasermassAußenKontur = Math.Round(lasermassAußenKontur, nachkommastellen);
        }

        blechinfos.Add(StringTable.hvk(44339), lasermassAußenKontur.ToString());
        blechinfos.Add(StringTable.hvk(44658), lasermassInnerhalb.ToString());
        // The total is computed from the two rounded lengths, so it equals what the two separate
        // entries show.
        blechinfos.Add(StringTable.hvk(44732), (lasermassAußenKontur + lasermassInnerhalb).ToString());
        blechinfos.Add(StringTable.hvk(45049), stanzungenInnerhalb.ToString());
        blechinfos.Add(StringTable.hvk(45028), konturenInnerhalb.ToString());
        blechinfos.Add(StringTable.hvk(44568), anzahlBiegungen.ToString());
        blechinfos.Add(StringTable.hvk(44783), anzahlBiegungenUp.ToString());
        blechinfos.Add(StringTable.hvk(44630), anzahlBiegungenDown.ToString());
        blechinfos.Add(StringTable.hvk(44606), imgd.ToString());
        blechinfos.Add(StringTable.hvk(44766), stanzungen.ToString());
        blechinfos.Add(StringTable.hvk(44751), gesamtStanzungen.ToString());
        blechinfos.Add(StringTable.hvk(44697), anzahlStanzungen.ToString());

        // The engraving summary is added only when at least one punch-tool feature was counted;
        // each name is joined to its count, and the pairs are joined with a separator.
        if (gravurenAnzahl.Count > 0)
        {
            var gravurenStrings = new List<string>();
            foreach (var kvp in gravurenAnzahl)
            {
                gravurenStrings.Add($"{kvp.Key}{StringTable.hvk(44983)}{kvp.Value}");
            }
            blechinfos.Add(StringTable.hvk(44986), string.Join(StringTable.hvk(44908), gravurenStrings));
        }
    }

    /// <summary>
    /// Halves the number of flat bend results, so 8 results give 4 bends. Up and down are counted
    /// only for results not on the bottom face, and a result that throws is skipped.
    /// </summary>
    private static void biegungenZaehlen(Inventor.FlatPattern oFlatPattern, out int anzahlBiegungen, out int anzahlBiegungenUp, out int anzahlBiegungenDown)
    {
        anzahlBiegungen = oFlatPattern.FlatBendResults.Count / 2;
        anzahlBiegungenUp = 0;
        anzahlBiegungenDown = 0;

        foreach (Inventor.FlatBendResult flatBendResult in oFlatPattern.FlatBendResults)
        {
            try
            {
                if (!flatBendResult.IsOnBottomFace)
                {
                    if (flatBendResult.IsDirectionUp)
                    {
                        anzahlBiegungenUp += 1;
                    }
                    else
                    {
                        anzahlBiegungenDown += 1;
                    }
                }
            }
            catch (Exception) { }
        }

        return;
    }

    /// <summary>Prüft die Blechdicke gegen die Höhe der Abwicklung, -1 bei Abweichung</summary>
    private static double pruefeExplizierteHoehe(int NACHKOMMASTELLEN, Inventor.SheetMetalComponentDefinition oSMCD, Inventor.FlatPattern oFlatPattern)
    {
        // The expected height is the thickness times 10, rounded to the given number of decimals.
        double erg = Math.Round((double)oSMCD.Thickness.Value * 10, NACHKOMMASTELLEN);
        double maxOberflHoehe = 0, Hoehe = 0;
        double oberseiteZ = oFlatPattern.TopFace.PointOnFace.Z;
        // SurfaceBodies is indexed from 1. Only planar faces whose normal is almost parallel to Z
        // are measured, by their distance in Z from the top face.
        foreach (Inventor.Face oFace in oFlatPattern.SurfaceBodies[1].Faces)
        {
            Inventor.Plane oPlane = oFace.Geometry as Inventor.Plane;
            if (!(oPlane is null) && Math.Abs(oPlane.Normal.Z) > 0.9999)
            {
                Hoehe = Math.Abs(oFace.PointOnFace.Z - oberseiteZ);
                if (Hoehe > maxOberflHoehe)
                {
                    maxOberflHoehe = Hoehe;
                }
            }
        }
        // The greatest distance is scaled the same way and must lie within 0.01. Example:
        // thickness 0.2 gives 2.0; a largest distance of 0.2 returns 2.0, while 0.25 gives 2.5 and
        // returns −1.
        if (Math.Abs(erg - maxOberflHoehe * 10) > 0.01) { erg = -1; }
        return erg;
    }

    /// <summary>Liste mit Stanzungen, inklusive Einzelzählung von Musterobjekten</summary>
    private static Dictionary<Inventor.PartFeature, int> stanzungenZaehlen(Inventor.SheetMetalComponentDefinition blech)
    {
        // Each feature starts with a count of 1 for itself, and pattern copies are added in the
        // second loop.
        Dictionary<Inventor.PartFeature, int> countDict = new Dictionary<Inventor.PartFeature, int>();
        Inventor.Document oDoc = (Inventor.Document)blech.Document;
        Inventor.BrowserPane hauptmenue = null;

        foreach (Inventor.BrowserPane item in oDoc.BrowserPanes)
        {
            // The first pane whose internal name matches either string is used; if none matches,
            // the method returns null instead of a dictionary.
            if (item.InternalName == StringTable.hvk(41827) || item.InternalName == StringTable.hvk(41736))
            {
                hauptmenue = item;
                break;
            }
        }

        if (hauptmenue is null)
        {
            return null;
        }

        // BrowserNodes is indexed from 1, so this is the top node's second child, whose children
        // are scanned as the feature list.
        Inventor.BrowserNode gruppeFeatures = hauptmenue.TopNode.BrowserNodes[2];

        foreach (var bf in gruppeFeatures.BrowserNodes)
        {
            var subbf = (Inventor.NativeBrowserNodeDefinition)((Inventor.BrowserNode)bf).BrowserNodeDefinition;
            try
            {
                var obj = subbf.NativeObject;
                // Nodes without a native object throw, and the empty catch skips them, as it also
                // skips features that are already in the dictionary.
                if (!(obj is Inventor.HoleFeature || obj is Inventor.PunchToolFeature))
                {
                    continue;
                }

                var feature = obj as Inventor.PartFeature;
                // Suppressed or unhealthy holes and punches are not counted at all.
                if (!feature.Suppressed && feature.HealthStatus == Inventor.HealthStatusEnum.kUpToDateHealth)
                {
                    countDict.Add(feature, 1);
                }
            }
            catch { }
        }

        // The loop uses an index and ElementAt because the dictionary's values are changed inside
        // it while the keys stay the same.
        for (int index = 0; index < countDict.Count; index++)
        {
            Inventor.PartFeature quellFeature = countDict.ElementAt(index).Key;

            foreach (Inventor.BrowserNode item1 in gruppeFeatures.BrowserNodes) //Liste aller Features/Funktionen
            {
                try
                {
                    object objekt = ((Inventor.NativeBrowserNodeDefinition)item1.BrowserNodeDefinition).NativeObject;

                    if (objekt is Inventor.RectangularPatternFeature rectpattern)
                    {
                        if (rectpattern.Suppressed || rectpattern.HealthStatus != Inventor.HealthStatusEnum.kUpToDateHealth) { continue; }
                        if (istVerursacherRechteckmuster(rectpattern, quellFeature))
                        {
                            int multiplikator = 1, zahl;
                            foreach (Inventor.PartFeature parent in rectpattern.ParentFeatures)
                            {
                                multiplikatorErmitteln(countDict, quellFeature, parent, ref multiplikator);
                            }

                            // Starts at −1 because the source feature's own copy is already
                            // counted. Example: a hole in a pattern of 4 unsuppressed elements
                            // adds 3, giving 4. If a second pattern of 3 uses both the hole and
                            // that first pattern, its multiplier is 4 and it adds (3−1)·4 = 8, so
                            // the total is 1 + 3 + 8 = 12.
                            zahl = -1;
                            foreach (Inventor.FeaturePatternElement e in rectpattern.PatternElements)
                            {
                                if (!e.Suppressed) { zahl++; }
                            }
                            zahl = zahl * multiplikator;

                            countDict[quellFeature] = countDict[quellFeature] + zahl;
                        }
                    }
                    else if (objekt is Inventor.CircularPatternFeature circpattern)
                    {
                        if (circpattern.Suppressed || circpattern.HealthStatus != Inventor.HealthStatusEnum.kUpToDateHealth) { continue; }
                        if (istVerursacherKreismuster(circpattern, quellFeature))
                        {
                            int multiplikator = 1, zahl;
                            foreach (Inventor.PartFeature parent in circpattern.ParentFeatures)
                            {
                                multiplikatorErmitteln(countDict, quellFeature, parent, ref multiplikator);
                            }

                            zahl = -1;
                            foreach (Inventor.FeaturePatternElement e in circpattern.PatternElements)
                            {
                                if (!e.Suppressed) { zahl++; }
                            }
                            zahl = zahl * multiplikator;

                            countDict[quellFeature] = countDict[quellFeature] + zahl;
                        }
                    }
                    else if (objekt is Inventor.MirrorFeature symmpattern)
                    {
                        if (symmpattern.Suppressed || symmpattern.HealthStatus != Inventor.HealthStatusEnum.kUpToDateHealth) { continue; }
                        if (istVerursacherSpiegelung(symmpattern, quellFeature))
                        {
                            // A mirror that lists the feature as a parent adds its copies only
                            // when it is not a whole-body mirror.
                            if (!symmpattern.MirrorOfBody)
                            {
                                int multiplikator = 1, auszaehlung;
                                foreach (Inventor.PartFeature parent in symmpattern.ParentFeatures)
                                {
                                    multiplikatorErmitteln(countDict, quellFeature, parent, ref multiplikator);
                                }

                                auszaehlung = -1;
                                foreach (Inventor.FeaturePatternElement e in symmpattern.PatternElements)
                                {
                                    if (!e.Suppressed) { auszaehlung++; }
                                }
                                auszaehlung = auszaehlung * multiplikator;

                                countDict[quellFeature] = countDict[quellFeature] + auszaehlung;
                            }
                        }
                        else
                        {
                            // A whole-body mirror that keeps the original doubles the count, even
                            // though the feature is not one of its parents.
                            if (symmpattern.MirrorOfBody)
                            {
                                if (!symmpattern.Definition.RemoveOriginal) //Spiegel 3D-Modell
                                {
                                    countDict[quellFeature] = countDict[quellFeature] * 2;
                                }
                            }
                        }
                    }
                }
                catch { }
            }
        }

        return countDict;
    }

    /// <summary>Anzahl von Mustern mit allen Multiplikatoren von Mustern</summary>
    private static void multiplikatorErmitteln(Dictionary<Inventor.PartFeature, int> countList, Inventor.PartFeature quellFeature, Inventor.PartFeature patternFeature, ref int multiplikator)
    {
        if (patternFeature.Suppressed || patternFeature.HealthStatus != Inventor.HealthStatusEnum.kUpToDateHealth)
        {
            return;
        }

        if (patternFeature is Inventor.RectangularPatternFeature oRectPatternFeature)
        {
            if (istVerursacherRechteckmuster(oRectPatternFeature, quellFeature))
            {
                int zaehler = 0;
                foreach (Inventor.FeaturePatternElement oPatElement in oRectPatternFeature.PatternElements)
                {
                    if (!oPatElement.Suppressed) { zaehler++; }
                }
                // The zaehler > 0 check keeps a pattern whose elements are all suppressed from
                // setting the multiplier to zero.
                if (zaehler > 0) { multiplikator = multiplikator * zaehler; }
            }
        }
        else if (patternFeature is Inventor.CircularPatternFeature oCircPatternFeature)
        {
            if (istVerursacherKreismuster(oCircPatternFeature, quellFeature))
            {
                int zaehler = 0;
                foreach (Inventor.FeaturePatternElement oPatElement in oCircPatternFeature.PatternElements)
                {
                    if (!oPatElement.Suppressed) { zaehler++; }
                }
                if (zaehler > 0) { multiplikator = multiplikator * zaehler; }
            }
        }
        else if (patternFeature is Inventor.MirrorFeature oMirrorFeature)
        {
            if (istVerursacherSpiegelung(oMirrorFeature, quellFeature))
            {
                int zaehler = 0;
                foreach (Inventor.FeaturePatternElement oPatElement in oMirrorFeature.PatternElements)
                {
                    if (!oPatElement.Suppressed) { zaehler++; }
                }
                if (zaehler > 0) { multiplikator = multiplikator * zaehler; }
            }
            else
            {
                // A whole-body mirror that keeps the original doubles the stored count directly
                // instead of changing the multiplier.
                if (oMirrorFeature.MirrorOfBody)
                {
                    if (!oMirrorFeature.Definition.RemoveOriginal)
                    {
                        countList[quellFeature] = countList[quellFeature] * 2;
                    }
                }
            }
        }
    }

    /// <summary>ist das gefundene Feature der "Verursacher" dieses Musters</summary>
    private static bool istVerursacherRechteckmuster(Inventor.RectangularPatternFeature oRectPatternFeature, Inventor.PartFeature quellFeature)
    {
        // Compares the parents with ==, which tests reference identity for these interface types.
        // The same rule is used by the two helpers below.
        foreach (Inventor.PartFeature parent in oRectPatternFeature.ParentFeatures)
        {
            if (parent == quellFeature) { return true; }
        }
        return false;
    }

    /// <summary>ist das gefundene Feature der "Verursacher" dieses Musters</summary>
    private static bool istVerursacherKreismuster(Inventor.CircularPatternFeature oCircPatternFeature, Inventor.PartFeature quellFeature)
    {
        foreach (Inventor.PartFeature parent in oCircPatternFeature.ParentFeatures)
        {
            if (parent == quellFeature) { return true; }
        }
        return false;
    }

    /// <summary>ist das gefundene Feature der "Verursacher" dieses Musters</summary>
    private static bool istVerursacherSpiegelung(Inventor.MirrorFeature oMirrorFeature, Inventor.PartFeature quellFeature)
    {
        foreach (Inventor.PartFeature parent in oMirrorFeature.ParentFeatures)
        {
            if (parent == quellFeature) { return true; }
        }
        return false;
    }

    /// <summary>misst die Länge einer Kantenschleife</summary>
    private static double oEdgeLoopLaenge(Inventor.EdgeLoop oEdgeLoop)
    {
        double oEdgeLoopLaenge = 0;
        try
        {
            // Each edge adds its length from its first to its last parameter; an edge whose
            // evaluator throws adds nothing, and a failure while enumerating returns the sum so
            // far.
            foreach (Inventor.Edge edge in oEdgeLoop.Edges)
            {
                try
                {
                    Inventor.CurveEvaluator oCurveEvaluator = edge.Evaluator;
                    oCurveEvaluator.GetParamExtents(out double dblParamStart, out double dblParamEnd);
                    oCurveEvaluator.GetLengthAtParam(dblParamStart, dblParamEnd, out double dLength1);
                    oEdgeLoopLaenge = oEdgeLoopLaenge + dLength1;
                }
                catch { }
            }
        }
        catch { }

        return oEdgeLoopLaenge;
    }

    /// <summary>sortiert die Abwicklungsmasse entsprechend des angebenen Enums</summary>
    private static double[] sortAbwicklungsmasse(SortMode Sortieren, List<double> dd)
    {
        // Always reads the first three entries, so the list must hold at least three values.
        var erg = new double[3];
        if (Sortieren == SortMode.Unsorted)
        {
            erg[0] = dd[0];
            erg[1] = dd[1];
            erg[2] = dd[2];
        }
        else
        {
            // Sorts the caller's list in place, from smallest to largest.
            dd.Sort();
            if (Sortieren == SortMode.Ascending)
            {
                erg[0] = dd[0];
                erg[1] = dd[1];
                erg[2] = dd[2];
            }
            else if (Sortieren == SortMode.Descending)
            {
                erg[0] = dd[2];
                erg[1] = dd[1];
                erg[2] = dd[0];
            }
            else
            {
                // The fallback order is middle, smallest, largest; for example 120.5, 80, 2
                // becomes 80, 2, 120.5.
                erg[0] = dd[1];
                erg[1] = dd[0];
                erg[2] = dd[2];
            }
        }

        return erg;
    }

    /// <summary>
    /// Selects the order of the three values: Descending puts the largest first, Unsorted keeps the
    /// input order, and MiddleFirst uses the fallback order.
    /// </summary>
    private enum SortMode
    {
        Ascending,
        Descending,
        MiddleFirst,
        Unsorted
    }
}
