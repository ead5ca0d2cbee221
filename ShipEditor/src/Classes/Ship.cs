/*
 * Holds the ship's settings as public fields: identification strings, int counts and maxima, and
 * float dimensions and totals, all zero or null until assigned. HatchInfo's parameterless
 * constructor reads iHMaxRows from the Program.gShip instance, so that value must be set before
 * such HatchInfo objects are built.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class Ship
    {
        /// <summary>
        /// The string fields have no initializer and so start as null.
        /// </summary>
        public string sVer;
        public string sVCode;
        public string sVName;
        public string sCallsign;
        public string sInmarsat;
        public string sLloyd;
        /// <summary>
        /// The count fields start at zero, and nothing here ties them to any array length, so
        /// callers must keep them in step.
        /// </summary>
        public int iNoBays = 0; 
        public int iNoHatches = 0;
        public int iDMaxRows = 0;
        /// <summary>
        /// Read when a HatchInfo is built without an explicit row count; changing it later does not
        /// resize fHRowClr arrays that already exist.
        /// </summary>
        public int iHMaxRows = 0;
        public int iDMaxTiers = 0;
        public int iHMaxTiers = 0;
        public int iBgHatch = 0;
        public float fBgRefPos = 0;
        public float fStemclr = 0;
        public float fSternclr = 0;
        public string sBnRule;
        public float fTopHgt = 0;
        public float fAntHgt = 0;
        public float fLoa = 0;
        public float fLbp = 0;
        public float fVWidth = 0;
        public float fVDepth = 0;
        public float fVDisp = 0;
        public float fVMinDraft = 0;
        public float fVMaxDraft = 0;
        public float fProHgt = 0;
        public float fProDp = 0;
        public float fProToAp = 0;
        public float fDrfAft = 0;
        public float fDrfMid = 0;
        public float fDrfFore = 0;
        public int iNoFrame = 0;
        public int iNoTanks = 0;
        public int iNoBlkHead = 0;
        public int iNoLgtWgt = 0;
        public int iNoDeadWgt = 0;
        public int iNoFlood = 0;
        public int iNoKnCurve = 0;
        public int iNoHydro = 0;
        public int iNoWind = 0;
        public int iNoDmgCon = 0;
        public int iNoCoverSet= 0;
        public float fLightWgt = 0;
        public float fLightLcg = 0;
        public float fLightVcg = 0;
        public float fLightTcg = 0;
        public float fConstWgt = 0;
        public float fConstLcg = 0;
        public float fConstVcg = 0;
        public float fConstTcg = 0;
        public float fVbDis = 0;
        public float fVbHgt = 0;
        public float fVbFPFE = 0;
        public float fVbIMO = 0;
        public float fVbSuez = 0;
        public float fVbPanama = 0;
        public float fGdTolerance = 0;
        public float fAk = 0;
    }
}
