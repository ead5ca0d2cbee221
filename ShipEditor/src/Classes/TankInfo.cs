/*
 * Describes one tank with name and type strings, scalar float values, a bool flag and six float
 * arrays.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class TankInfo
    {
        public string sTkname;
        public string sTkType;
        public int tankNo = 0;
        public float fCapacity = 0;
        public float fDensity = 0;
        public float fAfFrame = 0;
        public float fFrFrame = 0;
        public int iNoTkVol = 0;
        /// <summary>
        /// These arrays stay null until a caller allocates them, and iNoTkVol is a separate int
        /// that is not linked to their lengths here.
        /// </summary>
        public float[] fLevel;
        public float[] fVolume;
        public float[] fLcg;
        public float[] fVcg;
        public float[] fTcg;
        public float[] fFsm;
        public float fMidBtm = 0;
        public float fMidTop = 0;
        public float fMidPrt = 0;
        public float fMidStb = 0;
        public float fMxLcg = 0;
        public float fMxVcg = 0;
        public float fMxTcg = 0;
        public float fMxFsm = 0;
        public bool isMxFsm = false;
    }
}
