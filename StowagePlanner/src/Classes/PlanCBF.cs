/*
 * Data holders for a loading plan and the UI: lists of general and special plan entries with
 * remarks, segregation pairs, and a selected grid cell with its on-screen rectangle. None of these
 * classes contains logic.
 */
using System;
using StowagePlanner;
using System.Collections.Generic;
namespace StowagePlanner.Classes
{
    class PlanCBF
    {
        /// <summary>
        /// Both current pointers start as null and must be checked before use.
        /// </summary>
        public GeneralPlan curGenPlan = null;
        public SpecialPlan curSpcPlan = null;
        public List<GeneralPlan> GenPlan = new List<GeneralPlan>() ;
        public List<SpecialPlan> SpcPlan = new List<SpecialPlan>();
        public List<Remark> Remark = new List<Remark>();
    }

    class GeneralPlan 
    {
        public string Port;
        /// <summary>
        /// QTY starts at 0 here, while SpecialPlan's QTY starts at 1.
        /// </summary>
        public int QTY = 0;
        public int Loaded = 0;

        public string OPR; //OPR, Shipper
        public string POR; //PORT OF RECIEPT, Origin
        public string POD; // Port OfDischarge 
        public string POD2; // Port OfDischarge 
        public string DEST;
        public string TPSZ;
        public string WGG;
        /// <summary>
        /// Weight is kept as text, so callers must parse it before any arithmetic.
        /// </summary>
        public string Wgt;
        public string FOE;   // Full/Empty 
        public string Temp;
        // Hazardous, UNNO
        public string DG;
        public string Unno;
        public string DG1;
        public string Unno1;
        public string DG2;
        public string Unno2;
        public string DG3;
        public string Unno3;
        public string ComGrp;
        public string Handle;
        public string Abs;
        public string DlvMode;
    }
    class SpecialPlan
    {
        public string Port;
        /// <summary>
        /// Defaults to 1, unlike GeneralPlan.
        /// </summary>
        public int QTY = 1;
        public int Loaded = 0;

        public string ID;
        public string OPR; //OPR, Shipper
        public string POR; //PORT OF RECIEPT, Origin
        public string POD; // Port OfDischarge 
        public string POD2;
        public string DEST;
        public string TPSZ;
        public string Wgt;
        // Over
        public string OverLF;
        public string OverLA;
        public string OverWP;
        public string OverWS;
        public string OverH;
        public string Handle;
        public string Abs;
    }
    class Remark
    {
        public string sRemark;
    }
    class PrintPDF
    {
    }
    public class SegregationClass
    {
        public string sClassFirst;
        public string sClassSecond;
        public string sSegregation;
    }
    class SelectedCell
    {
        public int bidx;				// Bay Index
        public int ridx;				// Row Index
        public int tidx;				// Tier Index
        /// <summary>
        /// Picks which grid of bay bidx the ridx and tidx indexes refer to.
        /// </summary>
        public HoldDeck dhidx;			// H - Hold, D - Deck
        public System.Drawing.Rectangle rect;	// Cell Locatio and its size
    }
}
