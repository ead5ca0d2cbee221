/*
 * Shared constants for laying out the bay plan and wizard, plus static helpers that map port codes
 * to colours and compute ship-wide figures. The colour lookups search Program.gCode.PortCode by
 * CodeBody and fall back to the caller's default. ConvertToCSColor turns a stored colour number
 * into a Color. getSFBM and getTM match each bulkhead against the frame table in
 * Program.gStability and store the worst percentage of the sea limits in SF, BM and TM, while
 * getTank and getCargo total tank and container weights into Tank and Cargo. These static fields
 * hold only the result of the last call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace StowagePlanner.Classes
{
    public class Comm
    {
        /// <summary>
        /// Running totals that getTank and getCargo reset and refill, so they go stale until those
        /// methods are called again.
        /// </summary>
        public static double Tank = 0;
        public static double Cargo = 0;
        public static double con20size = 6.068;
        public static double con40size = 12.192;
        public const int defCellWidth = 18;
        public const int defCellHeight = 18;
        public const int defGap = 2;
        public const int defSnoMargin = 3;

        public const float defSRate = 0.25F;
        public const float defHVRate = 1.0F;
        public const float defSCVRate = 0.75F;
        public const float defBVRate = 1.5F;

        public const int defCvrHeight = 5;
        public const int defHatchCvrGap = 15;

        public const int defTypeFontSize    = 6;
        public const int defSnoFontSize     = 7;
        public const int defBayNameFontSize = 10;
        public const int defShadowFontSize  = 7;

        public const int defBayWidth = 450;
        public const int defBayHeight = 450;

        public const int defMarginX = 5;
        public const int defMarginY = 10;

        public const int defBayNameMarginY = 15;

        public const int leftMargin = 60;
        public const int topMargin = 80;
        public const int bottomMargin = 10;
        public const int rightMargin = 40;

        public const int defSideBayWidth = 14;
        public const int defSideBayHeight = 6;
        public const int defSideHatchGap = 2;
        public const int defSideHoldGap = 5;

        public const int CNOKN = 8;
        public const int defHatchCoverCellWidth  = 20;
        public const int defHatchCoverCellHeight = 32;

        public const int defBridgeGap = 100;

        public const float defAxitMargin = 5.0f;
        public const float deftcgConSize = 2.5f;

        public const int defBottomMargin = 10;

        public const int defmarkingSize  = 10;
        public const int defsmarkingSize = 8;
        public const int defmarkingvalX  = 10;
        public const int defsmarkingvalX = 5;
        public const int defmarkingvalY  = 5;
        public const int defsmarkingvalY = 1;

        public const int frmWizardWidth = 562;
        public const int frmWizardHeight = 370;
        public const int header = 26;
        public const int pnlNewWidth = 556;
        public const int pnlNewHeight = 336;
        public const int pnlButtonWidth = 556;
        public const int pnlButtonHeight = 29;

        public const int defLocation = 0;

        public const double newsRate = 0.25;
        public const int hatchCoverGap = 15;

        public const int wizardToolBarHeight = 35;

        public const int  tnkVolDefault = 5;
        public const int  hchCoverHeight = 7;
       
        public const int totalViewSize = 15;

        /// <summary>
        /// Largest percentage of the sea limits over all matched bulkheads, rounded to a whole
        /// number, and 0 when no bulkhead matched a frame.
        /// </summary>
        public static double SF;
        public static double BM;
        public static double TM;

        /// <summary>
        /// Returns a new SolidBrush for the first port whose CodeBody equals pod exactly, with case
        /// counted, and returns defColor unchanged when codes are not loaded or nothing matches.
        /// </summary>
        public static Brush getBackColor(string pod, Brush defColor)
        {
            if (Program.gCode != null)
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                    if (pod == Program.gCode.PortCode[i].CodeBody)
                        return new SolidBrush(Program.gCode.PortCode[i].BackColor);
            return defColor;
        }

        public static Brush getForeColor(string pod, Brush defColor)
        {
            if (Program.gCode != null)
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                    if (pod == Program.gCode.PortCode[i].CodeBody)
                        return new SolidBrush(Program.gCode.PortCode[i].ForeColor);
            return defColor;
        }

        /// <summary>
        /// Runs the same search as the Brush overload but returns the Color itself, so no brush is
        /// created.
        /// </summary>
        public static Color getBackColor(string key, Color defColor)
        {
            if (Program.gCode != null)
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                    if (key == Program.gCode.PortCode[i].CodeBody)
                        return Program.gCode.PortCode[i].BackColor;
            return defColor;

        }

        public static Color getForeColor(string key, Color defColor)
        {
            if (Program.gCode != null)
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                    if (key == Program.gCode.PortCode[i].CodeBody)
                        return Program.gCode.PortCode[i].ForeColor;
            return defColor;
        }

        /// <summary>
        /// Reads a colour number stored as decimal or as an "&amp;H" hex string and unpacks it with
        /// red in the low byte and blue in the high byte. For example "255" gives red, "&amp;h8000"
        /// gives green 128, and "&amp;hff0000" gives blue.
        /// </summary>
        public static Color ConvertToCSColor(string mTmp)
        {
            Color mClr;
            mClr = new Color();

            // Lower-casing lets both "&H" and "&h" prefixes match.
            mTmp = mTmp.ToLower();

            long lngColor;
            // The Length check keeps Substring from throwing on a one-character string. An empty
            // string becomes 0, which is black, and text that is not a number makes
            // Convert.ToInt32 throw.
            if (mTmp.Length > 1 && mTmp.Substring(0, 2) == "&h")
                lngColor = Convert.ToInt32(mTmp.Replace("&h", "0x"), 16);
            else
                lngColor = mTmp.Length > 0 ? Convert.ToInt32(mTmp) : 0;

            int intb, intg, intr;
            // Values outside 0..0xFFFFFF fall back to black, including negative hex such as
            // "&hffffffff", which parses to -1.
            if ((lngColor > 16777215 || lngColor < 0))
            {
                intb = 0;
                intg = 0;
                intr = 0;
            }
            else
            {
                intb = Convert.ToInt32((lngColor & 0xFF0000) >> 16);
                intg = Convert.ToInt32((lngColor & 0xFF00) >> 8);
                intr = Convert.ToInt32(lngColor & 0xFF);
            }

            mClr = Color.FromArgb(intr, intg, intb);
            return mClr;
        }

        /// <summary>
        /// For each bulkhead, the frame with the same FmNo (the bulkhead value rounded to 3
        /// decimals) supplies the shear force and bending moment. Each is divided by the positive
        /// or negative sea limit that matches its sign, and a value of 0 uses the negative limit.
        /// For example, SF -300 with ShrfSeaNeg -1000 gives 30.
        /// </summary>
        public static void getSFBM()
        {
            List<double> lstSF = new List<double>();
            List<double> lstBM = new List<double>();
            for (int H = 0; H < Program.gGeneral.NoBlkHead; H++)
            {
                for (int F = 0; F < Program.gGeneral.NoFrame; F++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[H].FmNo, 3) == Program.gStability.gFrame[F].FmNo)
                    {
                        double dSF = Program.gStability.SFBM[F].SF;
                        if (dSF > 0)
                            dSF = Math.Abs((dSF / Program.gStability.gBlkHead[H].ShrfSeaPos) * 100);
                        else
                            dSF = Math.Abs((dSF / Program.gStability.gBlkHead[H].ShrfSeaNeg) * 100);

                        double dBM = Program.gStability.SFBM[F].BM;
                        if (dBM > 0)
                            dBM = Math.Abs((dBM / Program.gStability.gBlkHead[H].BmSeaPos) * 100);
                        else
                            dBM = Math.Abs((dBM / Program.gStability.gBlkHead[H].BmSeaNeg) * 100);

                        lstSF.Add(dSF);
                        lstBM.Add(dBM);
                        // Only the first matching frame counts for each bulkhead.
                        break;
                    }
                }
            }
            // Sorting ascending and taking the last element yields the maximum percentage.
            lstSF.Sort();
            if (lstSF.Count > 0)
                SF = Math.Round(lstSF[lstSF.Count - 1], 0);
            else
                SF = 0;

            lstBM.Sort();
            if (lstBM.Count > 0)
                BM = Math.Round(lstBM[lstBM.Count - 1], 0);
            else
                BM = 0;

        }

        /// <summary>
        /// Applies the same bulkhead-to-frame matching as getSFBM to the torsion values in dTors,
        /// and a zero limit yields 0% instead of a division by zero.
        /// </summary>
        public static void getTM()
        {
            List<double> lstTM = new List<double>();
            for (int H = 0; H < Program.gGeneral.NoBlkHead; H++)
            {
                for (int F = 0; F < Program.gGeneral.NoFrame; F++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[H].FmNo, 3) == Program.gStability.gFrame[F].FmNo)
                    {
                        double dTM = Program.gStability.dTors[F];
                        if (dTM > 0)
                        {
                            if (Program.gStability.gBlkHead[H].TmSeaPos != 0)
                                dTM = Math.Abs((dTM / Program.gStability.gBlkHead[H].TmSeaPos) * 100);
                            else
                                dTM = 0;
                        }
                        else
                        {
                            if (Program.gStability.gBlkHead[H].TmSeaNeg != 0)
                                dTM = Math.Abs((dTM / Program.gStability.gBlkHead[H].TmSeaNeg) * 100);
                            else
                                dTM = 0;

                        }
                        lstTM.Add(dTM);
                        break;
                    }
                }
            }
            lstTM.Sort();
            if (lstTM.Count > 0)
                TM = Math.Round(lstTM[lstTM.Count - 1], 0);
            else
                TM = 0;
        }

        /// <summary>
        /// Sums the Weigt field of every tank in Program.gTank.
        /// </summary>
        public static void getTank()
        {
            Tank = 0;
            foreach (Tank i in Program.gTank)
                Tank += i.Weigt;
        }

        /// <summary>
        /// Totals container weights, and Cargo stays 0 when gCntr is null.
        /// </summary>
        public static void getCargo()
        {
            Cargo = 0;
            if(Program.gCntr != null)
            {
                Cargo = 0;
                foreach (Cntr i in Program.gCntr)
                {
                    // In simulation mode, a container with no weight is counted at the estimate
                    // GetWeightbyCode gives from its ports, WGG, size and full/empty state. Adding
                    // its zero Wgt afterwards changes nothing.
                    if (i.Wgt == 0 && Program.gSimulationMode )
                    {
                        float cWgt = Program.gFuncPlan.GetWeightbyCode(i.POL, i.POD, i.WGG, i.sysSize, i.FullEmpty);
                        Cargo += cWgt;
                    } 
                    Cargo += i.Wgt;
                }
            }
        }
    }
}
