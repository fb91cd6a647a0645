// Stand-in for the CAD host's API: its enumerations (values chosen here; callers use the names only).
namespace Inventor
{
/// <summary>
/// Only the members that callers use are declared. Inventor's AccuracyEnum also has other levels,
/// such as kLow, kMedium and kMaximum.
/// </summary>
public enum AccuracyEnum { kHigh }
public enum AppearanceSourceTypeEnum { kBodyAppearance, kFeatureAppearance, kMaterialAppearance, kOverrideAppearance }
public enum AssemblyJointTypeEnum { kRigidJointType, kRotationalJointType, kSlideJointType }
public enum BOMStructureEnum { kDefaultBOMStructure, kInseparableBOMStructure, kNormalBOMStructure, kPhantomBOMStructure, kPurchasedBOMStructure, kReferenceBOMStructure }
public enum ButtonDisplayEnum { kDisplayTextInLearningMode }
public enum ChamferDefinitionTypeEnum { kDistance, kDistanceAndAngle, kTwoDistances }
public enum ColorSourceTypeEnum { kByLayerColor, kOverrideColor }
public enum CurveTypeEnum { kCircleCurve, kCircularArcCurve, kUnknownCurve, kLineSegmentCurve }
public enum DWFPublishModeEnum { kCustomDWFPublish }
public enum DefaultDrawingFileTypeEnum { kIDWDefaultDrawingFileType, kDWGDefaultDrawingFileType }
public enum DerivedComponentStyleEnum { kDeriveAsMultipleBodies, kDeriveAsSingleBodyNoSeams, kDeriveAsWorkSurface }
public enum DesignProjectTypeEnum { kVCPLiteProjectType, kiProjectDesignProject }
/// <summary>
/// Members here count up from 0, unlike Inventor's own numeric values. An integer stored or cast
/// from the host therefore maps to a different member here.
/// </summary>
public enum DocumentTypeEnum { kNoDocument, kPartDocumentObject, kAssemblyDocumentObject, kDrawingDocumentObject, kPresentationDocumentObject, kUnknownDocumentObject }
public enum DraftingStandardEnum { kDefault_DraftingStandard }
public enum DragStateEnum { kDragBegin, kDragCancel, kDragContinue, kDragEnd }
public enum DrawingSheetSizeEnum { kA0DrawingSheetSize, kA1DrawingSheetSize, kA2DrawingSheetSize, kA3DrawingSheetSize, kA4DrawingSheetSize }
public enum EnvelopesReplaceStyleEnum { kEnvelopesEditInContextMenu, kEnvelopesEditInContextMenuAndRightClick, kEnvelopesEditInRightClick, kEnvelopesEditNone }
public enum EventTimingEnum { kBefore, kAfter, kAbort }
public enum ExitTypeEnum { kExitToParent }
public enum HandlingCodeEnum { kEventNotHandled, kEventHandled, kEventCanceled }
public enum HealthStatusEnum { kCannotComputeHealth = 11786, kDriverLostHealth = 11784, kInErrorHealth = 11787, kInconsistentHealth = 11781, kNewlyAddedHealth = 11782, kRedundantHealth = 11780, kUpToDateHealth = 11778 }
public enum HorizontalTextAlignmentEnum { kAlignTextLeft, kAlignTextRight }
public enum IOMechanismEnum { kFileBrowseIOMechanism }
public enum LineTypeEnum { kDefaultLineType }
public enum ModelStateTypeEnum { kPrimaryModelStateType, kRegularModelStateType, kSubstituteModelStateType }
public enum NumberingSchemeEnum { kNumericNumbering }
public enum ObjectTypeEnum { kComponentOccurrenceObject, kComponentOccurrenceProxyObject, kPartComponentDefinitionObject, kComponentDefinitionObject, kAssemblyComponentDefinitionObject, kVirtualComponentDefinitionObject, kAssemblyConstraintObject, kSheetMetalComponentDefinitionObject }
public enum PageOrientationTypeEnum { kDefaultPageOrientation, kLandscapePageOrientation, kPortraitPageOrientation }
public enum PaperSizeEnum { kPaperSizeA0, kPaperSizeA0Rotated, kPaperSizeA1, kPaperSizeA1Rotated, kPaperSizeA2, kPaperSizeA2Rotated, kPaperSizeA3, kPaperSizeA4, kPaperSizeCustom, kPaperSizeDefault }
public enum PartFeatureExtentDirectionEnum { kNegativeExtentDirection, kPositiveExtentDirection }
public enum PartFeatureExtentEnum { kDistanceExtent, kThroughAllExtent, kToExtent }
public enum PointIntentEnum { kCenterPointIntent }
public enum PrintOrientationEnum { kLandscapeOrientation, kPortraitOrientation }
public enum PrintRangeEnum { kPrintAllSheets, kPrintCurrentSheet }
public enum PrintScaleModeEnum { kPrintBestFitScale, kPrintCustomScale, kPrintFullScale }
public enum PunchRepresentationTypeEnum { kFormedPunchRepresentation, kCenterMarkOnlyRepresentation }
public enum SelectionDeviceEnum { kBrowserSelection, kGraphicsWindowSelection }
public enum SelectionFilterEnum { kAllCircularEntities, kAllEntitiesFilter, kAssemblyFeatureFilter, kDrawingDimensionFilter, kDrawingSketchedSymbolFilter, kPartEdgeCircularFilter, kPartEdgeFilter, kPartFaceCylindricalFilter, kPartFeatureFilter, kSketchObjectFilter, kSketchPointFilter }
public enum ShrinkwrapRemoveStyleEnum { kShrinkwrapRemoveAll, kShrinkwrapRemoveBySize, kShrinkwrapRemoveNone }
public enum SurfaceTypeEnum { kCylinderSurface, kPlaneSurface, kConeSurface }
public enum SystemOfMeasureEnum { kDefaultSystemOfMeasure }
public enum ToleranceTypeEnum { kBasicTolerance, kDefaultTolerance, kDeviationTolerance, kLimitLinearTolerance, kLimitsFitsLinearTolerance, kLimitsFitsShowSizeTolerance, kLimitsFitsShowTolerance, kLimitsFitsShowToleranceTolerance, kLimitsFitsStackedTolerance, kLimitsLinearTolerance, kLimitsStackedTolerance, kMaxTolerance, kMinTolerance, kReferenceTolerance, kSymmetricTolerance }
public enum UnitsTypeEnum { kDefaultDisplayLengthUnits, kDefaultDisplayAngleUnits, kMillimeterLengthUnits, kCentimeterLengthUnits, kMeterLengthUnits, kInchLengthUnits, kDegreeAngleUnits, kRadianAngleUnits, kUnitlessUnits }
public enum ValueTypeEnum { kStringType, kIntegerType, kDoubleType, kBooleanType, kByteArrayType }
public enum AssetTypeEnum { kAssetTypeAppearance, kAssetTypeMaterial, kAssetTypePhysical }
public enum VerticalTextAlignmentEnum { kAlignTextBottom, kAlignTextTop }
public enum WorkPlaneDefinitionEnum { kAssemblyWorkPlane, kFixedWorkPlane, kLineAndPointWorkPlane, kLineAndTangentWorkPlane, kLinePlaneAndAngleWorkPlane, kNormalToCurveWorkPlane, kPlaneAndOffsetWorkPlane, kPlaneAndPointWorkPlane, kThreePointsWorkPlane, kTorusMidPlaneWorkPlane, kTwoPlanesWorkPlane }
public enum HoleTypeEnum { kDrilledHole, kCounterBoreHole, kCountersinkHole, kSpotFaceHole, kDrilledHoleType = kDrilledHole, kCounterBoreHoleType = kCounterBoreHole, kCounterSinkHole = kCountersinkHole, kCounterSinkHoleType = kCountersinkHole, kSpotFaceHoleType = kSpotFaceHole }
public static class ChamferTypeEnum { public const ChamferDefinitionTypeEnum kDistance = ChamferDefinitionTypeEnum.kDistance, kDistanceAndAngle = ChamferDefinitionTypeEnum.kDistanceAndAngle, kTwoDistances = ChamferDefinitionTypeEnum.kTwoDistances; }
public enum CommandTypesEnum { kShapeEditCmdType = 1, kQueryOnlyCmdType = 2, kFilePropertyEditCmdType = 4, kUpdateWithReferencesCmdType = 8, kNonShapeEditCmdType = 16 }
public enum LayDirectionTypeEnum { kNoLayDirection, kParallelLayDirection, kPerpendicularLayDirection }
public enum ShiftStateEnum { kShiftNone, kShiftDown = 1, kCtrlDown = 2, kAltDown = 4 }
public enum BOMViewTypeEnum { kModelDataBOMViewType, kStructuredBOMViewType, kPartsOnlyBOMViewType }
public enum ViewOrientationTypeEnum { kFrontViewOrientation, kTopViewOrientation, kRightViewOrientation, kIsoTopRightViewOrientation }
public enum DrawingViewStyleEnum { kHiddenLineDrawingViewStyle, kHiddenLineRemovedDrawingViewStyle, kShadedDrawingViewStyle }
public enum CommandControlTypeEnum { kButtonControl, kSeparatorControl }
public enum CursorTypeEnum { kCursorBuiltInArrow, kCursorBuiltInCrosshair }
public enum PrivateEventTypeEnum { kTerminateCommandEvent }
}
namespace Autodesk.Inventor { internal static class NamespaceMarker { } }
namespace Autodesk.Iam.TagValueAccess { internal static class NamespaceMarker { } }
