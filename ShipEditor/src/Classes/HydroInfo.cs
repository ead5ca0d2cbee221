/*
 * Groups ten float values, from fDraft through fCb, all starting at zero, with no behaviour of its
 * own.
 */
using System.Windows.Forms;

namespace ShipEditor.Classes
{
    public class HydroInfo
    {
        public float fDraft = 0;
        public float fDisp = 0;
        public float fVol = 0;
        public float fTpc = 0;
        public float fMtc = 0;
        public float fLcb = 0;
        public float fLcf = 0;
        public float fKb = 0;
        public float fKmt = 0;
        public float fCb = 0;
    }
}
