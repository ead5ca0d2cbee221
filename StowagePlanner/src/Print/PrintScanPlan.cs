/*
 * Prints a stowage plan through System.Drawing.Printing, three hatches side by side on each page.
 * Print stores the list of hatch entries and the plan type ("G", "L" or "S"), builds a
 * PrintDocument and passes it to PageImagePrinter.Print. Each PrintPage event takes the next three
 * HIDX values from that list and hands them to PaintDocument. PaintDocument draws the header
 * first, and that step also computes every layout field. For each hatch it then draws the slot
 * grid, labels and covers (DrawEmpty), then the containers (DrawPlan), and finally the legend
 * (DrawLeftInfo), which lists the ports that DrawPlan collected. The geometry helpers return
 * coordinates relative to a hatch or sub-bay origin and read the shared layout fields plus the
 * global Program.gHatch, gBay and gGeneral tables.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using StowagePlanner.Classes;

namespace StowagePlanner.Print
{
    /// <summary>
    /// Holds the state of one print job across PrintPage callbacks: the hatch list and the page and
    /// entry cursors advance with each page, and DrawPrintHeader recomputes the layout fields on
    /// every page.
    /// </summary>
    class PrintScanPlan
    {
        /// <summary>
        /// Each entry is a Hashtable whose "HIDX" value is a hatch index into Program.gHatch. The
        /// order of entries decides which page and which column each hatch lands on.
        /// </summary>
        ArrayList pList = new ArrayList();
        /// <summary>
        /// Zero-based number of the page being printed. pd_PrintPage compares it with the last page
        /// index to set HasMorePages, and it persists in the instance between pages.
        /// </summary>
        int intPage = 0;
        /// <summary>
        /// Index of the next pList entry to place. pd_PrintPage advances it by up to three per
        /// page, so pages consume the list strictly in order.
        /// </summary>
        int prtIdx = 0;
        

        /// <summary>
        /// One of "G", "L" or "S". It selects the title, the marks DrawPlan writes into each slot,
        /// the legend in DrawLeftInfo and the rule drawX applies.
        /// </summary>
        string PrintType;
        /// <summary>
        /// Title centred at the top of each page, set in Print from PrintType.
        /// </summary>
        string strPlanName;

        #region 인쇄 설정변수

        //--- Painting options ---
        Rectangle m_bound = new Rectangle();

        /// <summary>
        /// Larger of the deck and hold maximum row counts, so both grids fit the same hatch width.
        /// </summary>
        int m_rcnt;        // 인쇄되는 Slot열의 수
        /// <summary>
        /// Deck plus hold maximum tiers, because the deck and hold grids are stacked vertically in
        /// the same half of a hatch.
        /// </summary>
        int m_tcnt;        // Tier열의 수
        /// <summary>
        /// Hatches per page. GetHatchXY uses this constant, while pd_PrintPage and Print use a
        /// literal 3, so the two must agree.
        /// </summary>
        const int m_ccnt = 3;        // Bay수 : 3고정

        /// <summary>
        /// Set equal to the hatch width m_hw, so every sub-bay drawing spans the full hatch column.
        /// </summary>
        int m_bw;          // Major Bay Width
        /// <summary>
        /// Half of the hatch height. Sub-bay 0 uses the upper half, and sub-bays 1 and 2 both use
        /// the lower half.
        /// </summary>
        int m_bh;          // Major Bay Height
        int m_hw;          // Hatch Width
        int m_hh;          // Hatch Height
        /// <summary>
        /// Width of one row column: m_bw is split into m_rcnt row columns plus one margin column on
        /// each side.
        /// </summary>
        int m_bcw;          // Minor Column Width
        /// <summary>
        /// Height of one tier row: m_bh is split into m_tcnt tiers plus five extra bands, two for
        /// the title, one for deck row labels, one gap row and one for hold row labels.
        /// </summary>
        int m_bch;          // minor Column Height
        /// <summary>
        /// Set to one tier row. GetTierXY adds it to hold tier labels so they skip the gap row
        /// between deck and hold.
        /// </summary>
        int m_bhh;          // Stock Height

        /// <summary>
        /// Set to zero in DrawPrintHeader, so adjacent cells share their edges.
        /// </summary>
        int m_bgw;           // minor column 사이의 gap
        int m_bgh;           // minor column 사이의 gap

        /// <summary>
        /// Two tier rows at the top of each half. DrawEmpty centres the BAY title in this band.
        /// </summary>
        int m_bth;           // top 과 bottom 사이의 여백
        int m_blm;           // Left Margin
        int m_btm;           // Top Margin
        int m_brm;           // Right Margin
        int m_bbm;           // Bottom Margin

        /// <summary>
        /// Left edge of the first hatch column. It leaves 11% of the width free on the left for the
        /// legend drawn by DrawLeftInfo.
        /// </summary>
        int m_px;            // Plan Panel의 시작(Left) 좌표
        /// <summary>
        /// Top edge of the hatch block. DrawPrintHeader derives it from the page height so the
        /// block ends 1% of the width above the bottom.
        /// </summary>
        int m_py;            // Plan Panel의 시작(Top) 좌표
        #endregion










        #region 인쇄관련 Font...
        /// <summary>
        /// Em sizes are in points, the Font constructor's default unit, so text keeps its printed
        /// size under the pixel page unit set in PaintDocument. This font is used for row and tier
        /// numbers and the small corner marks.
        /// </summary>
        Font rtFont = new Font("Tahoma", 5);
        /// <summary>
        /// Used for the legend, the "S" slot codes and the "L" port prefixes.
        /// </summary>
        Font typeFont = new Font("Tahoma", 7);
        /// <summary>
        /// Used for the bay titles and for the port prefixes of "G" plans.
        /// </summary>
        Font bnoFont = new Font("Tahoma", 9);
        Font PrintNameFont = new Font("Tahoma", 20);
        Font ShipInfoFont = new Font("Tahoma", 10);
        /// <summary>
        /// Distinct POD values, in first-seen order, that DrawPlan collects and DrawLeftInfo lists.
        /// Nothing in this class clears it, so later pages of the same instance also list ports
        /// from earlier pages.
        /// </summary>
        ArrayList alPortName = new ArrayList();
        #endregion






        /// <summary>
        /// Each aList entry must be a Hashtable with a "HIDX" key. _PrintType is "G", "L" or "S",
        /// and p_sPrintName names the target printer. This method only configures the document and
        /// wires its events; the drawing happens in pd_PrintPage as pages are requested.
        /// </summary>
        public void Print(System.Collections.ArrayList aList, 
            string _PrintType,
            bool bLandscape,
            string p_sPrintName)
        {
            System.Drawing.Printing.PrintDocument pd;

            //--------------------------------------
            // * Member 변수 설정...
            //--------------------------------------
            pList = aList; 
            PrintType = _PrintType;
            // Any other type code leaves strPlanName unchanged.
            switch (PrintType)
            {
                case "G":
                    strPlanName = "SCANNED GENERAL STOWAGE PLAN";
                    break;
                case "L":
                    strPlanName = "LOADING INSTRUCTION";
                    break;
                case "S":
                    strPlanName = "SPECIAL CARGO STOWAGE INSTRUCTION";
                    break;
            }

            //--------------------------------------
            // * set PrintDocument
            //--------------------------------------
            pd = new System.Drawing.Printing.PrintDocument();

            pd.DocumentName = "";
            pd.PrinterSettings.PrinterName = p_sPrintName;

            pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(pd_BeginPrint);
            pd.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(pd_QueryPageSettings);
            // intPage starts at 0 and Count / 3 is never negative, so on a fresh instance the page
            // handler is always attached.
            if (intPage <= (pList.Count / 3))
            {
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            }
            pd.EndPrint += new System.Drawing.Printing.PrintEventHandler(pd_EndPrint);

            pd.DefaultPageSettings.Landscape = bLandscape;
            // The configured document, including its landscape setting and event handlers, goes to
            // PageImagePrinter.Print.
            PageImagePrinter.Print(pd);
        }
        private void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        private void pd_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
        }
        /// <summary>
        /// Runs once per page. hidx receives the next three HIDX values, padded with -1 once the
        /// list runs out, so PaintDocument leaves those columns empty.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //--------------------------------------------
            // 1.그리기 위한 변수 설정
            //--------------------------------------------
            int[] hidx = new int[3];
            // pageCount is the zero-based index of the last page. Seven entries give 7 / 3 = 2
            // with remainder 1, so pages 0 to 2. Six entries give 2 with remainder 0, reduced to
            // 1, so pages 0 and 1. With no entries it is -1, and one page prints with only the
            // header and legend.
            int pageCount = pList.Count / 3;
            int lastPage = pList.Count % 3;
            if (lastPage == 0) pageCount--;

            for (int i = 0; i < hidx.Length; i++)
            {
                if (prtIdx < pList.Count)
                {
                    Hashtable hash = (Hashtable)pList[prtIdx];

                    // A missing HIDX value becomes 0, since Convert.ToInt32 maps null to 0.
                    hidx[i] = Convert.ToInt32(hash["HIDX"]);
                    prtIdx++;
                }
                else
                {
                    hidx[i] = -1;
                }
            }
            Graphics g = e.Graphics;

            PaintDocument(g, hidx);
            //---------------------------------------
            // 인쇄 진행중인지 판정.
            //---------------------------------------
            if (intPage <= pageCount)
            {
                e.HasMorePages = true;
            }
            intPage++;
            if (intPage > pageCount)
            {
                e.HasMorePages = false;
            }
        }
        private void pd_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }





        #region 새문서 그리기..................

        /// <summary>
        /// Order matters here. DrawPrintHeader sets the layout fields that every hatch drawing
        /// uses. DrawEmpty lays down the grid before DrawPlan fills it. DrawLeftInfo runs last
        /// because DrawPlan fills alPortName.
        /// </summary>
        private void PaintDocument(Graphics g, int[] hidx)
        {
            //--------------------------------------
            // * Printer의 해상도에 따른 변환값 설정...
            //--------------------------------------
            g.PageUnit = GraphicsUnit.Pixel;
            // The drawing area is the printable region moved 50 pixels left and narrowed by 50.
            // The header and all layout sizes derive from this rectangle.
            m_bound = new Rectangle(
                (int)g.VisibleClipBounds.X - 50,
                (int)g.VisibleClipBounds.Y,
                (int)g.VisibleClipBounds.Width - 50,
                (int)g.VisibleClipBounds.Height);

            DrawPrintHeader(g);
            for (int i = 0; i < hidx.Length; i++)
            {
                // A value of -1 marks an unused column on the last page.
                if (hidx[i] >= 0)
                {
                    DrawEmpty(g, hidx[i]);
                    DrawPlan(g, hidx[i]);
                }
            }
            DrawLeftInfo(g);
        }
        /// <summary>
        /// Legend column to the left of the first hatch. Codes go at m_bw / 20 and their
        /// descriptions at m_bw / 10 from the left edge, starting a third of the way down. It reads
        /// m_bw, so it depends on DrawPrintHeader having run.
        /// </summary>
        private void DrawLeftInfo(System.Drawing.Graphics g)
        {
            float x = m_bound.Left + (m_bw / 20);
            float x2 = m_bound.Left + (m_bw / 10);
            float y = m_bound.Height / 3;
            // The "S" legend lists the fixed codes that DrawPlan writes into special-cargo slots,
            // including N for an "FR" special label and an IMDG class number.
            if (PrintType == "S")
            {
                g.DrawString("E", this.typeFont, Brushes.Black, x, y);
                g.DrawString("Empty", this.typeFont, Brushes.Black, x2, y);
                // Each legend line advances by the text height plus 25 pixels.
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("R", this.typeFont, Brushes.Black, x, y);
                g.DrawString("Reefer", this.typeFont, Brushes.Black, x2, y);
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("No.", this.typeFont, Brushes.Black, x, y);
                g.DrawString("IMDG Class", this.typeFont, Brushes.Black, x2, y);
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("B", this.typeFont, Brushes.Black, x, y);
                g.DrawString("Break Bulk", this.typeFont, Brushes.Black, x2, y);
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("A", this.typeFont, Brushes.Black, x, y);
                g.DrawString("Awkward", this.typeFont, Brushes.Black, x2, y);
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("N", this.typeFont, Brushes.Black, x, y);
                g.DrawString("FR Bundle", this.typeFont, Brushes.Black, x2, y);
                y += g.MeasureString("Empty", this.typeFont).Height + 25;
                g.DrawString("D", this.typeFont, Brushes.Black, x, y);
                g.DrawString("Damaged", this.typeFont, Brushes.Black, x2, y);
            }
            else
            {
                // For "G" and "L" plans, each collected POD is listed beside the prefix that
                // DrawPlan prints in its slots, obtained from Classes.Function.getPortPrefix.
                for (int i = 0; i < alPortName.Count; i++)
                {
                    string portPrefix = Classes.Function.getPortPrefix(alPortName[i].ToString());
                    string portName = alPortName[i].ToString();
                    g.DrawString(portPrefix, this.typeFont, Brushes.Black, x, y);
                    g.DrawString(portName, this.typeFont, Brushes.Black, x2, y);
                    y += g.MeasureString(portName, this.typeFont).Height + 25;
                }
            }

        }
        //------------------------------------------------------
        // * Plan 상단의 Print Header 그림
        //------------------------------------------------------
        private void DrawPrintHeader(Graphics dc)
        {

            // Besides the title and ship line, this method computes every layout field, so it must
            // run before any hatch on the page is drawn. The title is centred across m_bound's
            // width, 20 pixels below its top.
            int x = (m_bound.Width - (int)dc.MeasureString(strPlanName, PrintNameFont).Width) / 2;
            int y = m_bound.Top + 20;

            dc.DrawString(strPlanName, PrintNameFont, Brushes.Black, x, y);

            y += (int)dc.MeasureString(strPlanName,PrintNameFont).Height + 5;
            
            //----------------------[ Row 2 ]--------------------
            // 1) voyage
            dc.DrawString(Program.gVoyageDescription.VesselName,
                ShipInfoFont, Brushes.Black, 0, y);
            // 2) POL & POD.
            x = (m_bound.Width - (int)dc.MeasureString("VOY NO : " + Program.gVoyageDescription.Voyage, 
                ShipInfoFont).Width) / 3;
            // The vessel name sits at x = 0. The voyage text starts one third of the leftover
            // width in, the POL text two thirds in, and the date is right-aligned to m_bound's
            // width.
            dc.DrawString("VOY NO : " + Program.gVoyageDescription.Voyage,
                    ShipInfoFont, Brushes.Black, x, y);

            x = (m_bound.Width - (int)dc.MeasureString("POL : " + Program.gProfile.POL,
                ShipInfoFont).Width) * 2 / 3;
            dc.DrawString("POL : " + Program.gProfile.POL,
                    ShipInfoFont, Brushes.Black, x, y);

            x = m_bound.Width - (int)dc.MeasureString("DATE : " + DateTime.Now.ToShortDateString(),
                    ShipInfoFont).Width;
            dc.DrawString("DATE : " + DateTime.Now.ToShortDateString(),
                    ShipInfoFont, Brushes.Black, x, y);

            y += (int)dc.MeasureString("POL",ShipInfoFont).Height + 5;

            // Rows take the larger of the deck and hold maxima because both grids share one width,
            // while tiers add up because the grids are stacked.
            m_rcnt = (Program.gGeneral.DMaxRows > Program.gGeneral.HMaxRows) ?
                Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;
            m_tcnt = Program.gGeneral.DMaxTiers + Program.gGeneral.HMaxTiers;


            int clientWidth = m_bound.Width, clientHeight = m_bound.Height;

            // Three hatch columns share the width left after a 2% and a 10% margin. With width
            // 3000 and height 2000, m_hw = (3000 - 60 - 300) / 3 = 880 and m_hh = 2000 - (160 +
            // 30) = 1810.
            m_hw = (clientWidth - (int)(clientWidth * (0.02)) - (int)(clientWidth * (0.1))) / m_ccnt;
            m_hh = clientHeight - ((int)(clientHeight * (0.08)) + (int)(clientWidth * (0.01)));

            // In the same example, m_px = 30 + 300 = 330 and m_py = 2000 - 30 - 1810 = 160. The
            // hatch block therefore ends 1% of the width above the bottom.
            m_px = (int)(clientWidth * (0.01)) + (int)(clientWidth * (0.1));
            m_py = clientHeight - (int)(clientWidth * (0.01)) - m_hh;     // bottom margin : 1%




            m_bw = m_hw;
            m_bh = m_hh / 2;


            // With m_rcnt = 18, m_bcw = 880 / 20 = 44. The two extra columns are the left margin
            // m_blm and the right tier-label column m_brm.
            m_bcw = m_bw / (m_rcnt + 2);

            // With m_bh = 905 and m_tcnt = 20, m_bch = 905 / 25 = 36. The five extra rows are
            // m_bth (two rows), m_btm for deck row labels, the gap row between deck and hold, and
            // m_bbm for hold row labels.
            m_bch = m_bh / (m_tcnt + 5);

            m_blm = m_bcw;
            m_brm = m_bcw;
            m_btm = m_bch;
            m_bbm = m_bch;
            m_bhh = m_bch;
            m_bth = 2 * m_bch;



            m_bgw = 0;
            m_bgh = 0;
        }



        /// <summary>
        /// Draws the fixed frame of one hatch: bay titles, outlines of usable slots, hatch-cover
        /// bars, tier and row numbers and the hatch border. It draws nothing when GetHatchXY
        /// returns false, which happens for a negative hidx.
        /// </summary>
        private void DrawEmpty(Graphics g, int hidx)
        {
            float x1 = 0.0f, y1 = 0.0f, x2 = 0.0f, y2 = 0.0f;
            float x = 0f, y = 0f, w = 0f, h = 0f;

            BayInfo bay = null;

            //------------------------------------------
            // * Hatch의 Rectangular 좌표를 가져옴...
            //------------------------------------------
            if (this.GetHatchXY(hidx, ref x1, ref y1, ref x2, ref y2))
            {
                // 0: H.D   1: Mid(or blank)   2: Aft
                string[] strBayNo = { "", "", "" };

                // Sub-bay 0's number heads the upper half and sub-bay 2's the lower half.
                // strBayNo[1] is never filled, so the middle title is never drawn.
                if (Program.gHatch[hidx].SubBay[0] != null)
                {
                    strBayNo[0] = Program.gHatch[hidx].SubBay[0].BayNo;
                }
                if (Program.gHatch[hidx].SubBay[2] != null)
                {
                    strBayNo[2] = Program.gHatch[hidx].SubBay[2].BayNo;
                }
                // With an aft number "03" and a mid number "02", the lower title reads "BAY
                // 03(02)". With no aft sub-bay it reads "BAY (02)".
                if (Program.gHatch[hidx].SubBay[1] != null)
                {
                    // Mid 스토우 Bay Number를 
                    // Aft Bay Number 뒤에 붙이기.
                    strBayNo[2] = strBayNo[2] + "(" + Program.gHatch[hidx].SubBay[1].BayNo + ")";
                }
                //---------------------------------------
                // * 일단 bay Header를 그림...
                //---------------------------------------
                for (int ci = 0; ci < 3; ci++)
                {
                    if (strBayNo[ci] != "")
                    {
                        // Sub-bays 1 and 2 both use Distance m_bh, the lower half, so their
                        // drawings overlay the same area.
                        int Distance = ci > 0 ? m_bh : 0;

                        string bayname = "BAY " + strBayNo[ci];

                        SizeF sz = g.MeasureString(bayname, bnoFont);
                        PointF ptf = new PointF();
                        // Centred horizontally in the hatch column and vertically in the two-row
                        // m_bth title band.
                        ptf.X = x1 + 0.5f * (m_bw - sz.Width);
                        ptf.Y = y1 + Distance + 0.5f * (m_bth - sz.Height);
                        g.DrawString(bayname, this.bnoFont,
                           Brushes.Black, ptf);
                    }
                }




                //---------------------------------------
                // * 먼저 Slot Cell Line을 인쇄함...
                //---------------------------------------
                for (int ci = 0; ci < 3; ci++)
                {
                    bay = Program.gHatch[hidx].SubBay[ci];
                    if (bay != null)
                    {
                        int Distance = ci > 0 ? m_bh : 0;

                        // hdidx 0 is the deck grid and 1 the hold grid, matching the
                        // DRowInf/DTierInf and HRowInf/HTierInf arrays.
                        for (int hdidx = 0; hdidx < 2; hdidx++)
                        {
                            if ((hdidx == 0 && bay.DRowInf.Length >= 0) ||
                                (hdidx == 1 && bay.HRowInf.Length >= 0))
                            {
                                //--------------------------------------------------
                                // Row번호에 해당하는....
                                //--------------------------------------------------
                                for (int j = 0; j < (hdidx == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); j++)
                                {
                                    //-------------------------------
                                    // Tier 번호에 해당하는...
                                    //-------------------------------
                                    if ((hdidx == 0 && bay.DTierInf.Length >= 0) ||
                                       (hdidx == 1 && bay.HTierInf.Length >= 0))
                                    {
                                        for (int i = 0; i < (hdidx == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); i++)
                                        {
                                            // GetCellXY returns corners relative to the sub-bay
                                            // origin, so width and height are w - x and h - y.
                                            // Cells it rejects get no outline.
                                            if (GetCellXY(bay.bidx, hdidx, j, i, ref x, ref y, ref w, ref h))
                                            {
                                                g.DrawRectangle(Pens.Black, x1 + x, y1 + Distance + y,
                                                    w - x, h - y);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //-----------------------------
                        // Cover DC 그림..
                        //-----------------------------
                        if (GetHatchCvrXY(hidx, ref x, ref y, ref w, ref h))
                        {
                            // GetHatchCvrXY gives the first cell of the gap row between deck and
                            // hold, and the bar sits 15 pixels down inside it. Cover St and Fn
                            // count in row columns of m_bcw + 2 each. With m_bcw 44, St 2 and Fn 5
                            // give a bar that starts 92 pixels right of that cell's left edge and
                            // is 138 pixels long and 5 high.
                            float yy = y + y1 + Distance + 15;
                            for (int ci2 = 0; ci2 < bay.NoCovers; ci2++)
                            {
                                float xx2 = x1 + x + (bay.Cover[ci2].St) * (w - x + 2);
                                float d = (bay.Cover[ci2].Fn - bay.Cover[ci2].St) * (w - x + 2);
                                g.FillRectangle(Brushes.Black, xx2, yy, d, 5);
                            }
                        }
                    }
                }



                //---------------------------------------
                // * 다른 Line을 모두 인쇄함..
                //---------------------------------------
                for (int ci = 0; ci < 3; ci++)
                {
                    // This second pass writes tier numbers in the right margin column and row
                    // numbers above the deck grid and below the hold grid.
                    bay = Program.gHatch[hidx].SubBay[ci];
                    if (bay != null)
                    {
                        int Distance = ci > 0 ? m_bh : 0;

                        for (int hdidx = 0; hdidx < 2; hdidx++)
                        {
                            if ((hdidx == 0 && bay.DTierInf.Length >= 0) ||
                                (hdidx == 1 && bay.HTierInf.Length >= 0))
                            {
                                for (int i = 0; i < (hdidx == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); i++)
                                {
                                    // Tiers are visited from the last index down. GetTierXY places
                                    // each label by its index, so this order only changes the
                                    // drawing sequence.
                                    int tidx = (hdidx == 0 ? bay.DTierInf.Length : bay.HTierInf.Length) - 1 - i;
                                    if (GetTierXY(bay.bidx, hdidx, tidx, ref x, ref y, ref w, ref h))
                                    {
                                        string taskname = "";
                                        taskname = hdidx == 0 ? bay.DTierInf[tidx].No : bay.HTierInf[tidx].No;
                                        SizeF sz = g.MeasureString(taskname, rtFont);
                                        PointF ptf = new PointF();
                                        // Centred in the m_brm-wide right margin column and within
                                        // one tier row.
                                        ptf.X = x1 + x + 0.5f * (m_brm - sz.Width);
                                        ptf.Y = y1 + Distance + y + 0.5f * (m_bch - sz.Height);
                                        g.DrawString(taskname, rtFont,
                                           Brushes.Black, ptf);
                                    }
                                }
                            }
                            if ((hdidx == 0 && bay.DRowInf.Length >= 0) ||
                              (hdidx == 1 && bay.HRowInf.Length >= 0))
                            {
                                for (int ri = 0; ri < (hdidx == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); ri++)
                                {
                                    // GetRowXY puts deck labels just above the deck grid and hold
                                    // labels at the bottom of the half; labels with an empty No
                                    // are skipped.
                                    if (GetRowXY(bay.bidx, hdidx, ri, ref x, ref y, ref w, ref h))
                                    {
                                        string taskname = "";
                                        taskname = hdidx == 0 ? bay.DRowInf[ri].No : bay.HRowInf[ri].No;
                                        SizeF sz = g.MeasureString(taskname, rtFont);
                                        PointF ptf = new PointF();
                                        // Centred in one row column and in the height of the label
                                        // band.
                                        ptf.X = x1 + x + 0.5f * (m_bcw - sz.Width);
                                        ptf.Y = y1 + Distance + y + 0.5f * (h - y - sz.Height);
                                        g.DrawString(taskname, rtFont,
                                           Brushes.Black, ptf);
                                    }
                                }
                            }
                        }
                    }
                }


                // Border around the whole hatch column, covering both halves.
                g.DrawRectangle(Pens.Black, x1, y1, x2 - x1, y2 - y1);
            }
        }

        //-------------------------------------------
        // * Main Cargo Plan을 그림...
        //-------------------------------------------
        private void DrawPlan(Graphics g, int hidx)
        {
            // x1..y2 hold the current cell's corners on the page, and hx1..hy2 hold the hatch
            // rectangle. The geometry matches DrawEmpty, so each mark falls inside its slot
            // outline.
            float x1 = 0.0f, y1 = 0.0f, x2 = 0.0f, y2 = 0.0f;
            float x = 0f, y = 0f, w = 0f, h = 0f;
            float x3 = 0f, x4 = 0f, y3 = 0f, y4 = 0f;
            float hx1 = 0f, hy1 = 0f, hx2 = 0f, hy2 = 0f;

            //--------------------------------------------
            // * Hatch 영역의 크기를 계산함...
            //--------------------------------------------
            Brush brush = Brushes.White;
            Brush fontbrush = Brushes.Black;
            BayInfo bay = null;
            if (this.GetHatchXY(hidx, ref hx1, ref hy1, ref hx2, ref hy2))
            {
                //-------------------------------------
                // * Hatch의 하위 BayCount만큼 돔
                //-------------------------------------
                for (int ci = 0; ci < 3; ci++)
                {
                    bay = Program.gHatch[hidx].SubBay[ci];
                    if (bay != null)
                    {
                        int Distance = ci > 0 ? m_bh : 0;
                        //------------------------------------------------
                        // * 2열(0:H.D 1:hld)만큼 돔
                        //------------------------------------------------
                        for (int hdidx = 0; hdidx < 2; hdidx++)
                        {
                            //--------------------------------------------------
                            // Row번호에 해당하는....
                            //--------------------------------------------------
                            if ((hdidx == 0 && bay.DRowInf.Length >= 0) ||
                               (hdidx == 1 && bay.HRowInf.Length >= 0))
                            {
                                for (int j = 0; j < (hdidx == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); j++)
                                {
                                    if ((hdidx == 0 && bay.DTierInf.Length > 0) ||
                                      (hdidx == 1 && bay.HTierInf.Length > 0))
                                    {
                                        //-------------------------------
                                        // Tier 번호에 해당하는...
                                        //-------------------------------
                                        for (int i = 0; i < (hdidx == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); i++)
                                        {
                                            //----------------------------------------
                                            // cell 영역을 가져옴.
                                            //----------------------------------------
                                            if (GetCellXY(bay.bidx, hdidx, j, i, ref x, ref y, ref w, ref h))
                                            {
                                                //-----------------------------------
                                                // Text
                                                //-----------------------------------
                                                x1 = hx1 + x;
                                                // Cell corners become page coordinates: hatch
                                                // origin, plus the half offset Distance, plus
                                                // GetCellXY's relative corners.
                                                x2 = hx1 + w;
                                                y1 = hy1 + Distance + y;
                                                y2 = hy1 + Distance + h;
                                                // Containers are indexed [row, tier] with the same
                                                // indexes as the cell loop, so the container arrays
                                                // must be at least as large as the row and tier
                                                // lists.
                                                Classes.Cntr cntr = (hdidx == 0 ? bay.DCntr[j, i] : bay.HCntr[j, i]);

                                                string slotname = "";
                                                //--------------------------------------------------------
                                                // * Cargo(container)일때.
                                                //--------------------------------------------------------
                                                brush = Brushes.White;
                                                fontbrush = Brushes.Black;
                                                if (cntr != null)
                                                {



                                                    // In "S" plans, a full dry container (type DC) with
                                                    // no special label, no temperature and no IMDG entry
                                                    // gets no mark and no border, and its port is not
                                                    // collected.
                                                    if (this.PrintType == "S" &&
                                                        cntr.SpecialLable.Trim() == "" &&
                                                        cntr.Temperature.Trim() == "" &&
                                                        cntr.FullEmpty == "F" &&
                                                        cntr.lstIMDG.Count == 0 &&
                                                        cntr.Type == "DC")
                                                        continue;



                                                    // In "L" plans, containers whose POL differs from
                                                    // the profile's POL are filled black, and their port
                                                    // prefix is drawn in black on top.
                                                    if (this.PrintType == "L")
                                                    {
                                                        if (Program.gProfile.POL != cntr.POL)
                                                        {
                                                            brush = Brushes.Black;
                                                            fontbrush = Brushes.Black;
                                                        }
                                                    }

                                                    // Each POD is collected once, in first-seen order,
                                                    // for the legend. This runs before the "S" branch,
                                                    // so "S" plans collect ports too, although their
                                                    // legend does not list them.
                                                    if (!this.alPortName.Contains(cntr.POD)) this.alPortName.Add(cntr.POD);

                                                    //--------------------------------------
                                                    // * 먼저 slot outline을 그림
                                                    //--------------------------------------
                                                    if ((cntr.OverSlotHeight + cntr.OverSlotPort + cntr.OverSlotStarboard).Trim() != "")
                                                    {
                                                        // The over-slot outline is inset by a quarter of the
                                                        // cell width on every side, vertically as well. It
                                                        // grows one cell width to the left for port, one to
                                                        // the right for starboard, and one cell height
                                                        // upward for height. For a 44-pixel cell the base is
                                                        // 22 wide, starting 11 in. A port over-slot moves it
                                                        // 44 left and widens it to 66.
                                                        int w25 = (int)(0.25 * (x2 - x1));
                                                        Rectangle r = new Rectangle();
                                                        r.X = (int)(x1 + w25);
                                                        r.Y = (int)(y1 + w25);
                                                        r.Width = (int)(x2 - x1 - 2 * w25);
                                                        r.Height = (int)(y2 - y1 - 2 * w25);

                                                        if (cntr.OverSlotPort.Trim() != "")
                                                        {
                                                            r.X = r.X - (int)(x2 - x1);
                                                            r.Width = r.Width + (int)(x2 - x1);
                                                        }

                                                        if (cntr.OverSlotStarboard.Trim() != "")
                                                        {
                                                            r.Width = r.Width + (int)(x2 - x1);
                                                        }

                                                        if (cntr.OverSlotHeight.Trim() != "")
                                                        {
                                                            r.Y = r.Y - (int)(y2 - y1);
                                                            r.Height = r.Height + (int)(y2 - y1);

                                                        }

                                                        // The colour comes from Classes.Comm.getBackColor
                                                        // for the POD, with Brushes.LightGray passed as its
                                                        // second argument. The pen width is a tenth of the
                                                        // cell width.
                                                        Pen pen = new Pen(Classes.Comm.getBackColor(cntr.POD, Brushes.LightGray));

                                                        pen.Width = (int)(0.1 * (x2 - x1));

                                                        g.DrawRectangle(pen, r);
                                                    }



                                                    if (this.PrintType == "S")
                                                    {
                                                        // Label priority: "E" for empty, then the first IMDG
                                                        // class, then "R" for any temperature, then the
                                                        // special label, where "FR" becomes "N" and any
                                                        // other label its first character.
                                                        if (cntr.FullEmpty == "E")
                                                            slotname = "E";
                                                        else if (cntr.lstIMDG.Count > 0)
                                                            slotname = cntr.lstIMDG[0].DGClass;
                                                        else if (cntr.Temperature.Trim() != "")
                                                            slotname = "R";
                                                        else if (cntr.SpecialLable.Trim() != "")
                                                        {
                                                            if (cntr.SpecialLable == "FR")
                                                                slotname = "N";
                                                            else
                                                                slotname = cntr.SpecialLable.Substring(0, 1);
                                                        }

                                                        SizeF sz = g.MeasureString(slotname, rtFont);
                                                        PointF ptf = new PointF();

                                                        // These position checks run in order and later ones
                                                        // win. Empty goes bottom-right, temperature or
                                                        // special label bottom-left 3 pixels outside the
                                                        // cell, and IMDG top-left. An empty reefer is
                                                        // therefore labelled "E" at bottom-left.
                                                        if (cntr.FullEmpty == "E")
                                                        {
                                                            ptf.X = x2 - sz.Width;
                                                            ptf.Y = y2 - sz.Height;
                                                        }

                                                        if (cntr.Temperature.Trim() != "" || cntr.SpecialLable.Trim() != "")
                                                        {
                                                            ptf.X = x1 - 3;
                                                            ptf.Y = y2 - sz.Height;
                                                        }

                                                        if (cntr.lstIMDG.Count > 0)
                                                        {
                                                            ptf.X = x1;
                                                            ptf.Y = y1;
                                                        }
                                                        g.DrawString(slotname, this.typeFont,
                                                           fontbrush,
                                                           ptf);
                                                        // continue skips the "G"/"L" marks and the slot
                                                        // border for "S" plans. DrawEmpty's outline still
                                                        // frames the cell.
                                                        continue;
                                                    }





                                                    else
                                                    {
                                                        // For "G" and "L" plans the slot shows the POD's
                                                        // port prefix, centred, in bnoFont for "G" and
                                                        // typeFont for "L".
                                                        slotname = Classes.Function.getPortPrefix(cntr.POD);

                                                        // The fill goes down first so the prefix and the
                                                        // later marks appear on top of it.
                                                        g.FillRectangle(brush,
                                                        x1, y1,
                                                        x2 - x1, y2 - y1);

                                                        SizeF sz = g.MeasureString(slotname,
                                                            this.PrintType == "G" ? this.bnoFont : this.typeFont);
                                                        PointF ptf = new PointF();
                                                        ptf.X = x1 + 0.5f * ((x2 - x1) - sz.Width);
                                                        ptf.Y = y1 + 0.5f * ((y2 - y1) - sz.Height);

                                                        g.DrawString(slotname,
                                                            this.PrintType == "G" ? this.bnoFont : this.typeFont,
                                                           fontbrush,
                                                           ptf);

                                                        //1. Reefer !!
                                                        //2. Special Cargo .. 

                                                        if (this.PrintType == "L")
                                                        {
                                                            // For "L" reefers, "R" goes in the top-right corner.
                                                            // Its offset comes from the width of the port prefix
                                                            // in rtFont, not from the width of "R".
                                                            if(cntr.Temperature.Trim() != "")
                                                            {
                                                                SizeF sz2 = 
                                                                    g.MeasureString(slotname, rtFont);
                                                                PointF ptf2 = new PointF();
                                                                ptf2.X = x2 - sz2.Width;

                                                                ptf2.Y = y1;
                                                                
                                                                g.DrawString("R",
                                                                    rtFont,
                                                                    Brushes.Black,
                                                                    ptf2);
                                                            }
                                                            else
                                                            { 
                                                            //-----------------------------------
                                                            // IMDG Class
                                                            // Special Cargo
                                                            // Break Bulk
                                                            //-----------------------------------
                                                            if (cntr.FullEmpty == "E")
                                                                slotname = "E";
                                                            else if (cntr.lstIMDG.Count > 0)
                                                                slotname = cntr.lstIMDG[0].DGClass;
                                                            else if (cntr.Temperature.Trim() != "")
                                                                slotname = "R";
                                                            else if (cntr.SpecialLable.Trim() != "")
                                                            {
                                                                if (cntr.SpecialLable == "FR")
                                                                slotname = "N";
                                                                else
                                                                slotname = cntr.SpecialLable.Substring(0, 1);
                                                            }

                                                            // The same priority as in "S" plans applies, but
                                                            // temperature was handled above, so "R" cannot arise
                                                            // here. Any non-empty code goes right-aligned at the
                                                            // top.
                                                            if(slotname != "")
                                                            {
                                                                SizeF sz2 = g.MeasureString(
                                                               slotname,
                                                               rtFont
                                                               );
                                                                PointF ptf2 = new PointF();
                                                                ptf2.X = x2 - sz2.Width;

                                                                ptf2.Y = y1;
                                                                g.DrawString(slotname,
                                                                    rtFont,
                                                                fontbrush,
                                                                ptf2);
                                                            }


                                                            // When an IMDG entry exists, the label is drawn
                                                            // again at the top, right-aligned by the width of
                                                            // the first IMDG class.
                                                            if (cntr.lstIMDG.Count > 0)
                                                            {

                                                                PointF ptf2 = new PointF();
                                                                ptf2.X = x2 - g.MeasureString(cntr.lstIMDG[0].DGClass,rtFont).Width;

                                                                ptf2.Y = y1;
                                                                g.DrawString(slotname,
                                                                    rtFont,
                                                                fontbrush,
                                                                ptf2);
                                                            } // end of if...
                                                            } // end of else...



                                                            // For sizes "43" and "45", a quarter ellipse with
                                                            // radii of 0.4 of the cell width and height is
                                                            // centred on the cell's top-left corner. The 0 to 90
                                                            // degree sweep runs clockwise from the x-axis, so it
                                                            // falls inside the cell.
                                                            if(cntr.Size == "43" || cntr.Size == "45")
                                                            {
                                                                g.DrawPie(Pens.Black,
                                                                    x1 - (x2 - x1) * 2/5,
                                                                    y1 - (y2 - y1) * 2/5,
                                                                    (x2 - x1) * 4/5,
                                                                    (y2 - y1) * 4/5,
                                                                    0,
                                                                    90);
                                                            }


                                                            //---------------
                                                            // 적재 방향..
                                                            //---------------
                                                            switch (cntr.WGG)
                                                            {
                                                                // A bar fills the bottom fifth of the cell: full
                                                                // width for "X", and the left, middle or right third
                                                                // for "L", "M" and "H". "U" draws an outlined
                                                                // full-width bar, and other codes draw nothing.
                                                                case "X":
                                                                    g.FillRectangle(Brushes.Black,
                                                                        x1,y1 + (y2 - y1) * 4 / 5,
                                                                        x2 - x1, (y2 - y1) / 5);
                                                                    break;
                                                                case "H":
                                                                    g.FillRectangle(Brushes.Black,
                                                                        x1 + (x2 - x1)*2/3,
                                                                        y1 + (y2 - y1) * 4 / 5,
                                                                        (x2 - x1)/3, (y2 - y1) / 5);
                                                                    break;
                                                                case "M":
                                                                    g.FillRectangle(Brushes.Black,
                                                                        x1 + (x2 - x1) / 3,
                                                                        y1 + (y2 - y1) * 4 / 5,
                                                                        (x2 - x1) / 3, (y2 - y1) / 5);
                                                                    break;
                                                                case "L":
                                                                    g.FillRectangle(Brushes.Black,
                                                                        x1,
                                                                        y1 + (y2 - y1) * 4 / 5,
                                                                        (x2 - x1)/3, (y2 - y1) / 5);
                                                                    break;
                                                                case "U":
                                                                    g.DrawRectangle(Pens.Black,
                                                                        x1,
                                                                        y1 + (y2 - y1) * 4 / 5,
                                                                        x2 - x1, (y2 - y1) / 5);
                                                                    break;
                                                            }


                                                            //------------------
                                                            // Delivery Type
                                                            //------------------
                                                            if(cntr.DeliveryType.Trim() != "" &&
                                                                cntr.DeliveryType.Trim() != "N")
                                                            {
                                                                // Delivery type "L" prints as "M", "M" prints as
                                                                // "C", and any other non-blank code except "N"
                                                                // prints as itself, right-aligned and vertically
                                                                // centred.
                                                                slotname = cntr.DeliveryType == "L"? "M" : 
                                                                    (cntr.DeliveryType == "M" ? "C" : cntr.DeliveryType);
                                                                SizeF sz2 = g.MeasureString(
                                                               slotname,
                                                               rtFont);
                                                                PointF ptf2 = new PointF();
                                                                ptf2.X = x2 - sz2.Width;

                                                                ptf2.Y = y1 + (y2 - y1 - sz2.Height)/2;
                                                                g.DrawString(slotname,
                                                                    rtFont,
                                                                
                                                                fontbrush,
                                                               
                                                                ptf2);

                                                            }
                                                            
                                                        }

                                                        //------------------
                                                        // 사각형 그림...
                                                        //------------------
                                                        g.DrawRectangle(Pens.Black, x1, y1,
                                                            x2 - x1, y2 - y1);

                                                        
                                                    }
                                                }
                                                else
                                                {
                                                    //--------------------------------
                                                    // * 스톱 자리가 있는 지 봄...
                                                    //--------------------------------


                                                    if (drawX(bay, hdidx == 0 ? "D" : "H", j, i))
                                                    {
                                                        // x1..y2 were set from GetCellXY before the
                                                        // container check, so they describe this empty cell.
                                                        // Each diagonal of the X spans 40% of the cell,
                                                        // centred: for a 44 by 36 cell it runs 17.6 pixels
                                                        // across and 14.4 down.
                                                        x3 = x2 - x1;
                                                        y3 = y2 - y1;
                                                        x4 = x1 + 0.5f * x3;
                                                        y4 = y1 + 0.5f * y3;

                                                        g.DrawLine(Pens.Black,
                                                            x4 - 0.2f * x3, y4 - 0.2f * y3,
                                                            x4 + 0.2f * x3, y4 + 0.2f * y3);
                                                        g.DrawLine(Pens.Black,
                                                            x4 - 0.2f * x3, y4 + 0.2f * y3,
                                                            x4 + 0.2f * x3, y4 - 0.2f * y3);
                                                    }
                                                }
                                            } // GetCellXY....
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when this bay is sub-bay 0 of a hatch with three sub-bays and sub-bay 1
        /// holds a container at the same row and tier on the same side. holdDeck "D" selects the
        /// deck arrays; any other value selects the hold arrays.
        /// </summary>
        private bool drawX(BayInfo bay, string holdDeck, int ridx, int tidx)
        {
                // The hatch is found from the bay's HatchNo through gGeneral.GetHatchIndex, not
                // from the hidx that DrawPlan is drawing.
                int hidx = Program.gGeneral.GetHatchIndex(bay.HatchNo);
                if(Program.gHatch[hidx].SubBayCount == 3)
                {
                    if (bay.BayNo == Program.gHatch[hidx].SubBay[0].BayNo)
                    {
                        // The same [row, tier] indexes are used on sub-bay 1's arrays, so those
                        // arrays must be at least as large as sub-bay 0's.
                        Cntr cntr = holdDeck == "D" ?
                            Program.gHatch[hidx].SubBay[1].DCntr[ridx, tidx] :
                            Program.gHatch[hidx].SubBay[1].HCntr[ridx, tidx];
                        if(cntr != null)
                        {
                            if (this.PrintType == "L")
                            {
                                return true;
                            }
                            else if (this.PrintType == "S")
                            {
                                // In "S" plans, a full container with no special label, IMDG entry
                                // or temperature does not count. Unlike DrawPlan's skip rule, the
                                // container type is not checked here.
                                if(cntr.SpecialLable.Trim() == "" &&
                                    cntr.FullEmpty == "F" &&
                                    cntr.lstIMDG.Count == 0 &&
                                    cntr.Temperature.Trim() == "")
                                    return false;
                                else
                                    return true;
                            }
                            else
                                return true;
                        }
                    }
                }
            return false;
        }

        //--------------------------------------------
        // * Hatch의 좌표를 가져옴.. 
        //--------------------------------------------
        private bool GetHatchXY(int hidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            // Returns the hatch rectangle in page pixels, and false only for a negative hidx. The
            // column comes from the hatch's place in pList, not from hidx itself.
            bool result = false;
            x1 = 0f; y1 = 0f; x2 = 0f; y2 = 0f;
            if (hidx >= 0)
            {

                // Always 0, so every hatch spans the full hatch height starting at m_py.
                int ridx = 0;

                int bidx = -1;
                for (int i = 0; i < pList.Count; i++)
                {

                    // HIDX values are compared as strings, so the first entry whose text matches
                    // hidx decides the position.
                    if (hidx.ToString() == ((Hashtable)pList[i])["HIDX"].ToString())
                    {
                        bidx = i;
                        break;
                    }
                }

                // Position i in pList maps to column 3 - (i % 3) - 1, so the first hatch of a page
                // goes to the right. For i = 0, 1, 2, 3 the columns are 2, 1, 0, 2. If hidx is
                // absent, bidx stays -1, -1 % 3 is -1 in C#, and cidx becomes 3.
                int cidx = m_ccnt - (bidx % m_ccnt) - 1;
                x1 = m_px + (cidx * m_bw);
                x2 = x1 + m_bw;

                y1 = m_py + ridx * m_hh;
                y2 = y1 + m_hh;
                result = true;
            }
            return result;
        }
        //-------------------------------------------
        // * Row, Tier, Column 단위로 bitmap영역평가
        //-------------------------------------------
        private bool GetCellXY(int bidx, int dhidx, int ridx, int tidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            // Returns a slot's corners relative to the sub-bay origin; callers add the hatch x and
            // y plus Distance. bidx indexes Program.gBay. ridx and tidx must fall inside that
            // bay's DCell or HCell array, otherwise the result is false.
            bool result = false;
            x1 = 0f; y1 = 0f; x2 = 0f; y2 = 0f;
            if (bidx >= 0)
            {
                if ((dhidx == 0 && Program.gBay[bidx].DCell.GetLength(0) > ridx && Program.gBay[bidx].DCell.GetLength(1) > tidx) ||
                    (dhidx == 1 && Program.gBay[bidx].HCell.GetLength(0) > ridx && Program.gBay[bidx].HCell.GetLength(1) > tidx))
                {

                    // A cell whose Slot text is blank counts as a usable slot.
                    if ((dhidx == 0 && Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "") ||
                        (dhidx == 1 && Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "")
                        )
                    {
                        int nRow = ridx;
                        // The narrower side is centred under the wider one. With 18 deck rows and
                        // 16 hold rows, rowShift = (18 - 16) / 2 = 1, so hold row 0 is drawn in
                        // column 1.
                        int rowShift = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2;
                        if ((dhidx == 0) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) < 0))
                            nRow = ridx + rowShift;
                        else if ((dhidx == 1) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) > 0))
                            nRow = ridx + rowShift;

                        // Tiers are flipped so the last index sits at the top. Hold tiers start
                        // DMaxTiers + 1 rows down, which leaves the gap row that GetHatchCvrXY
                        // uses.
                        int nTier = (dhidx == 0 ? Program.gBay[bidx].DTierInf.Length : Program.gBay[bidx].HTierInf.Length) - 1 - tidx;
                        if (dhidx > 0)
                        {
                            nTier = nTier + Program.gGeneral.DMaxTiers + 1;
                        }
                        // With m_blm = m_bcw = 44 and nRow = 3, x1 = 176 and x2 = 220. With m_bth
                        // = 72, m_btm = m_bch = 36 and nTier = 8, y1 = 396 and y2 = 432.
                        x1 = (m_blm + m_bcw * nRow);
                        y1 = m_bth + m_btm + m_bch * nTier;

                        x2 = (x1 + m_bcw) - m_bgw;
                        y2 = (y1 + m_bch) - m_bgh;

                        result = true;
                    }

                    // A cell marked "X" still counts when the next bay in gBay has an even bay
                    // number and a blank slot at the same indexes; its corners are computed the
                    // same way. int.Parse throws if that bay number is not numeric, and the next
                    // bay's array must be at least this size.
                    if (bidx + 1 < Program.gGeneral.NoBays && int.Parse(Program.gBay[bidx + 1].BayNo) % 2 == 0)
                    {
                        if ((dhidx == 0 && Program.gBay[bidx + 1].DCell[ridx, tidx].Slot.Trim() == "" &&
                            Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "X"
                            ) ||
                            (dhidx == 1 && Program.gBay[bidx + 1].HCell[ridx, tidx].Slot.Trim() == "" &&
                            Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "X")
                            )
                        {

                            int nRow = ridx;
                            int rowShift = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2;
                            if ((dhidx == 0) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) < 0))
                                nRow = ridx + rowShift;
                            else if ((dhidx == 1) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) > 0))
                                nRow = ridx + rowShift;

                            int nTier = (dhidx == 0 ? Program.gBay[bidx].DTierInf.Length : Program.gBay[bidx].HTierInf.Length) - 1 - tidx;
                            if (dhidx > 0)
                            {
                                nTier = nTier + Program.gGeneral.DMaxTiers + 1;
                            }
                            x1 = (m_blm + m_bcw * nRow);
                            y1 = m_bth + m_btm + m_bch * nTier;

                            x2 = (x1 + m_bcw) - m_bgw;
                            y2 = (y1 + m_bch) - m_bgh;

                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        //-------------------------------------------
        // * Row, Tier, Column 단위로 bitmap영역평가
        //-------------------------------------------
        private bool GetTierXY(int bidx, int dhidx, int tidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            // Returns the tier-label box in the right margin column, relative to the sub-bay
            // origin, and false when that tier's No is empty. The flip uses the global DMaxTiers
            // or HMaxTiers rather than the bay's own tier count.
            bool result = false;
            x1 = 0f; y1 = 0f; x2 = 0f; y2 = 0f;
            if (bidx >= 0)
            {
                if ((dhidx == 0 && Program.gBay[bidx].DTierInf[tidx].No != "") ||
                    (dhidx == 1 && Program.gBay[bidx].HTierInf[tidx].No != "")
                    )
                {
                    // Hold labels add DMaxTiers here and one m_bhh row below, reaching the same
                    // DMaxTiers + 1 offset that GetCellXY gives hold cells.
                    int nTier = (dhidx == 0 ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers) - tidx - 1;
                    if (dhidx > 0)
                    {
                        nTier = nTier + Program.gGeneral.DMaxTiers;
                    }
                    x1 = m_bw - m_brm;
                    x2 = m_bw;
                    y1 = m_bth + m_btm + m_bch * nTier
                        + (dhidx > 0 ? m_bhh : 0);
                    y2 = (y1 + m_bch) - m_bgh;
                    result = true;
                }
            }

            return result;
        }

        //-------------------------------------------
        // * Row, Tier, Column 단위로 bitmap영역평가
        //-------------------------------------------
        private bool GetRowXY(int bidx, int dhidx, int ridx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            // Returns the row-label box relative to the sub-bay origin, with the same column
            // mapping and centring shift as GetCellXY. It returns false when that row's No is
            // empty.
            bool result = false;
            x1 = 0f; y1 = 0f; x2 = 0f; y2 = 0f;
            if (bidx >= 0)
            {
                if ((dhidx == 0 && Program.gBay[bidx].DRowInf[ridx].No != "") ||
                    (dhidx == 1 && Program.gBay[bidx].HRowInf[ridx].No != ""))
                {
                    int nRow = ridx;
                    int rowShift = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2;
                    if ((dhidx == 0) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) < 0))
                        nRow = ridx + rowShift;
                    else if ((dhidx == 1) && ((Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) > 0))
                        nRow = ridx + rowShift;

                    x1 = (m_blm + m_bcw * nRow);
                    // Deck labels sit in the m_btm band just above the deck grid. Hold labels sit
                    // in the m_bbm band at the very bottom of the half.
                    if (dhidx == 0)
                    {
                        y1 = m_bth;
                        y2 = y1 + m_btm;
                    }
                    else
                    {
                        y1 = m_bh - m_bbm;
                        y2 = m_bh;
                    }
                    x2 = (x1 + m_bcw) - m_bgw;
                    result = true;
                }
            }

            return result;
        }
        //-----------------------------
        // hatch hold Cover정보 가져오기
        //-----------------------------
        private bool GetHatchCvrXY(int hidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            // Returns row column 0 of the gap row at tier DMaxTiers, between the deck and hold
            // grids. DrawEmpty uses its left edge and width as the scale for cover bars. It
            // returns false only for a negative hidx.
            bool result = false;
            x1 = 0f; y1 = 0f; x2 = 0f; y2 = 0f;
            if (hidx >= 0)
            {
                int nRow = 0;
                int nTier = Program.gGeneral.DMaxTiers;
                x1 = (m_blm + m_bcw * nRow);
                x2 = (x1 + m_bcw) - m_bgw;
                y1 = m_bth + m_btm + m_bch * (nTier);
                y2 = (y1 + m_bch) - m_bgh;
                result = true;
            }
            return result;
        }
        #endregion
    }
}
