using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// Covers a range of rows (fSt to fFn) and separate deck and hold bay ranges. The hold range is
    /// kept apart from the deck range.
    /// </summary>
    public class HatchCover : ICloneable
    {
        public String sHtype;   // Type
        public float fSt;       // Row Start
        public float fFn;       // Row Finish
        public int iDeckSt;     // deck bay start
        public int iDeckFn;     // deck bay finish
        public int iHoldSt;     // hold bay start
        public int iHoldFn;     // hold bay finish

        /// <summary>
        /// A shallow copy is enough here because every field is a string or a value type.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
