namespace StowagePlanner
{
    partial class frmMain
    {
        /// <summary>
        /// The main window's toolbars: every tool key the code reads, as root tools of utmStability,
        /// placed in the main menu bar and in the button bars utbFile, utbEdit, utbStatus,
        /// utbOption (stability readouts) and utbExtended.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("PortSelect");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("SizeMark");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet3 = new Infragistics.Win.UltraWinToolbars.OptionSet("EditingMode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet4 = new Infragistics.Win.UltraWinToolbars.OptionSet("ShiftingMode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet5 = new Infragistics.Win.UltraWinToolbars.OptionSet("GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet6 = new Infragistics.Win.UltraWinToolbars.OptionSet("CargoType");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet7 = new Infragistics.Win.UltraWinToolbars.OptionSet("ContainerType");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet8 = new Infragistics.Win.UltraWinToolbars.OptionSet("ContainerSize");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet9 = new Infragistics.Win.UltraWinToolbars.OptionSet("WeightClass");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet10 = new Infragistics.Win.UltraWinToolbars.OptionSet("HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet11 = new Infragistics.Win.UltraWinToolbars.OptionSet("HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet12 = new Infragistics.Win.UltraWinToolbars.OptionSet("ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet13 = new Infragistics.Win.UltraWinToolbars.OptionSet("ProfileDisplayMode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet14 = new Infragistics.Win.UltraWinToolbars.OptionSet("CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet15 = new Infragistics.Win.UltraWinToolbars.OptionSet("CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vessel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Single Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Multi Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovinsToEDI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EDItoMovins");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Partner");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Operator Codes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Port Codes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendTo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadTankData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTankData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintActiveWindow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrinterSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ListTool listTool20 = new Infragistics.Win.UltraWinToolbars.ListTool("PreFiles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerEditor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoyageDescription");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindContainerNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixOptionalContainer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadLineSelect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FloatStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowExtendedToolBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutoSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SidePlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScanViewPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HatchPlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BayPlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DichargeAllContainer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShiftingContainers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerBookingForcast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadingOutboundList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDGmap");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LongHatchArrangement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortRotation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeliveryType");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpecialCargo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WeightClass");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShifitingCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HandlingInstruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreConditionOfWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuration");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool52 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CODhistory", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DirectionConfiguration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DraftSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CargoWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InquireContainer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG_DB");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Count");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OOG Count");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_CargoSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_EditTank");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_DispSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Summary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_LongStress");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Torsion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_WindForce");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_VCG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_SeaWater");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Draft");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Constant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_AutoBallast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Calcurate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Graph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Gears");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Simulation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_ActValue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Percent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_CheckOver");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Pattern_New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtBayPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtGeneralStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtStowageInstruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtDischargingPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtScanningInstruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLongHatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLoadingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtStabilitySummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtCurrentSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtCurrentIrregularStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtPanamaSuezCanal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtTransitLandingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtTSSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLashingPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherPrinterForm");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool97 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LoadingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool98 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool99 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("2ndDischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool100 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("MODE", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool101 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_20", "SizeMark");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool102 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_40", "SizeMark");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool103 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowAndTierNo", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool104 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StackingWeight", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool105 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("HcCgClearance", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool106 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exchange", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool107 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Move", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool108 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyCntrData", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool109 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftNone", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool110 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftFrom", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool111 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftTo", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool112 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("100%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool113 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("200%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool114 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("250%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool115 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("300%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool116 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("400%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool117 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("800%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool118 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("125%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool119 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("150%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool120 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("175%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_45");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_IMDG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_HC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_RF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadableSpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CheckOverStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearResetChecking");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Irr_StackWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReeferReceptacleCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDGsegregation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidSpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OverSlotted");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HatchCoverClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CellGuideClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OverStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IncorrectCntrNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DuplicatedCntrNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool138 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerSizeTypeCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool139 = new Infragistics.Win.UltraWinToolbars.ButtonTool("45ContainerCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LashingForceCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrregularStowage");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool142 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DryCargo", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool143 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Empty", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool144 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Reefer", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool145 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("BreakBulk", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool146 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AwkwardCargo", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool147 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FRbundle", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool148 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Damaged", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool149 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NormarCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool150 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ReeferCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool151 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OpenTop", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool152 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TankCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool153 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FlatRackCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool154 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PlatformCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool155 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OpenSideCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool156 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StandardSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool157 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("HighCubicSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool158 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("JumboSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool159 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightN", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool160 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightX", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool161 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightH", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool162 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightM", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool163 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightL", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool164 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightU", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool165 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_None", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool166 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_TopStowage", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool167 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckStowage", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool168 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool169 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckProtected", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool170 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_ExceptOnDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool171 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderDeck", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool172 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool173 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderWaterline", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool174 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_None", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool175 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayBoiler", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool176 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayLiving", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool177 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayFood", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool178 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayHeat", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool179 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayIgnition", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool180 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_Block", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool181 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_NotStow", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool182 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactCell", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool183 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WithinCell", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool184 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactBayRow", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool185 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactBayTier", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool186 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DisplayWgtCls", "ProfileDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool187 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DisplayInstruction", "ProfileDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool188 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_POD", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool189 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_POL", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool190 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_Opr", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool191 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_WGG", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool192 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodPol", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool193 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodOpr", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool194 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodDlv", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool195 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodWgg", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool196 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodDest", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool197 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_Desc", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool198 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_none", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool199 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_SpcRmk", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool200 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_restowing", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool201 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_BBAK", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool202 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_RF", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool203 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_RFrecept", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool204 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_HC", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool205 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_chkPosition", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool206 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_45ft", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool207 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_Empty", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool208 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_OverWgt", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool209 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_IMDG", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Segregation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetShortcut");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool213 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("BAY");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool214 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BlindLength");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool215 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("OPR");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool216 = new Infragistics.Win.UltraWinToolbars.LabelTool("SimulationMode");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool217 = new Infragistics.Win.UltraWinToolbars.LabelTool("Sts_VVD");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool218 = new Infragistics.Win.UltraWinToolbars.LabelTool("Version");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool219 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("VesselName");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool220 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Voyage");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool221 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cmbRate");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool222 = new Infragistics.Win.UltraWinToolbars.LabelTool("inAvDwt");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool223 = new Infragistics.Win.UltraWinToolbars.LabelTool("inBM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool224 = new Infragistics.Win.UltraWinToolbars.LabelTool("inCargo");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool225 = new Infragistics.Win.UltraWinToolbars.LabelTool("inDisp");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool226 = new Infragistics.Win.UltraWinToolbars.LabelTool("inGM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool227 = new Infragistics.Win.UltraWinToolbars.LabelTool("inGoM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool228 = new Infragistics.Win.UltraWinToolbars.LabelTool("inHeel");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool229 = new Infragistics.Win.UltraWinToolbars.LabelTool("inSF");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool230 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool231 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTa");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool232 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTank");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool233 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTf");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool234 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTrim");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool235 = new Infragistics.Win.UltraWinToolbars.LabelTool("sAvDwt");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool236 = new Infragistics.Win.UltraWinToolbars.LabelTool("sBM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool237 = new Infragistics.Win.UltraWinToolbars.LabelTool("sCargo");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool238 = new Infragistics.Win.UltraWinToolbars.LabelTool("sDisp");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool239 = new Infragistics.Win.UltraWinToolbars.LabelTool("sGM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool240 = new Infragistics.Win.UltraWinToolbars.LabelTool("sGoM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool241 = new Infragistics.Win.UltraWinToolbars.LabelTool("sHeel");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool242 = new Infragistics.Win.UltraWinToolbars.LabelTool("sSF");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool243 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool244 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTa");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool245 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTank");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool246 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTf");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool247 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTrim");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool248 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_1Opt");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool249 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_2Opt");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool250 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_2POD");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool251 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Cargo");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool252 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_DLV");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool253 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_POD");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool254 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_POL");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool255 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Sft");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool256 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Size");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool257 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Type");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool258 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_WGT");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool259 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool260 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool261 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Vessel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool262 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool264 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAS");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool265 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuEDI");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool266 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCodes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool267 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SendTo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool268 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadTankData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool269 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTankData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool270 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintActiveWindow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool271 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrinterSetup");
            Infragistics.Win.UltraWinToolbars.ListTool listTool272 = new Infragistics.Win.UltraWinToolbars.ListTool("PreFiles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool274 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuEDI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool275 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Single Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool276 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Multi Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool277 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool278 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MovinsToEDI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool279 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EDItoMovins");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool280 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCodes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool281 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Partner");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool282 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Operator Codes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool283 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Port Codes");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool284 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool285 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerEditor");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool286 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool287 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoyageDescription");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool288 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool289 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindContainerNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool290 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixOptionalContainer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool292 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exchange", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool293 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Move", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool294 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyCntrData", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool295 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftNone", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool296 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftFrom", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool297 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftTo", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool298 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShiftingContainers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool299 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DichargeAllContainer");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool300 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool301 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool302 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SidePlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool303 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScanViewPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool304 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HatchPlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool305 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BayPlanView");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool306 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuZoom");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool307 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowAndTierNo", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool308 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StackingWeight", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool309 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("HcCgClearance", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool310 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_20", "SizeMark");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool311 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_40", "SizeMark");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool312 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DisplayWgtCls", "ProfileDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool313 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DisplayInstruction", "ProfileDisplayMode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool314 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCell");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool315 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuBlink");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool316 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FloatStatusBar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool317 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowExtendedToolBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool318 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuZoom");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool319 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("100%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool320 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("125%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool321 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("150%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool322 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("175%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool323 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("200%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool324 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("250%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool325 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("300%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool326 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("400%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool327 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("800%", "GeneralPlanMode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool328 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCell");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool329 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_POD", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool330 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_POL", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool331 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_Opr", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool332 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_WGG", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool333 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodPol", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool334 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodOpr", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool335 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodDlv", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool336 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodWgg", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool337 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_PodDest", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool338 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Cell_Desc", "CellDisplayMode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool339 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuBlink");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool340 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_none", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool341 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_SpcRmk", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool342 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_restowing", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool343 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_BBAK", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool344 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_RF", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool345 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_RFrecept", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool346 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_HC", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool347 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_chkPosition", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool348 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_45ft", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool349 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_Empty", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool350 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_OverWgt", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool351 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("blink_IMDG", "CellBlinkMode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool352 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool353 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerBookingForcast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool354 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadingOutboundList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool355 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDGmap");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool356 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LongHatchArrangement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool357 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool358 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PortRotation");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool359 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuProfile");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool360 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LoadingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool361 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool362 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("2ndDischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool363 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("MODE", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool364 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CODhistory", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool365 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCargo");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool366 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCntrType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool367 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCntrSize");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool368 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuWeight");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool369 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOpt1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool370 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOpt2");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool371 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuShiftCat");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool372 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeliveryType");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool373 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SpecialCargo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool374 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WeightClass");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool375 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShifitingCategory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool376 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HandlingInstruction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool377 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCargo");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool378 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DryCargo", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool379 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Empty", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool380 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Reefer", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool381 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("BreakBulk", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool382 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AwkwardCargo", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool383 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FRbundle", "CargoType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool384 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Damaged", "CargoType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool385 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCntrType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool386 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NormarCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool387 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ReeferCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool388 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OpenTop", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool389 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TankCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool390 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FlatRackCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool391 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PlatformCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool392 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OpenSideCntr", "ContainerType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool393 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCntrSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool394 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StandardSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool395 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("HighCubicSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool396 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("JumboSiz", "ContainerSize");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool397 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuWeight");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool398 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightN", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool399 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightX", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool400 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightH", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool401 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightM", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool402 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightL", "WeightClass");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool403 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WeightU", "WeightClass");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool404 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOpt1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool405 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_None", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool406 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_TopStowage", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool407 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckStowage", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool408 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool409 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_OnDeckProtected", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool410 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_ExceptOnDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool411 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderDeck", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool412 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderDeckTop", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool413 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt1_UnderWaterline", "HandlingInstruction1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool414 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOpt2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool415 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_None", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool416 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayBoiler", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool417 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayLiving", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool418 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayFood", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool419 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayHeat", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool420 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_AwayIgnition", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool421 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_Block", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool422 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Opt2_NotStow", "HandlingInstruction2");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool423 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuShiftCat");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool424 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactCell", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool425 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("WithinCell", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool426 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactBayRow", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool427 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExactBayTier", "ShiftingCategory");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool428 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool429 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_45");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool430 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_IMDG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool431 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_HC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool432 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_RF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool433 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadableSpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool434 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CheckOverStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool435 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearResetChecking");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool436 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuIrregular");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool437 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrregularStowage");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool438 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuIrregular");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool439 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Irr_StackWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool440 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReeferReceptacleCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool441 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDGsegregation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool442 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidSpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool443 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OverSlotted");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool444 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HatchCoverClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool445 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CellGuideClearance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool446 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OverStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool447 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IncorrectCntrNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool448 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DuplicatedCntrNo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool449 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerSizeTypeCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool450 = new Infragistics.Win.UltraWinToolbars.ButtonTool("45ContainerCheck");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool451 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LashingForceCheck");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool452 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool453 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DraftSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool454 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool455 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CargoWeight");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool456 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InquireContainer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool457 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG_DB");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool458 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Count");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool459 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OOG Count");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool460 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuStability");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool461 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_CargoSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool462 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_EditTank");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool463 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_DispSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool464 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Summary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool465 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_LongStress");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool466 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Torsion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool467 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_WindForce");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool468 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_VCG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool469 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_SeaWater");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool470 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Draft");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool471 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Constant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool472 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_AutoBallast");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool473 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuLashing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool474 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Calcurate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool475 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Graph");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool476 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Pattern");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool477 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Pattern_New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool478 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Gears");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool479 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Simulation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool480 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_ActValue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool481 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Percent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool482 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_CheckOver");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool483 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool484 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtBayPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool485 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtGeneralStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool486 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtStowageInstruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool487 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtDischargingPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool488 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtScanningInstruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool489 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLongHatch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool490 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLoadingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool491 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtStabilitySummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool492 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtCurrentSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool493 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtCurrentIrregularStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool494 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtPanamaSuezCanal");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool495 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtTransitLandingSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool496 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtTSSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool497 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prtLashingPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool498 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OtherPrinterForm");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool499 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOption");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool500 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PreConditionOfWgt");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool501 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Configuration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool502 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DirectionConfiguration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool503 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadLineSelect");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool504 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutoSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool505 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetShortcut");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool506 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuIMDG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool507 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool508 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMDG Segregation");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar509 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool510 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool511 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuEdit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool512 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuView");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool513 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuPlan");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool514 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuProfile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool515 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuCheck");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool516 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuSummary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool517 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuStability");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool518 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuLashing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool519 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuPrint");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool520 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuOption");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool521 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuIMDG");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar522 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool523 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool524 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool525 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveStowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool526 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrinterSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool527 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StowagePlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool528 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SidePlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool529 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ScanViewPlan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool530 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HatchPlanView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool531 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BayPlanView");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool532 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("BAY");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool533 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cmbRate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool534 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ContainerEditor");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar535 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbEdit");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool536 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("MODE", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool537 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CODhistory", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool538 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exchange", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool539 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Move", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool540 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyCntrData", "EditingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool541 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftNone", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool542 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftFrom", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool543 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShiftTo", "ShiftingMode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool544 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowAndTierNo", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool545 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StackingWeight", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool546 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("HcCgClearance", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool547 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_20", "SizeMark");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool548 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Size_40", "SizeMark");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar549 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbStatus");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool550 = new Infragistics.Win.UltraWinToolbars.LabelTool("Sts_VVD");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool551 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("VesselName");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool552 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Voyage");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool553 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("LoadingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool554 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_POL");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool555 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("DischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool556 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_POD");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool557 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("2ndDischargingPort", "PortSelect");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool558 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_2POD");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool559 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("OPR");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool560 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_DLV");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool561 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Cargo");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool562 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Type");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool563 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Size");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool564 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_WGT");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool565 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_1Opt");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool566 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_2Opt");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool567 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("sts_Sft");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool568 = new Infragistics.Win.UltraWinToolbars.LabelTool("SimulationMode");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool569 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BlindLength");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool570 = new Infragistics.Win.UltraWinToolbars.LabelTool("Version");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar571 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbOption");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool572 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTf");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool573 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTf");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool574 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTa");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool575 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTa");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool576 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTrim");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool577 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTrim");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool578 = new Infragistics.Win.UltraWinToolbars.LabelTool("sHeel");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool579 = new Infragistics.Win.UltraWinToolbars.LabelTool("inHeel");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool580 = new Infragistics.Win.UltraWinToolbars.LabelTool("sDisp");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool581 = new Infragistics.Win.UltraWinToolbars.LabelTool("inDisp");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool582 = new Infragistics.Win.UltraWinToolbars.LabelTool("sAvDwt");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool583 = new Infragistics.Win.UltraWinToolbars.LabelTool("inAvDwt");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool584 = new Infragistics.Win.UltraWinToolbars.LabelTool("sCargo");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool585 = new Infragistics.Win.UltraWinToolbars.LabelTool("inCargo");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool586 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTank");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool587 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTank");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool588 = new Infragistics.Win.UltraWinToolbars.LabelTool("sGoM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool589 = new Infragistics.Win.UltraWinToolbars.LabelTool("inGoM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool590 = new Infragistics.Win.UltraWinToolbars.LabelTool("sGM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool591 = new Infragistics.Win.UltraWinToolbars.LabelTool("inGM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool592 = new Infragistics.Win.UltraWinToolbars.LabelTool("sSF");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool593 = new Infragistics.Win.UltraWinToolbars.LabelTool("inSF");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool594 = new Infragistics.Win.UltraWinToolbars.LabelTool("sBM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool595 = new Infragistics.Win.UltraWinToolbars.LabelTool("inBM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool596 = new Infragistics.Win.UltraWinToolbars.LabelTool("sTM");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool597 = new Infragistics.Win.UltraWinToolbars.LabelTool("inTM");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar598 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbExtended");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool599 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_45");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool600 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_IMDG");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool601 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_HC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool602 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPosition_RF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool603 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadableSpace");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool604 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CheckOverStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool605 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearResetChecking");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool606 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrregularStowage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool607 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_CargoSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool608 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_EditTank");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool609 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_LongStress");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool610 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stb_Torsion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool611 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Calcurate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool612 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lash_Pattern_New");
            this.tbxVoyage = new System.Windows.Forms.TextBox();
            this.tbxVslName = new System.Windows.Forms.TextBox();
            this.tbxCargo = new System.Windows.Forms.TextBox();
            this.tbxDLV = new System.Windows.Forms.TextBox();
            this.tbxPod2 = new System.Windows.Forms.TextBox();
            this.tbxPod = new System.Windows.Forms.TextBox();
            this.tbxPol = new System.Windows.Forms.TextBox();
            this.tbxWgt = new System.Windows.Forms.TextBox();
            this.tbxCntrTyp = new System.Windows.Forms.TextBox();
            this.tbxSize = new System.Windows.Forms.TextBox();
            this.tbxSft = new System.Windows.Forms.TextBox();
            this.tbxOpt2 = new System.Windows.Forms.TextBox();
            this.tbxOpt1 = new System.Windows.Forms.TextBox();
            this.tbxVVD = new System.Windows.Forms.TextBox();
            this.cmbOPR = new System.Windows.Forms.ComboBox();
            this.cmbBay = new System.Windows.Forms.ComboBox();
            this.cmbRate = new System.Windows.Forms.ComboBox();
            this.pgbCommon = new System.Windows.Forms.ProgressBar();
            this.utmStability = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.utmStability)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxVoyage
            // 
            this.tbxVoyage.Location = new System.Drawing.Point(4, 4);
            this.tbxVoyage.Name = "tbxVoyage";
            this.tbxVoyage.Size = new System.Drawing.Size(84, 21);
            this.tbxVoyage.TabIndex = 0;
            this.tbxVoyage.Visible = false;
            // 
            // tbxVslName
            // 
            this.tbxVslName.Location = new System.Drawing.Point(94, 4);
            this.tbxVslName.Name = "tbxVslName";
            this.tbxVslName.Size = new System.Drawing.Size(84, 21);
            this.tbxVslName.TabIndex = 1;
            this.tbxVslName.Visible = false;
            // 
            // tbxCargo
            // 
            this.tbxCargo.Location = new System.Drawing.Point(184, 4);
            this.tbxCargo.Name = "tbxCargo";
            this.tbxCargo.Size = new System.Drawing.Size(84, 21);
            this.tbxCargo.TabIndex = 2;
            this.tbxCargo.Visible = false;
            // 
            // tbxDLV
            // 
            this.tbxDLV.Location = new System.Drawing.Point(274, 4);
            this.tbxDLV.Name = "tbxDLV";
            this.tbxDLV.Size = new System.Drawing.Size(84, 21);
            this.tbxDLV.TabIndex = 3;
            this.tbxDLV.Visible = false;
            // 
            // tbxPod2
            // 
            this.tbxPod2.Location = new System.Drawing.Point(364, 4);
            this.tbxPod2.Name = "tbxPod2";
            this.tbxPod2.Size = new System.Drawing.Size(84, 21);
            this.tbxPod2.TabIndex = 4;
            this.tbxPod2.Visible = false;
            // 
            // tbxPod
            // 
            this.tbxPod.Location = new System.Drawing.Point(454, 4);
            this.tbxPod.Name = "tbxPod";
            this.tbxPod.Size = new System.Drawing.Size(84, 21);
            this.tbxPod.TabIndex = 5;
            this.tbxPod.Visible = false;
            // 
            // tbxPol
            // 
            this.tbxPol.Location = new System.Drawing.Point(4, 28);
            this.tbxPol.Name = "tbxPol";
            this.tbxPol.Size = new System.Drawing.Size(84, 21);
            this.tbxPol.TabIndex = 6;
            this.tbxPol.Visible = false;
            // 
            // tbxWgt
            // 
            this.tbxWgt.Location = new System.Drawing.Point(94, 28);
            this.tbxWgt.Name = "tbxWgt";
            this.tbxWgt.Size = new System.Drawing.Size(84, 21);
            this.tbxWgt.TabIndex = 7;
            this.tbxWgt.Visible = false;
            // 
            // tbxCntrTyp
            // 
            this.tbxCntrTyp.Location = new System.Drawing.Point(184, 28);
            this.tbxCntrTyp.Name = "tbxCntrTyp";
            this.tbxCntrTyp.Size = new System.Drawing.Size(84, 21);
            this.tbxCntrTyp.TabIndex = 8;
            this.tbxCntrTyp.Visible = false;
            // 
            // tbxSize
            // 
            this.tbxSize.Location = new System.Drawing.Point(274, 28);
            this.tbxSize.Name = "tbxSize";
            this.tbxSize.Size = new System.Drawing.Size(84, 21);
            this.tbxSize.TabIndex = 9;
            this.tbxSize.Visible = false;
            // 
            // tbxSft
            // 
            this.tbxSft.Location = new System.Drawing.Point(364, 28);
            this.tbxSft.Name = "tbxSft";
            this.tbxSft.Size = new System.Drawing.Size(84, 21);
            this.tbxSft.TabIndex = 10;
            this.tbxSft.Visible = false;
            // 
            // tbxOpt2
            // 
            this.tbxOpt2.Location = new System.Drawing.Point(454, 28);
            this.tbxOpt2.Name = "tbxOpt2";
            this.tbxOpt2.Size = new System.Drawing.Size(84, 21);
            this.tbxOpt2.TabIndex = 11;
            this.tbxOpt2.Visible = false;
            // 
            // tbxOpt1
            // 
            this.tbxOpt1.Location = new System.Drawing.Point(4, 52);
            this.tbxOpt1.Name = "tbxOpt1";
            this.tbxOpt1.Size = new System.Drawing.Size(84, 21);
            this.tbxOpt1.TabIndex = 12;
            this.tbxOpt1.Visible = false;
            // 
            // tbxVVD
            // 
            this.tbxVVD.Location = new System.Drawing.Point(94, 52);
            this.tbxVVD.Name = "tbxVVD";
            this.tbxVVD.Size = new System.Drawing.Size(84, 21);
            this.tbxVVD.TabIndex = 13;
            this.tbxVVD.Visible = false;
            // 
            // cmbOPR
            // 
            this.cmbOPR.Location = new System.Drawing.Point(184, 52);
            this.cmbOPR.Name = "cmbOPR";
            this.cmbOPR.Size = new System.Drawing.Size(84, 21);
            this.cmbOPR.TabIndex = 14;
            this.cmbOPR.Visible = false;
            // 
            // cmbBay
            // 
            this.cmbBay.Location = new System.Drawing.Point(274, 52);
            this.cmbBay.Name = "cmbBay";
            this.cmbBay.Size = new System.Drawing.Size(84, 21);
            this.cmbBay.TabIndex = 15;
            this.cmbBay.Visible = false;
            // 
            // cmbRate
            // 
            this.cmbRate.Location = new System.Drawing.Point(364, 52);
            this.cmbRate.Name = "cmbRate";
            this.cmbRate.Size = new System.Drawing.Size(84, 21);
            this.cmbRate.TabIndex = 16;
            this.cmbRate.Visible = false;
            // 
            // pgbCommon
            // 
            this.pgbCommon.Location = new System.Drawing.Point(454, 52);
            this.pgbCommon.Name = "pgbCommon";
            this.pgbCommon.Size = new System.Drawing.Size(84, 21);
            this.pgbCommon.TabIndex = 17;
            this.pgbCommon.Visible = false;
            this.cmbOPR.SelectedIndexChanged += new System.EventHandler(this.cmbOPR_SelectedIndexChanged);
            this.cmbBay.SelectedIndexChanged += new System.EventHandler(this.cmbBay_SelectedIndexChanged);
            this.cmbRate.SelectedIndexChanged += new System.EventHandler(this.cmbRate_SelectedIndexChanged);
            // 
            // utmStability
            // 
            this.utmStability.DesignerFlags = 1;
            this.utmStability.DockWithinContainer = this;
            this.utmStability.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmStability.LockToolbars = true;
            this.utmStability.MdiMergeable = false;
            this.utmStability.ShowFullMenusDelay = 500;
            this.utmStability.ShowQuickCustomizeButton = false;
            this.utmStability.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            optionSet15.AllowAllUp = false;
            optionSet14.AllowAllUp = false;
            optionSet13.AllowAllUp = false;
            optionSet12.AllowAllUp = false;
            optionSet11.AllowAllUp = false;
            optionSet10.AllowAllUp = false;
            optionSet9.AllowAllUp = false;
            optionSet8.AllowAllUp = false;
            optionSet7.AllowAllUp = false;
            optionSet6.AllowAllUp = false;
            optionSet5.AllowAllUp = false;
            optionSet4.AllowAllUp = false;
            optionSet3.AllowAllUp = true;
            optionSet2.AllowAllUp = false;
            optionSet1.AllowAllUp = true;
            buttonTool1.SharedProps.Caption = "Open";
            buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool2.SharedProps.Caption = "Vessel";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool3.SharedProps.Caption = "Load Stowage Plan";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool4.SharedProps.Caption = "Save Stowage Plan";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedProps.Caption = "Save As...";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool6.SharedProps.Caption = "Single Export";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool7.SharedProps.Caption = "Multi Export";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool8.SharedProps.Caption = "Import";
            buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool9.SharedProps.Caption = "Movins To EDI";
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool10.SharedProps.Caption = "EDIto Movins";
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool11.SharedProps.Caption = "Partner";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool12.SharedProps.Caption = "Operator Codes";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool13.SharedProps.Caption = "Port Codes";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool14.SharedProps.Caption = "Send To";
            buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool15.SharedProps.Caption = "Load Tank Data";
            buttonTool15.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool16.SharedProps.Caption = "Save Tank Data";
            buttonTool16.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool17.SharedProps.Caption = "Print Active Window";
            buttonTool17.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool18.SharedProps.Caption = "Printer Setup";
            buttonTool18.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool19.SharedProps.Caption = "Exit";
            buttonTool19.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            listTool20.SharedProps.Caption = "Recent Files";
            buttonTool21.SharedProps.Caption = "Container Editor";
            buttonTool21.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool22.SharedProps.Caption = "Copy";
            buttonTool22.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool23.SharedProps.Caption = "Voyage Description";
            buttonTool23.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool24.SharedProps.Caption = "Find";
            buttonTool24.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool25.SharedProps.Caption = "Find Container No";
            buttonTool25.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool26.SharedProps.Caption = "Fix Optional Container";
            buttonTool26.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool27.SharedProps.Caption = "Replace";
            buttonTool27.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool28.SharedProps.Caption = "Load Line Select";
            buttonTool28.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool29.SharedProps.Caption = "Float Status Bar";
            buttonTool29.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool30.SharedProps.Caption = "Show Extended Tool Bar";
            buttonTool30.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool31.SharedProps.Caption = "Auto Save";
            buttonTool31.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool32.SharedProps.Caption = "Stowage Plan";
            buttonTool32.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool33.SharedProps.Caption = "Side Plan View";
            buttonTool33.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool34.SharedProps.Caption = "Scan View Plan";
            buttonTool34.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool35.SharedProps.Caption = "Hatch Plan View";
            buttonTool35.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool36.SharedProps.Caption = "Bay Plan View";
            buttonTool36.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool37.SharedProps.Caption = "Dicharge All Container";
            buttonTool37.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool38.SharedProps.Caption = "Shifting Containers";
            buttonTool38.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool39.SharedProps.Caption = "Container Booking Forcast";
            buttonTool39.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool40.SharedProps.Caption = "Loading Outbound List";
            buttonTool40.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool41.SharedProps.Caption = "IMDGmap";
            buttonTool41.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool42.SharedProps.Caption = "Long Hatch Arrangement";
            buttonTool42.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool43.SharedProps.Caption = "Visibility";
            buttonTool43.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool44.SharedProps.Caption = "Port Rotation";
            buttonTool44.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool45.SharedProps.Caption = "Delivery Type";
            buttonTool45.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool46.SharedProps.Caption = "Special Cargo";
            buttonTool46.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool47.SharedProps.Caption = "Weight Class";
            buttonTool47.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool48.SharedProps.Caption = "Shifiting Category";
            buttonTool48.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool49.SharedProps.Caption = "Handling Instruction";
            buttonTool49.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool50.SharedProps.Caption = "Pre Condition Of Wgt";
            buttonTool50.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool51.SharedProps.Caption = "Configuration";
            buttonTool51.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool52.SharedProps.Caption = "CODhistory";
            stateButtonTool52.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool53.SharedProps.Caption = "Direction Configuration";
            buttonTool53.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool54.SharedProps.Caption = "Draft Summary";
            buttonTool54.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool55.SharedProps.Caption = "Loading Summary";
            buttonTool55.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool56.SharedProps.Caption = "Cargo Weight";
            buttonTool56.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool57.SharedProps.Caption = "Inquire Container";
            buttonTool57.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool58.SharedProps.Caption = "IMDG DB";
            buttonTool58.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool59.SharedProps.Caption = "IMDG Count";
            buttonTool59.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool60.SharedProps.Caption = "OOG Count";
            buttonTool60.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool61.SharedProps.Caption = "Cargo Summary";
            buttonTool61.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool62.SharedProps.Caption = "Edit Tank";
            buttonTool62.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool63.SharedProps.Caption = "Disp Summary";
            buttonTool63.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool64.SharedProps.Caption = "Summary";
            buttonTool64.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool65.SharedProps.Caption = "Long Stress";
            buttonTool65.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool66.SharedProps.Caption = "Torsion";
            buttonTool66.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool67.SharedProps.Caption = "Wind Force";
            buttonTool67.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool68.SharedProps.Caption = "Average VCG of Containers";
            buttonTool68.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool69.SharedProps.Caption = "Sea Water";
            buttonTool69.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool70.SharedProps.Caption = "Draft";
            buttonTool70.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool71.SharedProps.Caption = "Constant";
            buttonTool71.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool72.SharedProps.Caption = "Auto Ballast";
            buttonTool72.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool73.SharedProps.Caption = "Calcurate";
            buttonTool73.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool74.SharedProps.Caption = "Graph";
            buttonTool74.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool75.SharedProps.Caption = "Pattern";
            buttonTool75.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool76.SharedProps.Caption = "Gears";
            buttonTool76.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool77.SharedProps.Caption = "Simulation";
            buttonTool77.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool78.SharedProps.Caption = "Act Value";
            buttonTool78.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool79.SharedProps.Caption = "Percent";
            buttonTool79.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool80.SharedProps.Caption = "Check Over";
            buttonTool80.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool81.SharedProps.Caption = "Pattern (New)";
            buttonTool81.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool82.SharedProps.Caption = "Bay Plan";
            buttonTool82.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool83.SharedProps.Caption = "General Stowage Plan";
            buttonTool83.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool84.SharedProps.Caption = "Stowage Instruction";
            buttonTool84.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool85.SharedProps.Caption = "Discharging Plan";
            buttonTool85.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool86.SharedProps.Caption = "Scanning Instruction";
            buttonTool86.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool87.SharedProps.Caption = "Long Hatch";
            buttonTool87.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool88.SharedProps.Caption = "Loading Summary";
            buttonTool88.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool89.SharedProps.Caption = "Stability Summary";
            buttonTool89.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool90.SharedProps.Caption = "Current Summary";
            buttonTool90.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool91.SharedProps.Caption = "Current Irregular Stowage";
            buttonTool91.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool92.SharedProps.Caption = "Panama Suez Canal";
            buttonTool92.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool93.SharedProps.Caption = "Transit Landing Summary";
            buttonTool93.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool94.SharedProps.Caption = "TSSummary";
            buttonTool94.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool95.SharedProps.Caption = "Lashing Print";
            buttonTool95.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool96.SharedProps.Caption = "Other Printer Form";
            buttonTool96.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool97.SharedProps.Caption = "Loading Port";
            stateButtonTool97.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool98.SharedProps.Caption = "Discharging Port";
            stateButtonTool98.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool99.SharedProps.Caption = "2nd Discharging Port";
            stateButtonTool99.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool100.SharedProps.Caption = "Mode";
            stateButtonTool100.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool101.SharedProps.Caption = "Size 20";
            stateButtonTool101.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool102.SharedProps.Caption = "Size 40";
            stateButtonTool102.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool103.SharedProps.Caption = "Row And Tier No";
            stateButtonTool103.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool104.SharedProps.Caption = "Stacking Weight";
            stateButtonTool104.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool105.SharedProps.Caption = "Hc Cg Clearance";
            stateButtonTool105.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool106.SharedProps.Caption = "Exchange";
            stateButtonTool106.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool107.SharedProps.Caption = "Move";
            stateButtonTool107.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool108.SharedProps.Caption = "Copy Cntr Data";
            stateButtonTool108.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool109.SharedProps.Caption = "Shift None";
            stateButtonTool109.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool110.SharedProps.Caption = "Shift From";
            stateButtonTool110.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool111.SharedProps.Caption = "Shift To";
            stateButtonTool111.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool112.SharedProps.Caption = "100%";
            stateButtonTool112.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool113.SharedProps.Caption = "200%";
            stateButtonTool113.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool114.SharedProps.Caption = "250%";
            stateButtonTool114.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool115.SharedProps.Caption = "300%";
            stateButtonTool115.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool116.SharedProps.Caption = "400%";
            stateButtonTool116.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool117.SharedProps.Caption = "800%";
            stateButtonTool117.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool118.SharedProps.Caption = "125%";
            stateButtonTool118.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool119.SharedProps.Caption = "150%";
            stateButtonTool119.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool120.SharedProps.Caption = "175%";
            stateButtonTool120.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool121.SharedProps.Caption = "Find Position 45";
            buttonTool121.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool122.SharedProps.Caption = "Find Position IMDG";
            buttonTool122.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool123.SharedProps.Caption = "Find Position HC";
            buttonTool123.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool124.SharedProps.Caption = "Find Position RF";
            buttonTool124.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool125.SharedProps.Caption = "Loadable Space";
            buttonTool125.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool126.SharedProps.Caption = "Check Over Stowage";
            buttonTool126.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool127.SharedProps.Caption = "Clear Reset Checking";
            buttonTool127.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool128.SharedProps.Caption = "Stack Weight";
            buttonTool128.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool129.SharedProps.Caption = "Reefer Receptacle Check";
            buttonTool129.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool130.SharedProps.Caption = "IMDGsegregation";
            buttonTool130.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool131.SharedProps.Caption = "Void Space";
            buttonTool131.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool132.SharedProps.Caption = "Over Slotted";
            buttonTool132.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool133.SharedProps.Caption = "Hatch Cover Clearance";
            buttonTool133.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool134.SharedProps.Caption = "Cell Guide Clearance";
            buttonTool134.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool135.SharedProps.Caption = "Over Stowage";
            buttonTool135.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool136.SharedProps.Caption = "Incorrect Cntr No";
            buttonTool136.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool137.SharedProps.Caption = "Duplicated Cntr No";
            buttonTool137.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool138.SharedProps.Caption = "Container Size Type Check";
            buttonTool138.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool139.SharedProps.Caption = "45 Container Check";
            buttonTool139.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool140.SharedProps.Caption = "Lashing Force Check";
            buttonTool140.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool141.SharedProps.Caption = "Irregular Stowage";
            buttonTool141.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool142.SharedProps.Caption = "Dry Cargo";
            stateButtonTool142.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool143.SharedProps.Caption = "Empty";
            stateButtonTool143.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool144.SharedProps.Caption = "Reefer";
            stateButtonTool144.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool145.SharedProps.Caption = "Break Bulk";
            stateButtonTool145.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool146.SharedProps.Caption = "Awkward Cargo";
            stateButtonTool146.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool147.SharedProps.Caption = "FRbundle";
            stateButtonTool147.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool148.SharedProps.Caption = "Damaged";
            stateButtonTool148.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool149.SharedProps.Caption = "Normar Cntr";
            stateButtonTool149.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool150.SharedProps.Caption = "Reefer Cntr";
            stateButtonTool150.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool151.SharedProps.Caption = "Open Top";
            stateButtonTool151.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool152.SharedProps.Caption = "Tank Cntr";
            stateButtonTool152.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool153.SharedProps.Caption = "Flat Rack Cntr";
            stateButtonTool153.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool154.SharedProps.Caption = "Platform Cntr";
            stateButtonTool154.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool155.SharedProps.Caption = "Open Side Cntr";
            stateButtonTool155.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool156.SharedProps.Caption = "Standard Siz";
            stateButtonTool156.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool157.SharedProps.Caption = "High Cubic Siz";
            stateButtonTool157.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool158.SharedProps.Caption = "Jumbo Siz";
            stateButtonTool158.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool159.SharedProps.Caption = "Weight N";
            stateButtonTool159.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool160.SharedProps.Caption = "Weight X";
            stateButtonTool160.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool161.SharedProps.Caption = "Weight H";
            stateButtonTool161.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool162.SharedProps.Caption = "Weight M";
            stateButtonTool162.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool163.SharedProps.Caption = "Weight L";
            stateButtonTool163.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool164.SharedProps.Caption = "Weight U";
            stateButtonTool164.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool165.SharedProps.Caption = "None";
            stateButtonTool165.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool166.SharedProps.Caption = "Top Stowage";
            stateButtonTool166.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool167.SharedProps.Caption = "On Deck Stowage";
            stateButtonTool167.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool168.SharedProps.Caption = "On Deck Top";
            stateButtonTool168.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool169.SharedProps.Caption = "On Deck Protected";
            stateButtonTool169.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool170.SharedProps.Caption = "Except On Deck Top";
            stateButtonTool170.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool171.SharedProps.Caption = "Under Deck";
            stateButtonTool171.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool172.SharedProps.Caption = "Under Deck Top";
            stateButtonTool172.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool173.SharedProps.Caption = "Under Waterline";
            stateButtonTool173.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool174.SharedProps.Caption = "None";
            stateButtonTool174.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool175.SharedProps.Caption = "Away Boiler";
            stateButtonTool175.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool176.SharedProps.Caption = "Away Living";
            stateButtonTool176.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool177.SharedProps.Caption = "Away Food";
            stateButtonTool177.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool178.SharedProps.Caption = "Away Heat";
            stateButtonTool178.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool179.SharedProps.Caption = "Away Ignition";
            stateButtonTool179.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool180.SharedProps.Caption = "Block";
            stateButtonTool180.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool181.SharedProps.Caption = "Not Stow";
            stateButtonTool181.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool182.SharedProps.Caption = "Exact Cell";
            stateButtonTool182.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool183.SharedProps.Caption = "Within Cell";
            stateButtonTool183.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool184.SharedProps.Caption = "Exact Bay Row";
            stateButtonTool184.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool185.SharedProps.Caption = "Exact Bay Tier";
            stateButtonTool185.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool186.SharedProps.Caption = "Display Wgt Cls";
            stateButtonTool186.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool187.SharedProps.Caption = "Display Instruction";
            stateButtonTool187.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool188.SharedProps.Caption = "POD";
            stateButtonTool188.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool189.SharedProps.Caption = "POL";
            stateButtonTool189.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool190.SharedProps.Caption = "Opr";
            stateButtonTool190.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool191.SharedProps.Caption = "WGG";
            stateButtonTool191.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool192.SharedProps.Caption = "Pod Pol";
            stateButtonTool192.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool193.SharedProps.Caption = "Pod Opr";
            stateButtonTool193.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool194.SharedProps.Caption = "Pod Dlv";
            stateButtonTool194.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool195.SharedProps.Caption = "Pod Wgg";
            stateButtonTool195.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool196.SharedProps.Caption = "Pod Dest";
            stateButtonTool196.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool197.SharedProps.Caption = "Desc";
            stateButtonTool197.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool198.SharedProps.Caption = "none";
            stateButtonTool198.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool199.SharedProps.Caption = "Spc Rmk";
            stateButtonTool199.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool200.SharedProps.Caption = "restowing";
            stateButtonTool200.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool201.SharedProps.Caption = "BBAK";
            stateButtonTool201.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool202.SharedProps.Caption = "RF";
            stateButtonTool202.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool203.SharedProps.Caption = "RFrecept";
            stateButtonTool203.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool204.SharedProps.Caption = "HC";
            stateButtonTool204.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool205.SharedProps.Caption = "chk Position";
            stateButtonTool205.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool206.SharedProps.Caption = "45ft";
            stateButtonTool206.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool207.SharedProps.Caption = "Empty";
            stateButtonTool207.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool208.SharedProps.Caption = "Over Wgt";
            stateButtonTool208.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool209.SharedProps.Caption = "IMDG";
            stateButtonTool209.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool210.SharedProps.Caption = "IMDG Info";
            buttonTool210.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool211.SharedProps.Caption = "IMDG Segregation";
            buttonTool211.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool212.SharedProps.Caption = "Set Shortcut";
            buttonTool212.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool213.SharedProps.Caption = "BAY";
            comboBoxTool213.SharedProps.Width = 60;
            textBoxTool214.SharedProps.Caption = "Blind Length";
            textBoxTool214.SharedProps.Width = 60;
            comboBoxTool215.SharedProps.Caption = "OPR";
            comboBoxTool215.SharedProps.Width = 70;
            labelTool216.SharedProps.Caption = "ACTUAL MODE";
            labelTool217.SharedProps.Caption = "";
            labelTool218.SharedProps.Caption = "";
            textBoxTool219.SharedProps.Caption = "Vessel Name";
            textBoxTool219.SharedProps.Width = 150;
            textBoxTool220.SharedProps.Caption = "Voyage";
            textBoxTool220.SharedProps.Width = 60;
            comboBoxTool221.SharedProps.Caption = "Rate";
            comboBoxTool221.SharedProps.Width = 60;
            comboBoxTool221.ValueList.ValueListItems.Add("100%");
            comboBoxTool221.ValueList.ValueListItems.Add("125%");
            comboBoxTool221.ValueList.ValueListItems.Add("150%");
            comboBoxTool221.ValueList.ValueListItems.Add("175%");
            comboBoxTool221.ValueList.ValueListItems.Add("200%");
            comboBoxTool221.ValueList.ValueListItems.Add("250%");
            comboBoxTool221.ValueList.ValueListItems.Add("300%");
            comboBoxTool221.ValueList.ValueListItems.Add("400%");
            comboBoxTool221.ValueList.ValueListItems.Add("800%");
            labelTool222.SharedProps.Caption = "";
            labelTool223.SharedProps.Caption = "";
            labelTool224.SharedProps.Caption = "";
            labelTool225.SharedProps.Caption = "";
            labelTool226.SharedProps.Caption = "";
            labelTool227.SharedProps.Caption = "";
            labelTool228.SharedProps.Caption = "";
            labelTool229.SharedProps.Caption = "";
            labelTool230.SharedProps.Caption = "";
            labelTool231.SharedProps.Caption = "";
            labelTool232.SharedProps.Caption = "";
            labelTool233.SharedProps.Caption = "";
            labelTool234.SharedProps.Caption = "";
            labelTool235.SharedProps.Caption = "Av.Dwt";
            labelTool236.SharedProps.Caption = "BM";
            labelTool237.SharedProps.Caption = "Cargo";
            labelTool238.SharedProps.Caption = "Disp";
            labelTool239.SharedProps.Caption = "GM";
            labelTool240.SharedProps.Caption = "GoM";
            labelTool241.SharedProps.Caption = "Heel";
            labelTool242.SharedProps.Caption = "SF";
            labelTool243.SharedProps.Caption = "TM";
            labelTool244.SharedProps.Caption = "Ta";
            labelTool245.SharedProps.Caption = "Tank";
            labelTool246.SharedProps.Caption = "Tf";
            labelTool247.SharedProps.Caption = "Trim";
            textBoxTool248.SharedProps.Caption = "Opt 1";
            textBoxTool248.SharedProps.Width = 60;
            textBoxTool249.SharedProps.Caption = "Opt 2";
            textBoxTool249.SharedProps.Width = 60;
            textBoxTool250.SharedProps.Caption = "2nd POD";
            textBoxTool250.SharedProps.Width = 60;
            textBoxTool251.SharedProps.Caption = "Cargo";
            textBoxTool251.SharedProps.Width = 60;
            textBoxTool252.SharedProps.Caption = "DLV";
            textBoxTool252.SharedProps.Width = 60;
            textBoxTool253.SharedProps.Caption = "POD";
            textBoxTool253.SharedProps.Width = 60;
            textBoxTool254.SharedProps.Caption = "POL";
            textBoxTool254.SharedProps.Width = 60;
            textBoxTool255.SharedProps.Caption = "Shift";
            textBoxTool255.SharedProps.Width = 60;
            textBoxTool256.SharedProps.Caption = "Size";
            textBoxTool256.SharedProps.Width = 60;
            textBoxTool257.SharedProps.Caption = "Type";
            textBoxTool257.SharedProps.Width = 60;
            textBoxTool258.SharedProps.Caption = "WGT";
            textBoxTool258.SharedProps.Width = 60;
            popupMenuTool259.SharedProps.Caption = "&File";
            buttonTool267.InstanceProps.IsFirstInGroup = true;
            buttonTool270.InstanceProps.IsFirstInGroup = true;
            listTool272.InstanceProps.IsFirstInGroup = true;
            buttonTool273.InstanceProps.IsFirstInGroup = true;
            popupMenuTool259.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool260, buttonTool261, buttonTool262, buttonTool263, buttonTool264, popupMenuTool265, popupMenuTool266, buttonTool267, buttonTool268, buttonTool269, buttonTool270, buttonTool271, listTool272, buttonTool273 });
            popupMenuTool274.SharedProps.Caption = "EDI";
            popupMenuTool274.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool275, buttonTool276, buttonTool277, buttonTool278, buttonTool279 });
            popupMenuTool280.SharedProps.Caption = "Codes";
            popupMenuTool280.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool281, buttonTool282, buttonTool283 });
            popupMenuTool284.SharedProps.Caption = "&Edit";
            buttonTool287.InstanceProps.IsFirstInGroup = true;
            stateButtonTool292.InstanceProps.IsFirstInGroup = true;
            stateButtonTool295.InstanceProps.IsFirstInGroup = true;
            buttonTool298.InstanceProps.IsFirstInGroup = true;
            popupMenuTool284.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool285, buttonTool286, buttonTool287, buttonTool288, buttonTool289, buttonTool290, buttonTool291, stateButtonTool292, stateButtonTool293, stateButtonTool294, stateButtonTool295, stateButtonTool296, stateButtonTool297, buttonTool298, buttonTool299 });
            popupMenuTool300.SharedProps.Caption = "&View";
            stateButtonTool307.InstanceProps.IsFirstInGroup = true;
            stateButtonTool310.InstanceProps.IsFirstInGroup = true;
            stateButtonTool312.InstanceProps.IsFirstInGroup = true;
            buttonTool316.InstanceProps.IsFirstInGroup = true;
            popupMenuTool300.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool301, buttonTool302, buttonTool303, buttonTool304, buttonTool305, popupMenuTool306, stateButtonTool307, stateButtonTool308, stateButtonTool309, stateButtonTool310, stateButtonTool311, stateButtonTool312, stateButtonTool313, popupMenuTool314, popupMenuTool315, buttonTool316, buttonTool317 });
            popupMenuTool318.SharedProps.Caption = "Zoom";
            popupMenuTool318.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool319, stateButtonTool320, stateButtonTool321, stateButtonTool322, stateButtonTool323, stateButtonTool324, stateButtonTool325, stateButtonTool326, stateButtonTool327 });
            popupMenuTool328.SharedProps.Caption = "Cell Display";
            popupMenuTool328.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool329, stateButtonTool330, stateButtonTool331, stateButtonTool332, stateButtonTool333, stateButtonTool334, stateButtonTool335, stateButtonTool336, stateButtonTool337, stateButtonTool338 });
            popupMenuTool339.SharedProps.Caption = "Blink";
            popupMenuTool339.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool340, stateButtonTool341, stateButtonTool342, stateButtonTool343, stateButtonTool344, stateButtonTool345, stateButtonTool346, stateButtonTool347, stateButtonTool348, stateButtonTool349, stateButtonTool350, stateButtonTool351 });
            popupMenuTool352.SharedProps.Caption = "&Plan";
            buttonTool355.InstanceProps.IsFirstInGroup = true;
            popupMenuTool352.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool353, buttonTool354, buttonTool355, buttonTool356, buttonTool357, buttonTool358 });
            popupMenuTool359.SharedProps.Caption = "P&rofile";
            stateButtonTool363.InstanceProps.IsFirstInGroup = true;
            buttonTool372.InstanceProps.IsFirstInGroup = true;
            popupMenuTool359.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool360, stateButtonTool361, stateButtonTool362, stateButtonTool363, stateButtonTool364, popupMenuTool365, popupMenuTool366, popupMenuTool367, popupMenuTool368, popupMenuTool369, popupMenuTool370, popupMenuTool371, buttonTool372, buttonTool373, buttonTool374, buttonTool375, buttonTool376 });
            popupMenuTool377.SharedProps.Caption = "Cargo";
            popupMenuTool377.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool378, stateButtonTool379, stateButtonTool380, stateButtonTool381, stateButtonTool382, stateButtonTool383, stateButtonTool384 });
            popupMenuTool385.SharedProps.Caption = "Container Type";
            popupMenuTool385.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool386, stateButtonTool387, stateButtonTool388, stateButtonTool389, stateButtonTool390, stateButtonTool391, stateButtonTool392 });
            popupMenuTool393.SharedProps.Caption = "Container Size";
            popupMenuTool393.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool394, stateButtonTool395, stateButtonTool396 });
            popupMenuTool397.SharedProps.Caption = "Weight";
            popupMenuTool397.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool398, stateButtonTool399, stateButtonTool400, stateButtonTool401, stateButtonTool402, stateButtonTool403 });
            popupMenuTool404.SharedProps.Caption = "Handling Instruction 1";
            popupMenuTool404.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool405, stateButtonTool406, stateButtonTool407, stateButtonTool408, stateButtonTool409, stateButtonTool410, stateButtonTool411, stateButtonTool412, stateButtonTool413 });
            popupMenuTool414.SharedProps.Caption = "Handling Instruction 2";
            popupMenuTool414.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool415, stateButtonTool416, stateButtonTool417, stateButtonTool418, stateButtonTool419, stateButtonTool420, stateButtonTool421, stateButtonTool422 });
            popupMenuTool423.SharedProps.Caption = "Shifting Category";
            popupMenuTool423.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool424, stateButtonTool425, stateButtonTool426, stateButtonTool427 });
            popupMenuTool428.SharedProps.Caption = "&Check";
            buttonTool434.InstanceProps.IsFirstInGroup = true;
            popupMenuTool428.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool429, buttonTool430, buttonTool431, buttonTool432, buttonTool433, buttonTool434, buttonTool435, popupMenuTool436, buttonTool437 });
            popupMenuTool438.SharedProps.Caption = "Irregular Stowage Check";
            popupMenuTool438.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool439, buttonTool440, buttonTool441, buttonTool442, buttonTool443, buttonTool444, buttonTool445, buttonTool446, buttonTool447, buttonTool448, buttonTool449, buttonTool450, buttonTool451 });
            popupMenuTool452.SharedProps.Caption = "S&ummary";
            buttonTool457.InstanceProps.IsFirstInGroup = true;
            popupMenuTool452.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool453, buttonTool454, buttonTool455, buttonTool456, buttonTool457, buttonTool458, buttonTool459 });
            popupMenuTool460.SharedProps.Caption = "S&tability";
            buttonTool470.InstanceProps.IsFirstInGroup = true;
            popupMenuTool460.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool461, buttonTool462, buttonTool463, buttonTool464, buttonTool465, buttonTool466, buttonTool467, buttonTool468, buttonTool469, buttonTool470, buttonTool471, buttonTool472 });
            popupMenuTool473.SharedProps.Caption = "&Lashing";
            buttonTool479.InstanceProps.IsFirstInGroup = true;
            popupMenuTool473.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool474, buttonTool475, buttonTool476, buttonTool477, buttonTool478, buttonTool479, buttonTool480, buttonTool481, buttonTool482 });
            popupMenuTool483.SharedProps.Caption = "Pri&nt";
            buttonTool491.InstanceProps.IsFirstInGroup = true;
            buttonTool498.InstanceProps.IsFirstInGroup = true;
            popupMenuTool483.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool484, buttonTool485, buttonTool486, buttonTool487, buttonTool488, buttonTool489, buttonTool490, buttonTool491, buttonTool492, buttonTool493, buttonTool494, buttonTool495, buttonTool496, buttonTool497, buttonTool498 });
            popupMenuTool499.SharedProps.Caption = "&Option";
            popupMenuTool499.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool500, buttonTool501, buttonTool502, buttonTool503, buttonTool504, buttonTool505 });
            popupMenuTool506.SharedProps.Caption = "&IMDG";
            popupMenuTool506.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool507, buttonTool508 });
            ultraToolbar509.DockedColumn = 0;
            ultraToolbar509.DockedRow = 0;
            ultraToolbar509.IsMainMenuBar = true;
            ultraToolbar509.Text = "Main Menu";
            ultraToolbar509.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popupMenuTool510, popupMenuTool511, popupMenuTool512, popupMenuTool513, popupMenuTool514, popupMenuTool515, popupMenuTool516, popupMenuTool517, popupMenuTool518, popupMenuTool519, popupMenuTool520, popupMenuTool521 });
            ultraToolbar522.DockedColumn = 0;
            ultraToolbar522.DockedRow = 1;
            ultraToolbar522.Text = "File";
            buttonTool526.InstanceProps.IsFirstInGroup = true;
            buttonTool527.InstanceProps.IsFirstInGroup = true;
            comboBoxTool532.InstanceProps.IsFirstInGroup = true;
            buttonTool534.InstanceProps.IsFirstInGroup = true;
            ultraToolbar522.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool523, buttonTool524, buttonTool525, buttonTool526, buttonTool527, buttonTool528, buttonTool529, buttonTool530, buttonTool531, comboBoxTool532, comboBoxTool533, buttonTool534 });
            ultraToolbar535.DockedColumn = 0;
            ultraToolbar535.DockedRow = 2;
            ultraToolbar535.Text = "Edit";
            stateButtonTool538.InstanceProps.IsFirstInGroup = true;
            stateButtonTool541.InstanceProps.IsFirstInGroup = true;
            stateButtonTool544.InstanceProps.IsFirstInGroup = true;
            stateButtonTool547.InstanceProps.IsFirstInGroup = true;
            ultraToolbar535.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool536, stateButtonTool537, stateButtonTool538, stateButtonTool539, stateButtonTool540, stateButtonTool541, stateButtonTool542, stateButtonTool543, stateButtonTool544, stateButtonTool545, stateButtonTool546, stateButtonTool547, stateButtonTool548 });
            ultraToolbar549.DockedColumn = 0;
            ultraToolbar549.DockedRow = 3;
            ultraToolbar549.Text = "Status";
            stateButtonTool553.InstanceProps.IsFirstInGroup = true;
            comboBoxTool559.InstanceProps.IsFirstInGroup = true;
            labelTool568.InstanceProps.IsFirstInGroup = true;
            ultraToolbar549.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { labelTool550, textBoxTool551, textBoxTool552, stateButtonTool553, textBoxTool554, stateButtonTool555, textBoxTool556, stateButtonTool557, textBoxTool558, comboBoxTool559, textBoxTool560, textBoxTool561, textBoxTool562, textBoxTool563, textBoxTool564, textBoxTool565, textBoxTool566, textBoxTool567, labelTool568, textBoxTool569, labelTool570 });
            ultraToolbar571.DockedColumn = 0;
            ultraToolbar571.DockedRow = 4;
            ultraToolbar571.Text = "Stability";
            ultraToolbar571.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { labelTool572, labelTool573, labelTool574, labelTool575, labelTool576, labelTool577, labelTool578, labelTool579, labelTool580, labelTool581, labelTool582, labelTool583, labelTool584, labelTool585, labelTool586, labelTool587, labelTool588, labelTool589, labelTool590, labelTool591, labelTool592, labelTool593, labelTool594, labelTool595, labelTool596, labelTool597 });
            ultraToolbar598.DockedColumn = 0;
            ultraToolbar598.DockedRow = 5;
            ultraToolbar598.Text = "Extended";
            buttonTool604.InstanceProps.IsFirstInGroup = true;
            buttonTool607.InstanceProps.IsFirstInGroup = true;
            buttonTool611.InstanceProps.IsFirstInGroup = true;
            ultraToolbar598.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool599, buttonTool600, buttonTool601, buttonTool602, buttonTool603, buttonTool604, buttonTool605, buttonTool606, buttonTool607, buttonTool608, buttonTool609, buttonTool610, buttonTool611, buttonTool612 });
            this.utmStability.OptionSets.AddRange(new Infragistics.Win.UltraWinToolbars.OptionSet[] { optionSet1, optionSet2, optionSet3, optionSet4, optionSet5, optionSet6, optionSet7, optionSet8, optionSet9, optionSet10, optionSet11, optionSet12, optionSet13, optionSet14, optionSet15 });
            this.utmStability.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar509, ultraToolbar522, ultraToolbar535, ultraToolbar549, ultraToolbar571, ultraToolbar598 });
            this.utmStability.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            listTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            stateButtonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            buttonTool76,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            buttonTool93,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            stateButtonTool97,
            stateButtonTool98,
            stateButtonTool99,
            stateButtonTool100,
            stateButtonTool101,
            stateButtonTool102,
            stateButtonTool103,
            stateButtonTool104,
            stateButtonTool105,
            stateButtonTool106,
            stateButtonTool107,
            stateButtonTool108,
            stateButtonTool109,
            stateButtonTool110,
            stateButtonTool111,
            stateButtonTool112,
            stateButtonTool113,
            stateButtonTool114,
            stateButtonTool115,
            stateButtonTool116,
            stateButtonTool117,
            stateButtonTool118,
            stateButtonTool119,
            stateButtonTool120,
            buttonTool121,
            buttonTool122,
            buttonTool123,
            buttonTool124,
            buttonTool125,
            buttonTool126,
            buttonTool127,
            buttonTool128,
            buttonTool129,
            buttonTool130,
            buttonTool131,
            buttonTool132,
            buttonTool133,
            buttonTool134,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            buttonTool138,
            buttonTool139,
            buttonTool140,
            buttonTool141,
            stateButtonTool142,
            stateButtonTool143,
            stateButtonTool144,
            stateButtonTool145,
            stateButtonTool146,
            stateButtonTool147,
            stateButtonTool148,
            stateButtonTool149,
            stateButtonTool150,
            stateButtonTool151,
            stateButtonTool152,
            stateButtonTool153,
            stateButtonTool154,
            stateButtonTool155,
            stateButtonTool156,
            stateButtonTool157,
            stateButtonTool158,
            stateButtonTool159,
            stateButtonTool160,
            stateButtonTool161,
            stateButtonTool162,
            stateButtonTool163,
            stateButtonTool164,
            stateButtonTool165,
            stateButtonTool166,
            stateButtonTool167,
            stateButtonTool168,
            stateButtonTool169,
            stateButtonTool170,
            stateButtonTool171,
            stateButtonTool172,
            stateButtonTool173,
            stateButtonTool174,
            stateButtonTool175,
            stateButtonTool176,
            stateButtonTool177,
            stateButtonTool178,
            stateButtonTool179,
            stateButtonTool180,
            stateButtonTool181,
            stateButtonTool182,
            stateButtonTool183,
            stateButtonTool184,
            stateButtonTool185,
            stateButtonTool186,
            stateButtonTool187,
            stateButtonTool188,
            stateButtonTool189,
            stateButtonTool190,
            stateButtonTool191,
            stateButtonTool192,
            stateButtonTool193,
            stateButtonTool194,
            stateButtonTool195,
            stateButtonTool196,
            stateButtonTool197,
            stateButtonTool198,
            stateButtonTool199,
            stateButtonTool200,
            stateButtonTool201,
            stateButtonTool202,
            stateButtonTool203,
            stateButtonTool204,
            stateButtonTool205,
            stateButtonTool206,
            stateButtonTool207,
            stateButtonTool208,
            stateButtonTool209,
            buttonTool210,
            buttonTool211,
            buttonTool212,
            comboBoxTool213,
            textBoxTool214,
            comboBoxTool215,
            labelTool216,
            labelTool217,
            labelTool218,
            textBoxTool219,
            textBoxTool220,
            comboBoxTool221,
            labelTool222,
            labelTool223,
            labelTool224,
            labelTool225,
            labelTool226,
            labelTool227,
            labelTool228,
            labelTool229,
            labelTool230,
            labelTool231,
            labelTool232,
            labelTool233,
            labelTool234,
            labelTool235,
            labelTool236,
            labelTool237,
            labelTool238,
            labelTool239,
            labelTool240,
            labelTool241,
            labelTool242,
            labelTool243,
            labelTool244,
            labelTool245,
            labelTool246,
            labelTool247,
            textBoxTool248,
            textBoxTool249,
            textBoxTool250,
            textBoxTool251,
            textBoxTool252,
            textBoxTool253,
            textBoxTool254,
            textBoxTool255,
            textBoxTool256,
            textBoxTool257,
            textBoxTool258,
            popupMenuTool259,
            popupMenuTool274,
            popupMenuTool280,
            popupMenuTool284,
            popupMenuTool300,
            popupMenuTool318,
            popupMenuTool328,
            popupMenuTool339,
            popupMenuTool352,
            popupMenuTool359,
            popupMenuTool377,
            popupMenuTool385,
            popupMenuTool393,
            popupMenuTool397,
            popupMenuTool404,
            popupMenuTool414,
            popupMenuTool423,
            popupMenuTool428,
            popupMenuTool438,
            popupMenuTool452,
            popupMenuTool460,
            popupMenuTool473,
            popupMenuTool483,
            popupMenuTool499,
            popupMenuTool506});
            this.utmStability.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmStability_ToolClick);
            this.utmStability.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.utmStability_ToolValueChanged);
            // 
            // _frmMain_Toolbars_Dock_Area_Left
            // 
            this._frmMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmMain_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Left.Name = "_frmMain_Toolbars_Dock_Area_Left";
            this._frmMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmStability;
            // 
            // _frmMain_Toolbars_Dock_Area_Right
            // 
            this._frmMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmMain_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Right.Name = "_frmMain_Toolbars_Dock_Area_Right";
            this._frmMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmStability;
            // 
            // _frmMain_Toolbars_Dock_Area_Top
            // 
            this._frmMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmMain_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Top.Name = "_frmMain_Toolbars_Dock_Area_Top";
            this._frmMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmStability;
            // 
            // _frmMain_Toolbars_Dock_Area_Bottom
            // 
            this._frmMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmMain_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_Toolbars_Dock_Area_Bottom.Name = "_frmMain_Toolbars_Dock_Area_Bottom";
            this._frmMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmStability;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tbxVoyage);
            this.Controls.Add(this.tbxVslName);
            this.Controls.Add(this.tbxCargo);
            this.Controls.Add(this.tbxDLV);
            this.Controls.Add(this.tbxPod2);
            this.Controls.Add(this.tbxPod);
            this.Controls.Add(this.tbxPol);
            this.Controls.Add(this.tbxWgt);
            this.Controls.Add(this.tbxCntrTyp);
            this.Controls.Add(this.tbxSize);
            this.Controls.Add(this.tbxSft);
            this.Controls.Add(this.tbxOpt2);
            this.Controls.Add(this.tbxOpt1);
            this.Controls.Add(this.tbxVVD);
            this.Controls.Add(this.cmbOPR);
            this.Controls.Add(this.cmbBay);
            this.Controls.Add(this.cmbRate);
            this.Controls.Add(this.pgbCommon);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmMain_Toolbars_Dock_Area_Top);
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "Stowage Planner";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.utmStability)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
