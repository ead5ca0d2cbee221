/*
 * Keeps the checked look of the state buttons in the utmStability toolbar manager in step with the
 * settings held in Program.gOption. A caller passes one CheckStateButtonMode that names a settings
 * group. SetStateButtonCheckedOption then reads only that group's gOption value, fetches the
 * matching tool by its string key, casts it to StateButtonTool and sets Checked. The method only
 * reads gOption and writes button state, so a setting has to be changed first and this called
 * afterwards for the toolbar to show it. A mode value that matches no case leaves every button as
 * it was.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Printing;
using System.Data.OleDb;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

using StowagePlanner.Classes;
using StowagePlanner.Properties;
using StowagePlanner.Controls;
using StowagePlanner.Forms;


namespace StowagePlanner
{
    public partial class frmMain : Form
    {
        #region Control-state Button

        /// <summary>
        /// The cases take one of two shapes. On/off settings assign Checked from a comparison or a
        /// boolean flag, so one call can check or uncheck the button. Multi-choice groups pick
        /// exactly one tool and set it to true, and the other tools of that group are not touched
        /// by this method. Every key is a literal string that must match the tool key in
        /// utmStability exactly. For example, mode SizeMarkMode with gOption.SizeMarkMode equal to
        /// Size20 looks up Size_20 and checks it.
        /// </summary>
        public void SetStateButtonCheckedOption(CheckStateButtonMode mode)
        {
            // One variable is reused for every lookup. Each inner switch has a default branch, so
            // it is always assigned before the shared Checked write that follows the switch.
            StateButtonTool stateButton;

            switch (mode)
            {
                case CheckStateButtonMode.POL:
                    // The explicit cast assumes the tool stored under this key is a
                    // StateButtonTool; a tool of another type under the same key would throw
                    // InvalidCastException.
                    stateButton = (StateButtonTool)utmStability.Tools["LoadingPort"];
                    // Each port button is compared against a single PortSelectMode value, so this
                    // call can uncheck LoadingPort as well as check it. The DischargingPort and
                    // 2ndDischargingPort buttons are left alone unless their own modes are passed.
                    stateButton.Checked = Program.gOption.PortSelectMode == PortSelectMode.Pol;
                    break;

                case CheckStateButtonMode.POD:
                    // This button is checked only while PortSelectMode is Pod; any other port mode
                    // clears it.
                    stateButton = (StateButtonTool)utmStability.Tools["DischargingPort"];
                    stateButton.Checked = Program.gOption.PortSelectMode == PortSelectMode.Pod;
                    break;

                case CheckStateButtonMode.POD2:
                    // 2ndDischargingPort follows the same rule for Pod2. Calling POL, POD and POD2
                    // in turn leaves at most one of the three port buttons checked.
                    stateButton = (StateButtonTool)utmStability.Tools["2ndDischargingPort"];
                    stateButton.Checked = Program.gOption.PortSelectMode == PortSelectMode.Pod2;
                    break;

                case CheckStateButtonMode.JobMode:
                    stateButton = (StateButtonTool)utmStability.Tools["MODE"];
                    // The MODE button is checked only for JobMode.Plan, and every other job mode
                    // unchecks it.
                    stateButton.Checked = Program.gOption.JobMode == JobMode.Plan;
                    break;

                case CheckStateButtonMode.SizeMarkMode:
                    // This switch only chooses which tool to check; the Checked write after the
                    // switch applies to whichever branch ran.
                    switch (Program.gOption.SizeMarkMode)
                    {
                        case SizeMarkMode.Size20:
                            stateButton = (StateButtonTool)utmStability.Tools["Size_20"];
                            break;

                        default:
                            // Any SizeMarkMode other than Size20 selects Size_40, so an enum value
                            // added later would also show as the 40 button.
                            stateButton = (StateButtonTool)utmStability.Tools["Size_40"];
                            break;
                    }
                    // Only the chosen size tool is set to true. Size_20 is not cleared here when
                    // Size_40 is checked, or the other way round.
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.RowNo:
                    stateButton = (StateButtonTool)utmStability.Tools["RowAndTierNo"];
                    // RowNo, StackingWeight and Clearance copy plain boolean visibility flags, so
                    // each of these calls can uncheck its button as well as check it.
                    stateButton.Checked = Program.gOption.RowNoVisible;
                    break;

                case CheckStateButtonMode.StackingWeight:
                    stateButton = (StateButtonTool)utmStability.Tools["StackingWeight"];
                    stateButton.Checked = Program.gOption.StackingWeightVisible;
                    break;

                case CheckStateButtonMode.Clearance:
                    stateButton = (StateButtonTool)utmStability.Tools["HcCgClearance"];
                    stateButton.Checked = Program.gOption.ClearanceVisible;
                    break;

                case CheckStateButtonMode.EditingMode:
                    // When no editing mode is active, all three editing tools are switched off
                    // explicitly, so none of them looks armed.
                    if (Program.gOption.EditingMode == EditingMode.None)
                    {
                        stateButton = (StateButtonTool)utmStability.Tools["Exchange"];
                        stateButton.Checked = false;

                        stateButton = (StateButtonTool)utmStability.Tools["Move"];
                        stateButton.Checked = false;

                        stateButton = (StateButtonTool)utmStability.Tools["CopyCntrData"];
                        stateButton.Checked = false;
                    }
                    else
                    {
                        stateButton = (StateButtonTool)utmStability.Tools["Exchange"];
                        // Exchange, Move and Copy are compared against one EditingMode value, so
                        // at most one of these three comparisons is true. That one button ends
                        // checked and the other two are cleared.
                        stateButton.Checked = Program.gOption.EditingMode == EditingMode.Exchange;

                        stateButton = (StateButtonTool)utmStability.Tools["Move"];
                        stateButton.Checked = Program.gOption.EditingMode == EditingMode.Move;

                        stateButton = (StateButtonTool)utmStability.Tools["CopyCntrData"];
                        // The CopyCntrData tool corresponds to EditingMode.Copy. All three editing
                        // buttons are written on every call in this case, unlike the single-choice
                        // groups further down.
                        stateButton.Checked = Program.gOption.EditingMode == EditingMode.Copy;
                    }
                    break;

                case CheckStateButtonMode.ShiftingMode:
                    // ShiftFrom and ShiftTo each have their own tool, and any other ShiftingMode
                    // falls to ShiftNone.
                    switch (Program.gOption.ShiftingMode)
                    {
                        case ShiftingMode.From:
                            stateButton = (StateButtonTool)utmStability.Tools["ShiftFrom"];
                            break;

                        case ShiftingMode.To:
                            stateButton = (StateButtonTool)utmStability.Tools["ShiftTo"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["ShiftNone"];
                            break;
                    }
                    // Only the tool chosen for the shifting mode is set; the other two shift tools
                    // keep whatever state they had.
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.GeneralPlanMode:
                    // Each BayControlZoomStyle selects a tool keyed by a percentage string, and
                    // any style not listed falls to the tool keyed 200%.
                    switch (Program.gOption.GeneralPlanMode)
                    {
                        case BayControlZoomStyle.P100:
                            stateButton = (StateButtonTool)utmStability.Tools["100%"];
                            break;

                        case BayControlZoomStyle.P300:
                            stateButton = (StateButtonTool)utmStability.Tools["300%"];
                            break;

                        case BayControlZoomStyle.P450_ScanView:
                            // P450_ScanView selects the tool keyed 400%, and P800_BayView selects
                            // the one keyed 800%. The key, not the enum name, is what has to match
                            // the toolbar.
                            stateButton = (StateButtonTool)utmStability.Tools["400%"];
                            break;

                        case BayControlZoomStyle.P800_BayView:
                            stateButton = (StateButtonTool)utmStability.Tools["800%"];
                            break;

                        case BayControlZoomStyle.P125:
                            stateButton = (StateButtonTool)utmStability.Tools["125%"];
                            break;

                        case BayControlZoomStyle.P150:
                            stateButton = (StateButtonTool)utmStability.Tools["150%"];
                            break;

                        case BayControlZoomStyle.P175:
                            stateButton = (StateButtonTool)utmStability.Tools["175%"];
                            break;

                        case BayControlZoomStyle.P250:
                            stateButton = (StateButtonTool)utmStability.Tools["250%"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["200%"];
                            break;
                    }
                    // The zoom tools are handled like the other groups: the chosen one is set to
                    // true and the rest are not written.
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.CargoType:
                    // Each special cargo kind has its own tool, and DryCargo is the fallback for
                    // any CargoType not listed.
                    switch (Program.gOption.CargoType)
                    {
                        case CargoType.Empty:
                            stateButton = (StateButtonTool)utmStability.Tools["Empty"];
                            break;

                        case CargoType.Reefer:
                            stateButton = (StateButtonTool)utmStability.Tools["Reefer"];
                            break;

                        case CargoType.BreakBulk:
                            stateButton = (StateButtonTool)utmStability.Tools["BreakBulk"];
                            break;

                        case CargoType.Awkward:
                            stateButton = (StateButtonTool)utmStability.Tools["AwkwardCargo"];
                            break;

                        case CargoType.Bundle:
                            // CargoType.Bundle uses the tool keyed FRbundle, and Awkward uses
                            // AwkwardCargo, so these keys do not follow the enum names.
                            stateButton = (StateButtonTool)utmStability.Tools["FRbundle"];
                            break;

                        case CargoType.Damaged:
                            stateButton = (StateButtonTool)utmStability.Tools["Damaged"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["DryCargo"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.ContainerType:
                    // Each container type maps to a tool whose key mostly ends in Cntr. The
                    // fallback key is NormarCntr, and lookups need it written exactly like that.
                    switch (Program.gOption.ContainerType)
                    {
                        case ContainerType.Reefer:
                            stateButton = (StateButtonTool)utmStability.Tools["ReeferCntr"];
                            break;

                        case ContainerType.OpenTop:
                            stateButton = (StateButtonTool)utmStability.Tools["OpenTop"];
                            break;

                        case ContainerType.Tank:
                            stateButton = (StateButtonTool)utmStability.Tools["TankCntr"];
                            break;

                        case ContainerType.FlatRack:
                            stateButton = (StateButtonTool)utmStability.Tools["FlatRackCntr"];
                            break;

                        case ContainerType.Platform:
                            stateButton = (StateButtonTool)utmStability.Tools["PlatformCntr"];
                            break;

                        case ContainerType.OpenSide:
                            stateButton = (StateButtonTool)utmStability.Tools["OpenSideCntr"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["NormarCntr"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.ContainerSize:
                    // HC and ZB have their own tools, and every other ContainerSize shows as
                    // StandardSiz.
                    switch (Program.gOption.ContainerSize)
                    {
                        case ContainerSize.HC:
                            stateButton = (StateButtonTool)utmStability.Tools["HighCubicSiz"];
                            break;

                        case ContainerSize.ZB:
                            stateButton = (StateButtonTool)utmStability.Tools["JumboSiz"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["StandardSiz"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.WeightClass:
                    // Each weight class uses a tool keyed Weight plus one letter, X, H, M, L or U.
                    // WeightN is the fallback for any other class.
                    switch (Program.gOption.WeightClass)
                    {
                        case WeightClass.ExtraHeavy:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightX"];
                            break;

                        case WeightClass.Heavy:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightH"];
                            break;

                        case WeightClass.Medium:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightM"];
                            break;

                        case WeightClass.Light:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightL"];
                            break;

                        case WeightClass.UltraLight:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightU"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["WeightN"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.HandlingInstruction1:
                    // Each of the eight listed instructions has an Opt1_ tool named after it, and
                    // any other value checks Opt1_None.
                    switch (Program.gOption.HandlingInstruction1)
                    {
                        case HandlingInstruction1.TopStowage:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_TopStowage"];
                            break;

                        case HandlingInstruction1.OnDeckStowage:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_OnDeckStowage"];
                            break;

                        case HandlingInstruction1.OnDeckTop:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_OnDeckTop"];
                            break;

                        case HandlingInstruction1.OnDeckProtected:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_OnDeckProtected"];
                            break;

                        case HandlingInstruction1.ExceptOnDeckTop:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_ExceptOnDeckTop"];
                            break;

                        case HandlingInstruction1.UnderDeck:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_UnderDeck"];
                            break;

                        case HandlingInstruction1.UnderDeckTop:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_UnderDeckTop"];
                            break;

                        case HandlingInstruction1.UnderWaterline:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_UnderWaterline"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt1_None"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.HandlingInstruction2:
                    // The second instruction set follows the same pattern with Opt2_ keys, which
                    // are shortened forms of the enum names. Opt2_None is the fallback.
                    switch (Program.gOption.HandlingInstruction2)
                    {
                        case HandlingInstruction2.AwayFromBoiler:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_AwayBoiler"];
                            break;

                        case HandlingInstruction2.AwayFromLivingQuarters:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_AwayLiving"];
                            break;

                        case HandlingInstruction2.AwayFromFoodStuffs:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_AwayFood"];
                            break;

                        case HandlingInstruction2.AwayFromHeatSource:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_AwayHeat"];
                            break;

                        case HandlingInstruction2.AwayFromIgnitionSource:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_AwayIgnition"];
                            break;

                        case HandlingInstruction2.BlockStowage:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_Block"];
                            break;

                        case HandlingInstruction2.NotOverStow:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_NotStow"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["Opt2_None"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                // ExactBay maps to the WithinCell tool; ExactBayRow and ExactBayTier to their own tools.
                case CheckStateButtonMode.ShiftingCategory:
                    switch (Program.gOption.ShiftingCategory)
                    {
                        case ShiftingCategory.ExactBay:
                            // The WithinCell, ExactBayRow and ExactBayTier keys are matched to
                            // ShiftingCategory values, not to the tool names.
                            stateButton = (StateButtonTool)utmStability.Tools["WithinCell"];
                            break;

                        case ShiftingCategory.ExactBayRow:
                            stateButton = (StateButtonTool)utmStability.Tools["ExactBayRow"];
                            break;

                        case ShiftingCategory.ExactBayTier:
                            stateButton = (StateButtonTool)utmStability.Tools["ExactBayTier"];
                            break;

                        default:
                            // Any ShiftingCategory not listed above selects ExactCell.
                            stateButton = (StateButtonTool)utmStability.Tools["ExactCell"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.ProfileDisplayMode:
                    // Only HandlingInstruction has its own profile tool. Every other
                    // ProfileDisplayMode shows as DisplayWgtCls.
                    switch (Program.gOption.ProfileDisplayMode)
                    {
                        case ProfileDisplayMode.HandlingInstruction:
                            stateButton = (StateButtonTool)utmStability.Tools["DisplayInstruction"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["DisplayWgtCls"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.CellDisplayMode:
                    // Single-field and POD-combined cell labels each have a Cell_ tool.
                    // Destination selects the key Cell_Desc, and Cell_POD is the fallback for any
                    // mode not listed.
                    switch (Program.gOption.CellDisplayMode)
                    {
                        case CellDisplayMode.Pol:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_POL"];
                            break;

                        case CellDisplayMode.Operator:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_Opr"];
                            break;

                        case CellDisplayMode.WeightClass:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_WGG"];
                            break;

                        case CellDisplayMode.Pod_Pol:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_PodPol"];
                            break;

                        case CellDisplayMode.Pod_Operator:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_PodOpr"];
                            break;

                        case CellDisplayMode.Pod_DeliveryType:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_PodDlv"];
                            break;

                        case CellDisplayMode.Pod_WeightClass:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_PodWgg"];
                            break;

                        case CellDisplayMode.Pod_Destination:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_PodDest"];
                            break;

                        case CellDisplayMode.Destination:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_Desc"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["Cell_POD"];
                            break;
                    }
                    stateButton.Checked = true;
                    break;

                case CheckStateButtonMode.CellBlinkMode:
                    // Each blink highlight has a blink_ tool. Size43 selects blink_HC, Size45
                    // selects blink_45ft, and unlisted modes fall to blink_none.
                    switch (Program.gOption.CellBlinkMode)
                    {
                        case CellBlinkMode.SpecialRemark:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_SpcRmk"];
                            break;

                        case CellBlinkMode.Restow:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_restowing"];
                            break;

                        case CellBlinkMode.BB_AK:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_BBAK"];
                            break;

                        case CellBlinkMode.Reefer:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_RF"];
                            break;

                        case CellBlinkMode.ReeferReceptacle:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_RFrecept"];
                            break;

                        case CellBlinkMode.Size43:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_HC"];
                            break;

                        case CellBlinkMode.CheckedPosition:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_chkPosition"];
                            break;

                        case CellBlinkMode.Size45:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_45ft"];
                            break;

                        case CellBlinkMode.Empty:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_Empty"];
                            break;

                        case CellBlinkMode.OverWeight:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_OverWgt"];
                            break;

                        case CellBlinkMode.IMDG:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_IMDG"];
                            break;

                        default:
                            stateButton = (StateButtonTool)utmStability.Tools["blink_none"];
                            break;
                    }
                    // As in the other single-choice groups, only the chosen blink tool is written.
                    // This is the last group the method handles, so a new CheckStateButtonMode
                    // needs its own case here or the call has no effect.
                    stateButton.Checked = true;
                    break;
            }
        }
        #endregion
    }
}
