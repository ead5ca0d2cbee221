/*
 * Draws a side view of the vessel held in Program.gShip and Program.gBay. Deck tiers sit above a
 * divider line and hold tiers below it, each hatch is a column two bays wide, and hull images are
 * placed around the columns. setInit reads the shared ship data, copies each bay's cells grouped
 * by hatch, and lays out the hull images and form size. The Paint handler then draws the tiers and
 * the bay and hatch labels from those copies. drawSideView, drawHatchBayNo and the double-click
 * handler all compute a hatch's X with the same formula, split at Program.gShip.iBgHatch: hatches
 * numbered above it sit left of the center image and the rest sit to its right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShipEditor.Classes;

namespace ShipEditor
{
    public partial class frmSide : Form
    {
        #region Global Variables
        private int iNoBays;
        private int iNoHatchs;
        private int iNoDTiers;
        private int iNoHTiers;
        /// <summary>
        /// Number of bays in each hatch; index 0 holds hatch "01". The drawing code branches on
        /// whether this is 3, 2 or something else.
        /// </summary>
        private int[] hatchBayCount;
        private int[] drawBayCount;
        private int bayWidth;
        private int bayHeight;
        private int hatchGap;
        private int holdGap;
        private int startDX;
        private int startDY;
        private int startHX;
        private int startHY;
        private int bridgePosition;
        /// <summary>
        /// Clones of Program.gBay grouped per hatch, in the order the bays appear in gBay. Every
        /// drawing method reads bays through this array, so it must be rebuilt after the global
        /// bays change.
        /// </summary>
        private BayInfo[][] hatchWiseBayinfo;
        /// <summary>
        /// One cloned cell per bay and deck tier, taken from the row that setCellInfo picks.
        /// </summary>
        private CellInfo[,] sideDTierInfo;
        private CellInfo[,] sideHTierInfo;
        private Font sideFont;
        /// <summary>
        /// Last mouse-down position within pnlSide. The double-click handler reads it because a
        /// double-click's EventArgs carries no coordinates.
        /// </summary>
        private int mouseX;
        private int mouseY;
        private System.Drawing.Rectangle theRectangle;

        #endregion

        #region Constructor

        /// <summary>
        /// Program.gShip and Program.gBay must already be loaded, because setInit reads them here
        /// and throws on null data.
        /// </summary>
        public frmSide()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            setInit();
        }

        #endregion

        /// <summary>
        /// Reloads the hull images and rebuilds all data from Program.gShip and Program.gBay. The
        /// order matters: tier counts first, then the cell and bay copies, then the sizes that
        /// setImage reads. Image.FromFile throws if an image is missing under Program.filePath and
        /// keeps the file locked while the image is in use. GetFullPath gives GDI+ the path in the
        /// host's own form.
        /// </summary>
        public void setInit()
        {
            string filePath = Program.filePath; 
            picRight.Image = Image.FromFile(System.IO.Path.GetFullPath(filePath + "\\Image\\ShipRight.png")); 
            picLeft.Image = Image.FromFile(System.IO.Path.GetFullPath(filePath + "\\Image\\ShipLeft.png")); 
            picBottom.Image = Image.FromFile(System.IO.Path.GetFullPath(filePath + "\\Image\\ShipCenterBottom.png")); 
            picCenter.Image= Image.FromFile(System.IO.Path.GetFullPath(filePath + "\\Image\\ShipCenterTop.png")); 

            this.Text = "Vessel Side View - " + Program.gShip.sVCode;
            btnLeft.Visible = false;
            btnRight.Visible = false;

            // These counts size every array below and bound every tier loop in the drawing code.
            // gBay must have at least iNoBays entries.
            iNoBays = Program.gShip.iNoBays;
            iNoHatchs = Program.gShip.iNoHatches;
            iNoDTiers = Program.gShip.iDMaxTiers;
            iNoHTiers = Program.gShip.iHMaxTiers;

            // Bay dimensions
            sideDTierInfo = new CellInfo[iNoBays, iNoDTiers];
            // Each slot gets its own default CellInfo first, so any slot that setCellInfo does not
            // overwrite is still non-null.
            sideHTierInfo = new CellInfo[iNoBays, iNoHTiers];
            for (int i = 0; i < iNoBays; i++)
            {
                for (int j = 0; j < iNoDTiers; j++)
                    sideDTierInfo[i, j] = new CellInfo();
                for (int j = 0; j < iNoHTiers; j++)
                    sideHTierInfo[i, j] = new CellInfo();
            }

            // Set Cell Info
            setCellInfo();

            // Initialize options
            setData();

            // Sizes and X/Y positions
            bayWidth = 17;
            // Layout in pixels. A hatch column is 2 * bayWidth = 34 wide, and the columns are
            // spaced hatchGap apart. With 8 deck tiers, the deck band is 8 * 5 = 40 tall.
            bayHeight = 5;
            hatchGap = 2;
            holdGap = 5;
            bridgePosition = Program.gShip.iBgHatch;

            sideFont = new Font("Tahoma", 8.0f);

            // The top-left corner of the tier grid. The space above startDY is where
            // drawHatchBayNo writes the label rows.
            startDX = 60;
            startDY = 80;
            startHX = startDX;
            // Hold tiers start below the deck band plus holdGap. With 8 deck tiers this is 80 + 40
            // + 5 = 125. drawSideView uses its own literal 5 for the same offset.
            startHY = startDY + iNoDTiers * bayHeight + holdGap;

            // This must run last, because it reads the counts and sizes set above.
            setImage();
        }

        /// <summary>
        /// Groups the global bays by hatch. It first counts the bays whose sHatchNo equals the
        /// hatch number as a two-digit string, then clones that many consecutive entries of
        /// Program.gBay.
        /// </summary>
        public void setData()
        {
            hatchBayCount = new int[iNoHatchs];
            drawBayCount = new int[iNoHatchs];
            string sHatchNo;

            // Find no of bays in the hatch
            for (int i = 0; i < iNoHatchs; i++)
            {
                // Hatch index 0 maps to "01" and index 9 to "10". Bays whose sHatchNo has another
                // form, such as "1", are not counted.
                sHatchNo = (i + 1).ToString("00");
                hatchBayCount[i] = 0;
                for (int j = 0; j < iNoBays; j++)
                {
                    if (Program.gBay[j].sHatchNo == sHatchNo)
                        hatchBayCount[i]++;
                }

                // A hatch with more than one bay gets a value of 2 here, and every other hatch,
                // including one with no bays, gets 1.
                if (hatchBayCount[i] > 1)
                    drawBayCount[i] = 2;
                else
                    drawBayCount[i] = 1;
            }

            hatchWiseBayinfo = new BayInfo[iNoHatchs][];
            // The bays are taken in sequence, so gBay must be ordered by hatch. For example, if
            // hatch 01 has 2 bays and hatch 02 has 3, gBay[0..1] go to hatch 01 and gBay[2..4] go
            // to hatch 02. A hatch with zero bays gets an empty array, and the drawing code then
            // fails on index [0].
            int count = 0;
            for (int h = 0; h < iNoHatchs; h++)
            {
                hatchWiseBayinfo[h] = new BayInfo[hatchBayCount[h]];
                for (int b = 0; b < hatchBayCount[h]; b++)
                    hatchWiseBayinfo[h][b] = (BayInfo)(Program.gBay[count++].Clone());
            }

        }

        /// <summary>
        /// For each bay, picks the row with the fewest blank sSlot tiers, separately on deck and in
        /// the hold. It then clones that row's cells tier by tier into sideDTierInfo and
        /// sideHTierInfo.
        /// </summary>
        public void setCellInfo()
        {
            // These per-row counts and row numbers are reused for every bay. The loops below reset
            // them before each bay.
            int[] dRow = new int[Program.gShip.iDMaxRows];
            int[] hRow = new int[Program.gShip.iHMaxRows];
            int[] dRowNo = new int[Program.gShip.iDMaxRows];
            int[] hRowNo = new int[Program.gShip.iHMaxRows];

            for (int b = 0; b < iNoBays; b++)
            {
                for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                {
                    dRow[r] = 0;
                    dRowNo[r] = r;
                    for (int t = 0; t < iNoDTiers; t++)
                    {
                        // A slot whose sSlot is empty or whitespace after Trim counts as blank. A
                        // null sSlot would throw here.
                        if (Program.gBay[b].dCell[r, t].sSlot.Trim() == "")
                            dRow[r]++;
                    }
                }

                for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                {
                    hRow[r] = 0;
                    hRowNo[r] = r;
                    for (int t = 0; t < iNoHTiers; t++)
                    {
                        if (Program.gBay[b].hCell[r, t].sSlot.Trim() == "")
                            hRow[r]++;
                    }
                }

                // Sorts the row numbers with their counts, so dRowNo[0] and hRowNo[0] are the rows
                // with the fewest blank tiers.
                Array.Sort(dRow, dRowNo);
                // Array.Sort is not stable, so when several rows tie for the lowest count, the row
                // chosen among them is not guaranteed to be the lowest-numbered one.
                Array.Sort(hRow, hRowNo);

                for (int t = 0; t < iNoDTiers; t++)
                    sideDTierInfo[b, t] = (CellInfo)(Program.gBay[b].dCell[dRowNo[0], t]).Clone();
                for (int t = 0; t < iNoHTiers; t++)
                    sideHTierInfo[b, t] = (CellInfo)(Program.gBay[b].hCell[hRowNo[0], t]).Clone();
            }

        }

        /// <summary>
        /// Positions the hull images around the hatch columns and resizes pnlSide and the form to
        /// fit. It reads iBgHatch, so the arrow buttons call it again after shifting the bridge.
        /// </summary>
        public void setImage()
        {
            pnlSide.Top = 0;
            pnlSide.Left = 0;
            // The panel is wide enough for every hatch column and gap plus the three side images
            // and a 40-pixel margin. For 10 hatches: 60 + 340 + 22 + 62 + 62 + 37 + 40 = 623.
            pnlSide.Width = startDX + bayWidth * 2 * iNoHatchs + (iNoHatchs + 1) * hatchGap + picLeft.Width + picRight.Width + picCenter.Width + 40;


            // Resize Left Fix
            picLeft.Top = startDY + iNoDTiers * bayHeight - (picLeft.Height/2-10);
            // The left image is centered near the deck/hold boundary. With 8 deck tiers and the
            // designer height of 154, Top = 80 + 40 - (77 - 10) = 53.
            picLeft.Left = startDX - 2;

            // Resize Right Fix
            picRight.Top = picLeft.Top;
            // The right image shares the left image's Top and keeps the same 40-pixel right margin
            // that the width formula added.
            picRight.Left = pnlSide.Width - picRight.Width - 40;

            // Resize Center Left
            picCenter.Top = startDY + iNoDTiers * bayHeight - picCenter.Height;
            // The center image is placed right after the columns of hatches numbered above
            // iBgHatch. With 10 hatches and iBgHatch 4, Left = 60 + 62 + 6 * 36 = 338, the same X
            // at which drawSideView starts the hatches on the right (plus hatchGap).
            picCenter.Left = startDX + picLeft.Width + (iNoHatchs - Program.gShip.iBgHatch) * (bayWidth * 2 + hatchGap);

            // Resize Center Bottom
            picBottom.Top = picRight.Top + picRight.Height - picBottom.Height;
            // The panel height is taken from the bottom strip's position, so the strip must be
            // placed before this line.
            pnlSide.Height = picBottom.Top + picBottom.Height+10;
            picBottom.Left = picLeft.Left + picLeft.Width;
            // The bottom strip spans from the left image's right edge to three pixels past the
            // right image's left edge.
            picBottom.Width = picRight.Left - (picLeft.Left + picLeft.Width) + 3;

            // Resize Left Arrow
            btnLeft.Left = picCenter.Left + picCenter.Width;

            // Resize Right Arrow
            btnRight.Left = picCenter.Left - btnRight.Width;

            //set Scroll Area 
            int formPadding = this.Width - this.ClientRectangle.Width;
            // Each padding is the control's outer size minus its client size. Adding all three to
            // pnlSide's size makes the form's client area fit the panel exactly, so panel1 only
            // scrolls when the form is later shrunk.
            int panel1Padding = panel1.Width - panel1.ClientRectangle.Width;
            int panelPadding = pnlSide.Width - pnlSide.ClientRectangle.Width;
            this.Width = formPadding + panel1Padding + panelPadding + this.pnlSide.Width;

            formPadding = this.Height - this.ClientRectangle.Height;
            panel1Padding = panel1.Height - panel1.ClientRectangle.Height;
            panelPadding = pnlSide.Height - pnlSide.ClientRectangle.Height;
            this.Height = formPadding + panel1Padding + panelPadding + this.pnlSide.Height;
        }

        /// <summary>
        /// Draws one column per hatch and loops from the highest hatch index down, so hatch
        /// iNoHatchs sits leftmost. Inside a column, each tier's rectangle is filled when any row
        /// of that tier has a blank sSlot. The fill colour depends on the branch: orange for the
        /// outer bays of a 3-bay hatch, saddle brown for the middle bay of a 3-bay hatch and for
        /// single-bay hatches, and yellow for 2-bay hatches.
        /// </summary>
        public void drawSideView(Graphics dc)
        {
            int XPos;
            int YPos;
            bool emptySlotExists = false;
            int bayIndex = 0;

            for (var h = iNoHatchs - 1; h >= 0; h--)
            {
                // Hatches numbered above iBgHatch are laid out left of the center image, and the
                // rest are laid out right of it, after its width and one extra hatchGap.
                if (h + 1 > Program.gShip.iBgHatch)
                    XPos = startDX + picLeft.Width + (iNoHatchs - h - 1) * (hatchGap + bayWidth * 2);
                else
                    XPos = startDX + picLeft.Width + picCenter.Width + (iNoHatchs - h) * hatchGap + (iNoHatchs - h - 1) * (bayWidth * 2);

                // Hatchs which have 3 bays
                if (hatchBayCount[h] == 3)
                {
                    // A 3-bay hatch draws bay index 2 in the left half and bay index 0 in the
                    // right half. Afterwards it draws bay index 1 across both halves.
                    for (int b = 0; b < 2; b++)
                    {
                        if (b == 0)
                            bayIndex = 2;
                        else if (b == 1)
                            bayIndex = 0;

                        // This is cumulative: b = 0 adds nothing, and b = 1 moves one bayWidth
                        // right. The step back by bayWidth further down relies on this.
                        XPos = XPos + bayWidth * b;

                        // DECK
                        // Outer
                        for (int t = 0; t < iNoDTiers; t++)
                        {
                            YPos = startDY + t * bayHeight;

                            emptySlotExists = false;

                            for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                            {
                                // Tier indices are reversed, so tier iNoDTiers-1 is drawn at the
                                // top and tier 0 sits just above the divider line.
                                if (hatchWiseBayinfo[h][bayIndex].dCell[r, (iNoDTiers - t - 1)].sSlot.Trim() == "")
                                {
                                    emptySlotExists = true;
                                    break;
                                }
                            }

                            if (emptySlotExists)
                                dc.FillRectangle(Brushes.Orange, XPos, YPos, bayWidth, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                        }

                        // HOLD
                        // Outer
                        for (int t = 0; t < iNoHTiers; t++)
                        {
                            // Hold tiers start 5 pixels below the deck band, leaving room for the
                            // 2-pixel divider drawn at the end.
                            YPos = startDY + bayHeight * iNoDTiers + t * bayHeight + 5;
                            emptySlotExists = false;

                            for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                            {
                                if (hatchWiseBayinfo[h][bayIndex].hCell[r, (iNoHTiers - t - 1)].sSlot.Trim() == "")
                                {
                                    emptySlotExists = true;
                                    break;
                                }
                            }

                            if (emptySlotExists)
                                dc.FillRectangle(Brushes.Orange, XPos, YPos, bayWidth, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                        }
                    }

                    // Inner
                    XPos = XPos - bayWidth;
                    // DECK
                    for (int j = 0; j < iNoDTiers; j++)
                    {
                        YPos = startDY + j * bayHeight;
                        emptySlotExists = false;
                        for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                        {
                            if (hatchWiseBayinfo[h][1].dCell[r, (iNoDTiers - j - 1)].sSlot.Trim() == "")
                            {
                                emptySlotExists = true;
                                break;
                            }
                        }

                        if (emptySlotExists)
                        {
                            dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth * 2, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos + bayWidth, YPos, bayWidth, bayHeight);
                        }
                    }

                    // Inner
                    // HOLD
                    for (int j = 0; j < iNoHTiers; j++)
                    {
                        YPos = startDY + bayHeight * iNoDTiers + j * bayHeight + 5;
                        emptySlotExists = false;
                        for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                        {
                            if (hatchWiseBayinfo[h][1].hCell[r, (iNoHTiers - j - 1)].sSlot.Trim() == "")
                            {
                                emptySlotExists = true;
                                break;
                            }
                        }

                        if (emptySlotExists)
                        {
                            dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth * 2, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                            dc.DrawRectangle(new Pen(Brushes.Black), XPos + bayWidth, YPos, bayWidth, bayHeight);
                        }
                    }

                }
                else if (hatchBayCount[h] == 2)
                {
                    // A 2-bay hatch draws bay index 1 in the left half and bay index 0 in the
                    // right half. Both use a yellow fill.
                    for (int b = 0; b < 2; b++)
                    {
                        if (b == 0)
                            bayIndex = 1;
                        else
                            bayIndex = 0;

                        XPos = XPos + bayWidth * b;

                        // DECK
                        // Outer
                        for (int t = 0; t < iNoDTiers; t++)
                        {
                            YPos = startDY + t * bayHeight;
                            emptySlotExists = false;
                            for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                            {
                                if (hatchWiseBayinfo[h][bayIndex].dCell[r, (iNoDTiers - t - 1)].sSlot.Trim() == "")
                                {
                                    emptySlotExists = true;
                                }
                            }

                            if (emptySlotExists)
                                dc.FillRectangle(Brushes.Yellow, XPos, YPos, bayWidth, bayHeight);

                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                        }

                        // HOLD
                        // Outer
                        for (int t = 0; t < iNoHTiers; t++)
                        {
                            YPos = startDY + bayHeight * iNoDTiers + t * bayHeight + 5;
                            emptySlotExists = false;
                            for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                            {
                                if (hatchWiseBayinfo[h][bayIndex].hCell[r, (iNoHTiers - t - 1)].sSlot.Trim() == "")
                                {
                                    emptySlotExists = true;
                                }
                            }

                            if (emptySlotExists)
                                dc.FillRectangle(Brushes.Yellow, XPos, YPos, bayWidth, bayHeight);

                            dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                        }
                    }
                }
                else
                {
                    // With one bay, the sSize value "2" draws the bay only in the right half of
                    // the column. Any other value, including a hatch counted with more than three
                    // bays, fills both halves with a single rectangle.
                    if (hatchWiseBayinfo[h][0].sSize == "2")
                    {
                        {
                            XPos = XPos + bayWidth;
                            // DECK
                            for (int t = 0; t < iNoDTiers; t++)
                            {
                                YPos = startDY + t * bayHeight;
                                emptySlotExists = false;
                                for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                                {
                                    if (hatchWiseBayinfo[h][0].dCell[r, (iNoDTiers - t - 1)].sSlot.Trim() == "")
                                    {
                                        emptySlotExists = true;
                                    }
                                }

                                if (emptySlotExists)
                                    dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth, bayHeight);

                                dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                            }

                            // HOLD
                            for (int t = 0; t < iNoHTiers; t++)
                            {
                                YPos = startDY + bayHeight * iNoDTiers + t * bayHeight + 5;
                                emptySlotExists = false;
                                for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                                {
                                    if (hatchWiseBayinfo[h][0].hCell[r, (iNoHTiers - t - 1)].sSlot.Trim() == "")
                                    {
                                        emptySlotExists = true;
                                    }
                                }

                                if (emptySlotExists)
                                    dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth, bayHeight);

                                dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth, bayHeight);
                            }
                        }
                    }
                    else
                    {
                        {
                            // DECK
                            for (int t = 0; t < iNoDTiers; t++)
                            {
                                YPos = startDY + t * bayHeight;
                                emptySlotExists = false;
                                for (int r = 0; r < Program.gShip.iDMaxRows; r++)
                                {
                                    if (hatchWiseBayinfo[h][0].dCell[r, (iNoDTiers - t - 1)].sSlot.Trim() == "")
                                    {
                                        emptySlotExists = true;
                                    }
                                }

                                if (emptySlotExists)
                                    dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth * 2, bayHeight);

                                dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth * 2, bayHeight);
                            }

                            // HOLD
                            for (int t = 0; t < iNoHTiers; t++)
                            {
                                YPos = startDY + bayHeight * iNoDTiers + t * bayHeight + 5;
                                emptySlotExists = false;
                                for (int r = 0; r < Program.gShip.iHMaxRows; r++)
                                {
                                    if (hatchWiseBayinfo[h][0].hCell[r, (iNoHTiers - t - 1)].sSlot.Trim() == "")
                                    {
                                        emptySlotExists = true;
                                    }
                                }

                                if (emptySlotExists)
                                    dc.FillRectangle(Brushes.SaddleBrown, XPos, YPos, bayWidth * 2, bayHeight);

                                dc.DrawRectangle(new Pen(Brushes.Black), XPos, YPos, bayWidth * 2, bayHeight);
                            }
                        }
                    }
                }
            }

            //restore
            XPos = startDX;
            // The divider sits 3 pixels below the last deck tier and 2 above the first hold tier.
            // With 8 deck tiers it is at Y 123 and runs from startDX to the right hull image.
            YPos = startDY + iNoDTiers * bayHeight + 2 + 1;

            dc.DrawLine(new Pen(Brushes.Black, 2.0f), XPos, YPos, picRight.Left, YPos);
        }

        /// <summary>
        /// Writes the bay numbers above each hatch column in two rows, 1 and 2 text lines above
        /// startDY, and the hatch number 4 lines up. It uses the same per-hatch X as drawSideView.
        /// It then writes the row captions at X 20.
        /// </summary>
        public void drawHatchBayNo(Graphics dc)
        {
            {
                int XPos;
                int YPos;
                string sBayName;
                string sHatchName;

                for (int j = iNoHatchs - 1; j >= 0; j--)
                {
                    if (j + 1 > Program.gShip.iBgHatch)
                        XPos = startDX + picLeft.Width + (iNoHatchs - j - 1) * (hatchGap + bayWidth * 2);
                    else
                        XPos = startDX + picLeft.Width + picCenter.Width + (iNoHatchs - j) * hatchGap + (iNoHatchs - j - 1) * (bayWidth * 2);

                    if (hatchBayCount[j] == 3)
                    {
                        sBayName = hatchWiseBayinfo[j][2].sBayNo;
                        // The first bay label is centered over the column's left half. The
                        // following offsets of bayWidth / 2 (8 pixels, integer division) step the
                        // next labels right from there.
                        XPos = XPos + (bayWidth - (int)dc.MeasureString(sBayName, sideFont).Width) / 2;
                        YPos = startDY - (int)dc.MeasureString(sBayName.Trim(), sideFont).Height;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        sBayName = hatchWiseBayinfo[j][1].sBayNo;
                        XPos = XPos + bayWidth / 2;
                        // The middle bay's label goes one row higher so it does not collide with
                        // the two outer bay labels on the lower row.
                        YPos = startDY - 2 * (int)dc.MeasureString(sBayName, sideFont).Height - 2;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        sBayName = hatchWiseBayinfo[j][0].sBayNo;
                        XPos = XPos + bayWidth / 2;
                        YPos = startDY - (int)dc.MeasureString(sBayName.Trim(), sideFont).Height;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        // The hatch number is taken from bay 0's sHatchNo and is not rebuilt from
                        // the loop index.
                        sHatchName = hatchWiseBayinfo[j][0].sHatchNo;
                        XPos = XPos - (bayWidth / 2);
                        YPos = startDY - 4 * (int)dc.MeasureString(sBayName.Trim(), sideFont).Height - 2;
                        dc.DrawString(sHatchName.Trim(), sideFont, Brushes.Black, XPos, YPos);
                    }
                    else if (hatchBayCount[j] == 2)
                    {
                        sBayName = hatchWiseBayinfo[j][1].sBayNo;
                        XPos = XPos + (bayWidth - (int)dc.MeasureString(sBayName, sideFont).Width) / 2;
                        YPos = startDY - (int)dc.MeasureString(sBayName.Trim(), sideFont).Height;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        sBayName = hatchWiseBayinfo[j][0].sBayNo;
                        XPos = XPos + bayWidth;
                        YPos = startDY - (int)dc.MeasureString(sBayName.Trim(), sideFont).Height;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        sHatchName = hatchWiseBayinfo[j][0].sHatchNo;
                        XPos = XPos - (bayWidth / 2);
                        YPos = startDY - 4 * (int)dc.MeasureString(sBayName.Trim(), sideFont).Height - 2;
                        dc.DrawString(sHatchName.Trim(), sideFont, Brushes.Black, XPos, YPos);
                    }
                    else
                    {
                        sBayName = hatchWiseBayinfo[j][0].sBayNo;
                        // Centers the single bay label on the column's midpoint, bayWidth pixels
                        // in from its left edge. This label goes on the upper bay row.
                        XPos = XPos + bayWidth - (int)dc.MeasureString(sBayName.Trim(), sideFont).Width / 2;
                        YPos = startDY - 2 * (int)dc.MeasureString(sBayName.Trim(), sideFont).Height - 2;
                        dc.DrawString(sBayName.Trim(), sideFont, Brushes.Black, XPos, YPos);

                        sHatchName = hatchWiseBayinfo[j][0].sHatchNo;
                        YPos = startDY - 4 * (int)dc.MeasureString(sBayName.Trim(), sideFont).Height - 2;
                        dc.DrawString(sHatchName.Trim(), sideFont, Brushes.Black, XPos, YPos);
                    }
                }
            }

            {
                int XPos;
                int YPos;

                XPos = 20;
                // The captions measure "00" so their rows line up with the label rows above. Those
                // rows are also multiples of one text-line height.
                YPos = startDY - 4 * (int)dc.MeasureString("00", sideFont).Height - 2;
                dc.DrawString("Hatch No", sideFont, Brushes.Black, XPos, YPos);

                YPos = startDY - 2 * (int)dc.MeasureString("00", sideFont).Height - 2;
                dc.DrawString("Bay No", sideFont, Brushes.Black, XPos, YPos);
            }
        }

        #region Control Event Handlers

        /// <summary>
        /// Renders the whole view into an off-screen bitmap the size of pnlSide and copies it in
        /// one call. Drawing order matters: tiers first, then labels.
        /// </summary>
        private void pnlSide_Paint(object sender, PaintEventArgs e)
        {
            Bitmap memBmp = new Bitmap(pnlSide.Width, pnlSide.Height);
            Graphics dc = System.Drawing.Graphics.FromImage(memBmp);
            // Text is drawn aliased and grid-fitted, without anti-aliasing.
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;

            drawSideView(dc);
            drawHatchBayNo(dc);
            dc.Dispose();

            e.Graphics.DrawImageUnscaled(memBmp, 0, 0);
        }

        /// <summary>
        /// Hit-tests the saved mouse-down point against each hatch's full column, covering the
        /// deck, the gap and the hold. Only the column's own rectangle counts, so clicks on labels
        /// or gaps open nothing.
        /// </summary>
        private void pnlSide_DoubleClick(object sender, EventArgs e)
        {
            Point theLocation = new Point(mouseX, mouseY);
            theRectangle = new Rectangle(theLocation, new Size(1, 1));

            int XPos;
            int YPos;
            string sHatchNo;

            for (var h = 0; h < iNoHatchs; h++)
            {
                if (h + 1 > Program.gShip.iBgHatch)
                    XPos = startDX + picLeft.Width + (iNoHatchs - h - 1) * (hatchGap + bayWidth * 2);
                else
                    XPos = startDX + picLeft.Width + picCenter.Width + (iNoHatchs - h) * hatchGap + (iNoHatchs - h - 1) * (bayWidth * 2);

                YPos = startDY;

                // The rectangle starts at startDY and is 2 * bayWidth wide. The columns do not
                // overlap, so at most one hatch matches.
                System.Drawing.Rectangle recBay = new System.Drawing.Rectangle(XPos, YPos, bayWidth * 2, bayHeight * (iNoDTiers + iNoHTiers) + holdGap);
                if (recBay.IntersectsWith(mFixRecSize(theRectangle)))
                {
                    // The index is turned back into the two-digit hatch number that setData
                    // matched against sHatchNo.
                    sHatchNo = (h + 1).ToString("00");
                    if (Program.gShip != null)
                    {
                        // A new hatch form is created when none exists or the old one is hidden.
                        // Otherwise the visible form is switched to this hatch through curHatchNo
                        // and hatchViewRefresh, then focused.
                        if (Program.frmhatch == null)
                        {
                            Program.currentHatchNo = sHatchNo;
                            Program.frmhatch = new frmHatch(sHatchNo);
                            Program.frmhatch.MdiParent = Program.frm;
                            Program.frmhatch.Show();
                        }
                        else if (!Program.frmhatch.Visible)
                        {
                            Program.currentHatchNo = sHatchNo;
                            Program.frmhatch = new frmHatch(sHatchNo);
                            Program.frmhatch.MdiParent = Program.frm;
                            Program.frmhatch.Show();
                        }
                        else
                        {
                            Program.currentHatchNo = sHatchNo;
                            Program.frmhatch.curHatchNo = sHatchNo;
                            Program.frmhatch.MdiParent = Program.frm;
                            Program.frmhatch.hatchViewRefresh();
                            Program.frmhatch.Focus();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Turns a rectangle with negative width or height into the same area with positive sizes.
        /// For example, (10, 10, -4, 6) becomes (6, 10, 4, 6). The 1x1 rectangle from the
        /// double-click passes through unchanged.
        /// </summary>
        public System.Drawing.Rectangle mFixRecSize(System.Drawing.Rectangle mRec)
        {
            System.Drawing.Rectangle Rec = mRec;

            if (mRec.Width < 0)
                Rec = new System.Drawing.Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);

            if (mRec.Height < 0)
                Rec = new System.Drawing.Rectangle(Rec.Left, Rec.Top + Rec.Height, Rec.Width, Rec.Height * -1);

            return Rec;
        }

        /// <summary>
        /// Any click on the panel hides the bridge arrows and records the point for a following
        /// double-click.
        /// </summary>
        private void pnlSide_MouseDown(object sender, MouseEventArgs e)
        {
            btnRight.Visible = false;
            btnLeft.Visible = false;
            mouseX = ((MouseEventArgs)e).X;
            mouseY = ((MouseEventArgs)e).Y;
        }

        /// <summary>
        /// Each time focus enters the form, it rebuilds all data from the shared ship and bays and
        /// repaints, so changes made in other forms show up here.
        /// </summary>
        private void frmSide_Enter(object sender, EventArgs e)
        {
            setInit();
            this.pnlSide.Refresh();
        }
        private void picCenter_Click(object sender, EventArgs e)
        {
            // The arrows flank the center image. They stay visible until the next mouse-down on
            // the panel or the next setInit.
            btnLeft.Left = picCenter.Left + picCenter.Width;
            btnRight.Left = picCenter.Left - btnRight.Width;

            btnLeft.Visible = true;
            btnRight.Visible = true;

        }

        /// <summary>
        /// This changes the shared Program.gShip.iBgHatch. Lowering it moves the center image one
        /// hatch column to the right. It stops at 0, where every hatch is drawn left of the center
        /// image.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (Program.gShip.iBgHatch > 0)
                Program.gShip.iBgHatch--;

            setImage();
            this.pnlSide.Refresh();
        }

        /// <summary>
        /// Does the same as the focus-enter handler but can be called from outside the form.
        /// </summary>
        public void refreshForm()
        {
            this.setInit();
            this.pnlSide.Refresh();
        }

        /// <summary>
        /// Raising iBgHatch moves the center image one column to the left. It stops at iNoHatchs,
        /// where the center image sits right after the left hull image.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (Program.gShip.iBgHatch < iNoHatchs)
                Program.gShip.iBgHatch++;

            setImage();
            this.pnlSide.Refresh();
        }

        #endregion        
    }
}
