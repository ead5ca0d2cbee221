/*
 * Holds one row of hydrostatic values for a draft: displacement, volume, TPC, MTC, LCB, LCF, KB,
 * KMT and Cb, each zero until set.
 */
namespace DataConversion.Classes
{
    public class HydroInfo
    {
        public float fDraft = 0.0F;
        public float fDisp = 0.0F;
        public float fVol = 0.0F;
        public float fTpc = 0.0F;
        public float fMtc = 0.0F;
        public float fLcb = 0.0F;
        public float fLcf = 0.0F;
        public float fKb = 0.0F;
        public float fKmt = 0.0F;
        public float fCb = 0.0F;
    }
}
