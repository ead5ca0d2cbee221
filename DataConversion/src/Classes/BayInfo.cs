/*
 * Groups one bay's identifying strings, float values, row and tier tables, two-dimensional cell
 * grids and covers. Clone is shallow, so a clone shares every array with its source.
 */
using System;

namespace DataConversion.Classes
{
    public class BayInfo : ICloneable
    {
        public string sHatchNo;
        public string sBayNo;
        public string sHoldNo;
        public float fLcgdeck;
        public float fLcghold;
        public string sSize;
        public string sUserNo;
        public HoldRowInfo[] hRowInf;
        public DeckRowInfo[] dRowInf;
        public TierInfo[] hTierInf;
        public TierInfo[] dTierInf;
        public CellInfo[,] hCell;
        public CellInfo[,] dCell;
        public float fHAfFrame;
        public float fHFrFrame;
        public float fDAfFrame;
        public float fDFrFrame;
        public int iNoCovers;
        public HatchCover[] Cover;

        /// <summary>
        /// MemberwiseClone copies only references to the arrays, so editing a cell through the
        /// clone also changes the original.
        /// </summary>
        public Object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
