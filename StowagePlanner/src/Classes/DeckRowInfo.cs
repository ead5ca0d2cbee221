/*
 * Holds lashing results for one row in paired arrays, indexed by faidx (0 or 1) and, for stack
 * forces, also by tier. Each public force accessor reads Program.gOption.LashingCalculationMode on
 * every call and returns the stored raw number in Actual mode, or otherwise the matching _Percent
 * value measured against a limit in Program.gLashing. LashingForce returns the largest percentage
 * across the four stack forces. The compression and tension percentage methods also clamp the
 * stored arrays, which changes what the raw accessors return afterwards.
 */
using System;

namespace StowagePlanner.Classes
{
    internal class DeckRowInfo
    {
        public string No = "";
        public double[] LashF_S1 = new double[2];
        /// <summary>
        /// Every accessor below follows this pattern, so switching the option changes the results
        /// without recomputing any stored force.
        /// </summary>
        public double LashForce_S1(int faidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return LashF_S1[faidx];
            else
                return LashForce_S1_Percent(faidx);
        }
        
        public double[] LashF_S2 = new double[2];
        public double LashForce_S2(int faidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return LashF_S2[faidx];
            else
                return LashForce_S2_Percent(faidx);
        }

        public double[] LashF_L1 = new double[2];
        public double LashForce_L1(int faidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return LashF_L1[faidx];
            else
                return LashForce_L1_Percent(faidx);
        }

        /// <summary>
        /// The tier dimension is read from DMaxTiers once, when the instance is constructed.
        /// </summary>
        public double[,] RackF = new double[2, Program.gGeneral.DMaxTiers];
        public double RackForce(int faidx, int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return RackF[faidx, tidx];
            else
                return RackForce_Percent(faidx, tidx);
        }

        public double[,] ShearF = new double[2, Program.gGeneral.DMaxTiers];
        public double ShearForce(int faidx, int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return ShearF[faidx, tidx];
            else
                return ShearForce_Percent(faidx, tidx);
        }

        public double[,] CompressF = new double[2, Program.gGeneral.DMaxTiers];
        public double CompressForce(int faidx, int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return CompressF[faidx, tidx];
            else
                return CompressForce_Percent(faidx, tidx);
        }

        public double[,] TensionF = new double[2, Program.gGeneral.DMaxTiers];
        public double TensionForce(int faidx, int tidx)
        {
            if (Program.gOption.LashingCalculationMode == LashingCalculationMode.Actual)
                return TensionF[faidx, tidx];
            else
                return TensionForce_Percent(faidx, tidx);
        }

        /// <summary>
        /// CompressForce_Percent reads this flag for the tier directly below to choose its
        /// compressive limit.
        /// </summary>
        public bool[,] isCompressF1tier = new bool[2, Program.gGeneral.DMaxTiers];
        public double Tcg;
        public float StkWgt;

        public double LashForce_S1_Percent(int faidx)
        {
            // The sign is dropped, so LashF_S1 of -120 with SwlS of 240 gives |-120 / 240 * 100| =
            // 50, and a SwlS of zero or less gives 0 instead of dividing.
            return Program.gLashing.SwlS > 0F ? Math.Abs(LashF_S1[faidx] / Program.gLashing.SwlS * 100) : 0;
        }

        public double LashForce_S2_Percent(int faidx)
        {
            return Program.gLashing.SwlS > 0F ? Math.Abs(LashF_S2[faidx] / Program.gLashing.SwlS * 100) : 0d;
        }

        public double LashForce_L1_Percent(int faidx)
        {
            return Program.gLashing.SwlL > 0F ? Math.Abs(LashF_L1[faidx] / Program.gLashing.SwlL * 100) : 0;
        }

        public double RackForce_Percent(int faidx, int tidx)
        {
            return Program.gLashing.Racking20 > 0F ? Math.Abs(RackF[faidx, tidx] / Program.gLashing.Racking20 * 100) : 0;
        }

        public double ShearForce_Percent(int faidx, int tidx)
        {
            return Program.gLashing.SF20 > 0F ? Math.Abs(ShearF[faidx, tidx] / Program.gLashing.SF20 * 100) : 0;
        }

        public double CompressForce_Percent(int faidx, int tidx)
        {
            // Positive compression is written back as 0 into CompressF itself, so only negative
            // values count, and CompressForce in Actual mode then also returns 0 for that cell.
            if (CompressF[faidx, tidx] > 0) CompressF[faidx, tidx] = 0;

            double cfFT = 0;
            // Tier 0 always uses Compresive20fTier, and a higher tier uses it only when the tier
            // below is flagged in isCompressF1tier, otherwise Compresive20.
            if (tidx == 0)
                cfFT = Program.gLashing.Compresive20fTier;
            else
            {
                if (isCompressF1tier[faidx, tidx - 1])
                    cfFT = Program.gLashing.Compresive20fTier;
                else
                    cfFT = Program.gLashing.Compresive20;
            }

            // The result is 0 when Compresive20 or the chosen limit cfFT is not positive.
            return Program.gLashing.Compresive20 > 0F && cfFT > 0 ? Math.Abs(CompressF[faidx, tidx] / cfFT * 100) : 0;
        }

        public double TensionForce_Percent(int faidx, int tidx)
        {
            // Negative tension is stored back as 0, which mirrors the compression clamp with the
            // opposite sign.
            if (TensionF[faidx, tidx] < 0) TensionF[faidx, tidx] = 0;

            return Program.gLashing.TF20 > 0F ? Math.Abs(TensionF[faidx, tidx] / Program.gLashing.TF20 * 100) : 0;
        }

        /// <summary>
        /// The maximum covers racking, shear, compression and tension over both faidx values and
        /// all tiers, but not the S1, S2 or L1 lash forces, and it returns 0 when every limit is
        /// unset.
        /// </summary>
        public double LashingForce()
        {
            double lvMaxF = 0;

            for (int faidx = 0; faidx < 2; faidx++)
            {
                for (int tidx = 0; tidx < Program.gGeneral.DMaxTiers; tidx++)
                {
                    // A winning percentage is computed twice, and the clamps make the second
                    // compression or tension call return the same value.
                    if (RackForce_Percent(faidx, tidx) > lvMaxF) lvMaxF = RackForce_Percent(faidx, tidx);
                    if (ShearForce_Percent(faidx, tidx) > lvMaxF) lvMaxF = ShearForce_Percent(faidx, tidx);
                    if (CompressForce_Percent(faidx, tidx) > lvMaxF) lvMaxF = CompressForce_Percent(faidx, tidx);
                    if (TensionForce_Percent(faidx, tidx) > lvMaxF) lvMaxF = TensionForce_Percent(faidx, tidx);
                }
            }

            return lvMaxF;
        }
    }
}
