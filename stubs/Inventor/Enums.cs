// Stand-in for the CAD host's API: its enumerations (values chosen here; callers use the names only).
namespace Inventor
{
public enum AccuracyEnum { kHigh }
public enum AppearanceSourceTypeEnum { kBodyAppearance, kFeatureAppearance, kMaterialAppearance }
public enum AssemblyJointTypeEnum { kRigidJointType, kRotationalJointType, kSlideJointType }
public enum BOMStructureEnum { kDefaultBOMStructure, kInseparableBOMStructure, kNormalBOMStructure, kPhantomBOMStructure, kPurchasedBOMStructure, kReferenceBOMStructure }
public enum ButtonDisplayEnum { kDisplayTextInLearningMode }
public enum ChamferDefinitionTypeEnum { kDistance, kDistanceAndAngle, kTwoDistances }
public enum ColorSourceTypeEnum { kByLayerColor, kOverrideColor }
public enum CurveTypeEnum { kCircleCurve, kCircularArcCurve, kUnknownCurve }
public enum DWFPublishModeEnum { kCustomDWFPublish }
public enum DefaultDrawingFileTypeEnum { kDWGDefaultDrawingFileType }
public enum DerivedComponentStyleEnum { kDeriveAsMultipleBodies, kDeriveAsSingleBodyNoSeams, kDeriveAsWorkSurface }
public enum DesignProjectTypeEnum { kVCPLiteProjectType, kiProjectDesignProject }
public enum DocumentTypeEnum { kAssemblyDocumentObject, kDrawingDocumentObject, kNoDocument, kPartDocumentObject, kPresentationDocumentObject }
public enum DraftingStandardEnum { kDefault_DraftingStandard }
public enum DragStateEnum { kDragBegin, kDragCancel, kDragContinue, kDragEnd }
public enum DrawingSheetSizeEnum { kA0DrawingSheetSize, kA1DrawingSheetSize, kA2DrawingSheetSize, kA3DrawingSheetSize, kA4DrawingSheetSize }
public enum EnvelopesReplaceStyleEnum { kEnvelopesEditInContextMenu, kEnvelopesEditInContextMenuAndRightClick, kEnvelopesEditInRightClick, kEnvelopesEditNone }
public enum EventTimingEnum { kAfter, kBefore }
public enum ExitTypeEnum { kExitToParent }
public enum HandlingCodeEnum { kEventCanceled, kEventHandled, kEventNotHandled }
public enum HealthStatusEnum { kCannotComputeHealth, kDriverLostHealth, kInErrorHealth, kInconsistentHealth, kNewlyAddedHealth, kRedundantHealth, kUpToDateHealth }
public enum HorizontalTextAlignmentEnum { kAlignTextLeft, kAlignTextRight }
public enum IOMechanismEnum { kFileBrowseIOMechanism }
public enum LineTypeEnum { kDefaultLineType }
public enum ModelStateTypeEnum { kPrimaryModelStateType }
public enum NumberingSchemeEnum { kNumericNumbering }
public enum ObjectTypeEnum { kComponentOccurrenceObject, kComponentOccurrenceProxyObject, kPartComponentDefinitionObject }
public enum PageOrientationTypeEnum { kDefaultPageOrientation, kLandscapePageOrientation, kPortraitPageOrientation }
public enum PaperSizeEnum { kPaperSizeA0, kPaperSizeA0Rotated, kPaperSizeA1, kPaperSizeA1Rotated, kPaperSizeA2, kPaperSizeA2Rotated, kPaperSizeA3, kPaperSizeA4, kPaperSizeCustom, kPaperSizeDefault }
public enum PartFeatureExtentDirectionEnum { kNegativeExtentDirection, kPositiveExtentDirection }
public enum PartFeatureExtentEnum { kDistanceExtent, kThroughAllExtent, kToExtent }
public enum PointIntentEnum { kCenterPointIntent }
public enum PrintOrientationEnum { kLandscapeOrientation, kPortraitOrientation }
public enum PrintRangeEnum { kPrintAllSheets, kPrintCurrentSheet }
public enum PrintScaleModeEnum { kPrintBestFitScale, kPrintCustomScale, kPrintFullScale }
public enum PunchRepresentationTypeEnum { kCenterMarkOnlyRepresentation }
public enum SelectionDeviceEnum { kBrowserSelection, kGraphicsWindowSelection }
public enum SelectionFilterEnum { kAllCircularEntities, kAllEntitiesFilter, kAssemblyFeatureFilter, kDrawingSketchedSymbolFilter, kPartEdgeCircularFilter, kPartEdgeFilter, kPartFaceCylindricalFilter, kPartFeatureFilter, kSketchObjectFilter, kSketchPointFilter }
public enum ShrinkwrapRemoveStyleEnum { kShrinkwrapRemoveAll, kShrinkwrapRemoveBySize, kShrinkwrapRemoveNone }
public enum SurfaceTypeEnum { kCylinderSurface, kPlaneSurface }
public enum SystemOfMeasureEnum { kDefaultSystemOfMeasure }
public enum ToleranceTypeEnum { kBasicTolerance, kDefaultTolerance, kDeviationTolerance, kLimitLinearTolerance, kLimitsFitsLinearTolerance, kLimitsFitsShowSizeTolerance, kLimitsFitsShowTolerance, kLimitsFitsShowToleranceTolerance, kLimitsFitsStackedTolerance, kLimitsLinearTolerance, kLimitsStackedTolerance, kMaxTolerance, kMinTolerance, kReferenceTolerance, kSymmetricTolerance }
public enum UnitsTypeEnum { kDefaultDisplayAngleUnits, kDefaultDisplayLengthUnits, kDegreeAngleUnits }
public enum ValueTypeEnum { kStringType }
public enum VerticalTextAlignmentEnum { kAlignTextBottom, kAlignTextTop }
public enum WorkPlaneDefinitionEnum { kAssemblyWorkPlane, kFixedWorkPlane, kLineAndPointWorkPlane, kLineAndTangentWorkPlane, kLinePlaneAndAngleWorkPlane, kNormalToCurveWorkPlane, kPlaneAndOffsetWorkPlane, kPlaneAndPointWorkPlane, kThreePointsWorkPlane, kTorusMidPlaneWorkPlane, kTwoPlanesWorkPlane }
public enum HoleTypeEnum { kDrilledHole, kCounterBoreHole, kCountersinkHole, kSpotFaceHole, kDrilledHoleType = kDrilledHole, kCounterBoreHoleType = kCounterBoreHole, kCounterSinkHole = kCountersinkHole, kCounterSinkHoleType = kCountersinkHole, kSpotFaceHoleType = kSpotFaceHole }
public static class ChamferTypeEnum { public const ChamferDefinitionTypeEnum kDistance = ChamferDefinitionTypeEnum.kDistance, kDistanceAndAngle = ChamferDefinitionTypeEnum.kDistanceAndAngle, kTwoDistances = ChamferDefinitionTypeEnum.kTwoDistances; }
public enum CommandTypesEnum { kShapeEditCmdType = 1, kQueryOnlyCmdType = 2, kFilePropertyEditCmdType = 4, kUpdateWithReferencesCmdType = 8, kNonShapeEditCmdType = 16 }
public enum LayDirectionTypeEnum { kNoLayDirection, kParallelLayDirection, kPerpendicularLayDirection }
public enum ShiftStateEnum { kShiftNone, kShiftDown = 1, kCtrlDown = 2, kAltDown = 4 }
}
namespace Autodesk.Inventor { internal static class NamespaceMarker { } }
namespace Autodesk.Iam.TagValueAccess { internal static class NamespaceMarker { } }
