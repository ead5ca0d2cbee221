/*
 * Declares root-namespace enums for choosing bay, hold or hatch, hold or deck, and the modes
 * behind check-state buttons and profile text.
 */
namespace StowagePlanner
{
    public enum BayHold { Bay, Hold, Hatch }
    /// <summary>
    /// Many members share names with enums in StowagePlanner.Classes, from JobMode through
    /// CellBlinkMode, alongside POL, POD and POD2.
    /// </summary>
    public enum CheckStateButtonMode
    {
        POL,
        POD,
        POD2,
        JobMode,
        SizeMarkMode,
        RowNo,
        StackingWeight,
        Clearance,
        EditingMode,
        ShiftingMode,
        GeneralPlanMode,
        DeliveryType,
        CargoType,
        ContainerType,
        ContainerSize,
        WeightClass,
        HandlingInstruction1,
        HandlingInstruction2,
        ShiftingCategory,
        ProfileDisplayMode,
        CellDisplayMode,
        CellBlinkMode
    }
    public enum HoldDeck { Hold, Deck }
    public enum SetProfileTextMode
    {
        VesselName,
        Voyage,
        VesselCode,
        OPR,
        POL,
        POD,
        POD2,
        DeliveryType,
        CargoType,
        ContainerType,
        ContainerSize,
        WeightClass,
        HandlingInstruction1,
        HandlingInstruction2,
        ShiftingCategory
    }
}
