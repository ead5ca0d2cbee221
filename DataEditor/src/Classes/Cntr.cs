/*
 * Plain data holders are defined here. Cntr carries one container's plan fields as strings ready
 * for padding, along with its weight, VGM data and dangerous-goods items. AddIMDGInfo is one
 * dangerous-goods item. CaspFileWriter writes these fields into its fixed-width lines.
 */
using System;
using System.Collections.Generic;

namespace DataEditor.Classes
{
    public class Cntr
    {
        /// <summary>
        /// The writer outputs Wgt both in tenths and scaled by 1000. A value of zero or less counts
        /// as no weight, and WGG is written instead.
        /// </summary>
        public float Wgt;
        public bool isVGM;
        public string VgmRemarkRNo = "";
        /// <summary>
        /// This list starts empty, unlike lstIMDG, so its Count can be read without a null check.
        /// </summary>
        public List<string> lstVgmRemark = new List<string>();

        /// <summary>
        /// String fields default to null, and the writer pads them directly, so each must be set,
        /// possibly to "", before writing.
        /// </summary>
        public string POL;
        public string POD;
        public string POD2;
        public string Cno;
        public string Opr;
        public int bidx;
        public int ridx;
        public int tidx;
        public int dhidx;
        public string Bay;
        public string Row;
        public string Tier;
        public string WGG;
        public string POR;
        public string FinalPOD;
        public string FinalDestination; //FPD
        public string Type;
        public string Size;
        public string FullEmpty;
        public string DeliveryType;
        public string SpecialLable;
        public string Temperature;
        public string DGRNo;
        public string Voyage;
        public string VesselCode2;
        public string VesselVoyage2;
        public string OverDimHeight;
        public string OverDimFore;
        public string OverDimAfter;
        public string OverDimPort;
        public string OverDimStarboard;
        public string OverSlotHeight;
        public string OverSlotPort;
        public string OverSlotStarboard;
        public string RemarkRNo;
        public string COD;
        public string PrePosition;
        public string POS;
        public string ShiftReason;
        public string ShiftAccount;
        public string BLNo;
        public string Sc;
        public string Hi;
        public string Ac;
        public string Flip;
        public string Door;
        public string Gc;
        public string Seq;
        public string YBlk;
        public string YBay;
        public string YRow;
        public string YTier;
        public string Dgt;
        public string CustH;
        public string WkFi;
        public string POLGT;
        public string POLSeq;
        public string PODGT;
        public string PODSeq;
        public string PLR;
        public string Shifts;

        public string Remark;
        public string BundleCno1;
        public string BundleCno2;
        public string BundleCno3;
        public string BundleCno4;
        public string BreakBulkLength;
        public string BreakBulkBreadth;
        public string BreakBulkHeight;
        public string Substance;

        public int Index;
        /// <summary>
        /// This list is null until assigned; the list-based writer treats null and empty the same,
        /// as no IMDG items.
        /// </summary>
        public List<AddIMDGInfo> lstIMDG;
    }

    /// <summary>
    /// A container's items are written one per line in the IMDG section, each numbered by its
    /// position. NetWeight from this type is multiplied by 1000 when written.
    /// </summary>
    public class AddIMDGInfo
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
    }
}
