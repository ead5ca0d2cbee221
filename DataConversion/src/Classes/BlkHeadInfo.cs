/*
 * Holds a string and twelve floats named in positive and negative pairs. With no constructor or
 * defaults, the floats start at zero and the string at null.
 */
namespace DataConversion.Classes
{
    public class BlkHeadInfo
    {
        public string sFmNo;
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
