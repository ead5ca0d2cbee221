/*
 * Holds the editor's application-wide state as static fields that other code reads and writes
 * through Program: the current editing and view modes, the loaded ship data arrays, the open form
 * instances, the copy buffers and the file paths. Main runs the USB lock check first and starts
 * the Windows Forms message loop only if it succeeds, storing the main form in frm before running
 * it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using ShipEditor.Classes;

namespace ShipEditor
{
    static class Program
    {
        /// <summary>
        /// None is an alias with the same underlying value as View (0), so a field set to None
        /// compares equal to View.
        /// </summary>
        public enum dmodeConst { View, Draw, Erase, None = View }
        public static dmodeConst dmode = dmodeConst.View;

        public enum hmodeConst { NoDraw, Draw}
        public static hmodeConst hmode = hmodeConst.NoDraw;

        /// <summary>
        /// All shares Slot's value (0), so the members after it continue from there: Reefer is 1,
        /// High is 2, and so on up to FortyFive at 9.
        /// </summary>
        public enum cellmodeConst { Slot, All = Slot, Reefer, High, Guide, Empty, Across, TwinDeck, Danger, Move , FortyFive}
        public static cellmodeConst cellmode = cellmodeConst.Slot;

        public enum cmodeConst { Copy, NoCopy };
        public static cmodeConst cmode = cmodeConst.NoCopy;

        /// <summary>
        /// Ship is an alias of Hatch, so setting syncromode to Ship behaves exactly like Hatch.
        /// </summary>
        public enum syncromodeConst { Hatch, Bay, Ship = Hatch };
        public static syncromodeConst syncromode = syncromodeConst.Hatch;

        /// <summary>
        /// H and Open share the value 0, just as Normal and AllBay do in viewtypemodeConst below.
        /// </summary>
        public enum hcvrmodeConst { Open, Folding, H = Open }

        public enum viewtypemodeConst { AllBay, JobBay, Normal = AllBay };

        public enum cvrDesigndmodeconst { View, Draw, Erase, Trimming }

        public enum cvrDesigntypemodeConst { Open, Folding};

        public enum dmode2040const { twenty, forty};

        public enum gmodetcgconst { Deck, Hold };

        static public hcvrmodeConst hcvrmode = hcvrmodeConst.Open;
        /// <summary>
        /// These five flags use cmodeConst as an on/off toggle, and all of them start at NoCopy.
        /// </summary>
        static public cmodeConst deckmode = cmodeConst.NoCopy;
        static public cmodeConst holdmode = cmodeConst.NoCopy;

        static public cmodeConst decknomode = cmodeConst.NoCopy;
        static public cmodeConst holdnomode = cmodeConst.NoCopy;

        static public cmodeConst hatchmode = cmodeConst.NoCopy;
        // picBay pastes a part when its mode is Draw, i.e. when its Copy toggle is on
        public static class deckModeConst { public const cmodeConst Draw = cmodeConst.Copy; }
        /// <summary>
        /// Each of these holders mirrors deckModeConst, so a comparison against Draw is a check for
        /// cmodeConst.Copy.
        /// </summary>
        public static class decknoModeConst { public const cmodeConst Draw = cmodeConst.Copy; }
        public static class holdModeConst { public const cmodeConst Draw = cmodeConst.Copy; }
        public static class holdnoModeConst { public const cmodeConst Draw = cmodeConst.Copy; }
        public static class hatchModeConst { public const cmodeConst Draw = cmodeConst.Copy; }

        static public viewtypemodeConst viewtypemode = viewtypemodeConst.AllBay;

        static public cvrDesigndmodeconst cvrdmode = cvrDesigndmodeconst.View;

        static public cvrDesigntypemodeConst cvrtypemode = cvrDesigntypemodeConst.Open;

        static public dmode2040const mode2040 = dmode2040const.twenty;

        static public gmodetcgconst gmodeTCG = gmodetcgconst.Deck;

        public enum defmodeConst { Move, Draw, Erase}
        static public defmodeConst defmode = defmodeConst.Move;

        public enum defdmodeConst { Hcvr, cGuide, rShift };
        static public defdmodeConst defd = defdmodeConst.Hcvr;

        /// <summary>
        /// The ship data fields below start as null, so code that reads them before they are
        /// assigned has to handle null.
        /// </summary>
        static public Ship gShip = null;

        static public BayInfo[] gBay = null;

        static public HatchInfo[] gHatch = null;

        static public TankInfo[] gTank = null;

        static public FrameInfo[] gFrame = null;

        static public DeadWgtInfo[] gDeadWgt = null;

        static public LgtWgtInfo[] gLgtWgt = null;

        static public FloodAngleInfo[] gFlood = null;

        static public KnInfo[] gKn = null;

        static public HydroInfo[] gHydro = null;

        static public BlkHeadInfo[] gBlkHead = null;
        /// <summary>
        /// gImgdInfo is a two-dimensional array, unlike the one-dimensional data arrays around it.
        /// </summary>
        static public IMDGInfo[,] gImgdInfo = null;

        static public Ship newShip = null;
        static public BayInfo newBay = null;
        static public HatchInfo newHatch = null;

        static public WindPF[] gWind = null;

        static public DmgCon[] gDmgCon = null;

        /// <summary>
        /// gCoverStat is created at startup, unlike the other data fields, so it is never null
        /// unless code sets it to null.
        /// </summary>
        static public CoverStatus gCoverStat = new CoverStatus();

        static public frmCopyNew frmcopynew = null;

        static public DeadWgtInfo newDeadWgt = null;

        /// <summary>
        /// Each form field holds at most one instance of its form type, and all of them start as
        /// null.
        /// </summary>
        static public frmMain frm = null;
        static public frmModifyBay frmmodifybay = null;
        static public frmVessel frmvessel = null;
        static public frmHatch frmhatch = null;
        static public frmSide frmside = null;
        static public frmWizard frmwizard = null;
        static public frmGeneralParticulars frmBasic = null;
        static public frmTankView frmTank = null;
        static public frmHtchBayName frmHBName = null;
        static public frmFrameSpaceTable frmFrSpcTab = null;
        static public frmBulkheadTable frmBlkhdTab = null;
        static public frmTankCapacityTable frmTnkCapPln = null;
        static public frmHydrostaticTable frmHydroTab = null;
        static public frmKNTable frmKNTab = null;
        static public frmFloodAngleData frmFloodAng = null;
        static public frmLightShipWeightDistribution frmLgtWgt = null;
        static public frmDeadWeightConstant frmDeadWgt = null;
        static public frmIMDGTable frmIMDG = null;
        static public frmIMDGDeck frmIMDGDeck = null;
        static public frmBasicTable frmBasicTab = null;
        static public frmVCGTable frmVCG = null;
        static public frmTCGDeckTable frmTCGD = null;
        static public frmTCGHoldTable frmTCGH = null;
        static public frmStackWgtDeckTable frmStckWgtD = null;
        static public frmStackWgtHoldTable frmStckWgtH = null;
        static public frmHtchCvrClrTable frmHtchCvrClr = null;
        static public frmCellGuideClrTable frmCellGClr = null;
        static public frmHatchCoverDesigner frmHachCvrD = null;
        static public frmVesselTopDownView frmVTDView = null;
        static public frmHydrostaticGraph frmhydrostaticGraph = null;
        static public frmBulkheadGraph frmbulkheadgraph = null;
        static public frmFloodAngleGraph frmfloodanglegraph = null;
        static public frmFrameSpaceGraph frmframespacegraph = null;
        static public frmKNGraph frmkngraph = null;
        static public frmTankCapacityGraph frmtankcapacitygraph = null;
        static public frmWIndPFGraph frmwindpfgraph = null;
        static public frmDmgCon frmDmg = null;
        static public frmDmgConGraph frmDmgGraph = null;
        static public frmCoverSet frmcvrSet = null;
        static public frmLCGGraph frmLCGG = null;
        static public frmTCGGraph frmTCGG = null;
        static public frmVCGGraph frmVCGG = null;
        static public frmInputHchCvrInfo frmInputHch = null;
        static public frmVisibility frmvisibility = null;
        static public frmToleranceforCGuideClr frmtoleranceforcguideclr = null;
        static public frmOpen frmopen = null;
        static public frmSaveas frmsaveas = null;
        static public frmDel frmdel = null;
        static public frmErrorWindow frmErWin = null;
        public static string strErrWInTitle;
        /// <summary>
        /// This ArrayList is not generic, so it stores plain objects and callers must cast the
        /// items they read back.
        /// </summary>
        static public System.Collections.ArrayList arrErrWin = new System.Collections.ArrayList();
        static public frmWindPressureForce frmWindPF = null;

        /// <summary>
        /// alCopy and alCopyH are created at startup and start empty, so code can add to them
        /// without checking for null.
        /// </summary>
        static public ArrayList alCopy = new ArrayList();
        static public ArrayList alCopyH = new ArrayList();

        static public bool isBayCopy = false;//Bay 복사여부 판단(복사시 Cell Guide Color도함께사용하기위함)
        static public bool isHatchCopy = false;//Hatch 복사여부 판단(복사시 Cell Guide Color도함께사용하기위함)
        /// <summary>
        /// The starting hatch number is a two-character string padded with a zero.
        /// </summary>
        static public string currentHatchNo = "01";

        /// <summary>
        /// GetFullPath resolves the relative path against the process's current working directory,
        /// which can differ from the executable's folder, and then goes up three levels.
        /// </summary>
        static public string filePath = System.IO.Path.GetFullPath(@"..\..\..\"); //파일경로
        static public string VCode = ""; //vessel Code
        static public string ICON_SHIP_EDITOR_PATH = System.IO.Path.GetFullPath(@"..\..\..\ICON\Ship Editor.ico");//Icon
        /// <summary>
        /// This field holds the same path string as ICON_SHIP_EDITOR_PATH, so both fields point to
        /// one icon file.
        /// </summary>
        static public string ICON_MELVOTIX_PATH = ICON_SHIP_EDITOR_PATH;
        
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //USB LOCK 
            USBLock usb_lock = new USBLock();
            // The editor opens only if this call returns true.
            Boolean isOk = usb_lock.getUSBLock();

            if (isOk == false)
            {
                // The message is shown modally, and Main then returns before any visual style or
                // form is set up, which ends the process.
                MessageBox.Show("USB Lock not Found");

                return;
            }

            // Visual styles have to be enabled before any control is created, or those controls
            // are drawn without them.
            Application.EnableVisualStyles();
            // This call must come before the first window is created, because Windows Forms throws
            // an InvalidOperationException if it comes later.
            Application.SetCompatibleTextRenderingDefault(false);
            // Assigning the form to frm before Run lets other forms reach the main window through
            // Program.frm while the message loop runs.
            frm = new frmMain();
            // Run blocks until frmMain closes, and Main returns after that.
            Application.Run(frm);
        }
    }
}
