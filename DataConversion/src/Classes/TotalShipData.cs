/*
 * Keeps all ship data in static, process-wide fields: arrays filled when reading, single objects
 * used when writing, wind rows, the lashing pattern and the cover status. Every field but the
 * cover status and the paths starts null, so code must load a field before reading it.
 */
using System;
using System.IO;

namespace DataConversion.Classes
{
    public class TotalShipData
    {
        /// <summary>
        /// Every field is static, so instances carry no data of their own.
        /// </summary>
        public TotalShipData() { }

        //Ship Info...read
        public static Ship gShip = null;
        public static BayInfo[] gBay = null;
        public static HatchInfo[] gHatch = null;
        public static TankInfo[] gTank = null;
        public static FrameInfo[] gFrame = null;
        public static DeadWgtInfo[] gDeadWgt = null;
        public static LgtWgtInfo[] gLgtWgt = null;
        public static FloodAngleInfo[] gFlood = null;
        public static KnInfo[] gKn = null;
        public static HydroInfo[] gHydro = null;
        public static BlkHeadInfo[] gBlkHead = null;
        public static IMDGInfo[] gImgdInfo = null;

        //Ship info...write
        public static Ship newShip = null;
        public static BayInfo newBay = null;
        public static HatchInfo newHatch = null;

        //WindHeelInfo
        public static WindPF[] gWind = null;

        //Lashing pattern information

        public static LashingPattern lshPattern = null;


        //Container cover status 
        public static CoverStatus gCoverStat = new CoverStatus();

        //Paths
        public static String filePath = Path.GetFullPath(@"..\\..\\..\\");
        /// <summary>
        /// filePath is resolved once, when the class is first used, against the current working
        /// directory rather than the executable's folder.
        /// </summary>
        public static string fileName = "";
    }
}
