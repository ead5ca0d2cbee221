/*
 * Sums the cargo of one bay's hold or deck into weight, moments and centres of gravity, and holds
 * the lookup tables that the stability code reads. cCargo.CargoBaySum walks the container grid in
 * Program.gBay. It takes each container's weight, estimated in simulation mode when the stored
 * weight is zero, and adds up moments from the bay, tier and row centres. It then divides those
 * moments into centres. FindHydro, FindWindHeelMoment and InterBonj share one scan: they find the
 * first row whose key passes the input, clamp to the first or last row outside the table, and
 * otherwise pass the bracketing rows to Stability.LinearInter. For that bracket to be right, the
 * rows must be in ascending key order.
 */
using System;

namespace StowagePlanner
{
    #region Cargo Information & BallastTank
    /// <summary>
    /// Per-bay, per-level cargo totals. Each CargoBaySum call overwrites every field, so one
    /// instance can be reused for different bays.
    /// </summary>
    public class cCargo
    {
        public int Bay;
        public HoldDeck HD;
        public int NoCons = 0;      // No of Container
        public double Wgt = 0;         // Total Cargo Weight at Hold or Deck
        public double Lcg = 0;         // Longitudinal Cargo Center at Hold or Deck
        public double Vcg = 0;         // Vertical Cargo Center at Hold or Deck
        public double Tcg = 0;         // Transverse Cargo Center at Hold or Deck
        public double Lmt = 0;         // Longitudinal cargo moment
        public double Vmt = 0;         // Vertical cargo moment
        public double Tmt = 0;         // Transverse cargo moment
        /// <summary>
        /// Fills Wgt and NoCons, the three moments and the three centres for bay b, using the hold
        /// or deck grid picked by cHD. Lmt is not summed per container; it is total weight times
        /// the bay's single longitudinal centre.
        /// </summary>
        public void CargoBaySum(int b, HoldDeck cHD)
        {
            Bay = b;
            HD = cHD;
            NoCons = 0;
            Lmt = 0;
            Vmt = 0;
            Tmt = 0;
            Wgt = 0;
            // Weight of the current container, used for the count, the weight total and all three
            // moments.
            double t;
            int i, j;
            StowagePlanner.Classes.Cntr curunit;
            // The Hold branch uses the H-prefixed grids and Lcghold, and the deck branch uses the
            // D-prefixed ones and Lcgdeck. Loop bounds come from gGeneral, so each grid must be at
            // least HMaxRows by HMaxTiers (or DMaxRows by DMaxTiers).
            if (cHD == HoldDeck.Hold)
            {
                for (i = 0; i < Program.gGeneral.HMaxRows; i++)
                {
                    for (j = 0; j < Program.gGeneral.HMaxTiers; j++)
                        if (Program.gBay[b].HCntr[i, j] != null)
                        {
                            // Calculate the Weight of ocntainer.
                            if (Program.gBay[b].HCntr[i, j].Wgt == 0 && Program.gSimulationMode)
                            {
                                // A zero stored weight is replaced by an estimate only in
                                // simulation mode. Outside it, the container adds 0 to every sum
                                // but still counts in NoCons.
                                curunit = Program.gBay[b].HCntr[i, j];
                                t = Program.gFuncPlan.GetWeightbyCode(curunit.POL, curunit.POD, curunit.WGG, curunit.sysSize, curunit.FullEmpty);
                            }
                            else
                            {
                                // Hold weights are rounded to 2 decimals here; deck weights
                                // further down are used unrounded.
                                t = Math.Round(Program.gBay[b].HCntr[i, j].Wgt, 2);
                            }
                            // Counts every occupied cell, whatever its weight.
                            NoCons++;
                            Wgt += t;
                            // Calculate the cargo vertical moment using VCG at TIER level, if 43' container exist at the below.
                            if (Program.gOption.Neglect43forVcgCalculation)
                            {
                                // With the option set, the tier VCG is used as is, and each
                                // product is rounded to 4 decimals.
                                Vmt += Math.Round(t * Program.gBay[b].HTierInf[j].Vcg, 4);
                            }
                            else
                            {
                                // Raises the tier VCG by 0.31 per count below plus 0.31 × 0.5 ×
                                // the binary index. Example: tier Vcg 10.0, cnt43 = 2, binary43 =
                                // 1 gives 10.0 + 0.62 + 0.155 = 10.775; with t = 20 the moment
                                // adds 215.5.
                                int cnt43 = Program.gGeneral.Get43CntBelowTiers(b, i, j, cHD);
                                int binary43 = Program.gGeneral.GetBinaryIndexFor43(b, i, j, cHD);
                                Vmt += (float)t * (Program.gBay[b].HTierInf[j].Vcg + cnt43 * 0.31f + binary43 * 0.31f * 0.5f);
                            }
                            // Calculate the cargo transversal moment using TCG at ROW level.
                            Tmt += Math.Round(t * Program.gBay[b].HRowInf[i].Tcg, 4);
                        }
                }
                // Calculate the cargo Longitudinal Moment using LCG_TICK at Bay Level.
                Lmt = Wgt * Program.gBay[b].Lcghold;
            }
            else
            {
                // Mirrors the hold loop over the deck grid.
                for (i = 0; i < Program.gGeneral.DMaxRows; i++)
                {
                    for (j = 0; j < Program.gGeneral.DMaxTiers; j++)
                        if (Program.gBay[b].DCntr[i, j] != null)
                        {
                            // Calculate the weight of container.
                            if (Program.gBay[b].DCntr[i, j].Wgt == 0 && Program.gSimulationMode)
                            {
                                curunit = Program.gBay[b].DCntr[i, j];
                                t = Program.gFuncPlan.GetWeightbyCode(curunit.POL, curunit.POD, curunit.WGG, curunit.sysSize, curunit.FullEmpty);
                            }
                            else
                            {
                                // Unlike the hold branch, the deck weight is not rounded.
                                t = Program.gBay[b].DCntr[i, j].Wgt;
                            }
                            NoCons++;
                            Wgt += (float)t;
                            // Calculate the cargo vertical moment using VCG at TIER level, if 43' container exist at the below.
                            if (Program.gOption.Neglect43forVcgCalculation)
                            {
                                Vmt += (float)t * Program.gBay[b].DTierInf[j].Vcg;
                            }
                            else
                            {
                                int cnt43 = Program.gGeneral.Get43CntBelowTiers(b, i, j, cHD);
                                int binary43 = Program.gGeneral.GetBinaryIndexFor43(b, i, j, cHD);
                                // Same raise for containers below as in the hold branch, using the
                                // deck tier VCG.
                                Vmt += (float)t * (Program.gBay[b].DTierInf[j].Vcg + cnt43 * 0.31f + binary43 * 0.31f * 0.5f);
                            }
                            // Calculate the cargo transversal moment using TCG at ROW level.
                            Tmt += (float)t * Program.gBay[b].DRowInf[i].Tcg;
                        }
                }
                // Calculate the cargo longitudinal moment using LCG_TICK at Bay level.
                Lmt = Wgt * Program.gBay[b].Lcgdeck;
            }
            // Calculate LCG, VCG and TCG of cargo in this Hold or Deck, if there is cargo.
            if (Wgt > 0)
            {
                // Final LCG, VCG, TCG of the bay
                Lcg = Lmt / Wgt;
                // Shifts the VCG by (50 − fCntrVcgPercent) × 0.0259. A value of 50 leaves it
                // unchanged; a value of 40 lowers it by 0.259; values above 50 raise it.
                Vcg = Vmt / Wgt - (50 - Program.gStability.fCntrVcgPercent) * 0.0259;
                // Vmt is rebuilt from the shifted Vcg so that the moment and the centre still
                // agree for anything that sums moments.
                Vmt = Wgt * Vcg;
                Tcg = Tmt / Wgt;
            }
            else
            {
                // No weight, either from an empty level or from all zero-weight containers, leaves
                // the moments at 0. The centres are set to 0 so there is no division by zero.
                Lcg = 0;
                Vcg = 0;
                Tcg = 0;
            }
        }
    }
    #endregion
    /// <summary>
    /// Plain record keyed by FmNo, holding positive and negative pairs of Shrf, Bm and Tm values
    /// for the Sea and Hbr cases.
    /// </summary>
    public class BlkHeadInfo
    {
        public float FmNo;
        public float ShrfSeaPos;
        public float ShrfSeaNeg;
        public float ShrFHbrPos;
        public float ShrFHbrNeg;
        public float BmSeaPos;
        public float BmSeaNeg;
        public float BmHbrPos;
        public float BmHbrNeg;
        public float TmSeaPos;
        public float TmSeaNeg;
        public float TmHbrPos;
        public float TmHbrNeg;
    }
    public class DeadWgtInfo
    {
        public string Item;
        public float Capa;
        public float Wgt;
        public float Lcg;
        public float Vcg;
        public float Tcg;
        public float AfFrame;
        public float FrFrame;
        /// <summary>
        /// True when the trimmed Item exactly matches, case-sensitively, an entry of
        /// exceptionDeadWgtConst. Item must be non-null, since Trim is called on it.
        /// </summary>
        public bool isExceptionDeadWgtConst()
        {
            bool bRet = false;
            for (int i = 0; i < exceptionDeadWgtConst.Length; i++)
            {
                if (exceptionDeadWgtConst[i] == Item.Trim())
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }
        /// <summary>
        /// Per-instance list that currently holds one entry; adding names extends the match without
        /// changing the method.
        /// </summary>
        public string[] exceptionDeadWgtConst = new string[]{ "F.P.VOID"};

    }

    /// <summary>
    /// Pairs a displacement with an angle.
    /// </summary>
    public class FloodAngleInfo
    {
        public float Disp;
        public float Angle;
    }
    public class FrameInfo
    {
        public float FmNo;
        public float Dist;
        public int NoBonj;
        public float[] Draft;
        public float[] Area;
        /// <summary>
        /// Finds the first Draft at or above dft. Example: Draft {2, 4, 6} with dft 3 gives ix = 1,
        /// bracketing rows 0 and 1; dft 2 or less gives Area[0]; dft above 6 gives Area[2]. Draft
        /// and Area need at least NoBonj entries, and at least one even when NoBonj is 0.
        /// </summary>
        public double InterBonj(double dft)
        {
            int ix;
            for (ix = 0; ix < NoBonj; ix++)
                if (Draft[ix] >= dft) break;
            if (ix == 0)
                return Area[0];
            else
            if (ix >= NoBonj)
                return Area[NoBonj - 1];
            else
                return Stability.LinearInter(dft, 
                    Draft[ix - 1], Draft[ix], Area[ix - 1], Area[ix]);	
        }
    }
    public class HydroInfo
    {
        public double Draft;
        public double Disp;
        public double Vol;
        public double Tpc;
        public double Mtc;
        public double Lcb;
        public double Lcf;
        public double Kb;
        public double Kmt;
        public double Cb;
        /// <summary>
        /// Returns null for a null table. A non-null table must have at least one row, since index
        /// 0 is read. The bracket test is strict "greater than": with Disp {1000, 2000}, disp 1000
        /// gives ix = 1 and interpolates at the left end of that span; disp 500 copies row 0; disp
        /// 2500 copies row 1.
        /// </summary>
        public static HydroInfo FindHydro(double disp, HydroInfo[] gHyd)
        {
            HydroInfo info = new HydroInfo();
            if (gHyd == null) return null;
            int ix;
            for (ix = 0; ix < gHyd.Length; ix++)
                if (gHyd[ix].Disp > disp) break;
            if (ix == 0)
            {
                info.Draft = gHyd[ix].Draft;
                info.Kb = gHyd[ix].Kb;
                info.Vol = gHyd[ix].Vol;
                info.Tpc = gHyd[ix].Tpc;
                info.Mtc = gHyd[ix].Mtc;
                info.Lcb = gHyd[ix].Lcb;
                info.Lcf = gHyd[ix].Lcf;
                info.Kmt = gHyd[ix].Kmt;
                info.Cb = gHyd[ix].Cb;
            }
            else
                if (ix >= gHyd.Length)
            {
                ix = gHyd.Length - 1;
                info.Draft = gHyd[ix].Draft;
                info.Kb = gHyd[ix].Kb;
                info.Vol = gHyd[ix].Vol;
                info.Tpc = gHyd[ix].Tpc;
                info.Mtc = gHyd[ix].Mtc;
                info.Lcb = gHyd[ix].Lcb;
                info.Lcf = gHyd[ix].Lcf;
                info.Kmt = gHyd[ix].Kmt;
                info.Cb = gHyd[ix].Cb;
            }
            else
            {
                info.Draft = Stability.LinearInter(
                       disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Draft, gHyd[ix].Draft);
                info.Kb = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Kb, gHyd[ix].Kb);
                info.Vol = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Vol, gHyd[ix].Vol);
                info.Tpc = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Tpc, gHyd[ix].Tpc);
                info.Mtc = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Mtc, gHyd[ix].Mtc);
                info.Lcb = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Lcb, gHyd[ix].Lcb);
                info.Lcf = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Lcf, gHyd[ix].Lcf);
                info.Kmt = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Kmt, gHyd[ix].Kmt);
                info.Cb = Stability.LinearInter(
                    disp, gHyd[ix - 1].Disp, gHyd[ix].Disp, gHyd[ix - 1].Cb, gHyd[ix].Cb);
            }
            return info;
        }

    }
    public class WindPF
    {
        public double Draft;
        public double WLLen;
        public double WArea;
        public double HLever;

        /// <summary>
        /// Same bracketing as FindHydro, but keyed on Draft and filling only WArea, WLLen and
        /// HLever. The table must be non-null, because its Length is read.
        /// </summary>
        public static WindPF FindWindHeelMoment(double draft, WindPF[] gWHeelMnt)
        {
            WindPF info = new WindPF();
            if (gWHeelMnt.Length > 0)
            {
                int ix;
                for (ix = 0; ix < gWHeelMnt.Length; ix++)
                    if (gWHeelMnt[ix].Draft > draft) break;
                if (ix == 0)
                {
                    info.WArea = gWHeelMnt[ix].WArea;
                    info.WLLen = gWHeelMnt[ix].WLLen;
                    info.HLever = gWHeelMnt[ix].HLever;
                }
                else
                    if (ix >= gWHeelMnt.Length)
                {
                    ix = gWHeelMnt.Length - 1;
                    info.WArea = gWHeelMnt[ix].WArea;
                    info.WLLen = gWHeelMnt[ix].WLLen;
                    info.HLever = gWHeelMnt[ix].HLever;
                }
                else
                {
                    info.WArea = Stability.LinearInter(draft,
                            gWHeelMnt[ix - 1].Draft, gWHeelMnt[ix].Draft, gWHeelMnt[ix - 1].WArea, gWHeelMnt[ix].WArea);
                    info.WLLen = Stability.LinearInter(draft,
                            gWHeelMnt[ix - 1].Draft, gWHeelMnt[ix].Draft, gWHeelMnt[ix - 1].WLLen, gWHeelMnt[ix].WLLen);
                    info.HLever = Stability.LinearInter(draft,
                            gWHeelMnt[ix - 1].Draft, gWHeelMnt[ix].Draft, gWHeelMnt[ix - 1].HLever, gWHeelMnt[ix].HLever);
                }
            }
            else
            {
                // An empty table gives all zeros instead of an exception.
                info.WArea = 0;
                info.WLLen = 0;
                info.HLever = 0;
            }
            return info;

        }

    }
    public class KnTable
    {
        public float Disp;
        /// <summary>
        /// Each displacement row carries exactly 8 angle values.
        /// </summary>
        public float[] Angle = new float[8];
    }
    /// <summary>
    /// Weight and Lcg for the span between AfFrame and FrFrame.
    /// </summary>
    public class LgtWgtInfo
    {
        public float AfFrame;
        public float FrFrame;
        public float Wgt;
        public float Lcg;
    }
}
