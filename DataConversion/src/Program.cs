/*
 * Starts the data conversion application and keeps process-wide static state: ship, bay, hatch,
 * tank, hydrostatic and other data arrays that start as null, plus the current file path and name.
 * Main checks a USB lock first and opens the conversion form only when that check passes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DataConversion.Classes;

namespace DataConversion
{
    static class Program
    {
        public static  Ship gShip=null;
        public static  BayInfo[] gBay = null;
        public static  HatchInfo[] gHatch = null;
        public static  TankInfo[] gTank=null;
        public static  FrameInfo[] gFrame = null;
        public static  DeadWgtInfo[] gDeadWgt = null;
        public static  LgtWgtInfo[] gLgtWgt = null;
        public static  FloodAngleInfo[] gFlood = null;
        public static  KnInfo[] gKn=null;
        public static  HydroInfo[] gHydro = null;
        public static  BlkHeadInfo[] gBlkHead = null;
        public static IMDGInfo[,] gImgdInfo = null;
        public static  Ship newShip = null;
        public static  BayInfo newBay = null;
        public static  HatchInfo newHatch = null;
        public static WindPF[] gWind = null;

        public static LashingPattern lshPattern=null;
        /// <summary>
        /// Unlike the other shared fields, this one is created when the class initializes, so it is
        /// never null at startup.
        /// </summary>
        public static CoverStatus gCoverStat = new CoverStatus();

        public static string filePath = "";
        public static string fileName = "";
        /// <summary>
        /// Resolved against the current working directory, not the executable's folder, three
        /// levels up.
        /// </summary>
        public static string ICON_DATA_CONVERTER_PATH = Path.GetFullPath(@"..\\..\\..\\ICON\\Data Converter.ico");

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            USBLock MyUSB = new USBLock();
            // On failure the process ends before any window is created.
            if (MyUSB.getUSBLock() == false)
            {
                MessageBox.Show("USB Lock not Found");
                return;
            }

            Application.EnableVisualStyles();
            // Must run before the first window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the conversion form closes.
            Application.Run(new  frmConv());
        }
    }
}
