/*
 * Describes one bay of the stowage layout as parallel H and D grids of cells, tiers, rows and
 * containers, and derives extents and stack figures from those grids. The row and tier count
 * methods read the global bay table Program.gBay at a given index and size their scans with the
 * maxima in Program.gGeneral. getMaxTier and getMaxTierCntr work on this instance's own D fields
 * instead. Calc wraps the global stability results and the Comm routines as read-only properties,
 * so each read returns what those objects hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace StowagePlanner.Classes
{
    /// <summary>
    /// Holds one bay's data in two parallel sets. The H fields are the ones the getHold* methods
    /// scan against HMaxRows and HMaxTiers, and the D fields are the ones the deck methods and
    /// getMaxTier scan against DMaxRows and DMaxTiers.
    /// </summary>
    class BayInfo
    {
        public int bidx;            // index

        public string HatchNo;
        public string BayNo;
        public string HoldNo;
        public double Lcgdeck;
        public double Lcghold;
        public string Size;
        public string UserNo;

        public HoldRowInfo[] HRowInf;
        public DeckRowInfo[] DRowInf;

        public TierInfo[] HTierInf;
        public TierInfo[] DTierInf;

        /// <summary>
        /// Both grids are indexed [row, tier]. Every scan reads Slot or Occupied on each cell up to
        /// the global maxima, so the grid must be at least that large and hold no null CellInfo
        /// entries, or the scan throws.
        /// </summary>
        public CellInfo[,] HCell;
        public CellInfo[,] DCell;

        /// <summary>
        /// Indexed [row, tier] like DCell; getMaxTier counts a cell only when the entry here is
        /// non-null.
        /// </summary>
        public Cntr[,] HCntr;
        public Cntr[,] DCntr;

        public float HAfFrame;
        public float HFrFrame;
        public float DAfFrame;
        public float DFrFrame;

        public int NoCovers;
        public HatchCover[] Cover;

        public StackingWeight[] HStkWgt;
        public StackingWeight[] DStkWgt;

        /// <summary>
        /// Reads Program.gBay[iBay], not this instance's fields. A row qualifies when any of its
        /// tiers has a Slot exactly equal to a single space. Scanning forward gives the first
        /// qualifying row and scanning backward gives the last. For example, first 2 and last 9
        /// give a count of 8, and rows in between are counted even if they do not qualify.
        /// </summary>
        public void getDeckRowCount(int iBay
                                   ,out int iDeckRowCount
                                   ,out int iFirstCell
                                   ,out int iLastCell)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
            {
                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iRow;
                        break;
                    }
                }
                // The inner break only leaves the tier loop, so this check is what stops the row
                // scan at the first hit.
                if (iFirst > -1) break;
            }

            // The backward scan includes row 0; when no usable cell is found, both indexes stay
            // -1 and the count comes out as 0.
            for (int iRow = Program.gGeneral.DMaxRows-1; iRow >= 0; iRow--)
            {
                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iRow;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iFirstCell = iFirst;
            iLastCell = iLast;
            // Both scans test the same cells, so when iLast is found iFirst is found too and the
            // subtraction never mixes in a -1.
            iDeckRowCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// Same as the deck version, run on HCell with HMaxRows and HMaxTiers; both are -1 and the
        /// count is 0 when no row qualifies.
        /// </summary>
        public void getHoldRowCount(int iBay
                                   ,out int iHoldRowCount
                                   ,out int iFirstCell
                                   ,out int iLastCell)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iRow = 0; iRow < Program.gGeneral.HMaxRows; iRow++)
            {
                for (int iTier = 0; iTier < Program.gGeneral.HMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iRow;
                        break;
                    }
                }
                if (iFirst > -1) break;
            }

            for (int iRow = Program.gGeneral.HMaxRows-1; iRow >= 0; iRow--)
            {
                for (int iTier = 0; iTier < Program.gGeneral.HMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iRow;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iFirstCell = iFirst;
            iLastCell = iLast;
            iHoldRowCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// Same scan as the four-output deck overload, but it returns only the count.
        /// </summary>
        public void getDeckRowCount(int iBay, out int iDeckRowCount)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
            {
                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iRow;
                        break;
                    }
                }
                if (iFirst > -1) break;
            }

            for (int iRow = Program.gGeneral.DMaxRows - 1; iRow >= 0; iRow--)
            {
                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iRow;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iDeckRowCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// Same scan as the four-output hold overload, but it returns only the count.
        /// </summary>
        public void getHoldRowCount(int iBay, out int iHoldRowCount)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iRow = 0; iRow < Program.gGeneral.HMaxRows; iRow++)
            {
                for (int iTier = 0; iTier < Program.gGeneral.HMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iRow;
                        break;
                    }
                }
                if (iFirst > -1) break;
            }

            for (int iRow = Program.gGeneral.HMaxRows-1; iRow >= 0; iRow--)
            {
                for (int iTier = 0; iTier < Program.gGeneral.HMaxTiers; iTier++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iRow;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iHoldRowCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// The loops are swapped compared with the row methods: tiers on the outside, rows on the
        /// inside. The result spans from the lowest to the highest tier index that has a
        /// single-space Slot in any row. For example, tiers 1 and 5 give 5.
        /// </summary>
        public void getDeckTierCount(int iBay, out int iDeckTierCount)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
            {
                for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iTier;
                        break;
                    }
                }
                if (iFirst > -1) break;
            }

            // Tier 0 is included in this downward scan, and an empty bay gives a count of 0.
            for (int iTier = Program.gGeneral.DMaxTiers - 1; iTier >= 0; iTier--)
            {
                for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
                {
                    if (Program.gBay[iBay].DCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iTier;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iDeckTierCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// The hold counterpart of getDeckTierCount, scanning HCell up to HMaxTiers and HMaxRows.
        /// </summary>
        public void getHoldTierCount(int iBay, out int iHoldTierCount)
        {
            int iFirst = -1;
            int iLast = -1;

            for (int iTier = 0; iTier < Program.gGeneral.HMaxTiers; iTier++)
            {
                for (int iRow = 0; iRow < Program.gGeneral.HMaxRows; iRow++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iFirst = iTier;
                        break;
                    }
                }
                if (iFirst > -1) break;
            }

            for (int iTier = Program.gGeneral.HMaxTiers - 1; iTier >= 0; iTier--)
            {
                for (int iRow = 0; iRow < Program.gGeneral.HMaxRows; iRow++)
                {
                    if (Program.gBay[iBay].HCell[iRow, iTier].Slot == " ")
                    {
                        iLast = iTier;
                        break;
                    }
                }
                if (iLast > -1) break;
            }

            iHoldTierCount = (iLast < 0) ? 0 : iLast - iFirst + 1;
        }

        /// <summary>
        /// Works on this instance's DCell, DCntr and DTierInf rather than Program.gBay. It finds
        /// the row with the most counted cells and returns that row's index, an adjusted tier
        /// count, a Vcg taken from DTierInf, and a value built from Lcgdeck.
        /// </summary>
        public void getMaxTier(out int ridx, out int mTier, out double mTierVcg, out double dFAp)
        {
            int mTiers;
            int mTierRow = 0;

            ridx = -1;
            for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
            {
                mTiers = 0;

                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    // Unlike the count methods, which need Slot to be exactly one space, this test
                    // accepts any Slot made only of whitespace. A null Slot would throw here.
                    if (DCell[iRow, iTier].Slot.Trim() == "")
                    {
                        if (DCntr[iRow, iTier] != null) mTiers++;
                    }
                }
                // The strict comparison keeps the first row on ties. If no row counts anything,
                // ridx stays -1 and mTierRow stays 0.
                if (mTierRow < mTiers)
                {
                    ridx = iRow;
                    mTierRow = mTiers;
                }
            }
            // When the first deck tier's No is "80", one is taken off the count. With a zero count
            // this makes mTier -1.
            if (DTierInf[0].No == "80")
                mTier = mTierRow - 1;
            else
                mTier = mTierRow;
            // The Vcg index comes from the count, not from where the counted cells sit. For
            // example, a count of 4 reads DTierInf[3]. In the "80" case a count of 1 gives mTier
            // 0, so the result is 0.
            if (mTier > 0)
                mTierVcg = DTierInf[mTierRow - 1].Vcg;
            else
                mTierVcg = 0;
            // Size "2" selects con20size, and any other value selects con40size. Half that length
            // plus half of Lbp is added to Lcgdeck. With example values Lcgdeck 10, size 12 and
            // Lbp 200, the result is 10 + 6 + 100 = 116.
            if (Size == "2")
                dFAp = Lcgdeck + Comm.con20size * 0.5 + Program.gGeneral.Lbp * 0.5;
            else
                dFAp = Lcgdeck + Comm.con40size * 0.5 + Program.gGeneral.Lbp * 0.5;
        }

        /// <summary>
        /// Same result as getMaxTier without the row index. Here a cell counts when its Occupied
        /// flag is set, with no Slot or DCntr test, so the two methods can disagree for the same
        /// bay.
        /// </summary>
        public void getMaxTierCntr(out int mTier, out double mTierVcg, out double dFAp)
        {
            int mTiers;
            int mTierRow = 0;

            for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
            {
                mTiers = 0;

                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (DCell[iRow, iTier].Occupied) mTiers++;
                }
                if (mTierRow < mTiers)
                {
                    mTierRow = mTiers;
                }
            }
            if (DTierInf[0].No == "80")
                mTier = mTierRow - 1;
            else
                mTier = mTierRow;
            if (mTier > 0)
                mTierVcg = DTierInf[mTierRow - 1].Vcg;
            else
                mTierVcg = 0;
            if (Size == "2")
                dFAp = Lcgdeck + Comm.con20size * 0.5 + Program.gGeneral.Lbp * 0.5;
            else
                dFAp = Lcgdeck + Comm.con40size * 0.5 + Program.gGeneral.Lbp * 0.5;
        }
    }

    /// <summary>
    /// Stores nothing itself; each property reads Program.gStability.Disp, Program.gGeneral or Comm
    /// at the moment it is called.
    /// </summary>
    class Calc
    {
        /// <summary>
        /// Returned unrounded, unlike the draft, trim and heel properties below, which round to two
        /// decimals with Math.Round's default to-even midpoint rule.
        /// </summary>
        public double Draft
        {
            get { return Program.gStability.Disp.cHydro.Draft; }
        }

        public double DraftFP
        {
            get
            {
                return Math.Round(Program.gStability.Disp.DraftFP, 2);
            }
        }

        public double DraftAP
        {
            get
            {
                return Math.Round(Program.gStability.Disp.DraftAP, 2);
            }
        }

        /// <summary>
        /// This averages the unrounded forward and aft drafts and then rounds once. For example,
        /// 5.004 and 5.014 give 5.01, while averaging the rounded DraftFP (5.00) and DraftAP (5.01)
        /// would give 5.005.
        /// </summary>
        public double DraftMean
        {
            get
            {
                return Math.Round((Program.gStability.Disp.DraftFP + Program.gStability.Disp.DraftAP) / 2.0, 2);
            }
        }

        public double Trim
        {
            get
            {
                return Math.Round(Program.gStability.Disp.Trim, 2);
            }
        }

        public double Heeling
        {
            get
            {
                return Math.Round(Program.gStability.Disp.HeelAngle, 2);
            }
        }

        public double Displacement
        {
            get { return Program.gStability.Disp.DspWgt; }
        }

        /// <summary>
        /// Subtracts the current displacement from VDisp, giving 5000 for 20000 and 15000. The
        /// result is negative when DspWgt exceeds VDisp, and it is not rounded.
        /// </summary>
        public double AvDwt
        {
            get { return Program.gGeneral.VDisp - Program.gStability.Disp.DspWgt; }
        }

        public double GoM
        {
            get { return Math.Round(Program.gStability.Disp.GoM, 2); }
        }

        public double GM
        {
            get { return Math.Round(Program.gStability.Disp.GM, 2); }
        }

        public double GGo
        {
            get { return Math.Round(Program.gStability.Disp.GGo, 2); }
        }

        /// <summary>
        /// Calls Comm.getSFBM on every read before returning Comm.SF, so reading SF and then BM
        /// makes two calls.
        /// </summary>
        public double SF
        {
            get
            {
                Comm.getSFBM();
                return Comm.SF;
            }
        }

        /// <summary>
        /// Uses the same Comm.getSFBM call as SF and then returns the BM value it leaves in Comm.
        /// </summary>
        public double BM
        {
            get
            {
                Comm.getSFBM();
                return Comm.BM;
            }
        }

        /// <summary>
        /// Runs Comm.getTM on each read and returns the value it leaves in Comm.TM.
        /// </summary>
        public double TM
        {
            get
            {
                Comm.getTM();
                return Comm.TM;
            }
        }

        /// <summary>
        /// Runs Comm.getCargo on each read before returning Comm.Cargo, so the total is rebuilt
        /// each time.
        /// </summary>
        public double TotalCargo
        {
            get
            {
                Comm.getCargo();
                return Comm.Cargo;
            }
        }

        /// <summary>
        /// Runs Comm.getTank on each read before returning Comm.Tank, the same pattern as
        /// TotalCargo.
        /// </summary>
        public double TotalTank
        {
            get
            {
                Comm.getTank();
                return Comm.Tank;
            }
        }
    }
}
