/*
 * Holds a count and an array of hatch cover sets, and Clone shares that array with the original.
 */
using System;

namespace StowagePlanner.Classes
{
    class CoverStatus : ICloneable
    {
        public int iNoCoverSet;
        public HatchCoverSet[] hchCoverSet;
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
