/*
 * Starts the stowage planner and holds its shared state as public statics. Main quits with a
 * message if USBLock.getUSBLock returns false; otherwise it sets up WinForms rendering, loads
 * default directories and the IMDG and ISO tables, then runs frmMain as the main window. Most
 * form, data and helper references are shared static fields that any code can read or replace, so
 * their values depend on what ran before. CheckLoadForm keeps a single child window per form type
 * by reusing an open instance or creating one under gFrmMain as its MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using StowagePlanner.Forms;
using StowagePlanner.Classes;
using System.Data.OleDb;
using PdfSharp;
using System.Drawing.Printing;
using System.Threading;
using System.Resources;

namespace StowagePlanner
{
    static class Program
    {
        /// <summary>
        /// Starts as Job through vmode below.
        /// </summary>
        public enum vmodeConst
        {
            All,
            Job
        }

        /// <summary>
        /// Plain string markers, not enum values, so callers compare them as strings.
        /// </summary>
        public const string DB_MODE_UPDATE = "UPDATE";
        public const string DB_MODE_INSERT = "INSERT";
        public const string DB_MODE_DELETE = "DELETE";
        public const string DB_MODE_NOT = "NOT";

        /// <summary>
        /// Starts as Default through dmode below.
        /// </summary>
        public enum dmodeConst
        {
            Default,
            Draw,
            Erase
        }

        /// <summary>
        /// Starts as All through smode below.
        /// </summary>
        public enum smodeConst
        {
            All,
            Deck,
            Hold
        }

        /// <summary>
        /// Mutable statics shared by all forms; whatever sets them last decides the mode the rest
        /// of the program sees.
        /// </summary>
        public static vmodeConst vmode = vmodeConst.Job;
        public static dmodeConst dmode = dmodeConst.Default;
        public static smodeConst smode = smodeConst.All;       

        public static ImageClass[] gImageClass;

        public static IMDGClass[] gIMDGClass;

        public static MixedStowageClass[] gMixedStowageClass;

        public static SegregationClass[] gSegregation;

        public static StowageCategoryClass[] gStowageCategory;

        public static ISOClass[] gIsoClass;

        public static ISOClass2[] gIsoClass2;

        public static ISOClass[] gIsoClassMapping;

        /// <summary>
        /// These start null and stay null until other code assigns them, so readers must allow for
        /// null.
        /// </summary>
        public static General gGeneral = null;
        public static BayInfo[] gBay = null;
        public static HatchInfo[] gHatch = null;
        public static Codes gCode = null;
        public static VoyageDescription gVoyageDescription = null;
        public static Tank[] gTank = null;
        public static IMDGInfo[, ] gImdgInfo = null;  
        public static Stability gStability = null;
        /// <summary>
        /// Unlike most neighbours, these are built when the class is first used, so they are never
        /// null unless replaced.
        /// </summary>
        public static Calc gCalc = new Calc();
        public static Visibility gVis = null;
        public static LashingKRNewRule2015 gLashing = null;
        public static CoverStatus gCoverStat = new CoverStatus();
        public static DmgCon[] gDmgCon = null;
        /// <summary>
        /// Assigned in Main before Application.Run, and used by CheckLoadForm as the MDI parent for
        /// new child forms.
        /// </summary>
        public static frmMain gFrmMain = null;
        public static frmOpen gFrmOpen = null;
        public static frmAvgVcgofCntr gFrmVcgCntr = null;
        public static frmSeaWaterDensity gFrmSWD = null;
        public static frmStowage gFrmStowage = null;
        public static frmHatch gFrmHatch = null;
        public static frmBay gFrmBay = null;
        public static frmSide gFrmSide = null;
        public static frmScanView gFrmScanView = null;
        public static frmTankInput gFrmTnkInput = null;
        public static frmSummary gFrmSum = null;
        public static frmGZ gFrmGZ = null;
        public static frmDisp gFrmDisp = null;
        public static frmSFBM gFrmSFBM = null;
        public static frmTM gFrmTM = null;
        public static frmPrint gFrmPrint = null;
        public static frmWind gFrmWind = null;
        public static frmVisibilityView gFrmVisibility = null;
        public static frmVisibilityView gFrmVisibilityView = null;
        public static frmLashingPattern gFrmLashPattern = null;
        public static frmLashingPatternNew gFrmLashPatternNew = null;
        public static frmLashingGear gFrmLashGear = null;
        public static frmLashingCalc gFrmLashingCalc = null;
        public static frmLashingCalcH gFrmLashingCalcHold = null;
        public static frmLashingPrint gFrmLashPrint = null;
        public static frmLashingGraph gFrmLG = null;
        public static Controls.picLashing gpicLashing = null;
        public static Controls.picLashingNew gpicLashingNew = null;
        public static Controls.picLashingGraph gpicLashingGraph = null;
        public static frmBayView gFrmBayView = null;
        public static frmVesselView gFrmVesselView = null;
        public static frmCntrDtlInfo gFrmCntrDtlInfo = null;
        /// <summary>
        /// Alias for gFrmCntrDtlInfo; reading or writing either name uses the same field.
        /// </summary>
        public static frmCntrDtlInfo gFrmCntrDetail { get { return gFrmCntrDtlInfo; } set { gFrmCntrDtlInfo = value; } }
        public static frmLoadingSummary gFrmLoadingSummary = null;
        public static frmIMDGMap gFrmIMDGMap = null;
        public static frmIMDGList gFrmIMDGSummary = null;
        public static frmDraftSummary gFrmDraftSummay = null;
        public static frmShiftingCntr gFrmShift = null;
        public static frmIrregularStowage gFrmIrr = null;
        public static frmCntrBkgForecast gFrmCntrBkgForecast = null;
        public static frmLongHatchArrangement gFrmLongHatchArrangement = null;
        public static frmOBLPlan gFrmOblPlan = null;
        public static frmIMDGList gFrmIMDGList = null;
        public static frmOOGCount gFrmOOGCount = null;
        public static frmOOGList gFrmOOGList = null;
        public static frmInquiryContainers gFrmInquiryContainers = null;
        public static bool OpenOK = false;
        public static Controls.picSFBM gpicSFBM = null;
        public static Controls.picTM gpicTM = null;
        public static Controls.picTMNew gpicTMNew = null;
        public static frmPort gFrmPort = null;
        public static frmStatus gFrmStatus = null;
        public static frmPortRotation gFrmPortRotation = null;
        public static frmFixOptionalCntr gFrmFixOptionalCntr = null;
        /// <summary>
        /// Shared flag; it starts false and nothing in this class sets it.
        /// </summary>
        public static bool DirtyFlag = false;
        public static int startTierNo = 80;
        /// <summary>
        /// Three-element array whose values equal their indexes; scanSelIdx starts at 2, the last
        /// valid index of such an array.
        /// </summary>
        public static int[] curScanIdx = { 0, 1, 2 };
        public static int scanSelIdx = 2;

      
        /// <summary>
        /// Created empty here so callers can add to them without a null check; being static, they
        /// keep their contents while the process runs.
        /// </summary>
        public static List<Cntr> gCntr = new List<Cntr>();
        public static List<Cntr> gCntrDisc = new List<Cntr>();
        public static List<Cntr> gCntrShift = new List<Cntr>();
        public static List<Cntr> gCntrEDI = new List<Cntr>();
        public static List<OBLCntr> gOBLCntr = new List<OBLCntr>();
        public static List<OBLCntr> gSelOBLCntr = new List<OBLCntr>();
        public static List<SelectedCell> gEditList = new List<SelectedCell>();
        public static List<SelectedCell> gShiftList = new List<SelectedCell>();
        public static List<Cntr> gCntrErr = new List<Cntr>();
        public static List<string> gDiffSztp = new List<string>();
        public static PlanCBF gCBF = new PlanCBF();
        public static Cntr gProfile = new Cntr();

        public static Option gOption = new Option();
        public static FuncFile gFuncFile = new FuncFile();
        public static FuncPlan gFuncPlan = new FuncPlan();
        public static FuncTool gFuncTool = new FuncTool();
        public static Function gFunction = new Function();
        public static Imdg gImdg = new Imdg();
        public static FuncImdg gFuncImdg = new FuncImdg();
        public static WINSConversion gWINSMenu = new WINSConversion();
        public static IMDGFunction gFuncIMDG = new IMDGFunction();

        /// <summary>
        /// Starts null; code must open a connection and assign it before any query uses it.
        /// </summary>
        public static OleDbConnection gConnection = null;
        public static OleDbDataAdapter gAdapter = null;
        /// <summary>
        /// Connection and sender settings start as empty strings, not null, so string operations on
        /// them do not throw before they are set.
        /// </summary>
        public static string gIP = "";
        public static string gLib = "";
        public static string gVer = "";
        public static string gID = "";
        public static string gPass = "";
        public static string gRoute = "";
        public static string gQID = "";
        public static string gSndID = "";
        public static string gCarrier = "";
        public static string gSndPort = "";
        public static string gDiscPORT = "";

        /// <summary>
        /// Path.GetFullPath resolves the relative part against the current working directory, not
        /// the executable's folder, so the result changes if the program is started from another
        /// directory.
        /// </summary>
        public static string gUserPath = System.IO.Path.GetFullPath(@"..\\..\\..\\INI") + @"\USER.ini";
        public static bool chkLogin = false;

        /// <summary>
        /// Mutable statics rather than constants, so other code can change these names at run time.
        /// </summary>
        public static string gStowageWINSDownDB = "STWADADN7";
        public static string gTankWINSDownDB = "STWATSDN7";
        public static string gStowageWINSUpDB = "STWADAUP7";
        public static string gTankWINSUpDB = "STWATSUP7";
        public static string gStowageWINSUp = "stwupf";
        public static string gTankWINSUp = "stsupf";
        public static string gStowageWINSDown = "STWDNF";
        public static string gTankWINSDown = "STSDNF";

        public static ISOFunction gFuncISO = new ISOFunction();
        public static ISOFunction2 gFuncISO2 = new ISOFunction2();
        public static ISOFunctionMapping gFuncISOMapping = new ISOFunctionMapping();

        public static bool gSimulationMode = false;
        public static bool gSimulType = true;
        public static bool gSimulWeight = true;
        public static frmProgressBar gFrmProgress = null;
        public static bool gChkSave = false;
        public static UserMessageBoxResult gDialogResult = new UserMessageBoxResult();
        public static string gRegistryFile = "Registry.xml";
        public static string gTankEditFile = "TankEdit.ini";
        public static PrintDialog printDialog = new PrintDialog();

        /// <summary>
        /// Resolved against the working directory, like gUserPath, when the class is first used.
        /// </summary>
        public static string ICON_STOWAGE_PLAN_PATH = System.IO.Path.GetFullPath(@"..\\..\\..\\ICON\\Stowage Plan.ico");
        public static string gSelPartner = "";

        public static int isHold = 0;

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread for COM-based features such
        /// as dialogs and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            USBLock cKey = new USBLock();

            // When the check fails, only the message is shown and Main returns, so no data is
            // loaded and no window opens.
            if (!cKey.getUSBLock())
            {
                MessageBox.Show("USB Lock not Found");
            }
            else
            {
                
                Application.EnableVisualStyles();
                // Must run before any window is created, or WinForms throws; this is why it comes
                // before frmMain is built.
                Application.SetCompatibleTextRenderingDefault(false);

                // Runs first, so option paths are set before the IMDG and ISO tables below are
                // loaded.
                gOption.SetDefaultDirectoryFilename();
                // All of these loads finish before frmMain is created, so the tables are already
                // filled when the main window starts.
                gFuncIMDG.LoadIMDGData();                
                gFuncISO.LoadISOData();
                gFuncISO2.LoadISOData();
                gFuncISOMapping.LoadISOData();

                gFrmMain = new frmMain();
                // Blocks until gFrmMain closes, which ends the message loop and the program.
                Application.Run(gFrmMain);
            }
        }

        /// <summary>
        /// Same as calling the overload below with blnShow true, so the form is always shown or
        /// brought forward.
        /// </summary>
        public static Form CheckLoadForm<TForm>() where TForm : Form, new()
        {
            return CheckLoadForm<TForm>(true);
        }

        /// <summary>
        /// Returns the first open form that is a TForm, or a new one if none is open. For example,
        /// calling it for frmSummary twice gives back the same window the second time instead of
        /// opening another.
        /// </summary>
        public static Form CheckLoadForm<TForm>(bool blnShow) where TForm : Form, new()
        {
            foreach (Form frm in Application.OpenForms)
            {
                // The is test also matches subclasses of TForm, so an open subclass instance is
                // returned in place of a new TForm.
                if (frm is TForm)
                {
                    if (blnShow)
                    {
                        frm.BringToFront();
                        // Restores a minimized or maximized window to normal size before giving it
                        // focus.
                        frm.WindowState = FormWindowState.Normal;
                        frm.Focus();
                    }
                    return frm;
                }
            }

            TForm objForm = new TForm();
            // WinForms throws if gFrmMain is set but not an MDI container; if gFrmMain is null the
            // new form has no MDI parent.
            objForm.MdiParent = gFrmMain;

            // With blnShow false the new form is created but not shown, so the caller must show
            // it.
            if (blnShow)
            {
                objForm.Show();
            }            
            return objForm;
        }

        
    }
}
