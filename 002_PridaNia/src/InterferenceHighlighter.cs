using System;
using Inventor;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using CommonTools;

/// <summary>
/// Hilfsklasse zur Visualisierung und Prüfung von Interferenzen im Kontext von
/// Komponenten in einer Inventor-Baugruppe.
///
/// Diese Klasse übernimmt drei zentrale Aufgaben:
/// 1. Markierung und Darstellung von Interferenzen in Inventor (inkl. transienter
///    Hervorhebung und Zuordnung der relevanten Geometrie-Proxies).
/// 2. Prüfung, ob eine Interferenz durch die Überdeckung zweier Gewinde-/Bohrungszylinder
///    erklärt wird (Vergleich der Überdeckungslängen mit den ermittelten Bohrungswerten).
/// 3. Bestimmung von Bohrlochinformationen (Tap Info) für eine gegebene Zylinderfläche.
///
/// Gefundene Interferenzen werden über die Client-Graphics der Baugruppe angezeigt.
/// </summary>
internal static class InterferenceHighlighter
{
    /// <summary>
    /// Globaler Graphics-Provider für die transiente Hervorhebung der Interferenzkörper
    /// </summary>
    public static CommonTools.ClientGraphicsLibrary HighlightGraphics;
    /// <summary>
    /// Aktives Inventor-Anwendungsobjekt
    /// </summary>
    static Inventor.Application thisApplicaction;
    /// <summary>
    /// Sammlung von Komponenten, die für die Interferenzanalyse in einem Verlauf
    /// berücksichtigt werden sollen (container während eines Markierungsvorgangs)
    /// </summary>
    static Inventor.ObjectCollection considerationCollection;
    /// <summary>
    /// This is backed by firstExec, which starts as false, so HighlightInterferences does nothing
    /// until it is set.
    /// </summary>
    public static bool IsHighlightEnabled { get => firstExec; set => firstExec = value; }

    static bool firstExec = false;
    /// <summary>
    /// Initialisiert die für die Visualization benötigten Objekte
    /// Kann erneut aufgerufen werden, um diese zurückzusetzen
    /// </summary>
    /// <param name="app">App in der das UI stattfindet</param>
    public static void Initialize(Inventor.Application app)
    {
        thisApplicaction = app;

        // Calling Initialize again replaces the collection and drops earlier selections.
        considerationCollection = thisApplicaction.TransientObjects.CreateObjectCollection();

        // Eigens für den Task gewählte Markierungsfarbe vom gewünschten Typ erstellen
        HighlightGraphics = new ClientGraphicsLibrary(thisApplicaction, StringTable.hvk(14220), false)
        {
            HighlightColor = thisApplicaction.TransientObjects.CreateColor(255, 0, 0)
        };
    }
    /// <summary>
    /// Leert die Sammlung der für die Interferenzanalyse betrachteten Komponenten
    /// </summary>
    public static void ClearSelection()
    {
        considerationCollection.Clear();
    }
    /// <summary>
    /// Leert die Sammlung der betrachteten Komponenten, löscht alle transienten
    /// Hervorhebungen und aktualisiert die Ansicht
    /// </summary>
    public static void ClearHighlights()
    {
        considerationCollection.Clear();
        HighlightGraphics.DeleteGraphicNodes(true);
        thisApplicaction.ActiveView.Update();
    }
    /// <summary>
    /// Fügt eine Komponente zur Betrachtungs-Sammlung hinzu (bspw. einbezogene Teile bei Interferenzanalyse)
    /// </summary>
    /// <param name="c">Komponente die hinzugefügt werden soll</param>
    public static void AddOccurrence(Inventor.ComponentOccurrence c)
    {
        considerationCollection.Add(c);
    }
    /// <summary>
    /// Berechnet eine Interferenzanalyse zwischen den als Konsideration markierten
    /// Komponenten (considerationCollection) und den übrigen Komponenten der bearbeiteten
    /// Baugruppe und zeigt die gefundenen Interferenzen an
    /// </summary>
    /// <param name="targetEdgeProxyList">Liste der relevanten Edges der aktuell betrachteten HoleFeatures der Normteile</param>
    public static void HighlightInterferences(List<Inventor.EdgeProxy> targetEdgeProxyList)
    {
        if(!IsHighlightEnabled)
        {
            return;
        }

        // Lösche vorher, ansonsten wird das Ergebnis überlagern
        HighlightGraphics.DeleteGraphicNodes(true);

        AssemblyComponentDefinition asmCompDef = ((AssemblyDocument)thisApplicaction.ActiveDocument).ComponentDefinition;
        AssemblyComponentDefinition asmOccurProxies = ((AssemblyDocument)thisApplicaction.ActiveEditDocument).ComponentDefinition;
        
        // Alle nicht betrachteten Occurrences bzw. deren Proxies zusammenstellen
        ObjectCollection occurrenceProxies = thisApplicaction.TransientObjects.CreateObjectCollection();
        
        foreach (ComponentOccurrence c in asmOccurProxies.Occurrences)
        {
            // Considered occurrences are left out, so they are tested only against the other
            // occurrences.
            if (!considerationCollection.Contains(c))
            {
                // When an occurrence is active, its proxy for c is added in addition to c itself.
                if (asmCompDef.ActiveOccurrence != null)
                {
                    asmCompDef.ActiveOccurrence.CreateGeometryProxy(c, out var ProxyTmpObject);

                    if (ProxyTmpObject is ComponentOccurrenceProxy ProxyTmpObjectOcc)
                    {
                        occurrenceProxies.Add(ProxyTmpObjectOcc); // Occurrence Proxys (Unterbaugruppen) Hinzufügen
                    }
                }

                if (c is ComponentOccurrenceProxy cCompOccProxy) // Andernfalls Occurrence Proxy
                {
                    occurrenceProxies.Add(cCompOccProxy);
                }
                else // Wenn das Bauteil nicht in einer Unterbaugruppe enthalten ist, gibts kein Proxy zu erstellen
                {
                    occurrenceProxies.Add(c);
                }
            }
        }

        InterferenceResults interferenceResults = null;

        try
        {
            // Any failure leaves the results null, and then nothing is highlighted.
            interferenceResults = asmOccurProxies.AnalyzeInterference(considerationCollection, occurrenceProxies);
        }
        catch { }

        // Anzeigen der Interferenzen falls vorhanden
        if (interferenceResults != null)
        {
            foreach (InterferenceResult interferenceResult in interferenceResults)
            {
                SurfaceBody interferenceBody = interferenceResult.InterferenceBody;

                // Results in which an occurrence clashes with itself are skipped.
                if (interferenceResult.OccurrenceOne != interferenceResult.OccurrenceTwo)
                {
                    if (asmCompDef.ActiveOccurrence != null)
                    {
                        // While editing inside an active occurrence, the body is moved into
                        // top-level space before it is checked and shown.
                        thisApplicaction.TransientBRep.Transform(interferenceBody, asmCompDef.ActiveOccurrence.Transformation);
                    }

                    // Nur Interferenzen hervorheben, die nicht durch eine Gewindeüberdeckung erklärt werden
                    if (!FindeOkklusionIndikatoren(asmCompDef, interferenceBody, targetEdgeProxyList))
                    {
                        // The node's display name is the two occurrence names joined together.
                        // RemoveGraphicsFor matches by substring on this name, so it removes
                        // clashes from either side.
                        HighlightGraphics.Colorize(interferenceBody, null, null, interferenceResult.OccurrenceOne.Name + interferenceResult.OccurrenceTwo.Name);
                        thisApplicaction.ActiveView.Update();
                    }
                }
            }
        }

    }

    /// <summary>
    /// Prüft anhand der Zylinderflächen im Bereich eines Interferenzkörpers, ob die Interferenz
    /// durch die Überdeckung zweier Gewinde-/Bohrungszylinder erklärt wird
    /// </summary>
    /// <param name="assmDef">aktuelle Assemblierung</param>
    /// <param name="interferenceBody">Interferenzkörper in Szenengeometrie</param>
    /// <param name="targetEdgeProxyList">Liste mit Kanten des betrachteten HoleFeatures</param>
    /// <returns>true, wenn die Überdeckungslänge unter beiden ermittelten Bohrungswerten liegt</returns>
    static bool FindeOkklusionIndikatoren(AssemblyComponentDefinition assmDef, SurfaceBody interferenceBody, List<EdgeProxy> targetEdgeProxyList)
    {
        // Any exception during the check counts as not explained, so the interference is
        // highlighted.
        try
        {
            Face gewindeCylinderFace = null;
            Face smallestCylinderFace = null;
            double sucheKurzeCylinderLaenge = -1;
            double sucheKurzeCylinderRadius = -1;

            double SucheKurzeLinie1 = -1;
            double SucheKurzeLinie2 = -1;

            Box interferenceRangeBox = interferenceBody.RangeBox;
            double diagonalLength = interferenceRangeBox.MinPoint.DistanceTo(interferenceRangeBox.MaxPoint);

            Inventor.Point interferenceCenterPoint = thisApplicaction.TransientGeometry.CreatePoint(
                (interferenceRangeBox.MinPoint.X + interferenceRangeBox.MaxPoint.X) / 2,
                (interferenceRangeBox.MinPoint.Y + interferenceRangeBox.MaxPoint.Y) / 2,
                (interferenceRangeBox.MinPoint.Z + interferenceRangeBox.MaxPoint.Z) / 2);

            SelectionFilterEnum[] filter = new SelectionFilterEnum[] { SelectionFilterEnum.kPartFaceCylindricalFilter };

            // The document is updated before the point search.
            thisApplicaction.ActiveDocument.Update();

            // The search radius is just under half the box diagonal, so it stays inside the box's
            // bounding sphere. For example, a diagonal of 10 gives a radius of about 4.975.
            ObjectsEnumerator objEnum = assmDef.FindUsingPoint(interferenceCenterPoint, ref filter, diagonalLength / 2.01, true);

            List<Face> cylinderFaces = new List<Face>();

            Box intersectRange = interferenceBody.PreciseRangeBox;
            foreach (object o in objEnum)
            {
                if (o is Face f)
                {
                    if (f.Geometry is Cylinder)
                    {
                        Box faceRange = f.Evaluator.RangeBox;
                        // Only cylinders whose range overlaps the precise range of the
                        // interference body are kept.
                        if (!intersectRange.IsDisjoint(faceRange))
                        {
                            cylinderFaces.Add(f);
                        }
                    }
                }
            }

            object szenenZylinderTapInfo = null;
            object szenenGewindezylinderTapInfo = null;

            foreach (Face Szenenzylinder in cylinderFaces)
            {
                ObjectCollection threadInfos = Szenenzylinder.ThreadInfos;

                if (threadInfos != null && threadInfos.Count > 0) // wenn kein Gewinde, keine ThreadInfos vorhanden
                {
                    // ThreadInfos is a COM collection and starts at index 1.
                    object threadInfo = Szenenzylinder.ThreadInfos[1];

                    if (threadInfo != null)
                    {
                        // Erste gefundene ThreadInfo merken, alle weiteren als Gegenstück
                        if (szenenZylinderTapInfo == null)
                        {
                            // The first thread info found is kept here. Each later one overwrites
                            // the counterpart, so the last one found wins.
                            szenenZylinderTapInfo = threadInfo;
                        }
                        else
                        {
                            szenenGewindezylinderTapInfo = threadInfo;
                        }

                        // Which face becomes the threaded face and which the plain face depends on
                        // this member. Later faces of the same kind replace earlier ones.
                        if (ReadMember(threadInfo, StringTable.hvk(14157)))
                        {
                            gewindeCylinderFace = Szenenzylinder;

                            if (ReadMember(threadInfo, StringTable.hvk(20262)) == false)
                            {
                                sucheKurzeCylinderLaenge = GibGewindeloch(Szenenzylinder);
                            }
                            else
                            {
                                // This marker value is never replaced by the fallback below.
                                sucheKurzeCylinderLaenge = 100000;
                            }
                        }
                        else
                        {
                            smallestCylinderFace = Szenenzylinder;

                            if (ReadMember(threadInfo, StringTable.hvk(20262)) == false)
                            {
                                sucheKurzeCylinderRadius = GibGewindeloch(Szenenzylinder);
                            }
                        }
                    }
                }
            }

            // At least two faces that carry thread info are required.
            if (szenenZylinderTapInfo == null || szenenGewindezylinderTapInfo == null)
            {
                return false;
            }

            // Both thread infos must agree, and both face roles must be filled.
            if (!(SindÄhnlich(szenenZylinderTapInfo, szenenGewindezylinderTapInfo) && smallestCylinderFace != null && gewindeCylinderFace != null))
            {
                return false;
            }

            TesteZylinderEquivalent(smallestCylinderFace, out double smallestFaceLaenge, out double smallestFaceRadius);
            TesteZylinderEquivalent(gewindeCylinderFace, out double gewindeFaceLaenge, out double gewindeFaceRadius);

            // Ermitteln der Überdeckungslängen der Interferenzflächen mit passendem Radius
            foreach (Face face in interferenceBody.Faces)
            {
                // Faces that are not two-circle cylinders give a length of -1 and a radius of 0.
                TesteZylinderEquivalent(face, out double currFaceLinie, out double currFaceRadius); // fülle Werte wenn es sich um einen Kreis/Zylinderchen handelt

                // Werte ergattert? Dann Trage ein
                if (Math.Abs(currFaceRadius - smallestFaceRadius) < 0.0001)
                {
                    SucheKurzeLinie1 = currFaceLinie;
                }
                else if (Math.Abs(currFaceRadius - gewindeFaceRadius) < 0.0001)
                {
                    SucheKurzeLinie2 = currFaceLinie;
                }
            }

            // This takes the longer of the two overlap lengths. It stays -1 only when no
            // interference face matched either radius.
            double doubleMinLineLaenge = Math.Max(SucheKurzeLinie1, SucheKurzeLinie2);

            // A negative length means no drill value was read for the threaded face, so the
            // threaded face's own length is used instead. The 100000 marker is never replaced,
            // which lets any overlap pass the length test.
            if ((sucheKurzeCylinderLaenge < 0) && (!(sucheKurzeCylinderLaenge > 99999)))
            {
                sucheKurzeCylinderLaenge = gewindeFaceLaenge;
            }

            if (sucheKurzeCylinderRadius < 0)
            {
                sucheKurzeCylinderRadius = smallestFaceLaenge;
            }

            if (doubleMinLineLaenge < 0)
            {
                return false;
            }

            // The overlap counts as explained only when it is shorter than both limits. For
            // example, an overlap of 8 with limits of 12 and 10 returns true, but an overlap of 11
            // returns false.
            if (doubleMinLineLaenge < sucheKurzeCylinderLaenge && doubleMinLineLaenge < sucheKurzeCylinderRadius)
            {
                return true;
            }

            return false;
        }
        catch
        {
            return false;
        }
    }
    private static bool SindÄhnlich(object hti1, object hti2)
    {
        // This returns true only when all five members are equal. The third one is compared as a
        // string by value, and the others are compared through dynamic binding.
        return (ReadMember(hti1, StringTable.hvk(25058)) != ReadMember(hti2, StringTable.hvk(25058))
            || ReadMember(hti1, StringTable.hvk(25084)) != ReadMember(hti2, StringTable.hvk(25084))
            || (string)ReadMember(hti1, StringTable.hvk(24979)) != (string)ReadMember(hti2, StringTable.hvk(24979))
            || ReadMember(hti1, StringTable.hvk(31750)) != ReadMember(hti2, StringTable.hvk(31750))
            || ReadMember(hti1, StringTable.hvk(32223)) != ReadMember(hti2, StringTable.hvk(32223))) ? false : true;
    }
    static double GibGewindeloch(Face face) // gebe Sollbohrdurchmesser ansonsten -1
    {
        object e = face.ThreadInfos[1];

        double gewindeglaett = -1;

        try
        {
            // This is a nested late-bound read. If it throws, the value stays -1 and the hole
            // feature is looked up by hash instead.
            gewindeglaett = ReadMember(ReadMember(e, StringTable.hvk(21167)), StringTable.hvk(23095));
        }
        catch { }

        if (gewindeglaett < 0)
        {
            // This hash is matched against the TapInfo of every hole feature in the part.
            string holeTapInfoHash = HashFromValues(e);

            HoleFeature eX = null;

            // The hole feature lookup is possible only when the face's parent chain leads to an
            // occurrence of a part.
            ComponentOccurrence gX = face.Parent.Parent as ComponentOccurrence;

            if (gX != null)
            {
                if (gX.Definition is PartComponentDefinition partDef)
                {
                    eX = FindeHoleFeature(PridaNia.CommandForms.MultiEinfügen.HoleFeaturesExtensions.ToObjectCollection(partDef.Features.HoleFeatures), holeTapInfoHash);
                }
            }

            if (eX != null)
            {
                gewindeglaett = ReadMember(ReadMember(eX.TapInfo, StringTable.hvk(21167)), StringTable.hvk(23095));
            }
        }

        return gewindeglaett;
    }
    static void TesteZylinderEquivalent(Face eO, out double length, out double radius) // sucht Zylinder mit genau 2 kreisförmigen Kanten gleichen Radius
    {
        // The radius stays 0 when no matching cylinder was found.
        length = -1; // negativer Wert, wenn kein passender Zylinder gefunden wurde
        radius = 0;

        if (eO.Geometry is Cylinder)
        {
            if (eO.Edges.Count == 2)
            {
                Circle eOcircle = eO.Edges[1].Geometry as Circle;

                if (eOcircle != null)
                {
                    Circle LetzerKreis = eO.Edges[2].Geometry as Circle;

                    // Both edges must be circles whose radii differ by less than 0.0001. The
                    // length is then the distance between their centres.
                    if (LetzerKreis != null && Math.Abs(eOcircle.Radius - LetzerKreis.Radius) < 0.0001) // im Bereich von einem Zehntel Tausendstel
                    {
                        length = eOcircle.Center.DistanceTo(LetzerKreis.Center);
                        radius = eOcircle.Radius;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Entfernt alle transienten Hervorhebungen, deren Anzeigename den Namen der
    /// angegebenen Komponente enthält
    /// </summary>
    /// <param name="last">Komponente, deren Hervorhebungen entfernt werden sollen</param>
    public static void RemoveGraphicsFor(Inventor.ComponentOccurrence last)
    {
        // Every node whose display name contains the occurrence name is deleted.
        if (HighlightGraphics.clientGraphics.Count > 0)
        {
            foreach (GraphicsNode node in HighlightGraphics.clientGraphics)
            {
                if (node.DisplayName.Contains(last.Name))
                {
                    node.Delete();
                }
            }
        }
    }
    /// <summary>
    /// Ermittelt das passende HoleFeature anhand der (gewünschten) FullHTI
    /// </summary>
    /// <param name="parentFeatures">Sammlung der Elternteilfeatures (HoleFeatures)</param>
    /// <param name="holeTapInfoHash">Zu suchendes Bohrlochmerkmal (hash)</param>
    /// <returns>gefundenes HoleFeature</returns>
    private static HoleFeature FindeHoleFeature(ObjectCollection parentFeatures, string holeTapInfoHash)
    {
        HoleFeature holeFeature = null;

        foreach (var item in parentFeatures)
        {
            if (item is HoleFeature holeF)
            {
                if(holeF.TapInfo != null)
                {
                    // The first hole feature whose hash is equal is taken. If none matches, the
                    // result is null.
                    if(HashFromValues(holeF.TapInfo) == holeTapInfoHash)
                    {
                        holeFeature = holeF;
                        break;
                    }
                }
            }
        }

        return holeFeature;
    }
    /// <summary>
    /// Erstellt einen Hash der HTI
    /// </summary>
    /// <param name="hti">Gewünschte HTI</param>
    /// <returns>Text, der zur Identifikation verwendet wird (Hash)</returns>
    private static string HashFromValues(object hti)
    {
        object[] hashParts = new object[]
        {
            ReadMember(hti, StringTable.hvk(30633)),
            ReadMember(hti, StringTable.hvk(101996)),
            ReadMember(hti, StringTable.hvk(98325)),
            ReadMember(hti, StringTable.hvk(98713)),
            ReadMember(hti, StringTable.hvk(103120)),
            ReadMember(hti, StringTable.hvk(103131)),
            ReadMember(hti, StringTable.hvk(103048)),
            ReadMember(hti, StringTable.hvk(103016)),
            ReadMember(hti, StringTable.hvk(102934)),
            ReadMember(hti, StringTable.hvk(102951)),
            ReadMember(hti, StringTable.hvk(102960)),
            ReadMember(hti, StringTable.hvk(103328)),
            ReadMember(hti, StringTable.hvk(103239)),
            ReadMember(hti, StringTable.hvk(103277)),
            ReadMember(hti, StringTable.hvk(103174)),
            ReadMember(hti, StringTable.hvk(103191)),
            ReadMember(hti, StringTable.hvk(103218)),
            ReadMember(hti, StringTable.hvk(103623))
        };

        // The 18 values are joined through a format string. Two tap infos match only when every
        // part formats the same way.
        return String.Format(StringTable.hvk(32588), hashParts);
    }
    /// <summary>
    /// Liest eine Eigenschaft eines (COM-)Objekts spätgebunden über ihren Namen
    /// </summary>
    /// <param name="target">Objekt, dessen Eigenschaft gelesen wird</param>
    /// <param name="memberName">Name der Eigenschaft</param>
    /// <returns>Wert der Eigenschaft</returns>
    private static dynamic ReadMember(object target, string memberName)
    {
        // A new call site is created on every read. A member that does not exist throws a
        // RuntimeBinderException.
        var site = CallSite<System.Func<CallSite, object, object>>.Create(
            Microsoft.CSharp.RuntimeBinder.Binder.GetMember(
                CSharpBinderFlags.None,
                memberName,
                typeof(InterferenceHighlighter),
                new[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));

        return site.Target(site, target);
    }
}
