/*
 * Draws one hatch's deck and hold slot grids as a front view inside a picture box, drawing two
 * sub-bays from Program.gHatch into the same cells. The hidx constructor loads the hatch, copies
 * the row and tier counts from Program.gGeneral, and derives the control size and the deck and
 * hold origins. changeRate later recomputes those values from the Comm defaults and repaints. Each
 * paint draws into an off-screen bitmap through the private draw methods in a fixed order, then
 * copies the bitmap to the screen. Click marks this control's panel as the selection in the scan
 * view form, and double-click opens or updates the bay form when the control is hosted in the
 * stowage form.
 */
using System;
using System.ComponentModel;
using StowagePlanner;
using StowagePlanner.Classes;

namespace StowagePlanner.Controls
{
    using System.Windows.Forms;
    using System.Drawing;
    public class picJobBayFront : PictureBox
    {
        #region Hatch면, 열, 단, 베이의 정의
        /// <summary>
        /// Hatch Index
        /// </summary>
        public int fbidx;
        /// <summary>
        /// sbidx and fbidx are read only by the hidx constructor, before any caller can assign
        /// them, so there they always hold 0 and both checks take their first branch.
        /// </summary>
        public int sbidx;
        public int hidx;

        /// <summary>
        /// Deck의 마지막 열 번호(에디터에서 읽어온 행의수)
        /// </summary>
        private int idMaxRow;
        /// <summary>
        /// The deck and hold row and tier counts are copied from Program.gGeneral once, in the hidx
        /// constructor; changeRate keeps them and rescales only the cell sizes.
        /// </summary>
        private int idMaxTier;
        private int ihMaxRow;
        private int ihMaxTier;

        /// <summary>
        /// Slot의 시작 X 좌표
        /// </summary>
        private int startDX = 0;
        /// <summary>
        /// These are the pixel origins of the deck (D) and hold (H) grids; every cell, label and
        /// cover position is an offset from them, so they must be recomputed whenever the cell size
        /// or the control width changes.
        /// </summary>
        private int startDY = 0;
        private int startHX = 0;
        private int startHY = 0;

        /// <summary>
        /// HOLD 정보
        /// </summary>
        private HatchInfo hinf = null;

        /// <summary>
        /// Scratch text size that the label methods reuse for each string they center.
        /// </summary>
        private SizeF noSize;

        /// <summary>
        /// This field is public, but the hidx constructor scales with it before any caller can set
        /// it, so it is 1.0 there; changeRate is the path that applies any other rate.
        /// </summary>
        public float vRate = 1.0f;
        private int cellWidth = 18; // 한 슬롯 가로 폭
        private int cellHeight = 18; // 한 슬롯 세로 폭
        /// <summary>
        /// gap, the margins and bayNameMargin are never scaled by vRate, so zooming changes only
        /// the cells, the cover gap and the cover thickness.
        /// </summary>
        private int gap = 2; // 슬롯간 간격
        private int hatchCoverGap = 15; // Hatch Cover 공간
        private float cvrHeight = 5; // Hatch Cover 두께
        private int marginX = 5; // 왼쪽 마진
        private int marginY = 10; // 윗 마진
        private int bayNameMargin = 15; // 베이(홀드) 이름 공간


        /// <summary>
        /// 스캔을 위한 베이 정보
        /// </summary>
        private BayInfo[] bay = new BayInfo[2];
        #endregion

        /// <summary>
        /// The fonts have fixed sizes and are not scaled with vRate; the size math measures "00" in
        /// snoFont to reserve the tier label column and the row label bands.
        /// </summary>
        private Font typeFont = null;
        private Font snoFont = null;
        private Font bayNameFont = null;

        private Rectangle theRectangle = 
            new Rectangle(new Point(0, 0), new Size(1, 1));
        private Rectangle clickRectangle = 
            new Rectangle(new Point(0, 0), new Size(1, 1));

        private System.ComponentModel.IContainer components = null;

        #region 초기화 작업

        /// <summary>
        /// This constructor leaves hinf and bay unset, so the Paint handler wired by
        /// InitializeComponent has a hatch to draw only after the hidx constructor.
        /// </summary>
        public picJobBayFront()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hatch must be loaded before the layout math, because startDY parses SubBay[0]'s
        /// first deck tier number; a non-numeric number throws here, and nothing catches it.
        /// </summary>
        public picJobBayFront(int hidx)
        {
            InitializeComponent();

            this.hidx = hidx;
            hinf = Program.gHatch[hidx];

            // With sbidx and fbidx both 0 here, bay[0] receives SubBay[1] and bay[1] receives
            // SubBay[0]; drawDeck and drawHold fill containers only for bay[1] and draw an X for
            // bay[0].
            if(sbidx >= 0)
                this.bay[0] = hinf.SubBay[1]; // 우현
            else
                this.bay[1] = null;

            if(fbidx >= 0)
                this.bay[1] = hinf.SubBay[0]; // 좌현
            else
                this.bay[0] = null;

            // Placeholder size, replaced below once the grid dimensions are known.
            this.Width = (int)(450 * vRate);
            this.Height = (int)(450 * vRate);
            this.BackColor = Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ForeColor = Color.Black;
            hinf = Program.gHatch[hidx];

            #region 행렬 수 계산
            this.idMaxRow = Program.gGeneral.DMaxRows;
            this.ihMaxRow = Program.gGeneral.HMaxRows;
            this.idMaxTier = Program.gGeneral.DMaxTiers;
            this.ihMaxTier = Program.gGeneral.HMaxTiers;
            #endregion

            // vRate is still 1.0 here, so these keep the default 18-pixel cells; changeRate
            // rescales from the Comm defaults instead.
            this.cellWidth = (int)(this.cellWidth * vRate);
            this.cellHeight = (int)(this.cellHeight * vRate);
            this.cvrHeight = this.cvrHeight * vRate;
            this.hatchCoverGap = (int)(this.hatchCoverGap * vRate);

            // 폰트 생성
            this.typeFont = new Font("Tahoma", 6.0f);
            this.snoFont = new Font("Tahoma", 7.0f);
            this.bayNameFont = new Font("Tahoma", 10.0f, FontStyle.Bold);

            #region 뷰어 사이즈 결정.
            // This Graphics is used only to measure label text for the layout.
            Graphics dc = this.CreateGraphics();

            // Width is the deck grid, both margins, a 3-pixel gap and a "00"-wide column for tier
            // numbers; for example, 10 deck rows of 18 pixels plus a 2-pixel gap each give 200 +
            // 10 + 3 + the label width, which is 213 + the label width. The hold grid is centered
            // inside this width, not added to it.
            this.Width = this.cellWidth * this.idMaxRow + this.idMaxRow * this.gap +
                this.marginX * 2 + 3 + (int)(dc.MeasureString("00", this.snoFont)).Width;

            // Height stacks the deck tiers, the hold tiers, the cover gap, the top and bottom
            // margins, the bay name band, two label rows and 6 pixels; for example, 5 deck and 8
            // hold tiers at 20 pixels each give 100 + 160 + 15 + 20 + 15 + 6 plus two label
            // heights.
            this.Height = this.idMaxTier * (this.cellHeight + this.gap) + this.ihMaxTier * (this.cellHeight + this.gap) +
                this.hatchCoverGap + this.marginY * 2 + this.bayNameMargin + 2 * (int)(dc.MeasureString("00", this.snoFont)).Height + 6;

            // Deck영역에서 위쪽에 TierNumber 표시를 위해서...
            this.startDX = this.marginX;
            // Pushes the deck grid up by half a cell for each tier step between the first deck
            // tier number and Program.startTierNo, and not at all for a blank tier number. For
            // example, No "84", startTierNo 82 and cellHeight 18 give (84-82)*18/2 = 18
            // px up. The multiply happens before the integer divide, so odd products lose half a
            // pixel.
            this.startDY = this.marginY + this.bayNameMargin + 3 + (int)(dc.MeasureString("00", this.snoFont)).Height - 
                    (this.hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : System.Int32.Parse(this.hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;

            // Centers the hold grid in the width left after removing the tier label column; with
            // 10 deck rows (Width 213 plus the label width) and 8 hold rows, this gives (213 - 3 -
            // 160) / 2 = 25.
            this.startHX = (this.Width - (int)(dc.MeasureString("00", this.snoFont)).Width - 3 - this.ihMaxRow * (this.cellWidth + this.gap)) / 2;
            // Deck tier 0 is the lowest row and ends at startDY + idMaxTier*cellHeight +
            // (idMaxTier-1)*gap, so the hold starts one hatchCoverGap below the deck's bottom
            // edge; any tier shift in startDY moves the hold by the same amount.
            this.startHY = this.startDY + this.idMaxTier * this.cellHeight + (this.idMaxTier - 1) * this.gap + this.hatchCoverGap;
            #endregion
        }
        #endregion

       

        #region 베이뷰어 비율 변경
        /// <summary>
        /// 비율 변경
        /// </summary>
        /// <param name="vRate"></param>
        public void changeRate(float vRate)
        {
            // Any exception, such as Int32.Parse rejecting a non-numeric tier number, is written
            // to the console and the remaining steps are skipped, leaving the fields already set
            // at the new rate and the control unrefreshed.
            try
            {
                int scaleFactor = 10;
                if (vRate - 1 < 0)
                {
                    scaleFactor = (int)System.Math.Ceiling((vRate - 1) * 3);
                }
                else
                    scaleFactor = (int)System.Math.Ceiling((vRate - 1) * 4);
                this.vRate = vRate;

                // Scales from the Comm defaults rather than from the current values, so repeated
                // calls do not compound; a default of 18 at rate 0.5 gives 9-pixel cells, which
                // also falls below the 18-pixel text threshold in drawDeck and drawHold.
                this.cellWidth = (int)(Comm.defCellWidth * vRate);
                this.cellHeight = (int)(Comm.defCellHeight * vRate);
                this.hatchCoverGap = (int)(Comm.defHatchCvrGap * vRate);
                this.cvrHeight = Comm.defCvrHeight * vRate;

                #region 뷰어 사이즈 결정.
                Graphics dc = this.CreateGraphics();

                this.Width = this.cellWidth * this.idMaxRow + this.idMaxRow * this.gap +
                    this.marginX * 2 + 3 + (int)(dc.MeasureString("00", this.snoFont)).Width;

                this.Height = this.idMaxTier * (this.cellHeight + this.gap) + this.ihMaxTier * (this.cellHeight + this.gap) +
                    this.hatchCoverGap + this.marginY * 2 + this.bayNameMargin + 2 * (int)(dc.MeasureString("00", this.snoFont)).Height + 6;

                // Deck영역에서 위쪽에 TierNumber 표시를 위해서...
                this.startDX = this.marginX;
                // Same tier shift as in the constructor, recomputed because cellHeight changed.
                this.startDY = this.marginY + this.bayNameMargin + 3 + (int)(dc.MeasureString("00", this.snoFont)).Height -
                        (this.hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : System.Int32.Parse(this.hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;

                this.startHX = (this.Width - (int)(dc.MeasureString("00", this.snoFont)).Width - 3 - this.ihMaxRow * (this.cellWidth + this.gap)) / 2;
                this.startHY = this.startDY + this.idMaxTier * this.cellHeight + (this.idMaxTier - 1) * this.gap + this.hatchCoverGap;
                #endregion

                // Forces an immediate repaint at the new size.
                this.Refresh();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region 데크 위치에 바구 그리기
        /// <summary>
        /// 데크 위치에 바구 그리기
        /// </summary>
        /// <param name="dc"></param>
        private void drawDeck(Graphics dc)
        {
            // Both sub-bays are drawn into the same cells, m = 0 first and then m = 1, so a bay[1]
            // container fill covers any X that bay[0] drew in that slot.
            int i, j, x, y;
            float xx, yy;
            Brush bb, bf;
            // 베이 개수만큼 반복
            for (int m = 0; m < 2; m++)
            {
                // A null sub-bay is skipped entirely, so no outlines are drawn for it.
                if (this.bay[m] != null)
                {
                    for (i = 0; i < this.idMaxRow; i++)
                    {
                        for (j = 0; j < this.idMaxTier; j++)
                        {
                            // Columns run left to right from startDX, and tiers are flipped so
                            // that j = 0 sits lowest; for example, with 5 deck tiers, j = 0 lands
                            // at startDY + 4*(cellHeight+gap).
                            x = this.startDX + i * (this.cellWidth + this.gap);
                            y = this.startDY + (this.idMaxTier - j - 1) * (this.cellHeight + this.gap);
                            // Only cells with a blank Slot are drawn; a non-blank Slot leaves the
                            // position empty, with no outline.
                            if (bay[m].DCell[i, j].Slot.Trim() == "")
                            {
                                Cntr cntr = bay[m].DCntr[i, j];
                                if (cntr != null)
                                {// 박스 안에 글자 넣어 주기.
                                    // bay[1] containers are filled with the discharge-port colors
                                    // and labeled, while bay[0] containers get only a black X.
                                    if (m == 1)
                                    {
                                        bf = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue); // Port Of Discharge에 따른 색상
                                        bb = Comm.getForeColor(cntr.POD, Brushes.Black); // PortOfDischarge에 따른 색상
                                        dc.FillRectangle(bf, x, y, this.cellWidth, this.cellHeight);
                                        // Text appears only when cells are at least 18 pixels
                                        // wide; narrower cells, including those under 10 pixels,
                                        // show just the fill.
                                        if(this.cellWidth >= 10 && this.cellWidth < 18)
                                        {
                                            // no thing
                                        }
                                        else if(this.cellWidth >= 18)
                                        {
                                            xx = x; yy = y; // 글자 좌표
                                            // The top-left corner shows E for an empty container
                                            // and nothing otherwise.
                                            dc.DrawString(cntr.FullEmpty == "E" ? "E" : "", this.typeFont, bb, xx, yy);
                                            xx = x + dc.MeasureString("0", this.typeFont).Width; yy = y;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x + this.cellWidth - dc.MeasureString("0", this.typeFont).Width; yy = y;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x; yy = y + this.cellHeight - dc.MeasureString("0", this.typeFont).Height;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x; yy = y + this.cellHeight - dc.MeasureString("0", this.typeFont).Height;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            // Wgt times ten is centered horizontally in the cell.
                                            xx = x + (this.cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), this.typeFont).Width) / 2;
                                            yy = y + (this.cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), this.typeFont).Height) / 2;
                                            dc.DrawString((cntr.Wgt * 10).ToString(), this.typeFont, bb, xx, yy);
                                        }
                                    }
                                    // X 표시를 해주자.
                                    else
                                    {
                                        // The X spans the middle 60% of the cell, from 20% to 80%
                                        // on each axis; for an 18-pixel cell, that is from 3.6 to
                                        // 14.4.
                                        xx = x + this.cellWidth * 0.2f; yy = y + this.cellHeight * 0.2f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + this.cellWidth * 0.6f, yy + this.cellHeight * 0.6f);
                                        yy = y + this.cellHeight * 0.8f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + this.cellWidth * 0.6f, yy - this.cellHeight * 0.6f);
                                    }
                                }
                                // 컨테이너의 크기가 20피트 일때 --> 검은색으로
                                if (this.bay[m].Size == "2")
                                {
                                    // The outline is drawn after the fill so it stays on top; its
                                    // color follows the sub-bay's Size, black for "2" and gray for
                                    // any other value.
                                    dc.DrawRectangle(new Pen(Brushes.Black), x, y, this.cellWidth, this.cellHeight);
                                }
                                else // 컨테이너의 크기가 40피트 일때 --> 회색으로
                                {
                                    dc.DrawRectangle(new Pen(Brushes.Gray), x, y, this.cellWidth, this.cellHeight);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 홀드 위치에 바구 그리기
        /// <summary>
        /// 홀드 위치에 바구 그리기
        /// </summary>
        /// <param name="dc"></param>
        private void drawHold(Graphics dc)
        {
            // Mirrors drawDeck for the hold grid, using HCell, HCntr, startHX, startHY and the
            // hold row and tier counts; bay[1] is again drawn after bay[0] in the same cells.
            int i, j, x, y;
            float xx, yy;
            Brush bb, bf;

            // 베이 개수만큼 반복
            for (int m = 0; m < 2; m++)
            {
                if (this.bay[m] != null)
                {
                    for (i = 0; i < this.ihMaxRow; i++)
                    {
                        for (j = 0; j < this.ihMaxTier; j++)
                        {
                            x = this.startHX + i * (this.cellWidth + this.gap);
                            y = this.startHY + (this.ihMaxTier - j - 1) * (this.cellHeight + this.gap);
                            // As in the deck, a non-blank Slot skips the cell, including its
                            // outline.
                            if (bay[m].HCell[i, j].Slot.Trim() == "")
                            {
                                Cntr cntr = bay[m].HCntr[i, j];
                                if (cntr != null)// 박스 안에 글자 넣어 주기.
                                {

                                    // Colors are looked up for both sub-bays but used only in the
                                    // bay[1] branch.
                                    bf = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue); // Port Of Discharge에 따른 색상
                                    bb = Comm.getForeColor(cntr.POD, Brushes.Black); // PortOfDischarge에 따른 색상
                                    if (m == 1)
                                    {
                                        dc.FillRectangle(bf, x, y, this.cellWidth, this.cellHeight);
                                        // Same 18-pixel text threshold as the deck.
                                        if (this.cellWidth >= 10 && this.cellWidth < 18)
                                        {
                                            // no thing
                                        }
                                        else if (this.cellWidth >= 18)
                                        {
                                            xx = x; yy = y; // 글자 좌표
                                            dc.DrawString(cntr.FullEmpty == "E" ? "E" : "", this.typeFont, bb, xx, yy);
                                            xx = x + dc.MeasureString("0", this.typeFont).Width; yy = y;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x + this.cellWidth - dc.MeasureString("0", this.typeFont).Width; yy = y;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x; yy = y + this.cellHeight - dc.MeasureString("0", this.typeFont).Height;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x; yy = y + this.cellHeight - dc.MeasureString("0", this.typeFont).Height;
                                            dc.DrawString("", this.typeFont, bb, xx, yy);
                                            xx = x + (this.cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), this.typeFont).Width) / 2;
                                            yy = y + (this.cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), this.typeFont).Height) / 2;
                                            dc.DrawString((cntr.Wgt * 10).ToString(), this.typeFont, bb, xx, yy);
                                        }
                                    }
                                    // X 표시를 하는 공간
                                    else
                                    {
                                        // bay[0] containers in the hold are marked with the same
                                        // centered X.
                                        xx = x + this.cellWidth * 0.2f; yy = y + this.cellHeight * 0.2f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + this.cellWidth * 0.6f, yy + this.cellHeight * 0.6f);
                                        yy = y + this.cellHeight * 0.8f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + this.cellWidth * 0.6f, yy - this.cellHeight * 0.6f);
                                    }
                                }

                                // 컨테이너의 크기가 20피트 일때 --> 검은색으로
                                if (this.bay[m].Size == "2")
                                {
                                    // The outline color again depends only on the sub-bay's Size.
                                    dc.DrawRectangle(new Pen(Brushes.Black), x, y, this.cellWidth, this.cellHeight);
                                }
                                else // 컨테이너의 크기가 40피트 일때 --> 회색으로
                                {
                                    dc.DrawRectangle(new Pen(Brushes.Gray), x, y, this.cellWidth, this.cellHeight);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 주 함수 영역
        /// <summary>
        /// 주 함수 영역
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picJobBayFront_Paint(object sender, PaintEventArgs e)
        {
            // 2배 버퍼링에 의한 깜빡임 방지
            Bitmap bf = new Bitmap(this.Width, this.Height);
            // Everything is drawn into a bitmap the size of the control and copied in one call, so
            // the screen never shows a half-drawn frame; the bitmap and its Graphics are released
            // on every paint.
            Graphics dc = Graphics.FromImage(bf);

            // Single-bit grid-fit text keeps the small Tahoma labels sharp, without antialiasing.
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;

            // This order sets the layering: cells first, then labels, then the cover band and the
            // bay name on top.
            drawDeck(dc); 	// 데크 위치에 바구 그리기
            drawHold(dc);	// 홀드 위치에 바구 그리기
            drawDeckRowNo(dc); // 데크 Row번호 출력
            drawHoldRowNo(dc); // 홀드 Row번호 출력
            drawTierNo(dc);	// TierNo 출력
            drawHatchCover(dc);	// Hatch Cover 그리기
            drawBayName(dc); // 베이 번호 그리기

            dc.Dispose();
            e.Graphics.DrawImageUnscaled(bf, 0, 0);
            bf.Dispose();
        }
        #endregion
        #region Hatch Cover 그리기 : drawHatchCover(Graphics dc)
        /// <summary>
        /// Hatch Cover 그리기
        /// </summary>
        /// <param name="dc"></param>
        private void drawHatchCover(Graphics dc)
        {
            // Starts half a gap left of the first deck column so the cover edges line up with the
            // gaps between cells.
            float x = this.startDX - this.gap / 2f;
            // The deck's bottom edge is startDY + idMaxTier*(cellHeight+gap) - gap; adding half
            // the space left in hatchCoverGap centers the cover, so 15 - 5 at rate 1 gives a
            // 5-pixel offset.
            float y = this.startDY + (float)this.idMaxTier * (float)(this.cellHeight + this.gap) -
                this.gap + (this.hatchCoverGap - this.cvrHeight) / 2;
            float coverX;
            float width;
            // The cover count comes from SubBay[0], while the cover spans come from bay[0]
            // (SubBay[1]) when it is present and from bay[1] otherwise.
            for (int i = 0; i < this.hinf.SubBay[0].NoCovers; i++)
            {
                if (this.bay[0] != null)
                {
                    // St and Fn are deck column indices; St 2 and Fn 6 at a 20-pixel pitch start
                    // 40 pixels in and span 80 pixels, covering columns 2 to 5.
                    coverX = x + this.bay[0].Cover[i].St * (this.cellWidth + this.gap);
                    width = (this.bay[0].Cover[i].Fn - this.bay[0].Cover[i].St) * (this.cellWidth + this.gap);
                }
                else
                {
                    coverX = x + this.bay[1].Cover[i].St * (this.cellWidth + this.gap);
                    width = (this.bay[1].Cover[i].Fn - this.bay[1].Cover[i].St) * (this.cellWidth + this.gap);
                }
                // The covers use the deck origin, so they align with the deck columns even though
                // the hold grid is centered separately.
                dc.FillRectangle(Brushes.Black, coverX, y, width, this.cvrHeight);
            }

        }
        #endregion

        #region TierNo 출력 : drawTierNo(Graphics dc)
        /// <summary>
        /// TierNo 출력
        /// </summary>
        /// <param name="dc"></param>
        private void drawTierNo(Graphics dc)
        {
            // holdTierNo holds the deck (DTierInf) labels and bayTierNo holds the hold (HTierInf)
            // labels; each entry takes the first non-blank number among the sub-bays.
            string[] holdTierNo = new string[Program.gGeneral.DMaxTiers];
            string[] bayTierNo = new string[Program.gGeneral.HMaxTiers];

            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                for (int j = 0; j < this.hinf.SubBayCount; j++)
                {
                    // The entry is reset inside the inner loop, so it ends as the number found or
                    // blank; with a SubBayCount of 0, entries stay null and the Trim calls below
                    // cannot run.
                    holdTierNo[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].DTierInf[i].No.Trim() != "")
                        {
                            holdTierNo[i] = this.hinf.SubBay[j].DTierInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < Program.gGeneral.HMaxTiers; i++)
            {
                for (int j = 0; j < this.hinf.SubBayCount; j++)
                {
                    bayTierNo[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].HTierInf[i].No.Trim() != "")
                        {
                            bayTierNo[i] = this.hinf.SubBay[j].HTierInf[i].No;
                            break;
                        }
                    }
                }
            }

            // Deck and hold tier numbers share one column 3 pixels right of the deck grid, the
            // space that the "00" width reserves in the size math.
            float x = this.startDX + this.idMaxRow * (this.cellWidth + this.gap) + 3;
            for (int i = 0; i < this.idMaxTier; i++)
            {
                this.noSize = dc.MeasureString(holdTierNo[i].Trim(), this.snoFont);
                // Tier i goes on the same row as drawDeck's tier j = i and is centered vertically
                // in that cell by half the leftover height.
                float y = this.startDY + (this.idMaxTier - 1) * (this.cellHeight + this.gap) +
                    (this.cellHeight - this.noSize.Height) / 2 - i * (this.cellHeight + this.gap);
                dc.DrawString(holdTierNo[i].Trim(), this.snoFont, Brushes.Black, x, y);
            }

            // Hold tier labels use the same row formula, measured from startHY.
            for (int i = 0; i < this.ihMaxTier; i++)
            {
                this.noSize = dc.MeasureString(bayTierNo[i].Trim(), this.snoFont);
                float y = this.startHY + (this.ihMaxTier - 1) * (this.cellHeight + this.gap) +
                    (this.cellHeight - this.noSize.Height) / 2 - i * (this.cellHeight + this.gap);
                dc.DrawString(bayTierNo[i].Trim(), this.snoFont, Brushes.Black, x, y);
            }
        }
        #endregion
        #region Hold RowNo 출력 : drawHoldRowNo(Graphics dc)
        /// <summary>
        /// Hold RowNo 출력
        /// </summary>
        /// <param name="dc"></param>
        private void drawHoldRowNo(Graphics dc)
        {
            string[] bayRowNo = new string[Program.gGeneral.HMaxRows + 1];

            float x, y;
            // startHY already includes the tier shift subtracted in startDY, and adding it back
            // here cancels it, so these labels stay where they would be with no shift, 3 pixels
            // under the unshifted hold grid.
            y = this.startHY + this.ihMaxTier * (this.cellHeight + this.gap) + 3 +
                (this.hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : System.Int32.Parse(this.hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;

            // Each row label is the first non-blank HRowInf number among the sub-bays, or blank
            // when no sub-bay has one.
            for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
            {
                for (int j = 0; j < this.hinf.SubBayCount; j++)
                {
                    bayRowNo[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].HRowInf[i].No.Trim() != "")
                        {
                            bayRowNo[i] = this.hinf.SubBay[j].HRowInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < this.ihMaxRow; i++)
            {
                this.noSize = dc.MeasureString(bayRowNo[i].Trim(), this.snoFont);
                // The column comes from hinf.HRowClr[i], not from i, so label i is drawn over the
                // column that HRowClr names; with HRowClr[0] = 1, the first label sits over the
                // second column.
                x = this.startHX + (this.cellWidth - noSize.Width) / 2 + this.hinf.HRowClr[i] * (this.cellWidth + this.gap);
                dc.DrawString(bayRowNo[i].Trim(), this.snoFont, Brushes.Black, x, y);
            }
        }
        #endregion
        #region DeckRowNo 출력 : drawDeckRowNo(Graphics dc)
        /// <summary>
        /// DeckRowNo 출력
        /// </summary>
        /// <param name="dc"></param>
        private void drawDeckRowNo(Graphics dc)
        {
            // Each deck row label is the first non-blank DRowInf number among the sub-bays.
            string[] holdRowNo = new string[Program.gGeneral.DMaxRows];
            float x;
            float y;

            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < this.hinf.SubBayCount; j++)
                {
                    holdRowNo[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].DRowInf[i].No.Trim() != "")
                        {
                            holdRowNo[i] = this.hinf.SubBay[j].DRowInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < this.idMaxRow; i++)
            {
                this.noSize = dc.MeasureString(holdRowNo[i].Trim(), this.snoFont);
                // Centers the label horizontally over column i of the deck grid.
                x = this.startDX + (this.cellWidth - noSize.Width) / 2 + i * (this.cellWidth + this.gap);
                // Adding the tier shift cancels the one subtracted in startDY, so the labels stay
                // in a fixed band at marginY + bayNameMargin plus the "00" height minus the label
                // height, while the grid itself moves.
                y = this.startDY - (3 + this.noSize.Height) +
                    (this.hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : System.Int32.Parse(this.hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;
                dc.DrawString(holdRowNo[i].Trim(), this.snoFont, Brushes.Black, x, y);
            }
        }
        #endregion

        #region 베이 이름
        /// <summary>
        /// 베이 이름
        /// </summary>
        /// <param name="dc"></param>
        private void drawBayName(Graphics dc)
        {
            // The name is centered by the measured width of the "HOLD ..., BAY" text; the
            // blank-hold branch draws a different string but keeps this x.
            int x = (this.Width - (int)dc.MeasureString("HOLD " + hinf.SubBay[0].HoldNo + ", BAY" + hinf.SubBay[0].BayNo, this.bayNameFont).Width) / 2;
            // A fixed top of 5 pixels puts the name inside the band that marginY and bayNameMargin
            // keep clear above the grid.
            int y = 5;
            // A blank HoldNo is shown as 00.
            if (hinf.SubBay[0].HoldNo.Trim() == "")
            {
                dc.DrawString("HOLD 00, Bay" + hinf.SubBay[0].BayNo, this.bayNameFont, Brushes.Black, x, y);
            }
            else
            {
                dc.DrawString("HOLD " + hinf.SubBay[0].HoldNo + ", BAY" + hinf.SubBay[0].BayNo, this.bayNameFont, Brushes.Black, x, y);
            }
        }
        #endregion

        #region 선택된 해치 파 표시
        private void drawSelect(Graphics dc)
        {
            dc.DrawLine(new Pen(Brushes.Red), 0, 0, this.Width, 0); // 윗  수직선
            dc.DrawLine(new Pen(Brushes.Red), 0, 0, 0, this.Height);// 좌측 수직선
            dc.DrawLine(new Pen(Brushes.Red), this.Width, 0, this.Width, this.Height);// 우측 수직선
        }
        #endregion

        #region 무인 스캔 화면에서 해치 클릭
        /// <summary>
        /// 무인 스캔 화면에서 해치 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void picJobBayFront_Click(object sender, EventArgs e)
        {
            // Runs only when the control sits three parents below the scan view form, and it needs
            // that nesting, since a missing parent anywhere along the chain would throw.
            if (this.Parent.Parent.Parent.Equals(Program.gFrmScanView))
            {
                for (int i = 0; i < Program.gFrmScanView.pnlTrans.Length; i++)
                {
                    // The panel holding this control gets a 2-pixel red pen and its index is
                    // stored in Program.scanSelIdx, while every other panel is reset to a 1-pixel
                    // gray pen, so at most one panel shows as selected.
                    if (this.Parent.Equals(Program.gFrmScanView.pnlTrans[i]))
                    {
                        Program.gFrmScanView.pnlTrans[i].P = new Pen(Brushes.Red, 2);
                        Program.scanSelIdx = i;
                        // Each panel is refreshed so its new pen takes effect at once.
                        Program.gFrmScanView.pnlTrans[i].Refresh();
                    }
                    else
                    {
                        Program.gFrmScanView.pnlTrans[i].P = new Pen(Brushes.Gray, 1);
                        Program.gFrmScanView.pnlTrans[i].Refresh();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Acts only inside the stowage form, three parents up, and passes SubBay[0].bidx to the
        /// bay form.
        /// </summary>
        private void picJobBayFront_DoubleClick(object sender, EventArgs e)
        {
            if (this.Parent.Parent.Parent.Equals(Program.gFrmStowage))
            {
                // A missing or hidden bay form is replaced by a new MDI child at the top-left of
                // the main form; a visible one is refreshed, given this bay through setAddBay and
                // focused.
                if (Program.gFrmBay == null || Program.gFrmBay.Visible == false)
                {
                    Program.gFrmBay = new Forms.frmBay(this.hinf.SubBay[0].bidx);
                    Program.gFrmBay.MdiParent = Program.gFrmMain;// 부모 폼 지정
                    Program.gFrmBay.Location = new Point(0, 0); // 위치 지정
                    Program.gFrmBay.Show();
                }
                else
                {
                    Program.gFrmBay.RefreshForm();
                    Program.gFrmBay.setAddBay(this.hinf.SubBay[0].bidx);
                    Program.gFrmBay.Focus();
                }
            }
        }

        /// <summary>
        /// Releases the component container only on an explicit Dispose, then lets PictureBox
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both constructors call this to wire the Paint, Click and DoubleClick handlers; the
        /// control draws nothing of its own until Paint is attached.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.DoubleClick += new System.EventHandler(this.picJobBayFront_DoubleClick);
            this.Click += new System.EventHandler(this.picJobBayFront_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picJobBayFront_Paint);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
