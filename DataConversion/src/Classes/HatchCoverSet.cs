using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// Unlike HatchCover, the bay range here is stored as text, not as indexes.
    /// </summary>
    public class HatchCoverSet : ICloneable
    {
        public String sSetName;         // Hatch cover set name
        public String sHtype;           // Type
        public float fRowSt;            // Row Start
        public float fRowFn;            // Row Finish
        public String sBaySt;			// Bay Start
        public String sBayFn;		    // Bay Finish
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
