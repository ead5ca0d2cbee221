/*
 * Pairs a cover-set count with a cover-set array. Clone copies the count but shares the array with
 * the original.
 */
using System;

namespace DataConversion.Classes
{
    public class CoverStatus : ICloneable
    {
        public int iNoCoverSet;
        public HatchCoverSet[] hchCoverSet;

        #region ICloneable Members

        public Object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
