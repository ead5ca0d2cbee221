/*
 * Declares the enumerations that the planner's classes and forms use as mode switches and
 * categories. Each is an int-backed enum whose values are numbered from 0 in declaration order, so
 * the first member is what an unassigned field holds; several lists start with None, which is then
 * that default.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;

using StowagePlanner.Classes;
using StowagePlanner.Forms;
namespace StowagePlanner.Classes
{
    #region Enumeration

    public enum JobMode { Plan, Information }
    /// <summary>
    /// None is 0, so a field of this type starts with no editing operation selected.
    /// </summary>
    public enum EditingMode { None, Exchange, Move, Copy, Paste }
    public enum ShiftingMode { None, From, To }
    public enum CargoType { Normal, Empty, Reefer, BreakBulk, Awkward, Bundle, Damaged }
    public enum ContainerType { Normal, Reefer, OpenTop, Tank, FlatRack, Platform, OpenSide }
    public enum ContainerSize { Normal, HC, ZB }
    public enum WeightClass { None, ExtraHeavy, Heavy, Medium, Light, UltraLight }
    public enum LoadablePositionMode_old { HC, ZB, IMDG, Reefer, Space }
    /// <summary>
    /// Holds the same members in the same order as LoadablePositionMode_old, so casting an integer
    /// between the two maps each value to the member of the same name.
    /// </summary>
    public enum LoadablePositionMode { HC, ZB, IMDG, Reefer, Space }
    public enum HandlingInstruction1 
    {
        None,
        TopStowage,
        OnDeckStowage,
        OnDeckTop,
        OnDeckProtected,
        ExceptOnDeckTop,
        UnderDeck,
        UnderDeckTop,
        UnderWaterline
    }
    public enum HandlingInstruction2 
    {
        None,
        AwayFromBoiler,
        AwayFromLivingQuarters,
        AwayFromFoodStuffs,
        AwayFromHeatSource,
        AwayFromIgnitionSource,
        BlockStowage,
        NotOverStow
    }
    public enum ShiftingCategory
    {
        ExactCell,
        ExactBay,
        ExactBayRow,
        ExactBayTier
    }
    public enum Door { Open, Close, LeftOpen, RightOpen }
    
    public enum PortSelectMode { None, Pol, Pod, Pod2 }
    public enum ProfileDisplayMode { WeightClass, HandlingInstruction }
    /// <summary>
    /// Its 18 members take values 0 through 17; for example, LongHatch is 15.
    /// </summary>
    public enum RefreshFormMode
    {
        BayPlan,
        LoadingSummary,
        GeneralPlan,
        GeneralArrangement,
        ScanView,
        IMDGMap,
        DraftSummary,
        StabilitySummary,
        LongitudinalStress,
        TorsionalMoment,
        Visibility,
        Shifting,
        SummaryStability,
        DisplacementSummary,
        OBLPlan,
        LongHatch,
        IMDGCount,
        OOGCount
    }

    public enum GetColorMode { Port, Operator, WeightClass, DeliveryType, Destination }

    public enum LashingCalculationMode { Actual, Percentage, ISO }
    /// <summary>
    /// Summer, at 0, is the default; the comma after WNA adds no member.
    /// </summary>
    public enum WaterLineMode
    {
        Summer,
        TropicalFresh,
        Tropical,
        FreshWater,
        Winter,
        WNA,
    }

    public enum IrregularStowageMode
    {
        StackingWeight,
        ReeferReceptacle,
        IMDGSegrigation,
        VoidSpace,
        OverSlotted,
        HatchCoverClearance,
        CellGuideClearance,
        OverStowage,
        IncorrectContainerNo,
        DuplicateContainerNo,
        ContainerSizeType,
        ZBContainer,
        LashingForce
    }

    /// <summary>
    /// Has the same 13 members in the same order as IrregularStowageMode, so equal integers give
    /// equal names; for example, LashingForce is 12 in both.
    /// </summary>
    public enum IrregularStowageMode_old
    {
        StackingWeight,
        ReeferReceptacle,
        IMDGSegrigation,
        VoidSpace,
        OverSlotted,
        HatchCoverClearance,
        CellGuideClearance,
        OverStowage,
        IncorrectContainerNo,
        DuplicateContainerNo,
        ContainerSizeType,
        ZBContainer,
        LashingForce
    }

    /// <summary>
    /// Values follow declaration order, from ALDS at 0 to SLPA_StowageCellCorrection at 12;
    /// inserting a member ahead of others renumbers every later one and changes what any stored
    /// integer refers to.
    /// </summary>
    public enum ExportStowagePlan { ALDS, CASP32, CASP32_YML, CASP33, CASP33_COS, CASP41, CASP50, CASP52, CASP60, AutoLash, LashmateUniversal, SLPA_BayPlan, SLPA_StowageCellCorrection }
    public enum CheckedMode { None, ZB, IMDG, HC, Reefer, Loadable, OverStow }
    public enum SizeMarkMode { Size20, Size40 }
    public enum SizeTypeMode { Private, ISO_0668, ISO_6346 }
    public enum UserDialogResult { OK, No, AllOK, Cancel }
    public enum AverageWeightAppType { PodPol, WeightClass }
    public enum AverageWeightAppWeight { SimulationOnly, ApplyCargo }

    public enum CellDisplayMode { Pod, Pol, Operator, WeightClass, Pod_Pol, Pod_Operator, Pod_DeliveryType, Pod_WeightClass, Pod_Destination, Destination }
    public enum CellDisplayMode1 { Pod, Pol, Operator, WeightClass, Destination }
    /// <summary>
    /// Starts with None while CellDisplayMode1 does not, so shared names carry different integers;
    /// for example, WeightClass is 3 in CellDisplayMode1 but 4 here, so converting between them has
    /// to go by name, not by number.
    /// </summary>
    public enum CellDisplayMode2 { None, Pol, Operator, DeliveryType, WeightClass, Destination }
    public enum SummaryLabelPrintMode { Size2040, Size204045 }
    /// <summary>
    /// Values follow declaration order: None is 0 and IMDG is 11, with CheckedPosition at 7 placed
    /// between Size43 at 6 and Size45 at 8.
    /// </summary>
    public enum CellBlinkMode
    {
        None,
        SpecialRemark,
        Restow,
        BB_AK,
        Reefer,
        ReeferReceptacle,
        Size43,
        CheckedPosition,
        Size45,
        Empty,
        OverWeight,
        IMDG
    }
    #endregion Enumeration

}
