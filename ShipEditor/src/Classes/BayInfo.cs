using System;

namespace ShipEditor.Classes
{
    /// <summary>
    /// Summary description for BayInfo.
    /// </summary>
    public class BayInfo : ICloneable
    {
        public string sHatchNo;
        public string sBayNo;
        public string sHoldNo;

        // Longitudinal moment of bay, distance from FP to bay longitudinal centroid
        public float fLcgdeck;
        public float fLcghold;
        public string sSize;
        public string sUserNo;

        // Per bay information below, referenced by [Hatch][SlotLayer]
        //    Hold will have exactly 2 HoldRowInfos
        //    Upper deck only has one HoldRowInfo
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

        // Hatch cover information
        public int iNoCovers;
        public HatchCover[] Cover;


        /// <summary>
        /// MemberwiseClone copies only field values, so the clone shares every array (rows, tiers,
        /// cells, covers) with this bay; editing an element through either object changes both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
