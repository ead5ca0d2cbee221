/*
 * Provides pixel sizes, gaps, margins, font sizes and scale rates as constants for drawing cell,
 * bay, side and hatch-cover views and for sizing wizard panels, plus a helper that turns a colour
 * string into a System.Drawing.Color. The helper reads either an "&h"-prefixed hexadecimal string
 * or a decimal string, then splits the number into bytes with red in the low byte and blue in the
 * high byte. Every member is const or static, so no instance state is shared.
 */
using System;

namespace DataEditor.Classes
{
    /// <summary>
    /// Holds drawing and layout constants in pixels, plus colour parsing.
    /// </summary>
    public class Comm
    {
        //base

        public const int defCellWidth = 18;
        public const int defCellHeight = 18;
        public const int defGap = 2;             // each cell have a small rectangle. bound.
        public const int defSnoMargin = 3;
        public const float defSRate = 0.25F;
        public const float defHVRate = 1.0F;
        public const float defSCVRate = 0.75F;
        public const float defBVRate = 1.50F;       // 1t tank volume %.

        // hatch.
        public const int defCvrHeight = 5;

        public const int defHatchCvrGap = 15;       // Cover Gap
        //base

        //view
        public const int defTypeFontSize = 6;
        public const int defSnoFontSize = 7;
        public const int defBayNameFontSize = 10;
        public const int defShadowFontSize = 7;
        public const int defBayWidth = 450;
        public const int defBayHeight = 450;
        public const int defMarginX = 5;
        public const int defMarginY = 10;
        public const int defBayNameMarginY = 15;

        public const int leftMargin = 60;
        public const int topMargin = 80;
        public const int bottomMargin = 10;
        public const int rightMargin = 40;

        //side : outbound Editor
        public const int defSideBayWidth = 14;
        public const int defSideBayHeight = 6;
        public const int defSideHatchGap = 2;
        public const int defSideHoldGap = 5;
        public const int CNOKN = 8;        //container number Length;
        public const int defHatchCoverCellWidth = 20;
        public const int defHatchCoverCellHeight = 32;

        public const int defBridgeGap = 100;
        public const float defAxitMargin = 5f;
        public const float deftcgConSize = 2.5f;
        public const int defBottomMargin = 10;
        public const int defmarkingSize = 10;
        public const int defsmarkingSize = 8;
        public const int defmarkingvalX = 10;
        public const int defsmarkingvalX = 5;
        public const int defmarkingvalY = 5;
        public const int defsmarkingvalY = 1;
        public const int frmWizardWidth = 562;
        public const int frmWizardHeight = 370;
        public const int header = 26;
        public const int pnlNewWidth = 556;
        public const int pnlNewHeight = 336;
        public const int pnlButtonWidth = 556;
        public const int pnlButtonHeight = 29;
        public const int defLocation = 0;
        /// <summary>
        /// Holds the same 0.25 as defSRate, but the two are separate constants, so changing one
        /// leaves the other as it is.
        /// </summary>
        public const float newsRate = 0.25F;

        /// <summary>
        /// Holds the same 15 as defHatchCvrGap; the two are independent, so both must be edited to
        /// keep them equal.
        /// </summary>
        public const int hatchCoverGap = 15;
        public const int wizardToolBarHeight = 35;
        public const int tnkVolDefault = 5;
        public const int hchCoverHeight = 7;
        public const int totalViewSize = 15;
        //view

        public static System.Drawing.Color ConvertToCSColor(string mTmp)
        {
            long mTColor;

            // Lowercasing lets an uppercase "&H" prefix match the "&h" test below.
            mTmp = mTmp.ToLower();

            // The length check stops Substring(0, 2) from throwing on a one-character string.
            if ((mTmp.Length > 1) && (mTmp.Substring(0, 2) == "&h"))
            {
                // The "&h" prefix is swapped for "0x", which Convert.ToInt32 with base 16 accepts.
                mTColor = System.Convert.ToInt32(mTmp.Replace("&h", "0x"), 16);
            }
            else
            {
                // An empty string gives 0, which ends as black; text that is not a decimal integer
                // makes Convert.ToInt32 throw a FormatException.
                mTColor = (mTmp.Length > 0) ? System.Convert.ToInt32(mTmp) : 0;
            }

            int mR, mG, mB;
            // Values outside 0 to 0xFFFFFF become black; for example "&hffffffff" parses as -1 in
            // base 16 and lands here.
            if ((mTColor > 0xffffff) || (mTColor < 0))
            {
                mB = 0;
                mG = 0;
                mR = 0;
            }
            else
            {
                // The low byte is red and the high byte is blue, so "&h0000ff" (255) gives R=255,
                // G=0, B=0, while "&hff0000" gives pure blue.
                mB = System.Convert.ToInt32((mTColor & 0xff0000) >> 16);
                mG = System.Convert.ToInt32((mTColor & 0xff00) >> 8);
                mR = System.Convert.ToInt32(mTColor & 0xff);
            }

            // The three-argument FromArgb sets alpha to 255, so the colour is always fully opaque.
            return System.Drawing.Color.FromArgb(mR, mG, mB);
        }
    }
}
