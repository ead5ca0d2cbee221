/*
 * Collects compile-time constants for drawing sizes, margins, font sizes, rates and form
 * dimensions. The class holds no instance data, so these are read through the type name. Because
 * they are const, their values are copied into each compiled caller, so changing one means
 * rebuilding the code that uses it.
 */
using System.Windows.Forms;

namespace DataConversion.Classes
{
    public class Comm
    {
        public const int defCellWidth = 18;
        public const int defCellHeight = 18;
        public const int defGap = 2;
        public const int defSnoMargin = 3;

        public const float defSRate = 0.25F;
        public const float defVRate = 1F;

        public const int defCvrHeight = 5;
        public const int defHatchCvrGap = 15;

        public const int defTypeFontSize = 5;
        public const int defSnoFontSize = 7;
        public const int defBayNameFontSize = 12;
        public const int defShadowFontSize = 7;

        public const int defBayWidth = 450;
        public const int defBayHeight = 450;
        public const int leftMargin = 60;
        public const int topMargin = 80;
        public const int bottomMargin = 10;
        public const int rightMargin = 40;

        public const int defSideBayWidth = 17;
        public const int defSideBayHeight = 5;

        public const int defSideHatchGap = 2;

        public const int defSideHoldGap = 5;

        public const int CNOKN = 8;

        public const int defHatchCoverCellWidth = 20;
        public const int defHatchCoverCellHeight = 32;
        public const int defBridgeGap = 100;

        /// <summary>
        /// The cast makes this the float 5.0, the same as writing 5F.
        /// </summary>
        public const float defAxitMargin = (float)5;

        /// <summary>
        /// 2.5 is exact in binary, so the cast from double loses nothing.
        /// </summary>
        public const float deftcgConSize = (float)2.5;

        /// <summary>
        /// Equal to bottomMargin (10) but a separate constant, so editing one leaves the other
        /// unchanged.
        /// </summary>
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
        /// Holds the same 0.25 as defSRate but is its own constant, so the two can diverge.
        /// </summary>
        public const float newsRate = (float)0.25;
        /// <summary>
        /// Matches defHatchCvrGap at 15 only by value.
        /// </summary>
        public const int hatchCoverGap = 15;

        public const int wizardToolBarHeight = 35;

        public const int tnkVolDefault = 5;

        public const int hchCoverHeight = 7;
        public const int totalViewSize = 15;
    }
}
