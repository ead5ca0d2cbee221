/*
 * Draws a side elevation of the vessel onto pnlSide: one column per hatch, with deck tiers above a
 * breadth line and hold tiers below it, bay and hatch labels above, and ship outline pictures
 * placed around the columns. setInit copies the vessel dimensions from Program.gGeneral and fixes
 * the pixel layout, and setImage sizes the panel and then the form around it. Each Paint renders
 * drawSideView and then drawHatchBayNo into an off-screen bitmap. The hatch x formula is repeated
 * in both draw methods and in the double-click and mouse-up handlers, and setImage places
 * picCenter to match it, so all of these must change together. Mouse handlers let the user click
 * or drag a rubber band over hatches to choose the hatches held in Program.curScanIdx, then
 * rebuild the open frmScanView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public class frmSide : Form
    {
        /// <summary>
        /// InitializeComponent has to run first because setInit reads and moves the controls it
        /// creates.
        /// </summary>
        public frmSide()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
            setInit();
        }

        private void setInit()
        {
            // Each picture is reloaded from an Image folder under the configured file path,
            // replacing the resource image the designer set; a missing file makes Image.FromFile
            // throw, so the form is not constructed.
            string strShipPath = Program.gOption.FilePath;
            picRight.Image = Image.FromFile(System.IO.Path.GetFullPath(strShipPath + @"\Image\ShipRight.png"));
            picLeft.Image = Image.FromFile(System.IO.Path.GetFullPath(strShipPath + @"\Image\ShipLeft.png"));
            picBottom.Image = Image.FromFile(System.IO.Path.GetFullPath(strShipPath + @"\Image\ShipCenterBottom.png"));
            picCenter.Image = Image.FromFile(System.IO.Path.GetFullPath(strShipPath + @"\Image\ShipCenterTop.png"));

            this.Text = "Vessel Side View - " + Program.gGeneral.VCode;
            // The two arrow buttons are hidden, although setImage still positions them beside the
            // bridge picture.
            btnLeft.Visible = false;
            btnRight.Visible = false;

            iNoBays = Program.gGeneral.NoBays;
            iNoHatches = Program.gGeneral.NoHatches;

            iNoDTiers = Program.gGeneral.DMaxTiers;
            iNoDRows = Program.gGeneral.DMaxRows;

            iNoHTiers = Program.gGeneral.HMaxTiers;
            iNoHRows = Program.gGeneral.HMaxRows;

            // Pixel units: each hatch column is two bayWidth halves (28 px) wide and each tier row
            // is bayHeight (6 px) tall. Hatches are hatchGap apart, and holdGap is added to the
            // hit-test height for the deck-to-hold spacing.
            bayWidth = 14;
            bayHeight = 6;
            hatchGap = 2;
            holdGap = 5;

            bridgePosition = Program.gGeneral.BgHatch;

            sideFont = new Font("Tahoma", 7);

            // startDX/startDY is the top-left of the deck grid. The labels are drawn above
            // startDY, and the deck bottom lies at startDY + iNoDTiers * bayHeight.
            startDX = 60;
            startDY = 80;
            startHX = startDX;
            startHY = startDY + iNoDTiers * bayHeight + holdGap;

            // setImage must follow the assignments above because it reads the counts and spacing
            // values.
            setImage();
        }
        private void setImage()
        {
            pnlSide.Top = 0;
            pnlSide.Left = 0;

            // The panel width covers all hatch columns, their gaps, the three outline pictures and
            // a 40 px right margin. For example, 10 hatches with picture widths of 62, 62 and 37
            // give 60 + 280 + 22 + 161 + 40 = 563.
            pnlSide.Width = startDX + bayWidth * 2 * iNoHatches + (iNoHatches + 1) * hatchGap + picLeft.Width + picRight.Width + picCenter.Width + 40;
            // Top + Height/2 comes out 10 px below the deck bottom, so the end pictures are
            // centred just under the deck line.
            picLeft.Top = startDY + iNoDTiers * bayHeight - (picLeft.Height / 2 - 10);
            picLeft.Left = startDX - 2;
            picRight.Top = picLeft.Top;
            picRight.Left = pnlSide.Width - picRight.Width - 40;
            // The bridge picture's bottom edge sits on the deck bottom line.
            picCenter.Top = startDY + iNoDTiers * bayHeight - picCenter.Height;
            // The bridge picture follows the columns of hatches whose number (index + 1) is above
            // BgHatch. With 10 hatches and BgHatch 4, six columns of 30 px come first, putting it
            // at 60 + 62 + 180 = 302.
            picCenter.Left = startDX + picLeft.Width + (iNoHatches - Program.gGeneral.BgHatch) * (bayWidth * 2 + hatchGap);


            // The bottom strip is aligned to the bottom of the end pictures, and the panel height
            // stops 10 px below it.
            picBottom.Top = picRight.Top + picRight.Height - picBottom.Height;

            pnlSide.Height = picBottom.Top + picBottom.Height + 10;

            picBottom.Left = picLeft.Left + picLeft.Width;
            // The strip runs from the right edge of the left picture to 3 px past the left edge of
            // the right picture, so it overlaps the right picture slightly.
            picBottom.Width = picRight.Left - (picLeft.Left + picLeft.Width) + 3;



            // btnLeft goes on the bridge picture's right side and btnRight on its left side.
            btnLeft.Left = picCenter.Left + picCenter.Width;
            btnRight.Left = picCenter.Left - btnRight.Width;

            // Each border term is an outer size minus its client size, so the form ends up just
            // large enough to show the whole panel inside panel1.
            int iWidthBorder1 = this.Width - this.ClientRectangle.Width;
            int iWidthBorder2 = panel1.Width - panel1.ClientRectangle.Width;
            int iWidthBorder3 = pnlSide.Width - pnlSide.ClientRectangle.Width;
            this.Width = iWidthBorder1 + iWidthBorder2 + iWidthBorder3 + pnlSide.Width;

            int iHeightBorder1 = this.Height - this.ClientRectangle.Height;
            int iHeightBorder2 = panel1.Height - panel1.ClientRectangle.Height;
            int iHeightBorder3 = pnlSide.Height - pnlSide.ClientRectangle.Height;
            this.Height = iHeightBorder1 + iHeightBorder2 + iHeightBorder3 + pnlSide.Height;
        }
        /// <summary>
        /// Returns true as soon as one row at tier tidx of deck bay bidx has a Slot that is empty
        /// or whitespace. It returns false when every row has a non-blank Slot or when DMaxRows is
        /// zero. A null Slot would throw. drawTier counts sub-bays using this result.
        /// </summary>
        private bool deckCellCheck(int bidx, int tidx)
        {
            bool bCheck = false;
            for (int rix = 0; rix < Program.gGeneral.DMaxRows; rix++)
            {
                if (Program.gBay[bidx].DCell[rix, tidx].Slot.Trim().Equals(""))
                {
                    bCheck = true;
                    break;
                }
            }
            return bCheck;
        }
        /// <summary>
        /// Runs the same test on the hold cells of Program.gBay[bidx], over HMaxRows.
        /// </summary>
        private bool holdCellCheck(int bidx, int tidx)
        {
            bool bCheck = false;
            for (int rix = 0; rix < Program.gGeneral.HMaxRows; rix++)
            {
                if (Program.gBay[bidx].HCell[rix, tidx].Slot.Trim().Equals(""))
                {
                    bCheck = true;
                    break;
                }
            }
            return bCheck;
        }
        /// <summary>
        /// Chooses the deck or the hold test so that drawTier can serve both areas.
        /// </summary>
        private bool cellCheck(bool deck, int bidx, int tidx)
        {
            if (deck)
                return deckCellCheck(bidx, tidx);
            return holdCellCheck(bidx, tidx);
        }
        /// <summary>
        /// Fills one tier cell with the brush Comm.getBackColor returns for the POD of the first
        /// non-null container found, scanning rows from the highest index down, with DodgerBlue
        /// passed as its second argument. If no row holds a container, nothing is drawn. A single
        /// container per tier decides the colour.
        /// </summary>
        private void fillTopCntr(Graphics dc, int hatchIdx, int subBayIdx, bool deck, int tier, int tx, int ty, int width)
        {
            int rows = deck ? iNoDRows : iNoHRows;
            for (int iy = rows - 1; iy >= 0; iy--)
            {
                Cntr sCntr;
                if (deck)
                    sCntr = Program.gHatch[hatchIdx].SubBay[subBayIdx].DCntr[iy, tier];
                else
                    sCntr = Program.gHatch[hatchIdx].SubBay[subBayIdx].HCntr[iy, tier];
                if (sCntr != null)
                {
                    Brush brBack = Comm.getBackColor(sCntr.POD, Brushes.DodgerBlue);
                    dc.FillRectangle(brBack, tx, ty, width, bayHeight);
                    break;
                }
            }
        }
        /// <summary>
        /// Draws one tier row of hatch ix at (tx, ty). It splits the 2*bayWidth cell according to
        /// cntrCnt, the number of sub-bays whose cellCheck is true, and to SubBayCount. A count of
        /// zero draws neither a fill nor an outline, so that tier stays blank.
        /// </summary>
        private void drawTier(Graphics dc, int ix, int tx, int ty, int tier, bool deck)
        {
            int SubBayCount = Program.gHatch[ix].SubBayCount;
            int cntrCnt = 0;
            for (int ii = 0; ii < SubBayCount; ii++)
            {
                if (cellCheck(deck, Program.gHatch[ix].SubBay[ii].bidx, tier))
                {
                    cntrCnt++;
                }
            }
            // With three passing sub-bays, sub-bay 0 takes the right half on deck and the left
            // half in the hold, and sub-bay 2 takes the other half. Sub-bay 1 is filled last
            // across the full width, so any container it has covers both halves. Gray lines split
            // the halves and a black frame surrounds the whole cell.
            if (cntrCnt == 3)
            {
                fillTopCntr(dc, ix, 0, deck, tier, deck ? tx + bayWidth : tx, ty, bayWidth);
                fillTopCntr(dc, ix, 2, deck, tier, deck ? tx : tx + bayWidth, ty, bayWidth);
                fillTopCntr(dc, ix, 1, deck, tier, tx, ty, bayWidth * 2);
                dc.DrawRectangle(new Pen(Brushes.DarkGray), tx, ty, bayWidth, bayHeight);
                dc.DrawRectangle(new Pen(Brushes.DarkGray), tx + bayWidth, ty, bayWidth, bayHeight);
                dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth * 2, bayHeight);
            }
            else if (cntrCnt == 2)
            {
                fillTopCntr(dc, ix, 0, deck, tier, tx + bayWidth + 1, ty, bayWidth - 1);
                if (SubBayCount == 3)
                {
                    fillTopCntr(dc, ix, 2, deck, tier, tx, ty, bayWidth - 1);
                }
                else if (SubBayCount == 2)
                {
                    fillTopCntr(dc, ix, 1, deck, tier, tx, ty, bayWidth - 1);
                }
                dc.DrawRectangle(new Pen(Brushes.Black), tx + bayWidth + 1, ty, bayWidth - 1, bayHeight);
                dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth - 1, bayHeight);
            }
            else if (cntrCnt == 1)
            {
                if (SubBayCount == 1)
                {
                    fillTopCntr(dc, ix, 0, deck, tier, tx, ty, bayWidth * 2);
                    dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth * 2, bayHeight);
                }
                else if (SubBayCount == 2)
                {
                    if (cellCheck(deck, Program.gHatch[ix].SubBay[0].bidx, tier))
                    {
                        fillTopCntr(dc, ix, 0, deck, tier, tx + bayWidth, ty, bayWidth);
                        dc.DrawRectangle(new Pen(Brushes.Black), tx + bayWidth, ty, bayWidth, bayHeight);
                    }
                    else
                    {
                        fillTopCntr(dc, ix, 1, deck, tier, tx, ty, bayWidth);
                        dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth, bayHeight);
                    }
                }
                else
                {
                    if (cellCheck(deck, Program.gHatch[ix].SubBay[0].bidx, tier))
                    {
                        fillTopCntr(dc, ix, 0, deck, tier, tx + bayWidth, ty, bayWidth);
                        dc.DrawRectangle(new Pen(Brushes.Black), tx + bayWidth, ty, bayWidth, bayHeight);
                    }
                    else if (cellCheck(deck, Program.gHatch[ix].SubBay[2].bidx, tier))
                    {
                        fillTopCntr(dc, ix, 2, deck, tier, tx, ty, bayWidth);
                        dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth, bayHeight);
                    }
                    else
                    {
                        fillTopCntr(dc, ix, 1, deck, tier, tx, ty, bayWidth * 2);
                        dc.DrawRectangle(new Pen(Brushes.Black), tx, ty, bayWidth * 2, bayHeight);
                    }
                }
            }
        }
        /// <summary>
        /// Draws each hatch column, deck and then hold, from the highest hatch index at the left
        /// towards index 0 at the right, and finishes with the breadth line.
        /// </summary>
        private void drawSideView(Graphics dc)
        {
            int tx, ty;
            string strHoldNo = "0";

            // Hatches numbered (ix + 1) above BgHatch sit left of the bridge picture; the rest
            // start after picCenter.Width plus one extra hatchGap. With 10 hatches and BgHatch 4,
            // hatch 4 starts at 60 + 62 + 5 * 30 = 272, and hatch 3 at 60 + 62 + 37 + 7 * 2 + 6 *
            // 28 = 341.
            for (int ix = iNoHatches - 1; ix >= 0; ix--)
            {
                if (ix + 1 > Program.gGeneral.BgHatch)
                {
                    tx = startDX + picLeft.Width + ((iNoHatches - ix - 1) * (hatchGap + bayWidth * 2));
                }
                else
                {
                    tx = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - ix) * hatchGap) + ((iNoHatches - ix - 1) * (bayWidth * 2));
                }

                #region DECK
                // Screen row iz = 0 gets the highest tier index, so tier 0 is drawn just above the
                // breadth line.
                for (int iz = 0; iz < iNoDTiers; iz++)
                {
                    ty = startDY + iz * bayHeight;
                    drawTier(dc, ix, tx, ty, iNoDTiers - iz - 1, true);
                }
                #endregion

                #region HOLD
                // A 7 px tick rises from the top of the bottom strip at the hatch's left edge
                // whenever a sub-bay's HoldNo differs from the last one seen. strHoldNo starts at
                // "0" and carries over between hatches.
                int hx = tx;
                int hy = picBottom.Top;
                int htic = 7;
                for (int ii = 0; ii < Program.gHatch[ix].SubBayCount; ii++)
                {
                    if (!Program.gHatch[ix].SubBay[ii].HoldNo.Trim().Equals(strHoldNo))
                    {
                        dc.DrawLine(new Pen(Color.Black), hx, hy, hx, hy - htic);
                        strHoldNo = Program.gHatch[ix].SubBay[ii].HoldNo;
                    }
                }
                // Hold rows start 5 px below the deck bottom, leaving room for the breadth line;
                // again the top row carries the highest hold tier.
                for (int iz = 0; iz < iNoHTiers; iz++)
                {
                    ty = startDY + bayHeight * iNoDTiers + iz * bayHeight + 5;
                    drawTier(dc, ix, tx, ty, iNoHTiers - iz - 1, false);
                }
                #endregion
            }

            #region BREADTH LINE
            // The 1.5 px breadth line runs 3 px below the deck bottom, from startDX to the right
            // picture, between the deck rows and the hold rows.
            tx = startDX;
            ty = startDY + iNoDTiers * bayHeight + 2 + 1;
            dc.DrawLine(new Pen(Brushes.Black, 1.5F), tx, ty, picRight.Left, ty);
            #endregion
        }

        /// <summary>
        /// Writes bay and hatch numbers above each column, using the same x formula as
        /// drawSideView. With h as the measured line height, row 1 is at startDY - h, row 2 at
        /// startDY - 2h - 2 and the hatch row at startDY - 4h - 2.
        /// </summary>
        private void drawHatchBayNo(Graphics dc)
        {
            int tx, ty;
            string strBayNo;
            string strHatchNo;
            int i;

            for (i = iNoHatches - 1; i >= 0; i--)
            {
                if (i + 1 > Program.gGeneral.BgHatch)
                {
                    tx = startDX + picLeft.Width + ((iNoHatches - i - 1) * (hatchGap + bayWidth * 2));
                }
                else
                {
                    tx = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - i) * hatchGap) + ((iNoHatches - i - 1) * (bayWidth * 2));
                }
                // Sub-bay 2 is centred over the left half and sub-bay 0 over the right half, both
                // black on row 1; the offsets use sub-bay 2's label width. Sub-bay 1 is blue on
                // row 2, half a bay right of sub-bay 2. The red hatch number from sub-bay 0 uses
                // that same middle x on the hatch row.
                if (Program.gHatch[i].SubBayCount == 3)
                {
                    strBayNo = Program.gHatch[i].SubBay[2].BayNo;
                    tx += (bayWidth - (int)dc.MeasureString(strBayNo, sideFont).Width) / 2;
                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Black, (float)tx, (float)ty);

                    strBayNo = Program.gHatch[i].SubBay[1].BayNo;
                    tx += (bayWidth / 2);
                    ty = startDY - (int)dc.MeasureString(strBayNo, sideFont).Height * 2 - 2;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Blue, (float)tx, (float)ty);

                    strBayNo = Program.gHatch[i].SubBay[0].BayNo;
                    tx += (bayWidth / 2);
                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Black, (float)tx, (float)ty);
                    strHatchNo = Program.gHatch[i].SubBay[0].HatchNo;

                    tx -= (bayWidth / 2);

                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height * 4 - 2;
                    dc.DrawString(strHatchNo.Trim(), sideFont, Brushes.Red, (float)tx, (float)ty);
                }
                else if (Program.gHatch[i].SubBayCount == 2)
                {
                    strBayNo = Program.gHatch[i].SubBay[1].BayNo;
                    tx += (bayWidth - (int)dc.MeasureString(strBayNo, sideFont).Width) / 2;
                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Black, (float)tx, (float)ty);

                    strBayNo = Program.gHatch[i].SubBay[0].BayNo;
                    tx += bayWidth;
                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Black, (float)tx, (float)ty);
                    strHatchNo = Program.gHatch[i].SubBay[0].HatchNo;

                    tx -= (bayWidth / 2);

                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height * 4 - 2;
                    dc.DrawString(strHatchNo.Trim(), sideFont, Brushes.Red, (float)tx, (float)ty);
                }
                else
                {
                    strBayNo = Program.gHatch[i].SubBay[0].BayNo;
                    tx += (bayWidth - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Width / 2);
                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height * 2 - 2;
                    dc.DrawString(strBayNo.Trim(), sideFont, Brushes.Blue, (float)tx, (float)ty);
                    strHatchNo = Program.gHatch[i].SubBay[0].HatchNo;

                    ty = startDY - (int)dc.MeasureString(strBayNo.Trim(), sideFont).Height * 4 - 2;
                    dc.DrawString(strHatchNo.Trim(), sideFont, Brushes.Red, (float)tx, (float)ty);
                }
                // The "Hatch No" and "Bay No" captions at x = 20 line up with the hatch row and
                // the blue row 2. They are redrawn at the same spot on each pass of the loop.
                tx = 20;
                ty = startDY - (int)dc.MeasureString("00", sideFont).Height * 4 - 2;
                dc.DrawString("Hatch No", sideFont, Brushes.Black, tx, ty);
                ty = startDY - (int)dc.MeasureString("00", sideFont).Height * 2 - 2;
                dc.DrawString("Bay No", sideFont, Brushes.Black, tx, ty);
            }
        }

        /// <summary>
        /// Renders into a bitmap the size of the panel and copies it in one call, so the cells and
        /// labels appear together. drawHatchBayNo runs after drawSideView, so the labels sit on
        /// top.
        /// </summary>
        private void pnlSide_Paint(object sender, PaintEventArgs e)
        {
            Bitmap doubleBufferImage = new Bitmap(pnlSide.Width, pnlSide.Height);
            Graphics g = Graphics.FromImage(doubleBufferImage);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;
            drawSideView(g);
            drawHatchBayNo(g);
            g.Dispose();
            e.Graphics.DrawImageUnscaled(doubleBufferImage, 0, 0);
        }

        /// <summary>
        /// Vessel dimensions copied from Program.gGeneral in setInit: the hatch count and the deck
        /// and hold tier and row counts.
        /// </summary>
        private int iNoBays;
        private int iNoHatches;
        private int iNoDTiers;
        private int iNoDRows;
        private int iNoHTiers;
        private int iNoHRows;
        /// <summary>
        /// Pixel layout values set in setInit and read by the drawing and hit-testing code.
        /// </summary>
        private int bayWidth;
        private int bayHeight;
        private int hatchGap;
        private int holdGap;

        /// <summary>
        /// Top-left of the deck grid, in panel coordinates.
        /// </summary>
        private int startDX;
        private int startDY;

        private int startHX;
        private int startHY;

        private int bridgePosition;

        /// <summary>
        /// 7 pt Tahoma used for each label and for the MeasureString calls that place them.
        /// </summary>
        private Font sideFont;

        /// <summary>
        /// Records the press point in panel coordinates for btnDrag and for DoubleClick. A left
        /// press starts a drag: btnDrag is shown at zero size at that point, and the start point is
        /// stored in screen coordinates.
        /// </summary>
        private void pnlSide_MouseDown(object sender, MouseEventArgs e)
        {
            mouseX = e.X;
            mouseY = e.Y;

            if (!this.isDrag && e.Button == MouseButtons.Left)
            {
                btnDrag.Width = 0;
                btnDrag.Height = 0;
                btnDrag.Left = mouseX;
                btnDrag.Top = mouseY;
                btnDrag.Visible = true;

                Control c = (Control)sender;
                startPoint = c.PointToScreen(new Point(e.X, e.Y));
                theRectangle = new Rectangle(startPoint, new Size(1, 1));
                isDrag = true;
            }
        }

        /// <summary>
        /// Flips a negative width or height so the stored corner becomes the top-left, which
        /// IntersectsWith needs. For example, (100, 50, -30, -20) becomes (70, 30, 30, 20).
        /// </summary>
        public Rectangle mFixRecSize(Rectangle mRec)
        {
            Rectangle mResutRec = mRec;
            if (mRec.Width < 0)
                mResutRec = new Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);
            if (mRec.Height < 0)
                mResutRec = new Rectangle(mResutRec.Left, mResutRec.Top + mResutRec.Height, mResutRec.Width, mResutRec.Height * -1);
            return mResutRec;
        }

        /// <summary>
        /// Last press point in panel coordinates, written by MouseDown.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Selection rectangle in screen coordinates between MouseDown and MouseUp; its width and
        /// height may be negative.
        /// </summary>
        private Rectangle theRectangle;
        private Point startPoint;

        /// <summary>
        /// Hit-tests the last press point against each hatch column, which is deck plus hold tiers
        /// plus holdGap tall. Columns are hatchGap apart, so at most one hatch is hit. If the scan
        /// view is missing or hidden, a new one opens as an MDI child at (0, 0) with the current
        /// Program.curScanIdx.
        /// </summary>
        private void pnlSide_DoubleClick(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            Point mPoint = new Point(mouseX, mouseY);

            theRectangle = new Rectangle(mPoint, new Size(1, 1));

            int tx;
            int hatchX, hatchY;
            for (int ix = iNoHatches - 1; ix >= 0; ix--)
            {
                if (ix + 1 > Program.gGeneral.BgHatch)
                {
                    tx = startDX + picLeft.Width + ((iNoHatches - ix - 1) * (hatchGap + bayWidth * 2));
                }
                else
                {
                    tx = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - ix) * hatchGap) + ((iNoHatches - ix - 1) * (bayWidth * 2));
                }
                hatchX = tx;
                hatchY = startDY;
                Rectangle rtRectangle = new Rectangle(hatchX, hatchY, bayWidth * 2, (bayHeight * (iNoDTiers + iNoHTiers) + holdGap));
                if (rtRectangle.IntersectsWith(mFixRecSize(theRectangle)))
                {
                    if (Program.gFrmScanView == null || !Program.gFrmScanView.Visible)
                    {
                        Program.gFrmScanView = new frmScanView(Program.curScanIdx);
                        Program.gFrmScanView.MdiParent = Program.gFrmMain;
                        Program.gFrmScanView.Location = new Point(0, 0);
                        Program.gFrmScanView.Show();
                    }
                    else
                    {
                        if (Program.scanSelIdx >= 0)
                        {
                            // The hit hatch replaces the selected scan slot, then allDispose runs
                            // before bayViewInitJobBay so the view is rebuilt from the updated
                            // indices.
                            Program.curScanIdx[Program.scanSelIdx] = ix;
                            Program.gFrmScanView.allDispose();
                            Program.gFrmScanView.bayViewInitJobBay(Program.curScanIdx);
                            Program.gFrmScanView.pnlTrans[Program.scanSelIdx].P = new Pen(Brushes.Red, 2.0F);
                        }
                        else
                        {
                            Program.gFrmScanView.allDispose();
                            Program.gFrmScanView.bayViewInitJobBay(Program.curScanIdx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// During a left-button drag, clamps the point to the form size and extends theRectangle
        /// from the screen start point. It moves btnDrag so its top-left is the smaller corner and
        /// its Width and Height stay positive. Pressing at (100, 50) and moving to (70, 80) gives
        /// Left 70, Top 50, Width 30, Height 30.
        /// </summary>
        private void pnlSide_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDrag && e.Button == MouseButtons.Left)
            {
                Point pt = new Point(e.X, e.Y);
                if (e.X < 0) pt.X = 0;
                if (e.Y < 0) pt.Y = 0;
                if (e.X > this.Width) pt.X = this.Width;
                if (e.Y > this.Height) pt.Y = this.Height;

                pt = this.PointToScreen(pt);

                int iWidth = pt.X - startPoint.X;
                int iHeight = pt.Y - startPoint.Y;
                theRectangle = new Rectangle(startPoint.X, startPoint.Y, iWidth, iHeight);
                if ((e.X - mouseX) > 0)
                {
                    if ((e.Y - mouseY) > 0)
                    {
                        btnDrag.Invalidate();
                        btnDrag.Left = mouseX;
                        btnDrag.Top = mouseY;
                        btnDrag.Width = e.X - mouseX;
                        btnDrag.Height = e.Y - mouseY;
                    }
                    else
                    {
                        btnDrag.Invalidate();
                        btnDrag.Left = mouseX;
                        btnDrag.Top = e.Y;
                        btnDrag.Width = e.X - mouseX;
                        btnDrag.Height = mouseY - e.Y;
                    }
                }
                else
                {
                    if ((e.Y - mouseY) > 0)
                    {
                        btnDrag.Invalidate();
                        btnDrag.Left = e.X;
                        btnDrag.Top = mouseY;
                        btnDrag.Width = mouseX - e.X;
                        btnDrag.Height = e.Y - mouseY;
                    }
                    else
                    {
                        btnDrag.Invalidate();
                        btnDrag.Left = e.X;
                        btnDrag.Top = e.Y;
                        btnDrag.Width = mouseX - e.X;
                        btnDrag.Height = mouseY - e.Y;
                    }
                }
            }
        }

        /// <summary>
        /// Collects each hatch column the selection rectangle touches, starting from the highest
        /// (leftmost) hatch index, then writes them into Program.curScanIdx. The local list named
        /// isDrag hides the field, which is why the field is reset through this.
        /// </summary>
        private void pnlSide_MouseUp(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;

            int tx;
            int hatchX, hatchY;
            Rectangle rt;
            List<int> isDrag = new List<int>();
            for (int ix = iNoHatches - 1; ix >= 0; ix--)
            {
                if (ix + 1 > Program.gGeneral.BgHatch)
                {
                    tx = startDX + picLeft.Width + ((iNoHatches - ix - 1) * (hatchGap + bayWidth * 2));
                }
                else
                {
                    tx = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - ix) * hatchGap) + ((iNoHatches - ix - 1) * (bayWidth * 2));
                }
                hatchX = tx;
                hatchY = startDY;
                rt = this.RectangleToScreen(new Rectangle(hatchX, hatchY, bayWidth * 2, (bayHeight * (iNoDTiers + iNoHTiers) + holdGap)));
                if (rt.IntersectsWith(mFixRecSize(theRectangle)))
                {
                    isDrag.Add(ix);
                }
            }
            // A release left of the press keeps the list order; any other release reverses it.
            // With hits [7, 6, 5] and three slots, a leftward drag gives 7, 6, 5 and a rightward
            // one gives 5, 6, 7. Two hits fill slots 0 and 2 when scanSelIdx is 0, otherwise slots
            // scanSelIdx - 1 and scanSelIdx. One hit goes to slot scanSelIdx, and no hits change
            // nothing.
            if ((mouseX - e.X) > 0)
            {
                // Each slot of curScanIdx reads isDrag[ii], so the hit count must be at least the
                // slot count.
                if (isDrag.Count >= 3)
                {
                    for (int ii = 0; ii < Program.curScanIdx.Length; ii++)
                    {
                        Program.curScanIdx[ii] = isDrag[ii];
                    }
                }
                else if (isDrag.Count == 2)
                {
                    if (Program.scanSelIdx == 0)
                    {
                        Program.curScanIdx[0] = isDrag[0];
                        Program.curScanIdx[2] = isDrag[1];
                    }
                    else
                    {
                        Program.curScanIdx[Program.scanSelIdx - 1] = isDrag[0];
                        Program.curScanIdx[Program.scanSelIdx] = isDrag[1];
                    }
                }
                else if (isDrag.Count == 1)
                {
                    Program.curScanIdx[Program.scanSelIdx] = isDrag[0];
                }
            }
            else
            {
                if (isDrag.Count >= 3)
                {
                    for (int ii = 0; ii < Program.curScanIdx.Length; ii++)
                    {
                        Program.curScanIdx[ii] = isDrag[isDrag.Count - ii - 1];
                    }
                }
                else if (isDrag.Count == 2)
                {
                    if (Program.scanSelIdx == 0)
                    {
                        Program.curScanIdx[0] = isDrag[1];
                        Program.curScanIdx[2] = isDrag[0];
                    }
                    else
                    {
                        Program.curScanIdx[Program.scanSelIdx - 1] = isDrag[1];
                        Program.curScanIdx[Program.scanSelIdx] = isDrag[0];
                    }
                }
                else if (isDrag.Count == 1)
                {
                    Program.curScanIdx[Program.scanSelIdx] = isDrag[0];
                }
            }

            // An existing scan view is rebuilt from the new indices, and the selected slot's
            // pnlTrans gets the red 2 px pen, as in DoubleClick.
            if (Program.gFrmScanView != null)
            {
                if (Program.scanSelIdx >= 0)
                {
                    Program.gFrmScanView.allDispose();
                    Program.gFrmScanView.bayViewInitJobBay(Program.curScanIdx);
                    Program.gFrmScanView.pnlTrans[Program.scanSelIdx].P = new Pen(Brushes.Red, 2.0F);
                }
                else
                {
                    Program.gFrmScanView.allDispose();
                    Program.gFrmScanView.bayViewInitJobBay(Program.curScanIdx);
                }
            }
            // Clearing the rectangle, btnDrag and the field ends the drag, so the next left press
            // starts a new one.
            theRectangle = new Rectangle(0, 0, 0, 0);
            btnDrag.Visible = false;
            this.isDrag = false;
        }

        /// <summary>
        /// Program.gFrmSide refers to this form while it is open: it is set on Load and cleared
        /// here.
        /// </summary>
        private void frmSide_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmSide = null;
        }

        private void frmSide_Load(object sender, EventArgs e)
        {
            Program.gFrmSide = this;
        }

        public System.Windows.Forms.Panel pnlSide;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.PictureBox picCenter;
        private System.Windows.Forms.PictureBox picLeft;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.Button btnDrag;
        /// <summary>
        /// True from a left-button MouseDown until MouseUp; MouseMove resizes the rubber band only
        /// while it is set.
        /// </summary>
        private bool isDrag = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Run-time setup replaces what this sets for the panel's location and size, the picture
        /// positions and images, and picBottom's width. The other picture sizes and the panel event
        /// wiring set here are kept.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSide = new System.Windows.Forms.Panel();
            this.btnDrag = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picCenter = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picBottom = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSide
            // 
            this.pnlSide.BackColor = System.Drawing.Color.White;
            this.pnlSide.Controls.Add(this.btnDrag);
            this.pnlSide.Controls.Add(this.btnRight);
            this.pnlSide.Controls.Add(this.btnLeft);
            this.pnlSide.Controls.Add(this.picRight);
            this.pnlSide.Controls.Add(this.picCenter);
            this.pnlSide.Controls.Add(this.picLeft);
            this.pnlSide.Controls.Add(this.picBottom);
            this.pnlSide.Location = new System.Drawing.Point(51, 25);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Size = new System.Drawing.Size(628, 316);
            this.pnlSide.TabIndex = 22;
            this.pnlSide.DoubleClick += new System.EventHandler(this.pnlSide_DoubleClick);
            this.pnlSide.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSide_Paint);
            this.pnlSide.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSide_MouseMove);
            this.pnlSide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSide_MouseDown);
            this.pnlSide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSide_MouseUp);
            // 
            // btnDrag
            // 
            this.btnDrag.BackColor = System.Drawing.Color.Transparent;
            this.btnDrag.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnDrag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrag.Location = new System.Drawing.Point(276, 131);
            this.btnDrag.Name = "btnDrag";
            this.btnDrag.Size = new System.Drawing.Size(76, 40);
            this.btnDrag.TabIndex = 33;
            this.btnDrag.UseVisualStyleBackColor = false;
            this.btnDrag.Visible = false;
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(268, 49);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(20, 20);
            this.btnRight.TabIndex = 32;
            this.btnRight.Text = "<";
            this.btnRight.UseVisualStyleBackColor = true;
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(352, 49);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(20, 20);
            this.btnLeft.TabIndex = 31;
            this.btnLeft.Text = ">";
            this.btnLeft.UseVisualStyleBackColor = true;
            // 
            // picRight
            // 
            this.picRight.BackColor = System.Drawing.Color.White;
            this.picRight.Image = global::StowagePlanner.Properties.Resources.ShipRight;
            this.picRight.Location = new System.Drawing.Point(511, 114);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(62, 154);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRight.TabIndex = 30;
            this.picRight.TabStop = false;
            // 
            // picCenter
            // 
            this.picCenter.BackColor = System.Drawing.Color.White;
            this.picCenter.Image = global::StowagePlanner.Properties.Resources.ShipCenterTop;
            this.picCenter.Location = new System.Drawing.Point(459, 92);
            this.picCenter.Name = "picCenter";
            this.picCenter.Size = new System.Drawing.Size(37, 80);
            this.picCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCenter.TabIndex = 29;
            this.picCenter.TabStop = false;
            // 
            // picLeft
            // 
            this.picLeft.BackColor = System.Drawing.Color.White;
            this.picLeft.Image = global::StowagePlanner.Properties.Resources.ShipLeft;
            this.picLeft.Location = new System.Drawing.Point(55, 114);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(62, 154);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLeft.TabIndex = 28;
            this.picLeft.TabStop = false;
            // 
            // picBottom
            // 
            this.picBottom.BackColor = System.Drawing.Color.White;
            this.picBottom.Image = global::StowagePlanner.Properties.Resources.ShipCenterBottom;
            this.picBottom.Location = new System.Drawing.Point(123, 253);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(373, 15);
            this.picBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBottom.TabIndex = 27;
            this.picBottom.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pnlSide);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 365);
            this.panel1.TabIndex = 23;
            // 
            // frmSide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 365);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Side View";
            this.Load += new System.EventHandler(this.frmSide_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSide_FormClosed);
            this.pnlSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
