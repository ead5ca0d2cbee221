/*
 * Keeps the main form's toolbar (utmStability) in step with the program's global state.
 * SetProfileText turns one value from Program.gGeneral, gVoyageDescription, gProfile or gOption
 * into toolbar text for the chosen mode, and RefreshProfile calls it for a fixed list of modes,
 * then sets the simulation caption. RefreshStateButtons passes a fixed list of modes to
 * SetStateButtonCheckedOption. RefreshStability checks that the stability tables are loaded, runs
 * the stability and lashing calculations, writes the results into the toolbar captions, and then
 * asks the plan form to redraw its draft summary. The two Set...ButtonsEnabled methods switch
 * groups of three tools on or off together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Classes;

namespace StowagePlanner
{

	public partial class frmMain : System.Windows.Forms.Form
	{

        #region MainForm

        #region SetProfileText
        /// <summary>
        /// Updates the one toolbar tool that belongs to the given mode and leaves every other tool
        /// alone. Each branch looks the tool up by its key and casts it with "as", so the tool must
        /// be registered under that key with the expected type; otherwise the cast gives null and
        /// the next assignment throws.
        /// </summary>
        public void SetProfileText(SetProfileTextMode mode)
        {
            TextBoxTool txtTool;
            ComboBoxTool cboTool;
            // Starts empty, and each call runs a single case, so any enum value that no inner
            // switch matches shows as a blank field.
            string sCode = "";

            switch (mode)
            {
                case SetProfileTextMode.VesselName:
                    // Vessel name, voyage and vessel code fall back to an empty string when their
                    // global object is not loaded, which blanks the field instead of throwing.
                    if (Program.gGeneral != null)
                    {
                        sCode = Program.gGeneral.VName;
                    }
                    else
                    {
                        sCode = "";
                    }
                    txtTool = utmStability.Tools["VesselName"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.Voyage:
                    if (Program.gVoyageDescription != null)
                    {
                        sCode = Program.gVoyageDescription.Voyage;
                    }
                    else
                    {
                        sCode = "";
                    }
                    txtTool = utmStability.Tools["Voyage"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.VesselCode:
                    if (Program.gGeneral != null)
                    {
                        // The vessel code goes into the tool's caption, not into edit text like
                        // the other fields.
                        utmStability.Tools["Sts_VVD"].SharedProps.Caption = Program.gGeneral.VCode;
                    }
                    else
                    {
                        utmStability.Tools["Sts_VVD"].SharedProps.Caption = "";
                    }
                    break;

                // Unlike the vessel cases, the OPR, POL, POD, POD2 and DeliveryType branches read
                // Program.gProfile without a null check, so a profile must be loaded before these
                // modes are used.
                case SetProfileTextMode.OPR:
                    cboTool = utmStability.Tools["OPR"] as ComboBoxTool;
                    cboTool.Text = Program.gProfile.Opr;

                    break;

                case SetProfileTextMode.POL:
                    txtTool = utmStability.Tools["sts_POL"] as TextBoxTool;
                    txtTool.Text = Program.gProfile.POL;
                    // Both colours are derived from the port code with the window and window text
                    // colours as the fallbacks, so each port can have its own colouring in the toolbar.
                    txtTool.EditAppearance.BackColor = Comm.getBackColor(Program.gProfile.POL, Color.FromKnownColor(KnownColor.Window));
                    txtTool.EditAppearance.ForeColor = Comm.getForeColor(Program.gProfile.POL, Color.FromKnownColor(KnownColor.WindowText));
                    break;

                case SetProfileTextMode.POD:
                    txtTool = utmStability.Tools["sts_POD"] as TextBoxTool;
                    txtTool.Text = Program.gProfile.POD;
                    // POD gets the same port-based colouring as POL, using its own port code.
                    txtTool.EditAppearance.BackColor = Comm.getBackColor(Program.gProfile.POD, Color.FromKnownColor(KnownColor.Window));
                    txtTool.EditAppearance.ForeColor = Comm.getForeColor(Program.gProfile.POD, Color.FromKnownColor(KnownColor.WindowText));
                    break;

                case SetProfileTextMode.POD2:
                    txtTool = utmStability.Tools["sts_2POD"] as TextBoxTool;
                    txtTool.Text = Program.gProfile.POD2;
                    txtTool.EditAppearance.BackColor = Comm.getBackColor(Program.gProfile.POD2, Color.FromKnownColor(KnownColor.Window));
                    txtTool.EditAppearance.ForeColor = Comm.getForeColor(Program.gProfile.POD2, Color.FromKnownColor(KnownColor.WindowText));
                    break;

                case SetProfileTextMode.DeliveryType:
                    txtTool = utmStability.Tools["sts_DLV"] as TextBoxTool;
                    txtTool.Text = Program.gProfile.DeliveryType;

                    break;

                // Each option enum maps to a two-letter code for the status field; for example,
                // CargoType.Reefer shows "RF" and any unlisted value shows "".
                case SetProfileTextMode.CargoType:
                    switch (Program.gOption.CargoType)
                    {
                        case CargoType.Empty: sCode = "MT"; break;
                        case CargoType.Reefer: sCode = "RF"; break;
                        case CargoType.BreakBulk: sCode = "BB"; break;
                        case CargoType.Awkward: sCode = "AK"; break;
                        case CargoType.Bundle: sCode = "BN"; break;
                        case CargoType.Damaged: sCode = "DM"; break;
                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_Cargo"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.ContainerType:
                    switch (Program.gOption.ContainerType)
                    {
                        case ContainerType.Reefer: sCode = "RF"; break;
                        case ContainerType.OpenTop: sCode = "OT"; break;
                        case ContainerType.Tank: sCode = "TC"; break;

                        case ContainerType.FlatRack: sCode = "FR"; break;
                        case ContainerType.Platform: sCode = "PF"; break;
                        case ContainerType.OpenSide: sCode = "OS"; break;

                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_Type"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.ContainerSize:
                    switch (Program.gOption.ContainerSize)
                    {
                        case ContainerSize.HC: sCode = "HC"; break;
                        // HC shows its own name, while ZB shows "45".
                        case ContainerSize.ZB: sCode = "45"; break;
                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_Size"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.WeightClass:
                    switch (Program.gOption.WeightClass)
                    {
                        case WeightClass.ExtraHeavy: sCode = "X"; break;
                        case WeightClass.Heavy: sCode = "H"; break;
                        case WeightClass.Medium: sCode = "M"; break;
                        case WeightClass.Light: sCode = "L"; break;
                        case WeightClass.UltraLight: sCode = "U"; break;
                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_WGT"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.HandlingInstruction1:
                    switch (Program.gOption.HandlingInstruction1)
                    {
                        case HandlingInstruction1.TopStowage: sCode = "TS"; break;
                        case HandlingInstruction1.OnDeckStowage: sCode = "OD"; break;
                        case HandlingInstruction1.OnDeckTop: sCode = "OT"; break;
                        case HandlingInstruction1.OnDeckProtected: sCode = "OP"; break;
                        case HandlingInstruction1.ExceptOnDeckTop: sCode = "EO"; break;
                        case HandlingInstruction1.UnderDeck: sCode = "UD"; break;
                        case HandlingInstruction1.UnderDeckTop: sCode = "UT"; break;
                        case HandlingInstruction1.UnderWaterline: sCode = "UW"; break;
                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_1Opt"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                case SetProfileTextMode.HandlingInstruction2:
                    switch (Program.gOption.HandlingInstruction2)
                    {
                        case HandlingInstruction2.AwayFromBoiler: sCode = "AB"; break;
                        case HandlingInstruction2.AwayFromLivingQuarters: sCode = "AL"; break;
                        case HandlingInstruction2.AwayFromFoodStuffs: sCode = "AF"; break;
                        case HandlingInstruction2.AwayFromHeatSource: sCode = "HS"; break;
                        case HandlingInstruction2.AwayFromIgnitionSource: sCode = "IS"; break;
                        case HandlingInstruction2.BlockStowage: sCode = "BC"; break;
                        case HandlingInstruction2.NotOverStow: sCode = "NO"; break;
                        default: sCode = ""; break;
                    }

                    txtTool = utmStability.Tools["sts_2Opt"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;

                // This switch has no default branch, so a category outside these four leaves sCode
                // at its initial "" and clears the field.
                case SetProfileTextMode.ShiftingCategory:
                    switch (Program.gOption.ShiftingCategory)
                    {
                        case ShiftingCategory.ExactCell: sCode = "C"; break;
                        case ShiftingCategory.ExactBay: sCode = "B"; break;
                        case ShiftingCategory.ExactBayRow: sCode = "R"; break;
                        case ShiftingCategory.ExactBayTier: sCode = "T"; break;
                    }

                    txtTool = utmStability.Tools["sts_Sft"] as TextBoxTool;
                    txtTool.Text = sCode;

                    break;
            }
        }
        #endregion



        #region SetEditButtonsEnabled, SetShiftButtonsEnabled
        /// <summary>
        /// Exchange, Move and CopyCntrData are enabled or disabled together; no tool is set apart
        /// from the others.
        /// </summary>
        public void SetEditButtonsEnabled(Boolean IsEnabled)
        {
            StateButtonTool tool = utmStability.Tools["Exchange"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;

            tool = utmStability.Tools["Move"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;

            tool = utmStability.Tools["CopyCntrData"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;
        }

        /// <summary>
        /// ShiftNone, ShiftFrom and ShiftTo always get the same enabled state, so the shift choices
        /// appear or disappear as one group.
        /// </summary>
        public void SetShiftButtonsEnabled(Boolean IsEnabled)
        {
            StateButtonTool tool = utmStability.Tools["ShiftNone"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;

            tool = utmStability.Tools["ShiftFrom"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;

            tool = utmStability.Tools["ShiftTo"] as StateButtonTool;
            tool.SharedProps.Enabled = IsEnabled;
        }

      
        #endregion




        #region RefreshStateButton
        /// <summary>
        /// Runs SetStateButtonCheckedOption once for each listed mode, from port buttons through
        /// job and display options to the cargo option groups and display modes. A mode left off
        /// this list is not refreshed here.
        /// </summary>
        public void RefreshStateButtons()
        {
            SetStateButtonCheckedOption(CheckStateButtonMode.POL);
            SetStateButtonCheckedOption(CheckStateButtonMode.POD);
            SetStateButtonCheckedOption(CheckStateButtonMode.POD2);

            SetStateButtonCheckedOption(CheckStateButtonMode.JobMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.SizeMarkMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.RowNo);
            SetStateButtonCheckedOption(CheckStateButtonMode.StackingWeight);
            SetStateButtonCheckedOption(CheckStateButtonMode.Clearance);

            SetStateButtonCheckedOption(CheckStateButtonMode.EditingMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.GeneralPlanMode);

            SetStateButtonCheckedOption(CheckStateButtonMode.CargoType);
            SetStateButtonCheckedOption(CheckStateButtonMode.ContainerType);
            SetStateButtonCheckedOption(CheckStateButtonMode.ContainerSize);
            SetStateButtonCheckedOption(CheckStateButtonMode.WeightClass);
            SetStateButtonCheckedOption(CheckStateButtonMode.HandlingInstruction1);
            SetStateButtonCheckedOption(CheckStateButtonMode.HandlingInstruction2);
            SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingCategory);

            SetStateButtonCheckedOption(CheckStateButtonMode.ProfileDisplayMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.CellDisplayMode);
            SetStateButtonCheckedOption(CheckStateButtonMode.CellBlinkMode);
        }
        #endregion

        #region RefreshProfile
        /// <summary>
        /// Rewrites every profile field listed here from the current globals. ContainerSize is not
        /// in the list, so this method does not touch the size field.
        /// </summary>
        public void RefreshProfile()
        {
            SetProfileText(SetProfileTextMode.VesselName);
            SetProfileText(SetProfileTextMode.Voyage);
            SetProfileText(SetProfileTextMode.VesselCode);

            // Reaches the gProfile-based branches, so a loaded profile is needed from this call
            // through DeliveryType.
            SetProfileText(SetProfileTextMode.OPR);

            SetProfileText(SetProfileTextMode.POL);
            SetProfileText(SetProfileTextMode.POD);
            SetProfileText(SetProfileTextMode.POD2);
            SetProfileText(SetProfileTextMode.DeliveryType);

            SetProfileText(SetProfileTextMode.CargoType);
            SetProfileText(SetProfileTextMode.ContainerType);
            SetProfileText(SetProfileTextMode.WeightClass);
            SetProfileText(SetProfileTextMode.HandlingInstruction1);
            SetProfileText(SetProfileTextMode.HandlingInstruction2);
            SetProfileText(SetProfileTextMode.ShiftingCategory);

            // The caption depends only on the Program.gSimulationMode flag: true shows "SIMULATION
            // MODE", false shows "ACTUAL MODE".
            if (Program.gSimulationMode)
            {
                utmStability.Tools["SimulationMode"].SharedProps.Caption = "SIMULATION MODE";
            }
            else
            {
                utmStability.Tools["SimulationMode"].SharedProps.Caption = "ACTUAL MODE";
            }
        }
        #endregion

        #region RefreshStability
        /// <summary>
        /// Returns false if any listed table is null and true only when all are present. It reads
        /// Program.gStability directly, so the caller must check that gStability itself is not
        /// null. The tank check is on Program.gTank, not on gStability.
        /// </summary>
        private Boolean ChkStabilityData(Boolean p_bShowMessage)
        {
            if (Program.gStability.Cargo == null
                || Program.gStability.dHeel == null
                || Program.gStability.Disp == null
                || Program.gStability.dTors == null
                || Program.gStability.gBlkHead == null
                || Program.gTank == null
                || Program.gStability.gFlood == null
                || Program.gStability.gFrame == null
                || Program.gStability.gHydro == null
                || Program.gStability.gKn == null
                || Program.gStability.gLgtWgt == null
                || Program.gStability.gWHeelMnt == null
                || Program.gStability.GZ == null
                || Program.gStability.SFBM == null
                || Program.gStability.Weather == null
                || Program.gStability.WFac == null)
            {
                // The notice appears only when the caller asks for it, so the silent call in
                // RefreshStability fails without a dialog.
                if (p_bShowMessage) MessageBox.Show("Stability data is not enough", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Recalculates and shows the ship's condition. When gStability is null, the numeric
        /// captions are cleared instead.
        /// </summary>
        public void RefreshStability()
        {
            // When stability is loaded but incomplete, the early return below exits the whole
            // method. The captions keep their old values and the draft summary refresh at the end
            // is skipped.
            if (Program.gStability != null)
            {
                if (!ChkStabilityData(false)) return;

                // All six calculations run before any caption is read from Program.gCalc or
                // Program.gVis. Any values these calls update are therefore current when shown,
                // and moving the caption code above them would show results from the previous run.
                Program.gStability.CalcStability();
                Program.gStability.CalcSFBM();
                Program.gStability.CalcTorsion();
                Program.gStability.CalcWeatherCriteria();
                Program.gStability.CalcVisibility();
                Program.gLashing.CalcLashing();
                            
                // Drafts use the "0.00" format, so 8.456 shows as "8.46".
                utmStability.Tools["inTf"].SharedProps.Caption = Program.gCalc.DraftFP.ToString("0.00");
                utmStability.Tools["inTa"].SharedProps.Caption = Program.gCalc.DraftAP.ToString("0.00");
                // Shows the trim as a magnitude with a letter: a value of zero or more gets "F", a
                // negative one gets "A". For example, -0.456 gives "0.46A" and 0 gives "0.00F".
                utmStability.Tools["inTrim"].SharedProps.Caption = Math.Abs(Program.gCalc.Trim).ToString("0.00") + (Program.gCalc.Trim >= 0 ? "F" : "A");
                // The heel uses the same scheme: zero or more gets "P", negative gets "S". For
                // example, -0.5 gives "0.50S" and 1.2 gives "1.20P".
                utmStability.Tools["inHeel"].SharedProps.Caption = Math.Abs(Program.gCalc.Heeling).ToString("0.00") + (Program.gCalc.Heeling >= 0 ? "P" : "S");
                // "##,##0" rounds to a whole number with the culture's group separator, so 12345.6
                // shows as "12,346" under comma grouping, and 0 still shows "0".
                utmStability.Tools["inDisp"].SharedProps.Caption = Program.gCalc.Displacement.ToString("##,##0");
                utmStability.Tools["inAvDwt"].SharedProps.Caption = Program.gCalc.AvDwt.ToString("##,##0");
                utmStability.Tools["inCargo"].SharedProps.Caption = Program.gCalc.TotalCargo.ToString("##,##0");
                utmStability.Tools["inTank"].SharedProps.Caption = Program.gCalc.TotalTank.ToString("##,##0");
                utmStability.Tools["inGoM"].SharedProps.Caption = Program.gCalc.GoM.ToString("0.00");
                utmStability.Tools["inGM"].SharedProps.Caption = Program.gCalc.GM.ToString("0.00");                                
                // SF, BM and TM are shown with their default ToString and a "%" sign. Each turns
                // red only when strictly above 100, so a value of exactly 100 stays black.
                utmStability.Tools["inSF"].SharedProps.Caption = Program.gCalc.SF.ToString() + "%";
                
                // The colour is set in both branches, so a value that falls back to 100 or below
                // returns to black on the next refresh.
                if ( Program.gCalc.SF > 100)
                    utmStability.Tools["inSF"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
                else
                    utmStability.Tools["inSF"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Black;

                utmStability.Tools["inBM"].SharedProps.Caption = Program.gCalc.BM.ToString() + "%";
                if (Program.gCalc.BM > 100)
                    utmStability.Tools["inBM"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
                else
                    utmStability.Tools["inBM"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Black;

                utmStability.Tools["inTM"].SharedProps.Caption = Program.gCalc.TM.ToString() + "%";
                if (Program.gCalc.TM > 100)
                    utmStability.Tools["inTM"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
                else
                    utmStability.Tools["inTM"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Black;

                // The blind-length field is a text box, so its value goes into Text, while its
                // colour is set through the tool's shared appearance.
                TextBoxTool txtTool = utmStability.Tools["BlindLength"] as TextBoxTool;
                // Red marks an invisible length strictly greater than the IMO requirement; equal
                // counts as black. Both branches write the same text, for example 512.34 as
                // "512.3m".
                if (Program.gVis.InvisibleLength > Program.gVis.IMOReq)
                {
                    utmStability.Tools["BlindLength"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
                    txtTool.Text = Program.gVis.InvisibleLength.ToString("0.0") + "m";
                }
                else
                {
                    utmStability.Tools["BlindLength"].SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Black;
                    txtTool.Text = Program.gVis.InvisibleLength.ToString("0.0") + "m";
                }
            }
            else
            {
                // This branch blanks only the numeric captions. BlindLength text and all red or
                // black colours keep their last values.
                utmStability.Tools["inTf"].SharedProps.Caption = "";
                utmStability.Tools["inTa"].SharedProps.Caption = "";
                utmStability.Tools["inTrim"].SharedProps.Caption = "";
                utmStability.Tools["inHeel"].SharedProps.Caption = "";
                utmStability.Tools["inDisp"].SharedProps.Caption = "";
                utmStability.Tools["inAvDwt"].SharedProps.Caption = "";
                utmStability.Tools["inCargo"].SharedProps.Caption = "";
                utmStability.Tools["inTank"].SharedProps.Caption = "";
                utmStability.Tools["inGoM"].SharedProps.Caption = "";
                utmStability.Tools["inGM"].SharedProps.Caption = "";
                utmStability.Tools["inSF"].SharedProps.Caption = "";
                utmStability.Tools["inBM"].SharedProps.Caption = "";
                utmStability.Tools["inTM"].SharedProps.Caption = "";
            }
            // Runs after either branch, so the draft summary is redrawn whenever gStability is
            // null or the calculations completed, but not after the early return for incomplete
            // data.
            Program.gFuncPlan.RefreshForm(RefreshFormMode.DraftSummary);
        }
        #endregion

        #endregion


    }
}
