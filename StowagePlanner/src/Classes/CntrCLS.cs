/*
 * Container record for stowage planning, with identity, ports, position, weight, over-dimension,
 * yard and dangerous-goods data held as public fields, mostly strings that default to empty.
 * AddIMDGInfo holds one dangerous-goods entry, and both classes copy themselves with a shallow
 * member-wise clone.
 */
using System;
using System.Collections.Generic;

namespace StowagePlanner.Classes
{
    class Cntr : ICloneable
    {
        /// <summary>
        /// MemberwiseClone copies only field values, so a clone shares lstVgmRemark, lstIMDG,
        /// lstReason and lstidxImdgError with the original, and adding to or clearing a list on one
        /// affects the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        // VGM weight
        public float Wgt = 0;
        public bool isVGM = false;

        public string POL = "";
        public string POD = "";
        public string POD2 = "";
        public string Cno = "";
        public string Opr = "";
        public int bidx = 0;
        public int ridx = 0;
        public int tidx = 0;
        public int dhidx = 0; //double height flag
        public Boolean Shifted = false;
        public string Bay = "";
        public string Row = "";
        public string Tier = "";
        public string WGG = "";
        public string POR = "";
        public string FinalPOD = "";
        public string FinalDestination = "";
        public string Type = "";
        public string Size = "";
        public string sysType = "";
        public string sysSize = "";
        public string FullEmpty = "";
        public string DeliveryType = "";
        public string SpecialLable = "";
        public string Temperature = "";
        public string DGRNo = "";
        public string Voyage = "";
        public string VesselCode2 = "";
        public string VesselVoyage2 = "";
        public string OverDimHeight = "";
        public string OverDimFore = "";
        public string OverDimAfter = "";
        public string OverDimPort = "";
        public string OverDimStarboard = "";
        public string OverSlotHeight = "";
        public string OverSlotPort = "";
        public string OverSlotStarboard = "";
        public string RemarkRNo = "";
        public string VgmRemarkRNo = "";
        public string COD = "";
        public string PrePosition = "";
        public string POS = "";
        public string ShiftReason = "";
        public string ShiftAccount = "";

        public string BLNo = "";
        public string Sc = "";
        public string Hi = "";
        public string Ac = "";
        public string Flip = "";
        /// <summary>
        /// Door is the only string field in this class with a non-empty default, "C".
        /// </summary>
        public string Door = "C";
        public string Gc = "";
        public string Seq = "";
        public string YBlk = "";
        public string YBay = "";
        public string YRow = "";
        public string YTier = "";
        public string Dgt = "";
        public string CustH = "";
        public string WkFi = "";
        public string POLGT = "";
        public string POLSeq = "";
        public string PODGT = "";
        public string PODSeq = "";
        public string PLR = "";
        public string Shifts = "";
        public string Remark = "";
        public string ErrRemark = "";
        public string BundleCno1 = "";
        public string BundleCno2 = "";
        public string BundleCno3 = "";
        public string BundleCno4 = "";

        public string BreakBulkLength = "";
        public string BreakBulkBreadth = "";
        public string BreakBulkHeight = "";
        public string Substance = "";
        public List<string> lstVgmRemark = new List<string>();

        public string ISO = "";
        public string Status = "";

        public string lashingData = "";

        public int idxImdgError = 0;
        /// <summary>
        /// Dangerous-goods entries are AddIMDGInfo objects, and because Clone is shallow a cloned
        /// container holds the same entry objects, not copies of them.
        /// </summary>
        public List<AddIMDGInfo> lstIMDG = new List<AddIMDGInfo>();

        public List<string> lstReason = new List<string>();
        public List<int> lstidxImdgError = new List<int>();
    }

    public class AddIMDGInfo : ICloneable
    {
        public string DGClass;
        public string UNNo;
        public float NetWeight;
        public string SRisk1;
        public string SRisk2;
        public string SRisk3;
        public string SRisk4;
        public string AcceptNo;
        public string Remark;

        /// <summary>
        /// Every field is a string or a float, so the member-wise copy is independent of its
        /// source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
