/*
 * Draws a ship's hatches as a side profile of deck and hold tiers in pnlBack. Below it, pnlPlan
 * shows a grid of per-hatch container counts in shifting, discharging, loading and total rows;
 * clicking a cell assigns it to one of QC1 to QC10 and adds its count to that QC's text box. Load
 * runs setInit, and then selecting the first zoom entry runs setImage and a repaint; setImage
 * sizes the panels, pictures and form from bayWidth, which each zoom change rescales from iRate.
 * The pnlBack paint reads Program.gHatch, Program.gBay and the profile's POL and POD filter. The
 * pnlPlan paint rebuilds SumCount, QcCnt and the clickable cell list bayLoc only when isRefresh is
 * true, then draws the grid and copies QcCnt into the text boxes. Clicks change a cell's SET entry
 * in bayLoc and QcCnt, then repaint with isRefresh false so assignments survive; the Refresh
 * button repaints with true, which recounts and clears them all.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmLongHatchArrangement : Form
    {
        #region 변 수

        /// <summary>
        /// One fixed font for every label and count in both panels; it is not scaled by iRate, so
        /// zooming widens cells but leaves text size unchanged.
        /// </summary>
        private Font sideFont = new Font("Tahoma", 7);

        /// <summary>
        /// Copies of the ship dimensions taken from Program.gGeneral in setInit; the drawing loops
        /// use these copies as bounds, while deckCellCheck, holdCellCheck and the BgHatch tests
        /// read Program.gGeneral directly.
        /// </summary>
        private int iNoBays, iNoHatches;
        /// <summary>
        /// Deck tier and row counts; the tier count fixes how many rows the deck part of the side
        /// view has, and both bound the [row, tier] indices into DCntr.
        /// </summary>
        private int iNoDTiers, iNoDRows;
        /// <summary>
        /// Hold tier and row counts, used the same way as the deck pair but for HCntr and the hold
        /// rows drawn below the deck.
        /// </summary>
        private int iNoHTiers, iNoHRows;

        /// <summary>
        /// Pixel sizes: each hatch column is 2 * bayWidth wide, each tier bayHeight tall, and each
        /// grid row in pnlPlan is 4 * bayHeight tall. setImage rescales only bayWidth by iRate, so
        /// zoom stretches the drawing horizontally and never vertically.
        /// </summary>
        private int bayWidth, bayHeight, hatchGap, holdGap;
        /// <summary>
        /// startDX is the left margin before picLeft, and startDY is the y of the top deck tier;
        /// the bay labels sit just above startDY. bridgePosition keeps a copy of BgHatch, but the
        /// drawing code reads Program.gGeneral.BgHatch itself.
        /// </summary>
        private int startDX, startDY, startHX, startHY, bridgePosition;
        /// <summary>
        /// Zoom factor set from the combo box, 1.0 for 100 and 2.0 for 200; it only enters the
        /// drawing through bayWidth.
        /// </summary>
        private float iRate = 1f;

        /// <summary>
        /// Running container total for each QC, index 0 for QC1 through index 9 for QC10. Clicks in
        /// pnlPlan add to it or subtract from it, getSummary replaces it with zeros, and getQcCnt
        /// shows it in tbxQc1..tbxQc10.
        /// </summary>
        int[] QcCnt = new int[10];
        /// <summary>
        /// Rows 0..NoHatches-1 hold one hatch each and row NoHatches holds the totals; columns are
        /// 0 shifting, 1 discharging, 2 loading, 3 the sum of the three. This initializer runs
        /// before the constructor body, so Program.gGeneral must already be loaded when the form is
        /// created.
        /// </summary>
        int[,] SumCount = new int[Program.gGeneral.NoHatches + 1, 4];  // 9 x 4
        /// <summary>
        /// When true, the next pnlPlan paint recounts SumCount and rebuilds bayLoc, which clears
        /// all QC assignments; it starts true so the first paint builds the grid, and getSummary
        /// sets it back to false.
        /// </summary>
        bool isRefresh = true;
        /// <summary>
        /// One Hashtable per clickable grid cell with keys X, Y, BIDX (the hatch index) and SET
        /// ("N" or "QC1".."QC10"). getSummary adds three per hatch, starting from the highest hatch
        /// index; pnlPlan_MouseUp derives hatch and row from this order alone.
        /// </summary>
        ArrayList bayLoc = new ArrayList();
        #endregion

        public frmLongHatchArrangement()
        {
            InitializeComponent();
            // The icon is read from the path in Program at construction, so the file must exist
            // before the form is created.
            Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        private void frmLongHatchArrangement_Load(object sender, EventArgs e)
        {
            // setInit must run first: the zoom change raised by the next line calls setImage,
            // which needs startDX, startDY, the tier counts and the reloaded pictures.
            setInit();
            // Moving SelectedIndex from -1 to 0 raises SelectedIndexChanged, so iRate becomes 1.0
            // from "100", setImage lays out the form and setRefresh(false) paints it; isRefresh is
            // still true from its initializer, so that paint builds the summary.
            cbxSize.SelectedIndex = 0;
            // Publishes this instance globally so other code can reach it, for example to call
            // setRefresh; FormClosed sets it back to null.
            Program.gFrmLongHatchArrangement = this;
        }

        /// <summary>
        /// Reads the ship dimensions from the global settings and fixes the drawing origins, then
        /// sizes the panels. It is called once, when the form loads; a zoom change sizes them again
        /// (setImage). The paints only draw.
        /// </summary>
        private void setInit()
        {
            string sFilePath = Program.gOption.FilePath;
            
            // Replaces the designer's resource images with PNG files from the userImage folder
            // under gOption.FilePath; Image.FromFile throws if a file is missing. StretchImage
            // keeps each picture box at its designer size, whatever the file size.
            picRight.Image = Image.FromFile(System.IO.Path.GetFullPath(sFilePath + @"\userImage\ShipRight.png"));
            picLeft.Image = Image.FromFile(System.IO.Path.GetFullPath(sFilePath + @"\userImage\ShipLeft.png"));
            picBottom.Image = Image.FromFile(System.IO.Path.GetFullPath(sFilePath + @"\userImage\ShipCenterBottom.png"));
            picCenter.Image = Image.FromFile(System.IO.Path.GetFullPath(sFilePath + @"\userImage\ShipCenterTop.png"));
                        
            iNoBays = Program.gGeneral.NoBays;
            iNoHatches = Program.gGeneral.NoHatches;

            iNoDTiers = Program.gGeneral.DMaxTiers;
            iNoDRows = Program.gGeneral.DMaxRows;

            iNoHTiers = Program.gGeneral.HMaxTiers;
            iNoHRows = Program.gGeneral.HMaxRows;


            // Base size at 100 percent; setImage overwrites it with 14 * iRate, so this value only
            // matters until then.
            bayWidth = 14;
            bayHeight = 6;
            
            hatchGap = 2;
            holdGap = 5;
            bridgePosition = Program.gGeneral.BgHatch; // Buckler 하는 곳(함교 Hatch보다 앞에 시작되는 Hatch번호

            // The hatch area begins after startDX plus picLeft.Width, because every iX formula
            // adds picLeft.Width to startDX.
            startDX = 60; // 왼쪽 Top startX좌표값 
            startDY = 80; // 오른쪽 Top startY좌표값 (Deck부분)

            startHX = startDX;
            // Hold origin: one deck block of iNoDTiers * bayHeight plus holdGap below startDY;
            // with 5 deck tiers this is 80 + 30 + 5 = 115, the same y that drawSideView computes
            // for the first hold tier.
            startHY = startDY + iNoDTiers * bayHeight + holdGap;

            // Lays out once at the base size; the zoom change in Load lays out again at iRate 1.0.
            setImage();
        }

        /// <summary>
        /// Recomputes bayWidth from iRate, then places the pictures and sizes pnlBack, pnlPlan and
        /// the form from it. It does not repaint; callers follow it with setRefresh so the paints
        /// use the new bayWidth.
        /// </summary>
        private void setImage()
        {
            // pnlBack width is startDX + 2 * bayWidth * hatches + (hatches + 1) * hatchGap + the
            // three picture widths + 40. With 9 hatches and the designer widths 62, 62 and 37: at
            // 100 percent, 60 + 252 + 20 + 161 + 40 = 533; at 200 percent, bayWidth 28 makes it
            // 785.
            pnlBack.Top = 0;
            pnlBack.Left = 0;

            //배윗폭
            bayWidth = Convert.ToInt32(14 * iRate);
            
            //home 크기(+40은 임의의 여백 설정)
            pnlBack.Width = startDX + Convert.ToInt32((bayWidth * 2 * iNoHatches) + ((iNoHatches + 1) * hatchGap)) + picLeft.Width + picRight.Width + picCenter.Width + 40;
            
            // pnlPlan takes the same width as pnlBack so the count grid lines up under the side
            // view; both use the same iX formulas.
            pnlPlan.Left = 0;
            pnlPlan.Width = pnlBack.Width;

            ////왼쪽 이미지 
            picLeft.Top = startDY + iNoDTiers * bayHeight - (picLeft.Height / 2 - 10);
            // The top set on the unnumbered line above centers picLeft 10 px below the deck line:
            // with 5 deck tiers and height 154, top = 110 - (77 - 10) = 43, so its midpoint 43 +
            // 77 = 120 is 10 px under y 110. picLeft starts 2 px left of startDX.
            picLeft.Left = startDX - 2;

            //오른쪽 이미지
            picRight.Top = picLeft.Top;
            // Right-aligned inside pnlBack, leaving the same 40 px margin that was added to the
            // width.
            picRight.Left = pnlBack.Width - picRight.Width - 40;
            
            //중앙 이미지
            picCenter.Top = startDY + iNoDTiers * bayHeight - picCenter.Height;
            // picCenter sits after the hatch columns numbered above BgHatch. With 9 hatches,
            // BgHatch 7 and bayWidth 14: 60 + 62 + 2 * 30 = 182, and it spans 182..219. Hatch 7
            // then starts at 221, because the iX formulas shift hatches up to BgHatch by
            // picCenter.Width + hatchGap. Its top is set so its bottom rests on the deck line.
            picCenter.Left = Convert.ToInt32(startDX + picLeft.Width + (iNoHatches - Program.gGeneral.BgHatch) * ((bayWidth * 2) + hatchGap));

            //Bottom 이미지
            picBottom.Top = picRight.Top + picRight.Height - picBottom.Height;

            //home Hieght 값
            pnlBack.Height = picBottom.Top + picBottom.Height + 10;
            
            //Bottom 이미지 설정
            picBottom.Left = picLeft.Left + picLeft.Width;
            // picBottom fills the space between picLeft's right edge and picRight, extended 3 px
            // to overlap picRight; its top comes from the bottom of picRight, so both end on the
            // same line.
            picBottom.Width = (picRight.Left - (picLeft.Left + picLeft.Width)) + 3;

            //Form width 값
            int ifcw = this.Width - this.ClientRectangle.Width;
            // Difference between outer and client width, that is pnlBack's border width.
            int ipcw = pnlBack.Width - pnlBack.ClientRectangle.Width;
            // Computes the same value as ipcw, so the form width below includes pnlBack's border
            // twice.
            int ipcw1 = pnlBack.Width - pnlBack.ClientRectangle.Width;
            // Form width is window chrome + pnlBack + pnlQC. pnlQC is anchored top and right, so
            // it moves to the new right edge next to the side view.
            this.Width = ifcw + ipcw + ipcw1 + pnlBack.Width + pnlQC.Width;
            
            //Form Hieght 값
            int ifch = this.Height - this.ClientRectangle.Height;
            // Border height of pnlBack, again taken twice through ipch and ipch1.
            int ipch = pnlBack.Height - pnlBack.ClientRectangle.Height;
            int ipch1 = pnlBack.Height - pnlBack.ClientRectangle.Height;
            // Form height is window chrome + pnlBack + pnlPlan. pnlPlan keeps its designer Top of
            // 226 and is not moved here.
            this.Height = ifch + ipch + ipch1 + pnlBack.Height + pnlPlan.Height;
        }

        /// <summary>
        /// Draws into an off-screen bitmap the size of the panel and copies it in one call, so the
        /// side view appears at once instead of cell by cell.
        /// </summary>
        private void pnlBack_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bitmap = new Bitmap(pnlBack.Width, pnlBack.Height);
            Graphics g = Graphics.FromImage(bitmap);

            // Aliased, grid-fitted text keeps the 7 point labels sharp when drawn into the bitmap.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;    

            // The cells are drawn before the bay labels; the labels sit above startDY and the
            // cells below it, so the order only matters if these positions change.
            drawSideView(g);

            drawHatchBayNo(g);

            g.Dispose();

            // Unscaled copy at the panel origin; the bitmap already matches the panel size, so no
            // stretching happens.
            e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }

        /// <summary>
        /// For each hatch, deck tier and hold tier, it counts how many sub-bays have an open cell
        /// in that tier. That count picks which halves of the two-bayWidth column get filled. Each
        /// fill shows the first container, scanning rows from the highest index down, that passes
        /// the POL and POD filter, colored by Comm.getBackColor from its POD. A tier where no
        /// sub-bay qualifies is left blank.
        /// </summary>
        private void drawSideView(Graphics dc)
        {
            int iX, iY;
            int iDeckReleaseCellCount = 0;
            Brush cntrBack;
            // Hatches are walked from the highest index down, so hatch index NoHatches-1 is drawn
            // leftmost, right after picLeft.
            for (int i = iNoHatches - 1; i >= 0; i--)
            {
                //Deck
                if ((i + 1) > Program.gGeneral.BgHatch)
                {
                    // Hatch numbers above BgHatch stack from the left in steps of hatchGap + 2 *
                    // bayWidth: with 9 hatches and bayWidth 14, index 8 gives 60 + 62 = 122 and
                    // index 7 gives 152.
                    iX = startDX + picLeft.Width + ((iNoHatches - i - 1) * (hatchGap + bayWidth * 2));
                }
                else
                {
                    // Hatch numbers up to BgHatch start after picCenter, with one extra hatchGap:
                    // with 9 hatches, BgHatch 7 and bayWidth 14, index 6 gives 60 + 62 + 37 + 3 *
                    // 2 + 2 * 28 = 221.
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - i) * hatchGap) + ((iNoHatches - i - 1) * (bayWidth * 2));
                }
                // Screen row j shows tier iNoDTiers - j - 1, so the highest deck tier is drawn at
                // the top.
                for (int j = 0; j < iNoDTiers; j++)
                {
                    // The count is per tier, so it is reset before checking the sub-bays again.
                    iDeckReleaseCellCount = 0;

                    iY = startDY + (j * bayHeight);

                    for (int k = 0; k < Program.gHatch[i].SubBayCount; k++)
                    {                        
                        // A sub-bay counts when deckCellCheck finds at least one blank slot in
                        // this tier; a count of 0 skips every branch below and draws nothing for
                        // the tier.
                        if (deckCellCheck(Program.gHatch[i].SubBay[k].bidx, iNoDTiers - j - 1))
                        {
                            iDeckReleaseCellCount++;
                        }
                    }

                    // With three qualifying sub-bays, SubBay[0] fills the right half and SubBay[2]
                    // the left. SubBay[1] fills the full width last, so a matching container there
                    // hides both halves.
                    if (iDeckReleaseCellCount == 3)
                    {
                        // The loop scans rows from the highest index down; a container failing the
                        // filter is skipped with continue so lower rows are still tried, and the
                        // first one that passes ends the scan with break.
                        for (int q = iNoDRows - 1; q >= 0; q--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[0].DCntr[q, iNoDTiers - j - 1];
                            if (c != null)
                            {
                                // A blank profile POL or POD means no filter; otherwise the
                                // container's value must equal the profile value exactly, since
                                // only the profile side is trimmed for the blank test.
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                // Comm.getBackColor maps the container's POD to a brush and
                                // receives DodgerBlue as its second argument.
                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                break;
                            }
                        }
                        // Left half for SubBay[2].
                        for (int q = iNoDRows - 1; q >= 0; q--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[2].DCntr[q, iNoDTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                break;
                            }
                        }
                        // SubBay[1] spans both halves and is drawn after them, so it takes
                        // priority when it has a container.
                        for (int q = iNoDRows - 1; q >= 0; q--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[1].DCntr[q, iNoDTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                break;
                            }
                        }
                        // Gray outlines mark the two halves and a black outline marks the whole
                        // column, so the three-sub-bay tier reads as one block split in two.
                        dc.DrawRectangle(new Pen(Brushes.DarkGray), iX, iY, bayWidth, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.DarkGray), iX + bayWidth, iY, bayWidth, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                    }
                    else if (iDeckReleaseCellCount == 2)
                    {
                        // With two qualifying sub-bays, SubBay[0] fills the right half starting 1
                        // px in. The left half comes from SubBay[2] when the hatch has three
                        // sub-bays and from SubBay[1] when it has two.
                        for (int q = iNoDRows - 1; q >= 0; q--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[0].DCntr[q, iNoDTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                dc.FillRectangle(cntrBack, iX + bayWidth + 1, iY, bayWidth -1, bayHeight);
                                break;
                            }
                        }
                        // When three sub-bays exist but only two qualify, the left half is still
                        // taken from SubBay[2], whichever two passed the check.
                        if (Program.gHatch[i].SubBayCount == 3)  // BayNo가 3개
                        {
                            for (int q = iNoDRows - 1; q >= 0; q--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[2].DCntr[q, iNoDTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth - 1, bayHeight);
                                    break;
                                }
                            }
                        }
                        else if (Program.gHatch[i].SubBayCount == 2)  // BayNo가 2개
                        {
                            for (int q = iNoDRows - 1; q >= 0; q--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[1].DCntr[q, iNoDTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth - 1, bayHeight);
                                    break;
                                }
                            }
                        }
                        // The left box ends at iX + bayWidth - 1 and the right one starts at iX +
                        // bayWidth + 1, leaving a 2 px gap that separates the two halves visually.
                        dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth + 1, iY, bayWidth - 1, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth - 1, bayHeight);
                    }
                    else if (iDeckReleaseCellCount == 1)
                    {
                        // With one qualifying sub-bay: a single-sub-bay hatch fills the full
                        // width; otherwise the qualifying sub-bay decides which half is drawn.
                        if (Program.gHatch[i].SubBayCount == 1)
                        {
                            for (int q = iNoDRows - 1; q >= 0; q--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[0].DCntr[q, iNoDTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                    break;
                                }
                            }
                            dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                        }
                        else if (Program.gHatch[i].SubBayCount == 2)
                        {
                            // For two sub-bays, SubBay[0] goes in the right half; if it is not the
                            // one that qualified, SubBay[1] must be, and it goes in the left half.
                            if (deckCellCheck(Program.gHatch[i].SubBay[0].bidx, iNoDTiers - j - 1))
                            {
                                for (int q = iNoDRows - 1; q >= 0; q--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[0].DCntr[q, iNoDTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                        dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth, iY, bayWidth, bayHeight);
                            }
                            else
                            {
                                for (int q = iNoDRows - 1; q >= 0; q--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[1].DCntr[q, iNoDTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth, bayHeight);
                            }
                        }
                        else
                        {
                            // For three sub-bays, the checks run in order SubBay[0], then
                            // SubBay[2], then SubBay[1]: right half, left half, or full width.
                            if (deckCellCheck(Program.gHatch[i].SubBay[0].bidx, iNoDTiers - j - 1))
                            {
                                for (int q = iNoDRows - 1; q >= 0; q--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[0].DCntr[q, iNoDTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                        dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth, iY, bayWidth, bayHeight);
                            }
                            else if (deckCellCheck(Program.gHatch[i].SubBay[2].bidx, iNoDTiers - j - 1))
                            {
                                for (int q = iNoDRows - 1; q >= 0; q--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[2].DCntr[q, iNoDTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth, bayHeight);
                            }
                            else
                            {
                                // Only SubBay[1] can have qualified here, so it is drawn full
                                // width like a single bay.
                                for (int q = iNoDRows - 1; q >= 0; q--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[1].DCntr[q, iNoDTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);
                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                            }
                        }
                    }
                }

                ////Hold
                for (int j = 0; j < iNoHTiers; j++)
                {
                    // The hold tiers repeat the deck logic with HCell and HCntr; the counter name
                    // is reused for hold tiers.
                    iDeckReleaseCellCount = 0;

                    // Hold rows start 5 px below the last deck row, the same amount as holdGap.
                    // Screen row j shows hold tier iNoHTiers - j - 1, highest tier at the top.
                    iY = startDY + (bayHeight * iNoDTiers) + (j * bayHeight) + 5;

                    for (int k = 0; k < Program.gHatch[i].SubBayCount; k++)
                    {
                        if (holdCellCheck(Program.gHatch[i].SubBay[k].bidx, iNoHTiers - j - 1))
                        {
                            iDeckReleaseCellCount++;
                        }
                    }

                    // Unlike the deck, the three-sub-bay hold case puts SubBay[0] in the left half
                    // and SubBay[2] in the right. SubBay[1] is still drawn full width last.
                    if (iDeckReleaseCellCount == 3)
                    {
                        for (int q = iNoHRows - 1; q >= 0; q--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[0].HCntr[q, iNoHTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                break;
                            }
                        }
                        for (int k = iNoHRows - 1; k >= 0; k--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[2].HCntr[k, iNoHTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                break;
                            }
                        }
                        // SubBay[1] covers both halves and is drawn after them.
                        for (int k = iNoHRows - 1; k >= 0; k--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[1].HCntr[k, iNoHTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                break;
                            }
                        }
                        dc.DrawRectangle(new Pen(Brushes.DarkGray), iX, iY, bayWidth, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.DarkGray), iX + bayWidth, iY, bayWidth, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                    }
                    else if (iDeckReleaseCellCount == 2)
                    {
                        // The two-sub-bay hold case uses the same halves as the deck: SubBay[0] on
                        // the right from 1 px in, and the other sub-bay on the left.
                        for (int k = iNoHRows - 1; k >= 0; k--)
                        {
                            Cntr c = Program.gHatch[i].SubBay[0].HCntr[k, iNoHTiers - j - 1];
                            if (c != null)
                            {
                                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                dc.FillRectangle(cntrBack, iX + bayWidth + 1, iY, bayWidth - 1, bayHeight);
                                break;
                            }
                        }
                        if (Program.gHatch[i].SubBayCount == 3)  // BayNo가 3개
                        {
                            for (int k = iNoHRows - 1; k >= 0; k--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[2].HCntr[k, iNoHTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth - 1, bayHeight);
                                    break;
                                }
                            }
                        }
                        else if (Program.gHatch[i].SubBayCount == 2)  // BayNo가 2개
                        {
                            for (int k = iNoHRows - 1; k >= 0; k--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[1].HCntr[k, iNoHTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth - 1, bayHeight);
                                    break;
                                }
                            }
                        }
                        dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth + 1, iY, bayWidth - 1, bayHeight);
                        dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth - 1, bayHeight);
                    }
                    else if (iDeckReleaseCellCount == 1)
                    {
                        // The one-sub-bay hold cases use the same order as the deck: full width
                        // for a single bay, SubBay[0] right, SubBay[2] left, otherwise SubBay[1]
                        // full width.
                        if (Program.gHatch[i].SubBayCount == 1)
                        {
                            for (int k = iNoHRows - 1; k >= 0; k--)
                            {
                                Cntr c = Program.gHatch[i].SubBay[0].HCntr[k, iNoHTiers - j - 1];
                                if (c != null)
                                {
                                    if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                    if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                    cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                    dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                    break;
                                }
                            }
                            dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                        }
                        else if (Program.gHatch[i].SubBayCount == 2)
                        {
                            if (holdCellCheck(Program.gHatch[i].SubBay[0].bidx, iNoHTiers - j - 1))
                            {
                                for (int k = iNoHRows - 1; k >= 0; k--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[0].HCntr[k, iNoHTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                        dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth, iY, bayWidth, bayHeight);
                            }
                            else
                            {
                                for (int k = iNoHRows - 1; k >= 0; k--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[1].HCntr[k, iNoHTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth, bayHeight);
                            }
                        }
                        else
                        {
                            if (holdCellCheck(Program.gHatch[i].SubBay[0].bidx, iNoHTiers - j - 1))
                            {
                                for (int k = iNoHRows - 1; k >= 0; k--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[0].HCntr[k, iNoHTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                        dc.FillRectangle(cntrBack, iX + bayWidth, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX + bayWidth, iY, bayWidth, bayHeight);
                            }
                            else if (holdCellCheck(Program.gHatch[i].SubBay[2].bidx, iNoHTiers - j - 1))
                            {
                                for (int k = iNoHRows - 1; k >= 0; k--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[2].HCntr[k, iNoHTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth, bayHeight);
                            }
                            else
                            {
                                for (int k = iNoHRows - 1; k >= 0; k--)
                                {
                                    Cntr c = Program.gHatch[i].SubBay[1].HCntr[k, iNoHTiers - j - 1];
                                    if (c != null)
                                    {
                                        if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;
                                        if (Program.gProfile.POD.Trim() != "" && Program.gProfile.POD != c.POD) continue;

                                        cntrBack = Comm.getBackColor(c.POD, Brushes.DodgerBlue);

                                        dc.FillRectangle(cntrBack, iX, iY, bayWidth * 2, bayHeight);
                                        break;
                                    }
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight);
                            }
                        }
                    }
                }
            }

            //Base Line
            iX = startDX;
            // The base line falls 3 px below the deck block, inside the 5 px gap before the hold:
            // with 5 deck tiers at height 6, y = 80 + 30 + 3 = 113, while the hold starts at 115.
            iY = startDY + (iNoDTiers * bayHeight) + 2 + 1;

            // The line runs from startDX to the left edge of picRight, so it passes under picLeft
            // and picCenter as well.
            dc.DrawLine(new Pen(Brushes.Black, 1.5F), iX, iY, picRight.Left, iY);
        }

        /// <summary>
        /// Returns true as soon as any row of tier tidx in Program.gBay[bidx] has a Slot that is
        /// blank after Trim; returns false when every row has a slot name. Rows are scanned up to
        /// gGeneral.DMaxRows, so DCell must have at least that many rows.
        /// </summary>
        private bool deckCellCheck(int bidx, int tidx)
        {
            bool check = false;

            // Example: if only row 3 of the tier has an empty Slot, the loop reaches i = 3, sets
            // true and stops.
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                if (Program.gBay[bidx].DCell[i, tidx].Slot.Trim() == "")
                {
                    check = true;
                    break;
                }
            }

            return check;
        }

        /// <summary>
        /// Same test for the hold: true when any of the HMaxRows cells in tier tidx of
        /// Program.gBay[bidx] has a blank Slot.
        /// </summary>
        private bool holdCellCheck(int bidx, int tidx)
        {
            bool check = false;

            for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
            {
                if (Program.gBay[bidx].HCell[i, tidx].Slot.Trim() == "")
                {
                    check = true;
                    break;
                }
            }

            return check;
        }

        /// <summary>
        /// Writes each hatch's bay numbers above the deck in two text lines just over startDY: a
        /// lower line in blue and an upper line in red. The column positions match drawSideView.
        /// </summary>
        private void drawHatchBayNo(Graphics dc)
        {
            int iX, iY;
            string bayno;

            for (int i = iNoHatches - 1; i >= 0; i--)
            {
                // Same iX formula as drawSideView and drawHatchInfo, so the labels sit over their
                // columns; changing the layout means changing all four copies, including the one
                // in getSummary.
                if ((i + 1) > Program.gGeneral.BgHatch)
                {
                    iX = startDX + picLeft.Width + ((iNoHatches - i - 1) * (hatchGap + (bayWidth * 2)));
                }
                else
                {
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - i) * hatchGap) + ((iNoHatches - i - 1) * (bayWidth * 2));
                }

                //Hatch BayNo Label 표시
                if (Program.gHatch[i].SubBayCount == 3)  // BayNo가 3개
                {
                    // For three sub-bays, SubBay[2] is written low on the left, SubBay[1] high in
                    // the middle, and SubBay[0] low on the right, each shifted from the previous
                    // one by half a bayWidth.
                    bayno = Program.gHatch[i].SubBay[2].BayNo;

                    // Centers the first label on the left half. For example, with bayWidth 14 and
                    // a 10 px text, iX moves by (14 - 10) / 2 = 2; the width is measured on the
                    // untrimmed string.
                    iX = iX + ((bayWidth - (int)dc.MeasureString(bayno, sideFont).Width) / 2);
                    iY = startDY - (int)dc.MeasureString(bayno.Trim(), sideFont).Height;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Blue, iX, iY);

                    bayno = Program.gHatch[i].SubBay[1].BayNo;
                    // iX keeps accumulating, so with bayWidth 14 and the 2 px offset above the
                    // three labels start at iX + 2, + 9 and + 16.
                    iX = iX + (bayWidth / 2);
                    // The upper line sits two text heights plus 2 px above startDY, so it clears
                    // the lower line.
                    iY = startDY - (2 * (int)dc.MeasureString(bayno, sideFont).Height) - 2;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Red, iX, iY);

                    bayno = Program.gHatch[i].SubBay[0].BayNo;
                    iX = iX + (bayWidth / 2);
                    iY = startDY - (int)dc.MeasureString(bayno.Trim(), sideFont).Height;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Blue, iX, iY);
                }
                else if (Program.gHatch[i].SubBayCount == 2)  // BayNo가 2개
                {
                    // For two sub-bays, SubBay[1] is centered on the left half and SubBay[0]
                    // shifted one full bayWidth to the right, both on the lower line.
                    bayno = Program.gHatch[i].SubBay[1].BayNo;

                    iX = iX + ((bayWidth - (int)dc.MeasureString(bayno, sideFont).Width) / 2);
                    iY = startDY - (int)dc.MeasureString(bayno.Trim(), sideFont).Height;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Blue, iX, iY);

                    bayno = Program.gHatch[i].SubBay[0].BayNo;
                    iX = iX + bayWidth;
                    iY = startDY - (int)dc.MeasureString(bayno.Trim(), sideFont).Height;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Blue, iX, iY);
                }
                else
                {
                    bayno = Program.gHatch[i].SubBay[0].BayNo;

                    // Because of precedence only the width is halved: with bayWidth 14 and a 10 px
                    // label, iX moves by 14 - 5 = 9, putting the label's center on the column's
                    // midline.
                    iX = iX + (bayWidth - (int)dc.MeasureString(bayno.Trim(), sideFont).Width / 2);
                    iY = startDY - (2 * (int)dc.MeasureString(bayno.Trim(), sideFont).Height) - 2;
                    dc.DrawString(bayno.Trim(), sideFont, Brushes.Red, iX, iY);
                }

                // The "Bay No" caption goes at the fixed x 20 on the upper line; it is inside the
                // hatch loop, so every pass draws it at the same spot.
                iX = 20;
                iY = startDY - (2 * (int)dc.MeasureString("00", sideFont).Height) - 2;
                dc.DrawString("Bay No", sideFont, Brushes.Black, iX, iY);
            }
        }

        /// <summary>
        /// Paints the count grid through an off-screen bitmap, like pnlBack_Paint.
        /// </summary>
        private void pnlPlan_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bitmap = new Bitmap(pnlPlan.Width, pnlPlan.Height);
            Graphics g = Graphics.FromImage(bitmap);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            // The counts are rebuilt only when isRefresh is set. Otherwise the existing SumCount,
            // QcCnt and bayLoc with their SET marks are kept, which is how clicks and zoom repaint
            // without losing assignments.
            if (isRefresh) getSummary();

            drawHatchInfo(g);
            // The text boxes are refreshed on every paint, so after a click the QC totals shown
            // follow QcCnt.
            getQcCnt();

            g.Dispose();

            e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }

        /// <summary>
        /// Counts containers per hatch into SumCount for shifting, discharging and loading, adding
        /// each to its hatch's total column and to the totals row. It then rebuilds bayLoc with
        /// every cell unassigned. Zeroing QcCnt here keeps the QC totals consistent with the
        /// cleared assignments.
        /// </summary>
        private void getSummary()
        {
            // New arrays start at zero; the NoHatches + 1 rows pick up any change in hatch count
            // since construction.
            SumCount = new int[Program.gGeneral.NoHatches + 1, 4];
            QcCnt = new int[10];

            for (int i = 0; i < QcCnt.GetLength(0); i++)
            {
                QcCnt[i] = 0;
            }

            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    SumCount[i, j] = 0;
                }
            }

            int iHatchIndex = -1;

            // Shift containers count only when POS is not blank; the profile filter is not applied
            // to them.
            foreach (Cntr c in Program.gCntrShift)
            {
                if (c.POS.Trim() == "") continue;

                // GetHatchIndex maps the container's bay index to a hatch index; a negative result
                // means no hatch, and the container is skipped.
                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                //각 hatch별 multi 갯수
                SumCount[iHatchIndex, 0]++;

                //Total shift multi 갯수
                SumCount[Program.gGeneral.NoHatches, 0]++;

                //각 hatch별 total 갯수
                SumCount[iHatchIndex, 3]++;

                //grand total 갯수
                SumCount[Program.gGeneral.NoHatches, 3]++;
            }

            // Discharge containers are kept when the profile POL is blank or equals the
            // container's POD.
            foreach (Cntr c in Program.gCntrDisc)
            {
                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POD) continue;

                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                //각 hatch별 discharge 갯수
                SumCount[iHatchIndex, 1]++;

                //각 hatch별 total 갯수
                SumCount[iHatchIndex, 3]++;

                //Total discharge 갯수
                SumCount[Program.gGeneral.NoHatches, 1]++;

                //grand total 갯수
                SumCount[Program.gGeneral.NoHatches, 3]++;
            }

            // Loading containers are kept when the profile POL is blank or equals the container's
            // POL.
            foreach (Cntr c in Program.gCntr)
            {
                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;

                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                //각 hatch별 loading 갯수
                SumCount[iHatchIndex, 2]++;

                //각 hatch별 total 갯수
                SumCount[iHatchIndex, 3]++;

                //Total loading 갯수
                SumCount[Program.gGeneral.NoHatches, 2]++;

                //grand total 갯수
                SumCount[Program.gGeneral.NoHatches, 3]++;
            }

            // The flag is cleared here, so the next paints reuse these counts until
            // setRefresh(true) is called.
            isRefresh = false;
            bayLoc = new ArrayList();
            int iX, iY;

            // Cells are added three per hatch from the highest hatch index down, matching the
            // left-to-right column order; pnlPlan_MouseUp counts through this order to find the
            // hatch and row of a clicked cell.
            for (int k = iNoHatches - 1; k >= 0; k--)
            {
                if ((k + 1) > Program.gGeneral.BgHatch)
                {
                    iX = startDX + picLeft.Width + ((iNoHatches - k - 1) * (hatchGap + (bayWidth * 2)));
                }
                else
                {
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - k) * hatchGap) + ((iNoHatches - k - 1) * (bayWidth * 2));
                }

                for (int i = 0; i < 3; i++)
                {
                    // With bayHeight 6 the three rows start at y 5, 29 and 53. The totals row at
                    // 77 gets no entry, so it cannot be clicked.
                    iY = (i * 4 * bayHeight) + 5;

                    Hashtable ht = new Hashtable();

                    ht.Add("X", iX);
                    ht.Add("Y", iY);
                    // BIDX stores the hatch index k, not a bay index; drawHatchInfo matches it
                    // against its own hatch loop variable.
                    ht.Add("BIDX", k);
                    // "N" marks a cell as not assigned to any QC.
                    ht.Add("SET", "N");

                    bayLoc.Add(ht);
                }
            }
        }

        /// <summary>
        /// Same result layout as getSummary, but odd-numbered bays are counted in pairs. A
        /// container in bay 4n+1 or 4n+3 is skipped when an already counted container in the
        /// partner bay (bay + 2 or bay - 2) has the same Row and Tier, so each such pair adds one.
        /// Even bays always count.
        /// </summary>
        private void getSummary2()
        {
            SumCount = new int[Program.gGeneral.NoHatches + 1, 4];
            QcCnt = new int[10];

            for (int i = 0; i < QcCnt.GetLength(0); i++)
            {
                QcCnt[i] = 0;
            }

            for (int i = 0; i < Program.gGeneral.NoHatches; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    SumCount[i, j] = 0;
                }
            }

            int iHatchIndex = -1;
            List<Cntr> cntrEven = new List<Cntr>();
            bool bFlag = true;

            foreach (Cntr c in Program.gCntrShift)
            {
                if (c.POS.Trim() == "") continue;

                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                bFlag = true;

                int iCmpBay = 0;
                // int.Parse throws FormatException if Bay is not a plain number, so every
                // container in these lists needs a numeric Bay.
                int iCurrBay = int.Parse(c.Bay);

                // Even bay numbers are counted directly and never added to the pairing list.
                if( (iCurrBay % 2 == 0) )
                {
                    SumCount[iHatchIndex, 0]++;
                    SumCount[iHatchIndex, 3]++;
                    SumCount[Program.gGeneral.NoHatches, 0]++;
                    SumCount[Program.gGeneral.NoHatches, 3]++;
                }
                else
                {
                    // Partner example: bay 5 gives 5 % 4 == 1, so it is compared with bay 7; bay 7
                    // gives 7 % 4 == 3, so it is compared with 5.
                    for (int i = 0; i < cntrEven.Count; i++)
                    {
                        //오른쪽,왼쪽 컨테이너 비교값 계산
                        if (iCurrBay % 4 == 1) iCmpBay = iCurrBay + 2;
                        else if (iCurrBay % 4 == 3) iCmpBay = iCurrBay - 2;

                        Cntr cmp = cntrEven[i];

                        // A match needs the partner bay and the same Row and Tier; the first match
                        // stops the search and the container is not counted.
                        if (iCmpBay == int.Parse(cmp.Bay) && c.Row == cmp.Row && c.Tier == cmp.Tier)
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        // Only counted odd-bay containers are remembered, so a later partner in
                        // the same row and tier is the one skipped.
                        cntrEven.Add(c);

                        SumCount[iHatchIndex, 0]++;
                        SumCount[iHatchIndex, 3]++;

                        SumCount[Program.gGeneral.NoHatches, 0]++;
                        SumCount[Program.gGeneral.NoHatches, 3]++;
                    }
                    else
                    {
                        continue;
                    }
                }               
            }
                       
            // Cleared between lists, so pairs are only found within the shift list, the discharge
            // list or the loading list, never across them.
            cntrEven.Clear();

            foreach (Cntr c in Program.gCntrDisc)
            {
                // Same filter as getSummary: the profile POL is compared with the container's POD.
                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POD) continue;

                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                bFlag = true;

                int iCmpBay = 0;
                int iCurrBay = int.Parse(c.Bay);

                if ((iCurrBay % 2 == 0))
                {
                    SumCount[iHatchIndex, 1]++;
                    SumCount[iHatchIndex, 3]++;

                    SumCount[Program.gGeneral.NoHatches, 1]++;
                    SumCount[Program.gGeneral.NoHatches, 3]++;
                }
                else
                {
                    for (int i = 0; i < cntrEven.Count; i++)
                    {
                        if (iCurrBay % 4 == 1) iCmpBay = iCurrBay + 2;
                        else if (iCurrBay % 4 == 3) iCmpBay = iCurrBay - 2;

                        Cntr cmp = cntrEven[i];

                        if (iCmpBay == int.Parse(cmp.Bay) && c.Row == cmp.Row && c.Tier == cmp.Tier)
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        cntrEven.Add(c);

                        SumCount[iHatchIndex, 1]++;
                        SumCount[iHatchIndex, 3]++;

                        //Total discharge 갯수
                        SumCount[Program.gGeneral.NoHatches, 1]++;

                        //grand total 갯수
                        SumCount[Program.gGeneral.NoHatches, 3]++;
                    }
                    else
                    {
                        continue;
                    }
                }               
            }

            cntrEven.Clear();

            foreach (Cntr c in Program.gCntr)
            {
                // Loading containers are filtered on POL, as in getSummary.
                if (Program.gProfile.POL.Trim() != "" && Program.gProfile.POL != c.POL) continue;

                iHatchIndex = Program.gGeneral.GetHatchIndex(c.bidx);
                if (iHatchIndex < 0) continue;

                bFlag = true;

                int iCmpBay = 0;
                int iCurrBay = int.Parse(c.Bay);

                if( (iCurrBay % 2 == 0) )
                {
                    SumCount[iHatchIndex, 2]++;
                    SumCount[iHatchIndex, 3]++;

                    //Total loading 갯수
                    SumCount[Program.gGeneral.NoHatches, 2]++;

                    //grand total 갯수
                    SumCount[Program.gGeneral.NoHatches, 3]++;
                }
                else
                {
                    for (int i = 0; i < cntrEven.Count; i++)
                    {
                        if (iCurrBay % 4 == 1) iCmpBay = iCurrBay + 2;
                        else if (iCurrBay % 4 == 3) iCmpBay = iCurrBay - 2;

                        Cntr cmp = cntrEven[i];

                        if (iCmpBay == int.Parse(cmp.Bay) && c.Row == cmp.Row && c.Tier == cmp.Tier)
                        {
                            bFlag = false;
                            break;
                        }
                    }

                    if (bFlag)
                    {
                        cntrEven.Add(c);

                        SumCount[iHatchIndex, 2]++;
                        SumCount[iHatchIndex, 3]++;

                        SumCount[Program.gGeneral.NoHatches, 2]++;
                        SumCount[Program.gGeneral.NoHatches, 3]++;
                    }
                    else
                    {
                        continue;
                    }
                }               
            }

            // Like getSummary, this clears the flag and rebuilds bayLoc with every cell
            // unassigned.
            isRefresh = false;
            bayLoc = new ArrayList();
            int iX, iY;

            for (int k = iNoHatches - 1; k >= 0; k--)
            {
                if ((k + 1) > Program.gGeneral.BgHatch)
                {
                    iX = startDX + picLeft.Width + ((iNoHatches - k - 1) * (hatchGap + (bayWidth * 2)));
                }
                else
                {
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - k) * hatchGap) + ((iNoHatches - k - 1) * (bayWidth * 2));
                }

                for (int i = 0; i < 3; i++)
                {
                    iY = (i * 4 * bayHeight) + 5;

                    Hashtable ht = new Hashtable();

                    ht.Add("X", iX);
                    ht.Add("Y", iY);
                    ht.Add("BIDX", k);
                    ht.Add("SET", "N");

                    bayLoc.Add(ht);
                }
            }
        }

        /// <summary>
        /// Draws the grid in three passes: row captions at startDX, then updating the X stored in
        /// bayLoc to the current column positions, then filling each cell in its QC color with its
        /// count. A final column at the right shows the totals row of SumCount.
        /// </summary>
        private void drawHatchInfo(Graphics g)
        {
            int iX, iY;

            Brush brush = Brushes.White;

            // Four caption rows: shifting, discharging, loading and total, each 4 * bayHeight
            // tall.
            for (int j = 0; j < 4; j++)
            {
                iX = startDX;
                iY = (j * 4 * bayHeight) + 5;

                string txt = "";

                switch (j)
                {
                    case 0:
                        txt = "Shiftiing";
                        break;

                    case 1:
                        txt = "Discharging";
                        break;

                    case 2:
                        txt = "Loading";
                        break;

                    default:
                        txt = "Total";
                        break;
                }

                SizeF size = g.MeasureString(txt, sideFont);
                // Each caption is centered vertically in its band: y = top + (4 * bayHeight - text
                // height) / 2.
                g.DrawString(txt, sideFont, Brushes.Black, iX, (iY + ((bayHeight * 4) - size.Height) / 2f));
            }

            // After a zoom, bayWidth changes while bayLoc keeps the X values of the last
            // getSummary; this pass writes the new column X into the matching entries so
            // hit-testing in pnlPlan_MouseUp uses the positions now on screen.
            for (int i = iNoHatches - 1; i >= 0; i--)
            {
                if ((i + 1) > Program.gGeneral.BgHatch)
                {
                    iX = startDX + picLeft.Width + ((iNoHatches - i - 1) * (hatchGap + (bayWidth * 2)));
                }
                else
                {
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - i) * hatchGap) + ((iNoHatches - i - 1) * (bayWidth * 2));
                }

                for (int j = 0; j < 4; j++)
                {
                    iY = (j * 4 * bayHeight) + 5;

                    brush = Brushes.White;

                    //Set 영역 체크
                    for (int k = 0; k < bayLoc.Count; k++)
                    {
                        Hashtable ht = (Hashtable)bayLoc[k];

                        int x = int.Parse(ht["X"].ToString());
                        int y = int.Parse(ht["Y"].ToString());

                        // An entry is updated when it is on the same row, holds a different X, and
                        // its BIDX is this hatch. For example, with 9 hatches, hatch 7's X goes
                        // from 152 at 100 percent to 180 at 200 percent.
                        if (iX != x && iY == y)
                        {
                            if (i.ToString() == ht["BIDX"].ToString())
                            {
                                // Hashtable.Add throws on an existing key, so the old X is removed
                                // first; the same pattern is used for SET elsewhere.
                                ht.Remove("X");
                                ht.Add("X", iX);
                            }
                        }
                    }
                }
            }

            // Drawing pass: each hatch and row gets a white fill unless its bayLoc entry at this
            // exact X and Y carries a QC assignment.
            for (int i = iNoHatches - 1; i >= 0; i--)
            {
                if ((i + 1) > Program.gGeneral.BgHatch)
                {
                    iX = startDX + picLeft.Width + ((iNoHatches - i - 1) * (hatchGap + (bayWidth * 2)));
                }
                else
                {
                    iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches - i) * hatchGap) + ((iNoHatches - i - 1) * (bayWidth * 2));
                }

                for (int j = 0; j < 4; j++)
                {
                    iY = (j * 4 * bayHeight) + 5;

                    brush = Brushes.White;

                    //Set 영역 체크
                    for (int k = 0; k < bayLoc.Count; k++)
                    {
                        Hashtable ht = (Hashtable)bayLoc[k];

                        int x = int.Parse(ht["X"].ToString());
                        int y = int.Parse(ht["Y"].ToString());

                        // The colors match the QC text boxes in pnlQC: QC1 and QC7 red, QC2 and
                        // QC8 yellow, QC3 and QC9 dark turquoise, QC4 and QC10 green-yellow, QC5
                        // orange, QC6 sky blue.
                        if (ht["SET"].ToString() != "N")
                        {
                            if (iX == x && iY == y)
                            {
                                switch (ht["SET"].ToString())
                                {
                                    case "QC1":
                                    case "QC7":
                                        brush = Brushes.Red;
                                        break;

                                    case "QC2":
                                    case "QC8":
                                        brush = Brushes.Yellow;
                                        break;

                                    case "QC3":
                                    case "QC9":
                                        brush = Brushes.DarkTurquoise;
                                        break;

                                    case "QC4":
                                    case "QC10":
                                        brush = Brushes.GreenYellow;
                                        break;

                                    case "QC5":
                                        brush = Brushes.Orange;
                                        break;

                                    case "QC6":
                                        brush = Brushes.SkyBlue;
                                        break;
                                }
                            }
                        }
                    }

                    // Each cell is 2 * bayWidth wide and 4 * bayHeight tall, the same size as the
                    // hit box in pnlPlan_MouseUp.
                    g.FillRectangle(brush, Convert.ToSingle(iX), Convert.ToSingle(iY), Convert.ToSingle(bayWidth * 2), Convert.ToSingle(bayHeight * 4));

                    // Zero counts are left blank, so only cells with containers show a number.
                    if (SumCount[i, j].ToString() != "0" && SumCount[i, j].ToString().Trim() != "")
                    {
                        SizeF size = g.MeasureString(SumCount[i, j].ToString(), sideFont);
                        // The number is centered both ways within the cell using its measured
                        // size.
                        g.DrawString(SumCount[i, j].ToString(), sideFont, Brushes.Black, iX + ((bayWidth * 2) - size.Width) / 2f, (iY + ((bayHeight * 4) - size.Height) / 2f));
                    }

                    g.DrawRectangle(new Pen(Brushes.Black), iX, iY, bayWidth * 2, bayHeight * 4);
                }
            }

            // Totals column from SumCount row iNoHatches, one cell per row including the total
            // row.
            for (int j = 0; j < 4; j++)
            {
                // The column starts bayWidth + hatchGap after the last hatch column. With 9
                // hatches and bayWidth 14: the last hatch ends at 429, and the totals start at 60
                // + 62 + 37 + 20 + 280 - 14 = 445.
                iX = startDX + picLeft.Width + picCenter.Width + ((iNoHatches + 1) * hatchGap) + ((iNoHatches + 1) * (bayWidth * 2)) - bayWidth;
                iY = (j * 4 * bayHeight) + 5;

                if (SumCount[iNoHatches, j].ToString() != "0" && SumCount[iNoHatches, j].ToString().Trim() != "")
                {
                    SizeF size = g.MeasureString(SumCount[iNoHatches, j].ToString(), sideFont);
                    g.DrawString(SumCount[iNoHatches, j].ToString(), sideFont, Brushes.Black, iX + ((bayWidth * 2) - size.Width) / 2f, (iY + ((bayHeight * 4) - size.Height) / 2f));
                }

                // A 2 px pen sets the totals apart from the hatch cells.
                g.DrawRectangle(new Pen(Brushes.Black, 2F), iX, iY, bayWidth * 2, bayHeight * 4);
            }
        }

        /// <summary>
        /// Copies each QcCnt entry into the text box of the same number, index 0 to tbxQc1 up to
        /// index 9 to tbxQc10.
        /// </summary>
        private void getQcCnt()
        {
            for (int i = 0; i < QcCnt.GetLength(0); i++)
            {
                switch (i)
                {
                    case 0:
                        tbxQc1.Text = QcCnt[i].ToString();
                        break;

                    case 1:
                        tbxQc2.Text = QcCnt[i].ToString();
                        break;

                    case 2:
                        tbxQc3.Text = QcCnt[i].ToString();
                        break;

                    case 3:
                        tbxQc4.Text = QcCnt[i].ToString();
                        break;

                    case 4:
                        tbxQc5.Text = QcCnt[i].ToString();
                        break;

                    case 5:
                        tbxQc6.Text = QcCnt[i].ToString();
                        break;

                    case 6:
                        tbxQc7.Text = QcCnt[i].ToString();
                        break;

                    case 7:
                        tbxQc8.Text = QcCnt[i].ToString();
                        break;

                    case 8:
                        tbxQc9.Text = QcCnt[i].ToString();
                        break;

                    case 9:
                        tbxQc10.Text = QcCnt[i].ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// A left click on an unassigned cell assigns it to the checked QC and adds its count to
        /// that QC. A right click on an assigned cell removes it, but only when the checked QC is
        /// the one it holds. Hatch and row are not read from the entry; they are derived from its
        /// position in bayLoc.
        /// </summary>
        private void pnlPlan_MouseUp(object sender, MouseEventArgs e)
        {
            Graphics g = this.CreateGraphics();

            //첫번째 히스토그램 값을 위한 변수 초기화
            int iIndex = SumCount.GetLength(0) - 2;
            // iIndex starts at SumCount rows - 2, which is NoHatches - 1, the hatch of the first
            // bayLoc entries; iBayX remembers the X of the previous entry.
            int iBayX = 0;
            int iLocCount = -1;

            // Every entry is visited, even those that miss the click, so iIndex and iLocCount stay
            // in step with the list order.
            for (int j = 0; j < bayLoc.Count; j++)
            {
                Hashtable ht = (Hashtable)bayLoc[j];

                int iX = int.Parse(ht["X"].ToString());
                int iY = int.Parse(ht["Y"].ToString());

                if (j == 0)
                {
                    iBayX = iX;
                }
                else
                {
                    // A new X means the next hatch's three entries have begun; this relies on
                    // adjacent hatches having different X, which the column layout gives.
                    if (iBayX != iX)
                    {
                        iIndex--;
                        iBayX = iX;
                    }
                }

                iLocCount++;
                // iLocCount cycles 0, 1, 2 over each hatch's entries, which are the SumCount
                // columns shifting, discharging and loading. For example, entry 4 gets iLocCount 1
                // and iIndex NoHatches - 2.
                if (iLocCount > 2) iLocCount = 0;

                // Both bounds are inclusive, so a click on the cell border still counts.
                if (iX > e.X || iX + bayWidth * 2 < e.X)
                {
                    continue;
                }

                if (iY > e.Y || iY + (bayHeight * 4) < e.Y)
                {
                    continue;
                }

                // Guards the SumCount lookup in case more X changes than hatches were seen.
                if (iIndex < 0) continue;

                //SET 되지 않았을 때 SET추가
                if (ht["SET"].ToString() == "N" && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // SET is removed first so the checked branch below can Add it without the
                    // duplicate-key exception.
                    ht.Remove("SET");

                    // The radio buttons share pnlQC, so checking one unchecks the others and
                    // normally exactly one branch runs; rbtnQc1 starts checked.
                    if (rbtnQc1.Checked)
                    {
                        ht.Add("SET", "QC1");
                        // Adds this cell's count to the QC total; right-clicking subtracts the
                        // same SumCount value, so the total returns to where it was.
                        QcCnt[0] = QcCnt[0] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc2.Checked)
                    {
                        ht.Add("SET", "QC2");
                        QcCnt[1] = QcCnt[1] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc3.Checked)
                    {
                        ht.Add("SET", "QC3");
                        QcCnt[2] = QcCnt[2] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc4.Checked)
                    {
                        ht.Add("SET", "QC4");
                        QcCnt[3] = QcCnt[3] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc5.Checked)
                    {
                        ht.Add("SET", "QC5");
                        QcCnt[4] = QcCnt[4] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc6.Checked)
                    {
                        ht.Add("SET", "QC6");
                        QcCnt[5] = QcCnt[5] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc7.Checked)
                    {
                        ht.Add("SET", "QC7");
                        QcCnt[6] = QcCnt[6] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc8.Checked)
                    {
                        ht.Add("SET", "QC8");
                        QcCnt[7] = QcCnt[7] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc9.Checked)
                    {
                        ht.Add("SET", "QC9");
                        QcCnt[8] = QcCnt[8] + SumCount[iIndex, iLocCount];
                    }

                    if (rbtnQc10.Checked)
                    {
                        ht.Add("SET", "QC10");
                        QcCnt[9] = QcCnt[9] + SumCount[iIndex, iLocCount];
                    }

                    // Repaints with isRefresh false: the new SET color and QC total appear, and
                    // the counts and other assignments are kept.
                    setRefresh(false);
                }

                //SET 되어 있고 마우스 오른쪽 버튼을 눌렀을 때 Rest
                if (ht["SET"].ToString() != "N" && e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Unassigning requires the checked radio button to match the cell's QC; with
                    // another QC checked the handler returns and nothing changes.
                    if (rbtnQc1.Checked)
                    {
                        if (ht["SET"].ToString() == "QC1")
                        {
                            QcCnt[0] = QcCnt[0] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc2.Checked)
                    {
                        if (ht["SET"].ToString() == "QC2")
                        {
                            QcCnt[1] = QcCnt[1] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc3.Checked)
                    {
                        if (ht["SET"].ToString() == "QC3")
                        {
                            QcCnt[2] = QcCnt[2] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc4.Checked)
                    {
                        if (ht["SET"].ToString() == "QC4")
                        {
                            QcCnt[3] = QcCnt[3] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc5.Checked)
                    {
                        if (ht["SET"].ToString() == "QC5")
                        {
                            QcCnt[4] = QcCnt[4] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc6.Checked)
                    {
                        if (ht["SET"].ToString() == "QC6")
                        {
                            QcCnt[5] = QcCnt[5] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc7.Checked)
                    {
                        if (ht["SET"].ToString() == "QC7")
                        {
                            QcCnt[6] = QcCnt[6] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc8.Checked)
                    {
                        if (ht["SET"].ToString() == "QC8")
                        {
                            QcCnt[7] = QcCnt[7] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc9.Checked)
                    {
                        if (ht["SET"].ToString() == "QC9")
                        {
                            QcCnt[8] = QcCnt[8] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (rbtnQc10.Checked)
                    {
                        if (ht["SET"].ToString() == "QC10")
                        {
                            QcCnt[9] = QcCnt[9] - SumCount[iIndex, iLocCount];
                        }
                        else
                        {
                            return;
                        }
                    }
                    
                    // The cell goes back to "N", so a later left click can assign it again.
                    ht.Remove("SET");
                    ht.Add("SET", "N");
                    setRefresh(false);
                    // Only one cell can be under the pointer, so the search ends after the first
                    // unassignment.
                    return;
                }
            }
        }

        /// <summary>
        /// Refresh with recount: rebuilds all counts and clears every QC assignment and total.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            setRefresh(true);
        }

        /// <summary>
        /// Public entry point for repainting. true recounts SumCount and resets assignments on the
        /// next pnlPlan paint; false only redraws with the current state.
        /// </summary>
        public void setRefresh(bool bFlag)
        {
            isRefresh = bFlag;

            // Control.Refresh invalidates the form and its child controls and repaints them at
            // once, so both panel paint handlers run before this returns.
            this.Refresh();
        }

        private void frmLongHatchArrangement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the global reference so other code no longer reaches a closed form.
            Program.gFrmLongHatchArrangement = null;
        }

        /// <summary>
        /// Applies a zoom percentage: the text must parse as an integer, and then iRate becomes the
        /// value / 100. For example, "125" gives 1.25 and setImage makes bayWidth
        /// Convert.ToInt32(17.5) = 18, since Convert rounds halves to even; "175" gives 24.5, which
        /// rounds to 24.
        /// </summary>
        private void cbxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxSize.Text.Trim() == "") return;

            int iSize = 0;
            if (int.TryParse(cbxSize.Text, out iSize))
            {
                iRate = float.Parse(cbxSize.Text) / 100f;
                setImage();
                // false keeps counts and QC assignments; drawHatchInfo moves the stored cell X to
                // the new columns during this repaint.
                setRefresh(false);
            }
            else
            {
                // Text that is not an integer is replaced with "100"; iRate keeps its previous
                // value.
                cbxSize.Text = "100";
            }
        }

        /// <summary>
        /// Same handling as the selection change, so a percentage typed into the combo box takes
        /// effect when focus leaves it, for example "130" gives iRate 1.3 and bayWidth 18.
        /// </summary>
        private void cbxSize_Leave(object sender, EventArgs e)
        {
            if (cbxSize.Text.Trim() == "") return;

            int iSize = 0;
            if (int.TryParse(cbxSize.Text, out iSize))
            {
                iRate = float.Parse(cbxSize.Text) / 100f;
                setImage();
                setRefresh(false);
            }
            else
            {
                cbxSize.Text = "100";
            }
        }
    }
}
