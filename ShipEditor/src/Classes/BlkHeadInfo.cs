/*
 * Plain data record of floats: fFmNo, then three groups (Shrf, Bm, Tm), each split into Sea and
 * Hbr, positive and negative values.
 */
namespace ShipEditor.Classes
{
    /// <summary>
    /// Summary description for BlkHeadInfo.
    /// </summary>
    public class BlkHeadInfo
    {
        public float fFmNo;

        /// <summary>
        /// Every field starts at zero until assigned.
        /// </summary>
        public float fShrfSeaPos;
        public float fShrfSeaNeg;
        public float fShrFHbrPos;
        public float fShrFHbrNeg;

        public float fBmSeaPos;
        public float fBmSeaNeg;
        public float fBmHbrPos;
        public float fBmHbrNeg;

        public float fTmSeaPos;
        public float fTmSeaNeg;
        public float fTmHbrPos;
        public float fTmHbrNeg;
    }
}
