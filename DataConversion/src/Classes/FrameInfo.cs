using System;
using System.Linq;

namespace DataConversion.Classes
{
    /// <summary>
    /// One frame section. fDraft and fArea are paired by index, and iNoBonj gives how many observed
    /// points they hold.
    /// </summary>
    public class FrameInfo
    {
        public String sFmNo;                    //Frame Number
        public float fDist;                     //Distance from Zero Frame(meter)
        public int iNoBonj;                     //Number of Draft Observed Points
        public float[] fDraft;      //Draft
        public float[] fArea;       //Area
    }
}
