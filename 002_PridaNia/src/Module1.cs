/*
 * Turns Inventor feature data into text cells of a BOM DataTable, and exports an assembly table
 * when an assembly is saved. DocumentEventHandler2 hooks the application's save event. After a
 * modifiable assembly is saved, it calls ExportAssemblyTable, which asks BomTableBuilder for a
 * table covering every MinerAction value. FeatureSummaryWriter walks the healthy, unsuppressed
 * features of a part or assembly. It turns fillets, chamfers, holes and threads into short
 * strings, using one helper per feature kind, and writes each group into a named column of the
 * given row. The helpers catch Inventor errors, so a feature whose data cannot be read adds an
 * empty or partial entry instead of throwing.
 */
using System;
using System.Data;
using System.Linq;

/// <summary>
/// Reacts to documents being saved in the running Inventor application by exporting assembly
/// tables.
/// </summary>
class DocumentEventHandler2
{
    public DocumentEventHandler2(Inventor.Application app)
    {
        // Nothing in this class removes the handler, so each instance built adds one more
        // subscription, and one more export per save.
        app.ApplicationEvents.OnSaveDocument += OnDocumentSave;
    }

    /// <summary>
    /// Inventor raises this event both before and after a save. Only the after phase, for a
    /// modifiable assembly, starts an export, and that export is non-recursive.
    /// </summary>
    private void OnDocumentSave(Inventor._Document DocumentObject, Inventor.EventTimingEnum BeforeOrAfter, Inventor.NameValueMap Context, out Inventor.HandlingCodeEnum HandlingCode)
    {


        if (BeforeOrAfter == Inventor.EventTimingEnum.kAfter)
        {
            if (DocumentObject is Inventor.AssemblyDocument tmpAssmDoc)
            {
                // Assemblies that report IsModifiable as false are skipped, even after a
                // successful save.
                if (tmpAssmDoc.IsModifiable)
                {
                    ExportAssemblyTable(tmpAssmDoc,false);
                }
            }
        }
        // The out parameter must be assigned on every path; kEventNotHandled reports that this
        // handler did not handle the event.
        HandlingCode = Inventor.HandlingCodeEnum.kEventNotHandled;
    }
    /// <summary>
    /// Every value of BomTableBuilder.MinerAction is passed, so the built table covers all actions
    /// that enum defines. recursive defaults to true for direct calls.
    /// </summary>
    public static void ExportAssemblyTable(Inventor.AssemblyDocument assmDoc, bool recursive = true)
    {
        var variables = Enum.GetValues(typeof(BomTableBuilder.MinerAction)).Cast<BomTableBuilder.MinerAction>().ToList();
        DataTable dtTable = BomTableBuilder.BuildBomTable(assmDoc, variables,null,recursive);
        // Empty-column removal and writing back to the document's property set run only for
        // recursive exports. The save handler's non-recursive call stops once the table is built.
        if (recursive == true)
        {
            BomTableBuilder.RemoveEmptyColumns(dtTable);

            BomTableBuilder.SyncBomPropertySet(assmDoc, dtTable);
        }
    }
}

/// <summary>
/// Fills the Layer column of an occurrence row.
/// </summary>
class OccurrenceRowWriter

{
    internal static void FillOccurrenceRow(Inventor.Document occDoc, DataRow dtRow)
    {

        // The list goes through NumberFeatureList and is joined with "; ", the same way as the
        // feature columns in FeatureSummaryWriter. An empty list joins to an empty string.
        System.Collections.Generic.List<string> layerList = new();
        string layerString;

        BomTableBuilder.NumberFeatureList(layerList);
        layerString = string.Join("; ", layerList);

        BomTableBuilder.SetCellValue(dtRow, "Layer", layerString);
    }
}

/// <summary>
/// Summarizes the fillet, chamfer, hole and thread features of a document into four text columns of
/// a BOM row.
/// </summary>
class FeatureSummaryWriter

{
    /// <summary>
    /// Only PartDocument and AssemblyDocument are inspected. For any other document the four lists
    /// stay empty, but all four cells are still written with empty joined text.
    /// </summary>
    public static void FillFeatureSummary(Inventor.Document doc, DataRow dtRow)
    {

        var tmpPartDoc = doc as Inventor.PartDocument;
        var tmpAssmDoc = doc as Inventor.AssemblyDocument;



        // One list per output column. Fillet values go into cBendList, which feeds the
        // BendingradiusAsString column.
        System.Collections.Generic.List<string> cBendList = new();
        System.Collections.Generic.List<string> cChamferList = new();
        System.Collections.Generic.List<string> cHoleSet = new();
        System.Collections.Generic.List<string> cThreadList = new();


        string cBendString;
        string cHoleString;
        string cChamferString;
        string cThreadString;


        if (tmpPartDoc != null)
        {
            foreach (Inventor.PartFeature travPartFeat in tmpPartDoc.ComponentDefinition.Features)
            {
                // Features that are not up to date, or are suppressed, are skipped, so their
                // values never reach the row.
                if (travPartFeat.HealthStatus == Inventor.HealthStatusEnum.kUpToDateHealth)
                {
                    if (travPartFeat.Suppressed == false)
                    {

                        // Each feature lands in at most one list: the first type test that matches
                        // adds an entry, and continue moves on. Features of any other type add
                        // nothing.
                        Inventor.FilletFeature travFilletFeat = travPartFeat as Inventor.FilletFeature;
                        if (travFilletFeat != null)
                        {
                            cBendList.Add(GetFilletFeatureParam(travFilletFeat));
                            continue;
                        }

                        Inventor.ChamferFeature travChamferFeat = travPartFeat as Inventor.ChamferFeature;
                        if (travChamferFeat != null)
                        {
                            cChamferList.Add(GetChamferFeatureParam(travChamferFeat));
                            continue;
                        }

                        Inventor.HoleFeature travHole = travPartFeat as Inventor.HoleFeature;
                        if (travHole != null)
                        {
                            cHoleSet.Add(GetHoleFeatureParam(travHole));
                            continue;
                        }

                        Inventor.ThreadFeature travThread = travPartFeat as Inventor.ThreadFeature;
                        if (travThread != null)
                        {
                            cThreadList.Add(GetThreadFeatureParams(travThread));
                            continue;
                        }
                    }
                }
            }

        }
        else if (tmpAssmDoc != null)
        {
            // Applies the same health, suppression and type dispatch as the part branch to
            // features defined at assembly level.
            foreach (Inventor.PartFeature travPartFeat in tmpAssmDoc.ComponentDefinition.Features)
            {
                if (travPartFeat.HealthStatus == Inventor.HealthStatusEnum.kUpToDateHealth)
                {
                    if (travPartFeat.Suppressed == false)
                    {
                        Inventor.FilletFeature travFilletFeat = travPartFeat as Inventor.FilletFeature;
                        if (travFilletFeat != null)
                        {
                            cBendList.Add(GetFilletFeatureParam(travFilletFeat));
                            continue;
                        }

                        Inventor.ChamferFeature travChamferFeat = travPartFeat as Inventor.ChamferFeature;
                        if (travChamferFeat != null)
                        {
                            cChamferList.Add(GetChamferFeatureParam(travChamferFeat));
                            continue;
                        }

                        Inventor.HoleFeature travHole = travPartFeat as Inventor.HoleFeature;
                        if (travHole != null)
                        {
                            cHoleSet.Add(GetHoleFeatureParam(travHole));
                            continue;
                        }

                        Inventor.ThreadFeature travThread = travPartFeat as Inventor.ThreadFeature;
                        if (travThread != null)
                        {
                            cThreadList.Add(GetThreadFeatureParams(travThread));
                            continue;
                        }
                    }
                }
            }

        }

        // Each list is handed to BomTableBuilder.NumberFeatureList before it is joined with "; ",
        // so any change that method makes to the list appears in the cell text.
        BomTableBuilder.NumberFeatureList(cBendList);
        cBendString = string.Join("; ", cBendList);
        BomTableBuilder.SetCellValue(dtRow, "BendingradiusAsString", cBendString);

        BomTableBuilder.NumberFeatureList(cChamferList);
        cChamferString = string.Join("; ", cChamferList);
        BomTableBuilder.SetCellValue(dtRow, "ChamferDescription", cChamferString);

        BomTableBuilder.NumberFeatureList(cHoleSet);
        cHoleString = string.Join("; ", cHoleSet);
        BomTableBuilder.SetCellValue(dtRow, "HoleDescription", cHoleString);

        BomTableBuilder.NumberFeatureList(cThreadList);
        cThreadString = string.Join("; ", cThreadList);
        BomTableBuilder.SetCellValue(dtRow, "Threads", cThreadString);


    }

    /// <summary>
    /// Returns one mm-formatted entry per feature dimension, joined with "; ". A fillet with no
    /// dimensions gives an empty string, and any Inventor error is caught and also gives an empty
    /// string.
    /// </summary>
    private static string GetFilletFeatureParam(Inventor.FilletFeature fillet)
    {
        string retVal = String.Empty;
        try
        {
            var featureDms = fillet.FeatureDimensions;

            var dimensions = new System.Collections.Generic.List<string>();
            if (featureDms.Count > 0)
            {
                foreach (Inventor.FeatureDimension featDim in featureDms)
                {
                    // Inventor collections are indexed from 1, so featureDms[1] is the first
                    // dimension.
                    dimensions.Add(BomTableBuilder.FormatConvertedValue((double)featureDms[1].Parameter.Value, "mm"));
                }
            }

            string result = string.Join("; ", dimensions);
            return result;
        }
        catch
        { }
        return retVal;

    }
    /// <summary>
    /// Builds a "C" label from the chamfer dimensions. If FormatConvertedValue returns "2" for the
    /// first dimension, a distance chamfer gives "C2"; with "3" for the second, the two-value kinds
    /// give "C2x3".
    /// </summary>
    private static string GetChamferFeatureParam(Inventor.ChamferFeature chamfer)
    {
        string retVal = String.Empty;
        try
        {
            var featureDims = chamfer.FeatureDimensions;
            // Definition types not tested here leave the result empty. So does any exception,
            // because retVal is assigned only after all formatting in a branch succeeds.
            if (chamfer.DefinitionType == Inventor.ChamferDefinitionTypeEnum.kDistance)
            {
                string distance = BomTableBuilder.FormatConvertedValue((double)(featureDims[1].Parameter.Value), "mm");
                retVal = "C" + distance;
            }
            else if (chamfer.DefinitionType == Inventor.ChamferDefinitionTypeEnum.kTwoDistances)
            {
                string d1 = BomTableBuilder.FormatConvertedValue((double)(chamfer.FeatureDimensions[1].Parameter.Value), "mm");
                string d2 = BomTableBuilder.FormatConvertedValue((double)(chamfer.FeatureDimensions[2].Parameter.Value), "mm");
                retVal = "C" + d1 + "x" + d2;
            }
            else if (chamfer.DefinitionType == Inventor.ChamferDefinitionTypeEnum.kDistanceAndAngle)
            {
                string d1 = BomTableBuilder.FormatConvertedValue((double)(featureDims[1].Parameter.Value), "mm");
                string d2 = BomTableBuilder.FormatConvertedValue((double)(featureDims[2].Parameter.Value), "mm");
                retVal = "C" + d1 + "x" + d2;
            }
        }
        catch
        {

        }

        return retVal;
    }
    /// <summary>
    /// Any exception thrown while reading hole data is caught here, so a hole that cannot be
    /// described adds an empty entry to the list.
    /// </summary>
    private static string GetHoleFeatureParam(Inventor.HoleFeature hole)
    {
        string retVal = String.Empty;
        try
        {
            retVal = GetHoleFeatureAgressive(hole);

        }
        catch
        {

        }
        return retVal;
    }
    private static string GetThreadFeatureParams(Inventor.ThreadFeature thread)
    {
        string retVal = String.Empty;
        try
        {
            // The designation is stored first, so if reading or formatting the depth throws, the
            // catch returns the designation alone. For a partial-depth thread whose depth formats
            // as "12", the result is the designation, a space and "12".
            retVal = thread.ThreadInfo.CustomThreadDesignation;
            if (thread.FullDepth == false)
            {
                retVal = retVal + " " + BomTableBuilder.FormatConvertedValue((double)thread.ThreadDepth.Value, "mm");
            }
        }
        catch { }
        return retVal;

    }
    /// <summary>
    /// Builds a one-line hole description from a count prefix, an optional
    /// counterbore/countersink/spot-face part, the thread or diameter, and a length part chosen by
    /// extent type. Pieces are joined with " / " separators that the final Replace strips out.
    /// Exceptions propagate to GetHoleFeatureParam.
    /// </summary>
    private static string GetHoleFeatureAgressive(Inventor.HoleFeature ohole)
    {
        double Xstart, Ystart, Xend, Yend, Zstart, Zend;
        // There is one center point per hole instance; more than one gives a count prefix such as
        // "4x ".
        var amnt = ohole.HoleCenterPoints.Count;
        string retVal;

        string lengthStr = "";
        string holeSinkStr = "";
        string threadP = "";
        string threadD = "";

        double tapDrillDiam = 0;
        bool isTapped = false;

        if (ohole.Tapped == true)
        {
            isTapped = true;
            // TapInfo is tried as both thread-info types. If it is a HoleTapInfo, that designation
            // is the one kept, and only that type supplies the tap drill diameter and a partial
            // thread depth.
            Inventor.TaperedThreadInfo tInfo = ohole.TapInfo as Inventor.TaperedThreadInfo;
            if (tInfo != null)
            {
                threadD = tInfo.CustomThreadDesignation;
            }
            Inventor.HoleTapInfo tapInfo = ohole.TapInfo as Inventor.HoleTapInfo;
            if (tapInfo != null)
            {
                threadD = tapInfo.CustomThreadDesignation;
                // tapDrillDiam stays 0 when no diameter is given, which makes the tip-cone
                // correction below zero unless holeL supplies a diameter.
                if (tapInfo.TapDrillDiameter != null)
                {
                    tapDrillDiam = (double)tapInfo.TapDrillDiameter;
                }

                // threadP is set only for partial-depth taps. It selects the assembly branch that
                // puts the thread depth before the length part.
                if (tapInfo.FullTapDepth == false)
                {
                    string tapThreadLength = BomTableBuilder.FormatConvertedValue((double)tapInfo.ThreadDepth.Value, "mm");
                    threadP = "/Ø " + tapThreadLength + " / " + TextLocalizer.Localize("kVm", 10553);

                }
            }

        }

        string holeL = "";
        string holeCK = "";
        string holeMK = "";
        string holeSK = "";

        // holeL stays empty when the hole has no diameter parameter. The tip correction below
        // checks this before parsing a diameter from it.
        if (ohole.HoleDiameter != null)
        {
            holeL = BomTableBuilder.FormatConvertedValue((double)ohole.HoleDiameter.Value, "mm");
            // GetTolerance returns its text in parentheses, and returns "()" when there is no
            // tolerance text.
            string diaTolerance = GetTolerance(ohole.HoleDiameter.Tolerance);
            holeL += (diaTolerance == "") ? "" : " / " + diaTolerance;
        }
        // Only counterbore, countersink and spot-face holes produce a sink prefix. Drilled and
        // other types leave holeSinkStr empty, and it is then left out of the result.
        switch (ohole.HoleType)
        {
            case Inventor.HoleTypeEnum.kDrilledHoleType:
                holeSinkStr = "";
                break;
            case Inventor.HoleTypeEnum.kCounterBoreHoleType:
                // Diameter and depth each carry their own tolerance. The labelled diameter and
                // depth are followed by the kVm label, all joined with separators.
                holeCK = BomTableBuilder.FormatConvertedValue((double)ohole.CBoreDiameter.Value, "mm");
                string cBoreDiaTolerance = GetTolerance(ohole.CBoreDiameter.Tolerance);
                holeCK += (cBoreDiaTolerance == "") ? "" : " / " + cBoreDiaTolerance;
                holeMK = BomTableBuilder.FormatConvertedValue((double)ohole.CBoreDepth.Value, "mm");
                string cBoreDepthTolerance = GetTolerance(ohole.CBoreDepth.Tolerance);
                holeMK += (cBoreDepthTolerance == "") ? "" : " / " + cBoreDepthTolerance;
                holeSinkStr = TextLocalizer.Localize("kSenkbohrung", 10554) + holeCK + " / " + holeMK + " / " + TextLocalizer.Localize("kVm", 10553) + " / ";

                break;
            case Inventor.HoleTypeEnum.kCounterSinkHoleType:
                holeCK = BomTableBuilder.FormatConvertedValue((double)ohole.CSinkDiameter.Value, "mm");
                // The countersink angle is formatted with the "deg" unit and gets no tolerance. No
                // depth is recorded for countersinks.
                holeSK = BomTableBuilder.FormatConvertedValue((double)ohole.CSinkAngle.Value, "deg");
                holeSinkStr = TextLocalizer.Localize("kStufenbohrung", 10555) + holeCK + " / " + holeSK + " / ";
                break;
            case Inventor.HoleTypeEnum.kSpotFaceHoleType:
                holeCK = BomTableBuilder.FormatConvertedValue((double)ohole.SpotFaceDiameter.Value, "mm");
                string stffacDiaTolerance = GetTolerance(ohole.SpotFaceDiameter.Tolerance);
                holeCK += (stffacDiaTolerance == "") ? "" : " / " + stffacDiaTolerance;
                holeMK = BomTableBuilder.FormatConvertedValue((double)ohole.SpotFaceDepth.Value, "mm");
                string stffacDepthTolerance = GetTolerance(ohole.SpotFaceDepth.Tolerance);
                holeMK += (stffacDepthTolerance == "") ? "" : " / " + stffacDepthTolerance;
                holeSinkStr = TextLocalizer.Localize("kPlansenkung", 10556) + holeCK + " / " + holeMK + " / " + TextLocalizer.Localize("kVm", 10553) + " / ";
                break;

            default:
                break;
        }
        // Extent types other than distance, through-all and to-extent leave lengthStr empty.
        switch (ohole.ExtentType)
        {
            case Inventor.PartFeatureExtentEnum.kDistanceExtent:
                {
                    Inventor.DistanceExtent holeDistanceExtend = (Inventor.DistanceExtent)ohole.Extent;
                    lengthStr = "/ Ø " + BomTableBuilder.FormatConvertedValue((double)holeDistanceExtend.Distance.Value, "mm");
                    // For flat-bottom holes, the distance tolerance is added to holeMK, and holeMK
                    // is then appended to the length text, together with any depth text set in the
                    // sink switch.
                    if (ohole.FlatBottom == true)
                    {
                        string distanceTolerance = GetTolerance(holeDistanceExtend.Distance.Tolerance);
                        holeMK += (distanceTolerance == "") ? "" : " / " + distanceTolerance;
                        lengthStr += holeMK;
                    }
                    lengthStr = lengthStr + " / " + TextLocalizer.Localize("kVm", 10553);
                    break;
                }
            case Inventor.PartFeatureExtentEnum.kThroughAllExtent:
                {
                    lengthStr = " / " + TextLocalizer.Localize("kDurchgangslochbohrung1", 10557);
                    break;
                }
            case Inventor.PartFeatureExtentEnum.kToExtent:
                Inventor.ToExtent holeToExtend = (Inventor.ToExtent)ohole.Extent;
                string sfaceOfOrigin = "";

                // The terminating entity is named after the feature that created its first face,
                // or after its work plane. For any other entity the name stays empty.
                Inventor.Faces secFaces = holeToExtend.ToEntity as Inventor.Faces;

                if (secFaces != null)
                {
                    sfaceOfOrigin = secFaces[1].CreatedByFeature.Name;
                }

                Inventor.WorkPlane secWorkplane = holeToExtend.ToEntity as Inventor.WorkPlane;
                if (secWorkplane != null)
                {
                    sfaceOfOrigin = secWorkplane.Name;
                }

                Inventor.Faces holeFaces = ohole.Faces;
                double holeLength = 0;
                // Only the first cylindrical face is measured. If the hole has none, holeLength
                // stays 0.
                foreach (Inventor.Face holeFace in holeFaces)
                {
                    if (holeFace.Geometry is Inventor.Cylinder holeCy)
                    {
                        Inventor.UnitVector axis = holeCy.AxisVector;
                        double xa = axis.X;
                        double ya = axis.Y;
                        double za = axis.Z;

                        Xstart = ohole.RangeBox.MinPoint.X;
                        Ystart = ohole.RangeBox.MinPoint.Y;
                        Zstart = ohole.RangeBox.MinPoint.Z;

                        Xend = ohole.RangeBox.MaxPoint.X;
                        Yend = ohole.RangeBox.MaxPoint.Y;
                        Zend = ohole.RangeBox.MaxPoint.Z;

                        double xl, yl, zl;

                        // The test is Math.Abs(sum) - 1 < 0.001, so it holds whenever the
                        // component sum has magnitude under 1.001. Axis (0,0,1) with a z span of
                        // 2.5 gives length 2.5. Axis (0.6,-0.8,0) also passes and scales both
                        // spans. Axis (0.707,0.707,0), with sum 1.414, uses the full box diagonal.
                        if (Math.Abs(xa + ya + za) - 1.0 < 0.001)
                        {
                            xl = (Xend - Xstart) * xa;
                            yl = (Yend - Ystart) * ya;
                            zl = (Zend - Zstart) * za;
                        }
                        else
                        {
                            xl = Xend - Xstart;
                            yl = Yend - Ystart;
                            zl = Zend - Zstart;
                        }

                        holeLength = Math.Sqrt((xl * xl) + (yl * yl) + (zl * zl));

                        break;
                    }
                }

                // For pointed holes, the cone tip is removed from the length: half the diameter
                // divided by the tangent of half the tip angle (ModelValue, in radians). A
                // diameter of 0.8 after dividing by 10, with a 118-degree tip, subtracts 0.4 /
                // tan(59°) ≈ 0.240.
                if (ohole.FlatBottom == false)
                {
                    if (ohole.EndFaces.Count > 0)
                    {
                        try
                        {
                            Inventor.Parameter TipAngle = ohole.BottomTipAngle;

                            double tapDia = 0;

                            if (isTapped)
                                tapDia = tapDrillDiam / 10;

                            if (holeL != "")
                                tapDia = Convert.ToDouble(GetNumberOnly(holeL.Split(' ')[0])) / 10;

                            double angle = TipAngle.ModelValue / 2;

                            holeLength = holeLength - ((tapDia / 2) / Math.Tan(angle));

                        }
                        catch
                        { }
                    }
                }

                // Rounded to two decimals before mm formatting.
                holeLength = Math.Round(holeLength, 2);

                string holeLengthS = BomTableBuilder.FormatConvertedValue(holeLength, "mm");

                // The kBohrungL, kBohrungL2 and kBohrungL3 pieces are appended as literal text,
                // not passed through TextLocalizer. The face or plane name goes to LocalizeFormat
                // as its argument.
                lengthStr = "/ " + TextLocalizer.LocalizeFormat("kBohrung", 10558, sfaceOfOrigin) + "kBohrungL";

                lengthStr = lengthStr + "kBohrungL2" + holeLengthS + "kBohrungL3";

                break;
        }

        if (amnt > 1)
        {
            retVal = amnt.ToString() + "x ";
        }
        else
        {
            retVal = "";
        }

        if (holeSinkStr.Length > 0)
        {
            retVal = retVal + holeSinkStr;
        }
        // Tapped holes are described by thread designation instead of "Ø" and diameter. A partial
        // thread depth, when present, comes between the designation and the length part.
        if (isTapped == true)
        {
            if (threadP != "")
            {
                retVal = retVal + threadD + threadP + " / " + lengthStr;
            }
            else
            {
                retVal = retVal + threadD + lengthStr;
            }
        }
        else
        {
            retVal = retVal + "Ø " + holeL + lengthStr;
        }

        // Every " / " sequence in the whole string is removed, so "A / B" becomes "AB". Separators
        // written without surrounding spaces, such as "/ Ø", remain.
        return retVal.Replace(" / ", "");
    }
    /// <summary>
    /// Formats an Inventor tolerance as text in parentheses. Symmetric gives "+-" and the upper
    /// value. Deviation and limit types give upper and lower separated by a space, each rounded to
    /// four decimals before mm formatting. Fit types join the hole and shaft fit strings. Default,
    /// basic and unknown types give "()".
    /// </summary>
    private static string GetTolerance(Inventor.Tolerance oTolerance)
    {
        string tolStr = "";
        string tolUpper = "";
        string tolLower = "";

        switch (oTolerance.ToleranceType)
        {
            case Inventor.ToleranceTypeEnum.kSymmetricTolerance:
                tolUpper = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Upper, 4), "mm");
                tolStr = "+-" + tolUpper;
                break;
            case Inventor.ToleranceTypeEnum.kDeviationTolerance:
                tolUpper = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Upper, 4), "mm");
                tolLower = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Lower, 4), "mm");
                tolStr = tolUpper + " " + tolLower;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsLinearTolerance:
                tolUpper = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Upper, 4), "mm");
                tolLower = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Lower, 4), "mm");
                tolStr = tolUpper + " " + tolLower;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsStackedTolerance:
                tolUpper = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Upper, 4), "mm");
                tolLower = BomTableBuilder.FormatConvertedValue(Math.Round((double)oTolerance.Lower, 4), "mm");
                tolStr = tolUpper + " " + tolLower;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsFitsLinearTolerance:
                tolStr = oTolerance.HoleTolerance + oTolerance.ShaftTolerance;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsFitsShowToleranceTolerance:
                tolStr = oTolerance.HoleTolerance + oTolerance.ShaftTolerance;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsFitsShowSizeTolerance:
                tolStr = oTolerance.HoleTolerance + oTolerance.ShaftTolerance;
                break;
            case Inventor.ToleranceTypeEnum.kLimitsFitsStackedTolerance:
                tolStr = oTolerance.HoleTolerance + oTolerance.ShaftTolerance;
                break;
            case Inventor.ToleranceTypeEnum.kDefaultTolerance:
                break;
            case Inventor.ToleranceTypeEnum.kBasicTolerance:
                break;
            default:
                break;
        }
        return "(" + tolStr + ")";
    }


    /// <summary>
    /// Adjusts the decimal separator for parsing with the current culture. When the culture uses
    /// ",", "6.5" becomes "6,5"; otherwise commas are replaced with the culture's separator. Null
    /// or empty input returns zero written with the current separator, for example "0,0".
    /// </summary>
    private static string GetNumberOnly(string number)
    {
        if (number == null)
            return "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";

        if (number.Length == 0)
            return "0" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";

        string curLang = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        string x = (curLang == ".") ? "," : ".";

        return number.Replace(x, curLang);
    }
}
