/*
 * Carries nine string flags, each defaulting to "X" except sGuide. Every field is an immutable
 * string, so the shallow Clone still gives a copy whose fields can be reassigned independently.
 */
using System;

namespace DataConversion.Classes
{
    public class CellInfo : ICloneable
    {
        public string sSlot = "X";
        public string sReefer = 'X'.ToString();
        public string sHigh = 'X'.ToString();
        /// <summary>
        /// The default here is a single space, not "X".
        /// </summary>
        public string sGuide = ' '.ToString();
        public string sEmt = 'X'.ToString();
        public string sAcross = 'X'.ToString();
        public string sTwindeck = 'X'.ToString();
        public string sDanger = 'X'.ToString();
        public string sFortyFive = 'X'.ToString();

        #region ICloneable Members

        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
