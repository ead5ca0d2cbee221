/*
 * Holds one cell's string flags; each defaults to "X" except sGuide, which starts as a single
 * space.
 */
using System;

namespace ShipEditor.Classes
{
    /// <summary>
    /// Summary description for CellInfo.
    /// </summary>
    public class CellInfo : ICloneable
    {
        /// <summary>
        /// Shallow copy: every field is an immutable string, so reassigning a clone's field leaves
        /// the source unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public string sSlot = "X";
        public string sReefer = "X";
        public string sHigh = "X";
        public string sGuide = " ";
        public string sEmt = "X";
        public string sAcross = "X";
        public string sTwindeck = "X";
        public string sDanger = "X";
        public string sFortyFive = "X";

    }
}
