/*
 * Renders stowage-plan pages for printing with System.Drawing. Print asks for page setup and
 * starts a PrintDocument. Its pd_PrintPage handler draws one page per Hashtable in pList, first
 * copying that entry's plan code and option flags into fields. PaintDocument then either draws the
 * DG summary table, or calls DrawPrintHeader, which also computes every m_ layout field before any
 * hatch is drawn, so the coordinate helpers are only valid after it on each page. In the normal
 * layout DrawEmpty and DrawPlan draw each hatch while DrawPlan tallies CntrSum, which
 * DrawSummaryInfo prints at the end; in the POD layout PaintDocument fills SumCnt first and
 * DrawPOD prints per-hatch counts from it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using StowagePlanner.Classes;
using System.Windows.Forms;

namespace StowagePlanner.Print
{
    /// <summary>
    /// One instance keeps its page setup between Print calls, while every other field is rewritten
    /// per print job or per page; the drawing methods pass their state to each other through these
    /// fields rather than through parameters.
    /// </summary>
    class PrintGeneralStowagePlan
    {
        #region <VARIABLE> Print
        /// <summary>
        /// Created on the first Print call and then reused, so the PageSetupDialog opens with the
        /// choices made last time on this instance.
        /// </summary>
        PageSettings storedPageSettings = null;
        /// <summary>
        /// pList holds one Hashtable of print options per page; intPage is the index of the next
        /// entry pd_PrintPage draws, reset to 0 by Print and advanced once per page.
        /// </summary>
        ArrayList pList = new ArrayList(); int intPage = 0;
        /// <summary>
        /// Recomputed by PaintDocument for every page; header text and the DG table are placed
        /// against its Width, and DrawPrintHeader derives the whole hatch layout from its Width and
        /// Height.
        /// </summary>
        Rectangle m_bound = new Rectangle();

        /// <summary>
        /// All seven fonts are created again in pd_PrintPage for every page, sized in points:
        /// rtFont for row and tier numbers, typeFont for cell labels, SumFont and bSumFont for
        /// summaries and legends, bnoFont for bay titles and the DG table, and the last two for the
        /// header.
        /// </summary>
        Font rtFont = null;
        Font typeFont = null;
        Font SumFont = null;
        Font bSumFont = null;
        Font bnoFont = null;
        Font PrintNameFont = null;
        Font ShipInfoFont = null;

        /// <summary>
        /// Set in DrawPrintHeader to the ship-wide DMaxRows rather than per hatch, so every bay
        /// drawing shares the same cell width.
        /// </summary>
        int m_rcnt; // 현재 Hatch의 Bay 중 최대 Row, Tier의 수
        /// <summary>
        /// DMaxTiers plus HMaxTiers, so deck and hold tiers divide one bay height between them.
        /// </summary>
        int m_tcnt;
        /// <summary>
        /// Number of hatch boxes per row; hatches fill two rows of this many boxes.
        /// </summary>
        int m_ccnt; // 현재 Hatch수를 2로 나눈 몫
        /// <summary>
        /// Set equal to m_hw, so one bay drawing spans the full width of a hatch box.
        /// </summary>
        int m_bw;   // Bay의 가로길이
        /// <summary>
        /// Half of m_hh: the upper half of a hatch box shows sub-bay 0 and the lower half sub-bays
        /// 1 and 2.
        /// </summary>
        int m_bh;   // Bay의 세로 길이
        int m_hw;   // Hatch의 가로길이
        int m_hh;   // Hatch의 세로길이

        /// <summary>
        /// The +2 reserves one cell width on each side, used again as m_blm and m_brm. Example:
        /// m_bw 163 with 13 rows gives 163 / 15 = 10 pixels.
        /// </summary>
        int m_bcw;  // Bay의 가로길이 / (현재 Bay의 최대 Row 수 + 2);
        /// <summary>
        /// The five extra bands are the two-band title area m_bth, the deck row-number band m_btm,
        /// the hold row-number band m_bbm and one band between deck and hold where covers are
        /// drawn.
        /// </summary>
        int m_bch;  // Bay의 세로길이 / (현재 Bay의 최대 Tier 수 + 5);
        /// <summary>
        /// Set equal to m_bch; GetTierXY adds it to hold tier numbers only, giving them the same
        /// one-band gap the hold cells get.
        /// </summary>
        int m_bhh;  // 현세기준 Unnest상자 크기를 크게하기 위해 m_bth를 나눈 것
        /// <summary>
        /// Gaps subtracted from each cell's size; both are set to 0, so neighbouring cells share
        /// their edges.
        /// </summary>
        int m_bgw;
        int m_bgh;

        /// <summary>
        /// Two cell heights; bay titles and the per-half container counts are centred vertically in
        /// this band at the top of each half.
        /// </summary>
        int m_bth;  // Tier No가 그려지는 영역의 높이
        /// <summary>
        /// Set equal to m_bcw; cell x positions start after this left margin.
        /// </summary>
        int m_blm;  // Cell이 그려지는 시작위치를 위한 변수(자갈마당 크기)
        /// <summary>
        /// Set equal to m_bch; deck row numbers sit in this band just under m_bth.
        /// </summary>
        int m_btm;  // Cell이 그려지는 시작위치를 위한 변수(자갈마당 크기)
        /// <summary>
        /// Set equal to m_bcw; tier numbers are drawn in this right-hand column.
        /// </summary>
        int m_brm;  // Cell이 그려지는 끝위치를 위한 변수(자갈마당 크기)
        /// <summary>
        /// Set equal to m_bch; hold row numbers are drawn in this band at the bottom of each half.
        /// </summary>
        int m_bbm;  // Cell이 그려지는 끝위치를 위한 변수(자갈마당 크기)
        
        /// <summary>
        /// One percent of the page width; left offset of the first hatch column and part of the
        /// bottom margin in m_py.
        /// </summary>
        int m_px;   // Hatch가 그려지는 시작위치를 위한 변수
        /// <summary>
        /// Page height minus m_px minus both hatch rows, which leaves the header band above the
        /// first row.
        /// </summary>
        int m_py;   // Hatch가 그려지는 시작위치를 위한 변수

        /// <summary>
        /// Rebuilt for each page in pd_PrintPage from sPlan and PrintType and drawn centred at the
        /// top of the page.
        /// </summary>
        string strPlanName;

        // 인쇄할 정보
        string PrintType;
        /// <summary>
        /// Read from the "PLAN" key; "DGS" turns the whole page into the DG table, while the other
        /// six codes choose the filters and cell labels used by DrawPlan.
        /// </summary>
        string sPlan;           // 인쇄할 BayPlan
        /// <summary>
        /// "D" groups and labels containers by POD and any other value by POL; a page whose
        /// Hashtable has no "LOD" key gets "D".
        /// </summary>
        string sLOD = "D";      // Bay Plan에서 같은 POD의 정보가 POD의 BayPlan을 출력/출력 안함
        /// <summary>
        /// Also makes DrawPlan fill cells with code colours and getPrintType colour the delivery
        /// code boxes.
        /// </summary>
        bool bColor;            // 인쇄시 화면에 설정된 색으로 인쇄, 사용자가 D/LPlan에서 설정한 정보를 무시하고 Operatroin Plan인쇄시 Color 지정해서 출력
        bool bPrefix;           // 인쇄시 Prefix만 인쇄
        /// <summary>
        /// Consulted when bColor is off: containers with a non-blank Remark then get a POD colour
        /// fill.
        /// </summary>
        bool bRemark;           // 인쇄시 Remark가 설정되어있는 Container만 인쇄시 색을 지정
        /// <summary>
        /// True selects the per-hatch POD count layout instead of the cell drawings.
        /// </summary>
        bool bPOD;              // 인쇄시 POD별 장/난积 출력
        /// <summary>
        /// Turns off the POL/POD filters in DrawPlan and in the POD counting, and instead hatches
        /// cells whose container does not match the profile ports.
        /// </summary>
        bool bTRS;              // 인쇄시 T/S만 출력
        /// <summary>
        /// Adds a second port filter; its exact test differs between DrawPlan, the POD counting and
        /// getCntrSummary.
        /// </summary>
        bool bPort;             // 인쇄시 LPlan은 POD만 DPlan은 POL만 출력
        #endregion

        #region <FUNCTION> Print
        /// <summary>
        /// Shows a PageSetupDialog on the stored settings and prints only when the user confirms;
        /// cancelling leaves everything unchanged. On OK the list becomes the page source, the page
        /// index is reset and a PrintDocument is built for printer p_sPrintName with iCopy copies
        /// and the landscape choice, then handed to PageImagePrinter.Print. aList needs at least
        /// one entry, because pList[0] is read before printing starts.
        /// </summary>
        public void Print(string _PrintType, ArrayList aList, bool bLandscape, int iCopy, string p_sPrintName)
        {
            // A new dialog is created per call; only the PageSettings object behind it is kept.
            PageSetupDialog psd = new PageSetupDialog();
            if (this.storedPageSettings == null)
            {
                this.storedPageSettings = new PageSettings();
            }
            // The dialog edits this object directly, so margins and paper confirmed here carry
            // into later calls on the same instance.
            psd.PageSettings = this.storedPageSettings;
            if (psd.ShowDialog() == DialogResult.OK)
            {
                // pList takes the caller's list itself rather than a copy; entries are read from
                // it while the pages are drawn.
                pList = aList;
                intPage = 0;
                PrintType = _PrintType;

                short sCopies = 1;
                PrintDocument pd = new PrintDocument();
                // An empty document name is passed to the print spooler.
                pd.DocumentName = "";
                pd.PrinterSettings.PrinterName = p_sPrintName;    // 프린트 설치Dialog에서 선택된 Printer

                // The BeginPrint, QueryPageSettings and EndPrint handlers are empty; all drawing
                // happens in pd_PrintPage.
                pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
                pd.QueryPageSettings += new QueryPageSettingsEventHandler(pd_QueryPageSettings);
                // The page handler is attached only when the list has entries to print.
                if (this.intPage < this.pList.Count)
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.EndPrint += new PrintEventHandler(pd_EndPrint);

                // PrinterSettings.Copies is a short; in the default unchecked context a count
                // above 32767 wraps when cast.
                sCopies = (short)iCopy;
                // The PrintDocument takes the stored settings, so the page size seen in
                // pd_PrintPage is the one chosen in the dialog.
                pd.DefaultPageSettings = this.storedPageSettings;
                if (sPlan == "DGS") pd.DefaultPageSettings.Landscape = false;
                else pd.DefaultPageSettings.Landscape = bLandscape;
                Hashtable ht = (Hashtable)pList[0];
                pd.PrinterSettings.Copies = sCopies;
                PageImagePrinter.Print(pd);
            }
        }
        #endregion

        #region <EVENT> PrintDocument
        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
        }
        private void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
        }
        /// <summary>
        /// Draws one page per call: copies the options of pList[intPage] into fields, builds the
        /// title, creates fonts, paints, and tells the PrintDocument whether another entry follows.
        /// A missing key reads as null, which Convert.ToBoolean turns into false and
        /// Convert.ToString into an empty string.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Hashtable ht = (Hashtable)this.pList[this.intPage];

            sPlan = Convert.ToString(ht["PLAN"]);
            bColor = Convert.ToBoolean(ht["COLOR"]);
            // The key is spelled "PREfIX" with a lowercase f, and Hashtable string keys compare
            // case-sensitively by default, so callers must use exactly that spelling.
            bPrefix = Convert.ToBoolean(ht["PREfIX"]);
            bRemark = Convert.ToBoolean(ht["REMARK"]);
            bPOD = Convert.ToBoolean(ht["POD"]);
            bTRS = Convert.ToBoolean(ht["TRANSIT"]);
            bPort = Convert.ToBoolean(ht["PORT"]);
            // Contains is checked first because calling ToString on the null returned for an
            // absent key would throw.
            sLOD = ht.Contains("LOD") ? ht["LOD"].ToString() : "D";

            // A code outside these seven leaves strPlanName as the previous page set it, and the
            // suffix below is added to that text.
            switch (sPlan)
            {
                case "GEN":
                    this.strPlanName = "GENERAL STOWAGE";
                    break;
                case "CGO":
                    this.strPlanName = "SPECIAL CARGO STOWAGE";
                    break;
                case "CTR":
                    this.strPlanName = "SPECIAL(TYPE) STOWAGE";
                    break;
                case "DLV":
                    this.strPlanName = "DELIVERY MODE";
                    break;
                case "WGG":
                    this.strPlanName = "WEIGHT CLASS";
                    break;
                case "OPR":
                    this.strPlanName = "OPERATOR CODE";
                    break;
                case "DGS":
                    this.strPlanName = "DG CARGO SUMMARY";
                    break;
            }
            // Example: "CGO" with "I" gives "SPECIAL CARGO STOWAGE INSTRUCTION", with "D" gives
            // "DISCHARGING SPECIAL CARGO STOWAGE"; any other PrintType adds nothing.
            switch (PrintType)
            {
                case "G":
                    this.strPlanName = this.strPlanName + " PLAN";
                    break;
                case "I":
                    this.strPlanName = this.strPlanName + " INSTRUCTION";
                    break;
                case "D":
                    this.strPlanName = "DISCHARGING " + this.strPlanName;
                    break;
            }
            // Fonts are replaced on every page; sizes are in points because no unit is given.
            rtFont = new Font("Tahoma", 3);
            typeFont = new Font("Tahoma", 4);
            SumFont = new Font("Tahoma", 5);
            bSumFont = new Font("Tahoma", 6, FontStyle.Bold);
            bnoFont = new Font("Tahoma", 8);
            PrintNameFont = new Font("Tahoma", 20);
            ShipInfoFont = new Font("Tahoma", 10);
            Graphics gPage = e.Graphics;
            // PaintDocument switches this Graphics to pixel units and reads all the fields set
            // above.
            this.PaintDocument(gPage);
            // intPage has not yet advanced, so this test is true whenever a page was drawn; the
            // test after the increment makes the real decision.
            if (this.intPage < this.pList.Count)
            {
                e.HasMorePages = true;
            }
            // Example with three entries: pages 0 and 1 leave HasMorePages true, page 2 moves
            // intPage to 3 and sets it false, which ends the job.
            this.intPage++;
            if (this.intPage >= this.pList.Count)
            {
                e.HasMorePages = false;
            }
        }
        private void pd_EndPrint(object sender, PrintEventArgs e)
        {
        }
        #endregion

        #region <EVENT> Draw
        /// <summary>
        /// Chooses the page layout: "DGS" draws only the DG table; otherwise DrawPrintHeader draws
        /// the header and sets the layout fields, followed by either the cell drawings with their
        /// summary (bPOD false) or the per-hatch port counts with a ship total block (bPOD true).
        /// </summary>
        void PaintDocument(Graphics g)
        {
            // Every coordinate below, including all m_ layout fields, is in device pixels of the
            // target Graphics.
            g.PageUnit = GraphicsUnit.Pixel;
            // The box is moved 50 pixels left and made 50 pixels narrower than the visible clip
            // area.
            m_bound = new Rectangle(
                (int)g.VisibleClipBounds.X - 50,
                (int)g.VisibleClipBounds.Y,
                (int)g.VisibleClipBounds.Width - 50,
                (int)g.VisibleClipBounds.Height);

            if (sPlan == "DGS")
            {
                DrawDG(g);
            }
            else
            {
                DrawPrintHeader(g); // Ship Name, Voyage No, Port, Date를 출력하는 곳

                if (!bPOD)
                {
                    // CntrSum rows follow the code table DrawPlan indexes into, plus one last row
                    // for containers whose index comes back negative. Column 0 counts odd bay
                    // numbers and column 1 even ones. Example: 8 port codes give a 9 by 2 array.
                    if (PrintType == "D")
                    {
                        // Summary 출력시 Port만큼 배열을 생성 (GEN, DLV: DeliveryCode만큼, as they are counted and listed by delivery type)
                        CntrSum = new int[(sPlan == "GEN" || sPlan == "DLV" ? Program.gCode.DeliveryCode.Length : Program.gCode.PortCode.Length) + 1, 2];

                        for (int i1 = 0; i1 < CntrSum.GetLength(0); i1++)
                        {
                            for (int i2 = 0; i2 < 2; i2++)
                            {
                                CntrSum[i1, i2] = 0;
                            }
                        }
                    }
                    else
                    {
                        // Outside discharging only DLV counts by delivery code; GEN and the other
                        // plans count by port code, matching the index DrawPlan picks for the same
                        // case.
                        if (sPlan == "GEN")
                        {
                            // Summary 출력시 Port만큼 배열을 생성
                            CntrSum = new int[Program.gCode.PortCode.Length + 1, 2];

                            for (int i1 = 0; i1 < CntrSum.GetLength(0); i1++)
                            {
                                for (int i2 = 0; i2 < 2; i2++)
                                {
                                    CntrSum[i1, i2] = 0;
                                }
                            }
                        }
                        else if (sPlan == "DLV")
                        {
                            // Summary 출력시 DeliveryCode만큼 배열을 생성
                            CntrSum = new int[Program.gCode.DeliveryCode.Length + 1, 2];

                            for (int i1 = 0; i1 < CntrSum.GetLength(0); i1++)
                            {
                                for (int i2 = 0; i2 < 2; i2++)
                                {
                                    CntrSum[i1, i2] = 0;
                                }
                            }
                        }
                        else
                        {
                            // Summary 출력시 Port만큼 배열을 생성
                            CntrSum = new int[Program.gCode.PortCode.Length + 1, 2];

                            for (int i1 = 0; i1 < CntrSum.GetLength(0); i1++)
                            {
                                for (int i2 = 0; i2 < 2; i2++)
                                {
                                    CntrSum[i1, i2] = 0;
                                }
                            }
                        }
                    }

                    // DrawEmpty lays down titles, the empty grid and numbers before DrawPlan
                    // paints contents over them; DrawBridge runs after all hatches so its bar
                    // lands on top. With no hatches only the summary is drawn.
                    if (Program.gHatch.Length > 0)
                    {
                        for (int i = 0; i < Program.gHatch.Length; i++)
                        {
                            DrawEmpty(g, i);
                            DrawPlan(g, i);
                        }
                        DrawBridge(g);
                    }

                    // Must run after every DrawPlan call, because the counts it prints are summed
                    // there.
                    DrawSummaryInfo(g);         // 배치현황 요약
                }
                else // POD Hatch기준으로 출력
                {
                    if (Program.gHatch.Length > 0)
                    {
                        // The indices are [hatch, sub-bay, port, full/empty]. The extra hatch
                        // row at NoHatches holds ship-wide totals. The second index is the
                        // sub-bay: 0 is drawn in the upper half, 1 and 2 in the lower one. In the
                        // last index, 0 is full ("F") and 1 is anything else.
                        SumCnt = new int[Program.gGeneral.NoHatches + 1, 3, Program.gCode.PortCode.Length, 2];

                        // Clears the hatch rows; the totals row at index NoHatches is not touched
                        // here and starts at zero from the allocation.
                        for (int i1 = 0; i1 < Program.gGeneral.NoHatches; i1++)
                        {
                            for (int i2 = 0; i2 < 3; i2++)
                            {
                                for (int i3 = 0; i3 < Program.gCode.PortCode.Length; i3++)
                                {
                                    for (int i4 = 0; i4 < SumCnt.GetLength(3); i4++)
                                    {
                                        SumCnt[i1, i2, i3, i4] = 0;
                                    }
                                }
                            }
                        }

                        BayInfo bay;
                        Cntr cntr;
                        // Walks every hatch, sub-bay slot, deck (dh 0) and hold (dh 1), row and
                        // tier, counting containers that pass the same kinds of filters DrawPlan
                        // applies.
                        for (int i1 = 0; i1 < Program.gGeneral.NoHatches; i1++)
                        {
                            for (int i2 = 0; i2 < 3; i2++)
                            {
                                // Missing sub-bays are null and are skipped.
                                bay = Program.gHatch[i1].SubBay[i2];
                                if (bay != null)
                                {
                                    for (int dh = 0; dh < 2; dh++)
                                    {
                                        for (int i3 = 0; i3 < (dh == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); i3++)
                                        {
                                            for (int i4 = 0; i4 < (dh == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); i4++)
                                            {
                                                // The bounds test comes before the index, so rows or
                                                // tiers beyond the cell array are skipped; only
                                                // cells with a blank Slot are counted.
                                                if (dh == 0 ? bay.DCell.GetLength(0) > i3 && bay.DCell.GetLength(1) > i4 && bay.DCell[i3, i4].Slot.Trim() == "" :
                                                    bay.HCell.GetLength(0) > i3 && bay.HCell.GetLength(1) > i4 && bay.HCell[i3, i4].Slot.Trim() == "")
                                                {
                                                    cntr = dh == 0 ? bay.DCntr[i3, i4] : bay.HCntr[i3, i4];

                                                    // Each continue in these filters moves on to the
                                                    // next tier.
                                                    if (cntr == null) continue;
                                                    // 인쇄조건 검사하여 걸려들지 않으면 Skip
                                                    if (!bTRS)
                                                    {
                                                        // With bTRS every container passes these port tests.
                                                        // Otherwise "I" keeps containers whose POL is the
                                                        // profile POL and "D" those whose POD is the profile
                                                        // POD; bPort then also requires the other port to
                                                        // match, chosen by PrintType rather than sLOD.
                                                        if (PrintType == "I")
                                                        {
                                                            if (Program.gProfile.POL != cntr.POL) continue;
                                                        }
                                                        else if (PrintType == "D")
                                                        {
                                                            if (Program.gProfile.POD != cntr.POD) continue;
                                                        }

                                                        if (bPort)
                                                        {
                                                            if (PrintType == "I")
                                                            {
                                                                if (Program.gProfile.POD != cntr.POD) continue;
                                                            }
                                                            else if (PrintType == "D")
                                                            {
                                                                if (Program.gProfile.POL != cntr.POL) continue;
                                                            }
                                                        }
                                                    }
                                                    // Plan filters: CGO drops full DC boxes with no
                                                    // special label, temperature or IMDG entry; CTR
                                                    // drops blank or DC types; DLV, WGG and OPR drop
                                                    // containers whose delivery type, weight class or
                                                    // operator is blank.
                                                    if (sPlan == "CGO" && (cntr.SpecialLable.Trim() == "" && cntr.Temperature.Trim() == "" && cntr.FullEmpty == "F" && cntr.lstIMDG.Count == 0 && cntr.Type == "DC")) continue;
                                                    if (sPlan == "CTR" && (cntr.Type.Trim() == "" || cntr.Type == "DC")) continue;
                                                    if (sPlan == "DLV" && cntr.DeliveryType.Trim() == "") continue;
                                                    if (sPlan == "WGG" && cntr.WGG.Trim() == "") continue;
                                                    if (sPlan == "OPR" && cntr.Opr.Trim() == "") continue;

                                                    // With sLOD "D", containers are grouped by POD,
                                                    // otherwise by POL; a port missing from the port code
                                                    // table has no row and is not counted. Each container
                                                    // is added both to its own hatch and to the total row,
                                                    // in the slot of its sub-bay.
                                                    int iPort = Function.getPortIndex(sLOD == "D" ? cntr.POD : cntr.POL);
                                                    if (iPort < 0) continue;
                                                    SumCnt[i1, i2, iPort, cntr.FullEmpty == "F" ? 0 : 1]++;
                                                    SumCnt[Program.gGeneral.NoHatches, i2, iPort, cntr.FullEmpty == "F" ? 0 : 1]++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // DrawPOD reads the per-hatch rows of SumCnt, so it runs only after the
                        // counting above.
                        for (int i = 0; i < Program.gHatch.Length; i++)
                        {
                            DrawPOD(g, i);
                        }
                        // Same column formula as GetHatchXY, so the totals block goes into the
                        // column of the last hatch. Example: 9 hatches and m_ccnt 5 give 5 - 8 % 5
                        // - 1 = 1.
                        int iIndex = m_ccnt - (Program.gGeneral.NoHatches - 1) % m_ccnt - 1;

                        float x = m_px + iIndex * m_bw;
                        // y is built from m_hh and the bay bands rather than from m_py.
                        float y = m_hh + m_bth + m_btm + m_bch * Program.gGeneral.DMaxTiers;
                        // m_bw / 6 is integer division before widening to float; the five anchors
                        // x1 to x5 are right edges that text is aligned against. Example: m_bw 163
                        // gives m 27 and anchors 27, 54, 81, 108 and 135 pixels from x.
                        float m = m_bw / 6;
                        float x1 = x + m;
                        float x2 = x + m * 2;
                        float x3 = x + m * 3;
                        float x4 = x + m * 4;
                        float x5 = x + m * 5;
                        // Drops below the title band and centres the header row in the m_btm band.
                        float y1 = y + m_bh + m_bth + 0.5f * (m_btm - g.MeasureString("POD", SumFont).Height);
                        // The column headings are right-aligned as if a three-digit count with its
                        // slash stood at the anchor.
                        g.DrawString("20'F/40'F", SumFont, Brushes.Black, x2 - g.MeasureString("000/", SumFont).Width, y1);
                        g.DrawString("20'E/40'E", SumFont, Brushes.Black, x4 - g.MeasureString("000/", SumFont).Width, y1);
                        y1 += g.MeasureString("POD", SumFont).Height;
                        // Ports whose six total cells are all zero produce no row; the empty
                        // branch skips them.
                        for (int i2 = 0; i2 < SumCnt.GetLength(2); i2++)
                        {
                            if (SumCnt[Program.gGeneral.NoHatches, 0, i2, 0] == 0 &&
                                SumCnt[Program.gGeneral.NoHatches, 0, i2, 1] == 0 &&
                                SumCnt[Program.gGeneral.NoHatches, 1, i2, 0] == 0 &&
                                SumCnt[Program.gGeneral.NoHatches, 1, i2, 1] == 0 &&
                                SumCnt[Program.gGeneral.NoHatches, 2, i2, 0] == 0 &&
                                SumCnt[Program.gGeneral.NoHatches, 2, i2, 1] == 0)
                            {
                            }
                            else
                            {
                                string sTmp;

                                if (i2 == Program.gGeneral.NoHatches - 1)
                                    sTmp = "TTL";
                                else
                                    sTmp = Program.gCode.PortCode[i2].CodeBody;

                                // Labels and counts are right-aligned by subtracting their
                                // measured width from the anchor.
                                SizeF tSize = g.MeasureString(sTmp, SumFont);
                                g.DrawString(sTmp, SumFont, Brushes.Black, x1 - tSize.Width, y1);

                                // The first full count adds sub-bay slots 0 and 2; the second shows
                                // slot 1 alone. A zero prints as "-".
                                sTmp = (SumCnt[Program.gGeneral.NoHatches, 0, i2, 0] + SumCnt[Program.gGeneral.NoHatches, 2, i2, 0]) == 0 ? "-" : Convert.ToString(SumCnt[Program.gGeneral.NoHatches, 0, i2, 0] + SumCnt[Program.gGeneral.NoHatches, 2, i2, 0]);
                                tSize = g.MeasureString(sTmp, SumFont);
                                g.DrawString(sTmp + "/", SumFont, Brushes.Black, x2 - tSize.Width, y1);

                                // The sub-bay slot 1 full count sits at x3, just after the slash
                                // drawn at x2.
                                sTmp = SumCnt[Program.gGeneral.NoHatches, 1, i2, 0] == 0 ? "-" : SumCnt[Program.gGeneral.NoHatches, 1, i2, 0].ToString();
                                tSize = g.MeasureString(sTmp, SumFont);
                                g.DrawString(sTmp, SumFont, Brushes.Black, x3 - tSize.Width, y1);

                                sTmp = (SumCnt[Program.gGeneral.NoHatches, 0, i2, 1] + SumCnt[Program.gGeneral.NoHatches, 2, i2, 1]) == 0 ? "-" : Convert.ToString(SumCnt[Program.gGeneral.NoHatches, 0, i2, 1] + SumCnt[Program.gGeneral.NoHatches, 2, i2, 1]);
                                tSize = g.MeasureString(sTmp, SumFont);
                                g.DrawString(sTmp + "/", SumFont, Brushes.Black, x4 - tSize.Width, y1);

                                sTmp = SumCnt[Program.gGeneral.NoHatches, 1, i2, 1] == 0 ? "-" : SumCnt[Program.gGeneral.NoHatches, 1, i2, 1].ToString();
                                tSize = g.MeasureString(sTmp, SumFont);
                                g.DrawString(sTmp, SumFont, Brushes.Black, x5 - tSize.Width, y1);

                                // Each printed port advances one text height plus 10 pixels.
                                y1 += g.MeasureString("POD", SumFont).Height + 10;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the title and the vessel, voyage, port and date line, then sets every m_ layout
        /// field from m_bound and the ship maxima. GetHatchXY, GetCellXY, GetTierXY, GetRowXY and
        /// GetHatchCvrXY all read these values, so this method must run first on each page.
        /// </summary>
        void DrawPrintHeader(Graphics dc)
        {
            int iStaticX;
            int iStaticY;

            // Print Plan Name
            iStaticX = (m_bound.Width - (int)dc.MeasureString(strPlanName, this.PrintNameFont).Width) / 2;
            // The title starts 20 pixels below m_bound's top; iStaticY then steps past its height
            // plus 5 pixels.
            iStaticY = m_bound.Top + 20;
            dc.DrawString(strPlanName, this.PrintNameFont, Brushes.Black, (float)iStaticX, (float)iStaticY);
            iStaticY += (int)dc.MeasureString(strPlanName, this.PrintNameFont).Height + 5;

            // voy
            dc.DrawString(Program.gVoyageDescription.VesselName, this.ShipInfoFont, Brushes.Black, 0, (float)iStaticY);

            // The voyage text starts at a third of the width left over after it; the port text
            // below starts at two thirds.
            iStaticX = (m_bound.Width - (int)dc.MeasureString("VOY NO : " + Program.gVoyageDescription.Voyage, this.ShipInfoFont).Width) / 3;
            dc.DrawString("VOY NO : " + Program.gVoyageDescription.Voyage, this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);

            // pol
            iStaticX = (m_bound.Width - (int)dc.MeasureString("POL : " + Program.gVoyageDescription.DeparturePort, this.ShipInfoFont).Width) * 2 / 3;

            // "D" shows the profile POD, "I" the profile POL and "G" the departure port; any other
            // PrintType leaves this spot blank.
            switch (PrintType)
            {
                case "D":
                    dc.DrawString("POD : " + Program.gProfile.POD, this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);
                    break;
                case "I":
                    dc.DrawString("POL : " + Program.gProfile.POL, this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);
                    break;
                case "G":
                    dc.DrawString("POL : " + Program.gVoyageDescription.DeparturePort, this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);
                    break;
            }

            // date
            iStaticX = m_bound.Width - (int)dc.MeasureString("DATE : " + DateTime.Now.ToShortDateString(), this.ShipInfoFont).Width;
            dc.DrawString("DATE : " + DateTime.Now.ToShortDateString(), this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);

            iStaticY += (int)dc.MeasureString("POL", this.ShipInfoFont).Height + 5;

            // Hatch 및 Row, Tier 갯수 구하기
            m_ccnt = Program.gGeneral.NoHatches / 2 + (Program.gGeneral.NoHatches % 2 == 0 ? 1 : Program.gGeneral.NoHatches % 2);
            // Ship-wide deck maxima set the grid for every bay, whatever its own size.
            m_rcnt = Program.gGeneral.DMaxRows;
            m_tcnt = Program.gGeneral.DMaxTiers + Program.gGeneral.HMaxTiers;

            int iWidth = m_bound.Width;
            int iHeight = m_bound.Height;

            // Two percent of the width is held back before dividing by columns. Example: width
            // 1000 with 6 columns gives (1000 - 20) / 6 = 163.
            m_hw = (iWidth - (int)(iWidth * 0.02)) / m_ccnt;
            // Two hatch rows share what is left after 8% of the height and 1% of the width.
            // Example: height 1400 and width 1000 give (1400 - 122) / 2 = 639.
            m_hh = (iHeight - ((int)(iHeight * 0.08) + (int)(iWidth * 0.01))) / 2;
            m_px = (int)(iWidth * 0.01);
            // Continuing the example, m_px 10 gives m_py 1400 - 10 - 1278 = 112, the height left
            // for the header.
            m_py = iHeight - m_px - 2 * m_hh;

            m_bw = m_hw;
            // Example: m_hh 639 gives m_bh 319; with 13 rows and 15 tiers, m_bcw is 163 / 15 = 10,
            // m_bch is 319 / 20 = 15 and m_bth is 30.
            m_bh = m_hh / 2;
            m_bcw = m_bw / (m_rcnt + 2);
            m_bch = m_bh / (m_tcnt + 5);
            m_blm = m_bcw;
            m_brm = m_bcw;
            m_btm = m_bch;
            m_bbm = m_bch;
            m_bhh = m_bch;
            m_bth = 2 * m_bch;

            // Zero gaps keep cells touching.
            m_bgw = 0;
            m_bgh = 0;
        }

        /// <summary>
        /// Builds the DG summary for containers discharging at the profile POD: a first pass
        /// collects distinct DGRNo values in first-seen order, a second sums count and weight per
        /// value plus a grand total, then a header and a three-column table are drawn. Only m_bound
        /// and the fonts are used, not the hatch layout.
        /// </summary>
        void DrawDG(Graphics g)
        {
            #region <CaculateDG>
            ArrayList alDG = new ArrayList();
            foreach (Cntr cntr in Program.gCntr)
            {
                // Containers with a blank DGRNo or a different POD are left out of both passes.
                if (cntr.DGRNo.Trim() == "")
                    continue;
                if (cntr.POD != Program.gProfile.POD)
                    continue;
                // Matching is exact string equality, so values that differ only in spacing or case
                // form separate rows.
                if (!alDG.Contains(cntr.DGRNo))
                    alDG.Add(cntr.DGRNo);
            }

            // One row per DGRNo plus a final total row; column 0 counts containers and column 1
            // adds their Wgt.
            double[,] dSum = new double[alDG.Count + 1, 2];
            for (int i = 0; i < dSum.GetLength(0); i++)
            {
                for (int j = 0; j < dSum.GetLength(1); j++)
                {
                    dSum[i, j] = 0;
                }
            }
            // Second pass: a container bound for the profile POD is counted under its DGRNo from
            // the first pass.
            foreach (Cntr cntr in Program.gCntr)
            {
                if (cntr.DGRNo.Trim() == "")
                    continue;
                if (cntr.POD != Program.gProfile.POD)
                    continue;
                // The first pass used the same filters, so every remaining DGRNo is found.
                if (alDG.IndexOf(cntr.DGRNo) < 0)
                    continue;

                // IndexOf scans the list again for each of these lines.
                dSum[alDG.IndexOf(cntr.DGRNo), 0] += 1;
                dSum[alDG.IndexOf(cntr.DGRNo), 1] += cntr.Wgt;
                // The total row at index alDG.Count receives every counted container as well.
                dSum[alDG.Count, 0] += 1;
                dSum[alDG.Count, 1] += cntr.Wgt;
            }
            #endregion
            
            int iStaticX;
            int iStaticY;

            // Print Plan Name
            iStaticX = (m_bound.Width - (int)g.MeasureString(strPlanName, this.PrintNameFont).Width) / 2;
            iStaticY = m_bound.Top + 20;
            g.DrawString(strPlanName, this.PrintNameFont, Brushes.Black, (float)iStaticX, (float)iStaticY);
            // iStaticY steps past the title height plus 5 pixels, as in DrawPrintHeader.
            iStaticY += (int)g.MeasureString(strPlanName, this.PrintNameFont).Height + 5;

            // voy
            g.DrawString(Program.gVoyageDescription.VesselName, this.ShipInfoFont, Brushes.Black, 0, (float)iStaticY);

            // x is measured from the DATE text, so the Port text starts exactly where the date
            // line below it starts.
            iStaticX = m_bound.Width - (int)g.MeasureString("DATE : " + DateTime.Now.ToShortDateString().Replace("-", ""), this.ShipInfoFont).Width;
            g.DrawString("Port : " + Program.gVoyageDescription.DeparturePort, this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);

            iStaticY += (int)g.MeasureString("POL", this.ShipInfoFont).Height + 5;

            g.DrawString("VOY NO : " + Program.gVoyageDescription.Voyage, this.ShipInfoFont, Brushes.Black, 0, (float)iStaticY);

            iStaticX = m_bound.Width - (int)g.MeasureString("DATE : " + DateTime.Now.ToShortDateString().Replace("-", ""), this.ShipInfoFont).Width;
            // Hyphens are removed from the short date before drawing.
            g.DrawString("DATE : " + DateTime.Now.ToShortDateString().Replace("-", ""), this.ShipInfoFont, Brushes.Black, (float)iStaticX, (float)iStaticY);

            iStaticY += (int)g.MeasureString("DATE", this.ShipInfoFont).Height + 10;
            // A horizontal rule across m_bound's width separates the header from the table.
            g.DrawLine(Pens.Black, 0, iStaticY, m_bound.Width, iStaticY);

            #region <Draw>
            iStaticY += 5;

            // Column headings at 0, one third and two thirds of the width; data rows below use the
            // same x positions.
            g.DrawString("DG CLASS", this.bnoFont, Brushes.Black, 0, iStaticY);
            g.DrawString("QTY", this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width / 3, iStaticY);
            g.DrawString("WEIGHT", this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width * 2 / 3, iStaticY);

            iStaticY += (int)g.MeasureString("DG CLASS", this.bnoFont).Height + 5;
            g.DrawLine(Pens.Black, 0, iStaticY, m_bound.Width, iStaticY);

            // Rows follow alDG order; with no DG containers only the Total row is drawn, showing 0
            // and 0.00.
            for (int i = 0; i < dSum.GetLength(0) - 1; i++)
            {
                g.DrawString(alDG[i].ToString(), this.bnoFont, Brushes.Black, 0, iStaticY);
                g.DrawString(dSum[i, 0].ToString(), this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width / 3, iStaticY);
                // "#0.00" prints weights with two decimals and at least one integer digit.
                g.DrawString(dSum[i, 1].ToString("#0.00"), this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width * 2 / 3, iStaticY);

                iStaticY += (int)g.MeasureString("DG CLASS", this.bnoFont).Height + 5;
                // Row dividers start at m_bound.Left, while headings and cell text start at 0.
                g.DrawLine(Pens.Black, m_bound.Left, iStaticY, m_bound.Width, iStaticY);
                iStaticY += 5;
            }

            // The Total row reads the last dSum row filled in the second pass.
            g.DrawString("Total", this.bnoFont, Brushes.Black, 0, iStaticY);
            g.DrawString(dSum[dSum.GetLength(0) - 1, 0].ToString(), this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width / 3, iStaticY);
            g.DrawString(dSum[dSum.GetLength(0) - 1, 1].ToString("#0.00"), this.bnoFont, Brushes.Black, m_bound.Left + m_bound.Width * 2 / 3, iStaticY);

            iStaticY += (int)g.MeasureString("TOTAL", this.bnoFont).Height + 5;
            g.DrawLine(Pens.Black, m_bound.Left, iStaticY, m_bound.Width, iStaticY);
            #endregion
        }

        /// <summary>
        /// Draws the static part of one hatch box: bay titles, the empty cell grid, hatch covers,
        /// row and tier numbers and the frame. The coordinate helpers return offsets inside a bay
        /// drawing, so every call adds the hatch corner (x1, y1) and, for the lower half, m_bh.
        /// Nothing is drawn for a negative hidx.
        /// </summary>
        void DrawEmpty(Graphics g, int hidx)
        {
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;
            float x = 0;
            float y = 0;
            float m = 0;
            float n = 0;
            BayInfo bay = null;

            if (GetHatchXY(hidx, ref x1, ref y1, ref x2, ref y2))
            {
                // Title slot 0 goes in the upper half; slots 1 and 2 belong to the lower half.
                string[] sBay = { "", "", "" };

                if(Program.gHatch[hidx].SubBay[0] != null)
                {
                    sBay[0] = Program.gHatch[hidx].SubBay[0].BayNo;
                }
                if (Program.gHatch[hidx].SubBay[2] != null)
                {
                    sBay[2] = Program.gHatch[hidx].SubBay[2].BayNo;
                }
                // When sub-bay 1 exists its number is appended in parentheses to slot 2's title:
                // bay numbers "03" and "02" give "BAY 03(02)".
                if (Program.gHatch[hidx].SubBay[1] != null)
                {
                    if (Program.gHatch[hidx].SubBay[1] != null)
                        sBay[2] += "(" + Program.gHatch[hidx].SubBay[1].BayNo + ")";
                    else
                        sBay[1] = Program.gHatch[hidx].SubBay[1].BayNo;
                }
                for (int i = 0; i < 3; i++)
                {
                    if (sBay[i] != "")
                    {
                        // Titles are centred across the bay width and within the m_bth band of
                        // their half.
                        int add_b = (i > 0 ? m_bh : 0);
                        string strBay = "BAY " + sBay[i];
                        SizeF tSize = g.MeasureString(strBay, this.bnoFont);
                        PointF tPoint = new PointF();
                        tPoint.X = x1 + 0.5f * (m_bw - tSize.Width);
                        tPoint.Y = y1 + add_b + 0.5f * (m_bth - tSize.Height);
                        g.DrawString(strBay, this.bnoFont, Brushes.Black, tPoint);
                    }
                }

                #region Cell
                // Sub-bays 1 and 2 both get the m_bh offset, so their grids are drawn over the
                // same lower half.
                for (int i = 0; i < 3; i++)
                {
                    bay = Program.gHatch[hidx].SubBay[i];
                    if (bay != null)
                    {
                        int add_b = (i > 0 ? m_bh : 0);
                        for (int dh = 0; dh < 2; dh++)
                        {
                            if (dh == 0 && bay.DRowInf.Length >= 0 || dh == 1 && bay.HRowInf.Length >= 0)
                            {
                                for (int r = 0; r < (dh == 0 ? bay.DRowInf.Length : bay.HRowInf.Length) ; r++)
                                {
                                    if (dh == 0 && bay.DTierInf.Length >= 0 || dh == 1 && bay.HTierInf.Length >= 0)
                                    {
                                        for (int t = 0; t < (dh == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); t++)
                                        {
                                            // GetCellXY returns false for cells that are not
                                            // drawable, which leaves a gap in the grid.
                                            if (GetCellXY(bay.bidx, dh, r, t, ref x, ref y, ref m, ref n))
                                            {
                                                // The helper returns two corners, so width and
                                                // height are their differences.
                                                g.DrawRectangle(Pens.Black, x1 + x, y1 + add_b + y, m - x, n - y);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #region Cover
                        // The cover band is the tier band between deck and hold; GetHatchCvrXY
                        // returns one cell at column 0, so m - x equals m_bcw.
                        if (GetHatchCvrXY(hidx, ref x, ref y, ref m, ref n))
                        {
                            // Centres the 5-pixel bar on the band: half a cell height down, less 2
                            // pixels.
                            float cvr_start = y + y1 + add_b + m_bch / 2 - 2;
                            for (int c = 0; c < bay.NoCovers; c++)
                            {
                                // Cover St and Fn are measured in cell widths from the first cell.
                                // Example: m_bcw 10, St 0 and Fn 4 give a bar from the first
                                // cell's left edge, 38 pixels wide and 5 high.
                                float x_start = x1 + x + bay.Cover[c].St * (m- x);
                                float x_width = (bay.Cover[c].Fn - bay.Cover[c].St) * (m - x) - 2;
                                g.FillRectangle(Brushes.Black, x_start, cvr_start, x_width, 5);
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                #region Row / Tier No
                for (int i = 0; i < 3; i++)
                {
                    bay = Program.gHatch[hidx].SubBay[i];
                    if (bay != null)
                    {
                        int add_b = (i > 0 ? m_bh : 0);
                        for (int dh = 0; dh < 2; dh++)
                        {
                            // && binds tighter than ||: deck tier numbers are always drawn, hold
                            // tier numbers only when this hatch is not the last in gHatch and the
                            // bay has covers.
                            if (dh == 0 && bay.DTierInf.Length >= 0 || dh == 1 && bay.HTierInf.Length >= 0 && Program.gHatch.Length - 1 > hidx && bay.NoCovers > 0)
                            {
                                for (int t = 0; t < (dh == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); t++)
                                {
                                    // Tiers are visited from last to first; GetTierXY places each
                                    // by its index, so the order does not change the output.
                                    int ti = (dh == 0 ? bay.DTierInf.Length : bay.HTierInf.Length) - 1 - t;
                                    if (GetTierXY(bay.bidx, dh, ti, ref x, ref y, ref m, ref n))
                                    {
                                        string strTier = dh == 0 ? bay.DTierInf[ti].No : bay.HTierInf[ti].No;
                                        SizeF tSize = g.MeasureString(strTier, this.rtFont);
                                        PointF tPoint = new PointF();
                                        // Tier numbers are centred in the right margin column.
                                        tPoint.X = x1 + x + 0.5f * (m_brm - tSize.Width);
                                        tPoint.Y = y1 + add_b + y + 0.5f * (m_bch - tSize.Height);
                                        g.DrawString(strTier, this.rtFont, Brushes.Black, tPoint);
                                    }
                                }
                            }
                            // Same deck and hold condition as for the tier numbers.
                            if (dh == 0 && bay.DRowInf.Length >= 0 || dh == 1 && bay.HRowInf.Length >= 0 && Program.gHatch.Length - 1 > hidx && bay.NoCovers > 0)
                            {
                                for (int r = 0; r < (dh == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); r++)
                                {
                                    if (GetRowXY(bay.bidx, dh, r, ref x, ref y, ref m, ref n))
                                    {
                                        string strRow = dh == 0 ? bay.DRowInf[r].No : bay.HRowInf[r].No;
                                        SizeF tSize = g.MeasureString(strRow, this.rtFont);
                                        PointF tPoint = new PointF();
                                        // Row numbers are centred across one cell width and within
                                        // the band GetRowXY returned: under the title for deck
                                        // rows, at the bottom of the half for hold rows.
                                        tPoint.X = x1 + x + 0.5f * (m_bcw - tSize.Width);
                                        tPoint.Y = y1 + add_b + y + 0.5f * (n - y - tSize.Height);
                                        g.DrawString(strRow, this.rtFont, Brushes.Black, tPoint);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                // The frame is drawn last, over the grid's outer edges.
                g.DrawRectangle(Pens.Black, x1, y1, x2 - x1, y2 - y1);

                #region 마지막 Hatch Data가 2로 나누어 떨어질 경우 관련 상자 그림
                // After the last hatch, an even hatch count draws empty frames at the next two
                // positions to complete the second row; an odd count draws none and leaves one
                // position blank. Example: 10 hatches with 6 columns add frames at positions 10
                // and 11.
                if (hidx == Program.gGeneral.NoHatches - 1 && m_ccnt * 2 > Program.gGeneral.NoHatches)
                {
                    for (int h = 0; h < (Program.gGeneral.NoHatches % 2 == 0 ? 2 : 0); h++)
                    {
                        if (GetHatchXY(hidx + h + 1, ref x1, ref y1, ref x2, ref y2))
                        {
                            g.DrawRectangle(Pens.Black, x1, y1, x2 - x1, y2 - y1);
                        }
                    }
                }
                #endregion

            }
        }

        /// <summary>
        /// POD layout of one hatch: the same bay titles as DrawEmpty, then one table per half
        /// listing port code with full and empty counts read from SumCnt, then the frame. No cells
        /// are drawn, and SumCnt must already be filled for this hatch.
        /// </summary>
        void DrawPOD(Graphics g, int hidx)
        {
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;

            if (GetHatchXY(hidx, ref x1, ref y1, ref x2, ref y2))
            {
                // Titles are built and placed exactly as in DrawEmpty.
                string[] sBay = { "", "", "" };

                if (Program.gHatch[hidx].SubBay[0] != null)
                {
                    sBay[0] = Program.gHatch[hidx].SubBay[0].BayNo;
                }
                if (Program.gHatch[hidx].SubBay[2] != null)
                {
                    sBay[2] = Program.gHatch[hidx].SubBay[2].BayNo;
                }
                if (Program.gHatch[hidx].SubBay[1] != null)
                {
                    if (Program.gHatch[hidx].SubBay[1] != null)
                        sBay[2] += "(" + Program.gHatch[hidx].SubBay[1].BayNo + ")";
                    else
                        sBay[1] = Program.gHatch[hidx].SubBay[1].BayNo;
                }
                for (int i = 0; i < 3; i++)
                {
                    if (sBay[i] != "")
                    {
                        int add_b = (i > 0 ? m_bh : 0);
                        string strBay = "BAY " + sBay[i];
                        SizeF tSize = g.MeasureString(strBay, this.bnoFont);
                        PointF tPoint = new PointF();
                        tPoint.X = x1 + 0.5f * (m_bw - tSize.Width);
                        tPoint.Y = y1 + add_b + 0.5f * (m_bth - tSize.Height);
                        g.DrawString(strBay, this.bnoFont, Brushes.Black, tPoint);
                    }
                }

                // POD TTL
                float m = m_bw / 6;   // 폭 * 1/6

                // Column anchors at multiples of a sixth of the bay width; every value is
                // right-aligned to its anchor.
                float x = x1 + m;
                float x2_1 = x1 + m * 2;
                float x3 = x1 + m * 3;
                float x4 = x1 + m * 4;
                float x5 = x1 + m * 5;
                // i 0 is the upper half and i 1 the lower half.
                for (int i = 0; i < 2; i++)
                {
                    int add_b = (i > 0 ? m_bh : 0);
                    // Starts under the title band, centred in m_btm; the first table row then
                    // drops one more text height.
                    float y = y1 + add_b + m_bth + 0.5f * (m_btm - g.MeasureString("POD", this.SumFont).Height);
                    // Only sub-bays 0 and 1 decide whether a half is filled. The lower half reads
                    // counts from sub-bay slots 2 and 1.
                    if (Program.gHatch[hidx].SubBay[i] != null)
                    {
                        y += g.MeasureString("POD", this.SumFont).Height;
                        // One row per port code with a non-zero count in this half, in PortCode
                        // order.
                        for (int j = 0; j < SumCnt.GetLength(2); j++)
                        {
                            if (i == 0)
                            {
                                // The upper half shows only full/empty counts of sub-bay slot 0.
                                // Ports where both are zero are skipped.
                                if (SumCnt[hidx, 0, j, 0] == 0 && SumCnt[hidx, 0, j, 1] == 0)
                                    continue;

                                string sTemp = Program.gCode.PortCode[j].CodeBody;
                                SizeF tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp, this.SumFont, Brushes.Black, x - tSize.Width, y);

                                // The full count goes at the second anchor followed by a slash and
                                // the empty count at the fourth, also with a slash; the third and
                                // fifth anchors stay unused in the upper half.
                                sTemp = (SumCnt[hidx, 0, j, 0] == 0 ? "-" : SumCnt[hidx, 0, j, 0].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp + "/", this.SumFont, Brushes.Black, x2_1 - tSize.Width, y);

                                sTemp = (SumCnt[hidx, 0, j, 1] == 0 ? "-" : SumCnt[hidx, 0, j, 1].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp + "/", this.SumFont, Brushes.Black, x4 - tSize.Width, y);
                            }
                            else
                            {
                                if (SumCnt[hidx, 2, j, 0] == 0 && SumCnt[hidx, 2, j, 1] == 0 &&
                                    SumCnt[hidx, 1, j, 0] == 0 && SumCnt[hidx, 1, j, 1] == 0)
                                    continue;

                                string sTemp = Program.gCode.PortCode[j].CodeBody;
                                SizeF tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp, this.SumFont, Brushes.Black, x - tSize.Width, y);

                                // Lower half: slot 2 counts go at the second and fourth anchors
                                // with a slash, slot 1 counts at the third and fifth. Example: 3
                                // full in slot 2 and 2 in slot 1 read as "3/" then "2".
                                sTemp = (SumCnt[hidx, 2, j, 0] == 0 ? "-" : SumCnt[hidx, 2, j, 0].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp + "/", this.SumFont, Brushes.Black, x2_1 - tSize.Width, y);

                                sTemp = (SumCnt[hidx, 1, j, 0] == 0 ? "-" : SumCnt[hidx, 1, j, 0].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp, this.SumFont, Brushes.Black, x3 - tSize.Width, y);

                                sTemp = (SumCnt[hidx, 2, j, 1] == 0 ? "-" : SumCnt[hidx, 2, j, 1].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp + "/", this.SumFont, Brushes.Black, x4 - tSize.Width, y);

                                sTemp = (SumCnt[hidx, 1, j, 1] == 0 ? "-" : SumCnt[hidx, 1, j, 1].ToString());
                                tSize = g.MeasureString(sTemp, this.SumFont);
                                g.DrawString(sTemp, this.SumFont, Brushes.Black, x5 - tSize.Width, y);
                            }
                            // Same row step as the ship total block: one text height plus 10
                            // pixels.
                            y += g.MeasureString("POD", this.SumFont).Height + 10;
                        }
                    }
                }


                // The frame is drawn after the tables.
                g.DrawRectangle(Pens.Black, x1, y1, x2 - x1, y2 - y1);
            }
        }

        /// <summary>
        /// Draws the contents of one hatch. For each drawable cell of each sub-bay it applies the
        /// print filters, counts the container in PreStatus and CntrSum, picks fill colours and a
        /// label by plan, and draws fill, label, frame and over-slot marks; empty cells may get an
        /// X from drawX. At the end it prints per-half container counts at the right of each title
        /// band. CntrSum must already be allocated by PaintDocument.
        /// </summary>
        void DrawPlan(Graphics g, int hidx)
        {
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;
            float px1 = 0;
            float py1 = 0;
            float px2 = 0;
            float py2 = 0;
            float hx1 = 0;
            float hy1 = 0;
            float hx2 = 0;
            float hy2 = 0;
            // Fill and text brushes are reset to white and black for every cell, so colours never
            // carry over from a previous container.
            Brush tmpBrush = Brushes.White;
            Brush tmpFont = Brushes.Black;
            BayInfo bay = null;
            // Drawn containers per sub-bay slot, read by the totals at the end.
            int[] PreStatus = { 0, 0, 0 };
            if (GetHatchXY(hidx, ref hx1, ref hy1, ref hx2, ref hy2))
            {

                #region Cell 그리기
                for (int i = 0; i < 3; i++)
                {
                    bay = Program.gHatch[hidx].SubBay[i];
                    if (bay != null)
                    {
                        int add_b = (i > 0 ? m_bh : 0);
                        for (int dh = 0; dh < 2; dh++)
                        {
                            if (dh == 0 && bay.DRowInf.Length >= 0 || dh == 1 && bay.HRowInf.Length >= 0)
                            {
                                for (int r = 0; r < (dh == 0 ? bay.DRowInf.Length : bay.HRowInf.Length); r++)
                                {
                                    // Sections with no tiers draw nothing.
                                    if (dh == 0 && bay.DTierInf.Length > 0 || dh == 1 && bay.HTierInf.Length > 0)
                                    {
                                        for (int t = 0; t < (dh == 0 ? bay.DTierInf.Length : bay.HTierInf.Length); t++)
                                        {
                                            if (GetCellXY(bay.bidx, dh, r, t, ref px1, ref py1, ref px2, ref py2))
                                            {
                                                // Absolute cell corners: hatch corner plus cell
                                                // offset, plus m_bh in the lower half.
                                                x1 = hx1 + px1;
                                                x2 = hx1 + px2;
                                                y1 = hy1 + add_b + py1;
                                                y2 = hy1 + add_b + py2;

                                                // A null entry means an empty cell, handled by the
                                                // else branch.
                                                Cntr cntr = dh == 0 ? bay.DCntr[r, t] : bay.HCntr[r, t];
                                                string sData = "";
                                                tmpBrush = Brushes.White;
                                                tmpFont = Brushes.Black;
                                                if (cntr != null)
                                                {
                                                    // 인쇄조건 검사하여 걸려들지 않으면 Skip
                                                    if (!bTRS)
                                                    {
                                                        // Each continue here moves to the next tier, so a
                                                        // filtered container leaves only the empty grid cell
                                                        // from DrawEmpty and is not counted. "I" keeps
                                                        // containers loaded at the profile POL and "D" those
                                                        // discharged at the profile POD; with bPort, "D"
                                                        // also needs a matching POL, and sLOD "D" or "L"
                                                        // needs a matching POD or POL.
                                                        if (PrintType == "I")
                                                        {
                                                            if (Program.gProfile.POL != cntr.POL) continue;
                                                        }
                                                        else if (PrintType == "D")
                                                        {
                                                            if (Program.gProfile.POD != cntr.POD) continue;
                                                        }
                                                        if (bPort)
                                                        {
                                                            if (PrintType == "D")
                                                            {
                                                                if (Program.gProfile.POL != cntr.POL) continue;
                                                            }
                                                            if (sLOD == "D")
                                                            {
                                                                if (Program.gProfile.POD != cntr.POD) continue;
                                                            }
                                                            else if (sLOD == "L")
                                                            {
                                                                if (Program.gProfile.POL != cntr.POL) continue;
                                                            }
                                                        }
                                                    }
                                                    // The same plan filters as in the POD counting.
                                                    if (sPlan == "CGO" && (cntr.SpecialLable.Trim() == "" && cntr.Temperature.Trim() == "" && cntr.FullEmpty == "F" && cntr.lstIMDG.Count == 0 && cntr.Type == "DC")) continue;
                                                    if (sPlan == "CTR" && (cntr.Type.Trim() == "" || cntr.Type == "DC")) continue;
                                                    if (sPlan == "DLV" && cntr.DeliveryType.Trim() == "") continue;
                                                    if (sPlan == "WGG" && cntr.WGG.Trim() == "") continue;
                                                    if (sPlan == "OPR" && cntr.Opr.Trim() == "") continue;
                                                    // Counted once every filter has passed, even if the
                                                    // container later gets no label.
                                                    PreStatus[i]++;


                                                    #region // 인쇄 통계 // 컨테이너 갯수를 산출해 놓자.
                                                    // Discharging GEN and DLV index by delivery type and
                                                    // other discharging plans by POL; outside
                                                    // discharging DLV uses delivery type and the rest
                                                    // POD or POL as sLOD says. The column follows bay
                                                    // parity: BayNo "03" counts in column 0 and "02" in
                                                    // column 1. A negative index goes to CntrSum's last
                                                    // row. BayNo must parse as an integer or int.Parse
                                                    // throws.
                                                    int iPort = -1;
                                                    if (PrintType == "D")
                                                    {
                                                        if (sPlan == "DLV" || sPlan == "GEN")
                                                            iPort = Function.getDLVindex(cntr.DeliveryType);
                                                        else
                                                            iPort = Function.getPortIndex(cntr.POL);

                                                        if (iPort >= 0)
                                                        {
                                                            if (int.Parse(bay.BayNo) % 2 == 1)
                                                                CntrSum[iPort, 0] += 1;
                                                            else
                                                                CntrSum[iPort, 1] += 1;
                                                        }
                                                        else
                                                        {
                                                            if (int.Parse(bay.BayNo) % 2 == 1)
                                                                CntrSum[CntrSum.GetLength(0) - 1, 0] += 1;
                                                            else
                                                                CntrSum[CntrSum.GetLength(0) - 1, 1] += 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (sPlan == "DLV")
                                                            iPort = Function.getDLVindex(cntr.DeliveryType);
                                                        else
                                                            iPort = Function.getPortIndex(sLOD == "D" ? cntr.POD : cntr.POL);
                                                        if (iPort >= 0)
                                                        {
                                                            if (int.Parse(bay.BayNo) % 2 == 1)
                                                                CntrSum[iPort, 0] += 1;
                                                            else
                                                                CntrSum[iPort, 1] += 1;
                                                        }
                                                        else
                                                        {
                                                            if (int.Parse(bay.BayNo) % 2 == 1)
                                                                CntrSum[CntrSum.GetLength(0) - 1, 0] += 1;
                                                            else
                                                                CntrSum[CntrSum.GetLength(0) - 1, 1] += 1;
                                                        }
                                                    }
                                                    #endregion

                                                    
                                                    // && binds tighter than ||: colours are chosen when
                                                    // bColor is on, or when bRemark is on and the
                                                    // container has a remark.
                                                    if (bColor || bRemark && cntr.Remark.Trim() != "")
                                                    {
                                                        if (bColor)
                                                        {
                                                            // With colour printing, a container without a code
                                                            // index keeps the white/black defaults. DLV and the
                                                            // discharging GEN take colours from the delivery code
                                                            // row at iPort, the loading GEN from the port code row;
                                                            // other plans colour by POD.
                                                            if (iPort > -1)
                                                            {
                                                                if (sPlan == "DLV" || PrintType == "D" && sPlan == "GEN")
                                                                {
                                                                    // iPort was taken from the delivery code table in
                                                                    // exactly these cases, so it indexes DeliveryCode
                                                                    // here.
                                                                    tmpBrush = new SolidBrush(Program.gCode.DeliveryCode[iPort].BackColor);
                                                                    tmpFont = new SolidBrush(Program.gCode.DeliveryCode[iPort].ForeColor);
                                                                }
                                                                else if (sPlan == "GEN")
                                                                {
                                                                    // For a loading GEN plan iPort came from
                                                                    // getPortIndex, so it indexes PortCode.
                                                                    tmpBrush = new SolidBrush(Program.gCode.PortCode[iPort].BackColor);
                                                                    tmpFont = new SolidBrush(Program.gCode.PortCode[iPort].ForeColor);
                                                                }
                                                                else
                                                                {
                                                                    tmpBrush = Comm.getBackColor(cntr.POD, tmpBrush);
                                                                    tmpFont = Comm.getForeColor(cntr.POD, tmpFont);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Remark-only colouring always goes by POD, whatever
                                                            // the plan.
                                                            tmpBrush = Comm.getBackColor(cntr.POD, tmpBrush);
                                                            tmpFont = Comm.getForeColor(cntr.POD, tmpFont);
                                                        }
                                                    }

                                                    // Container Type 값 셋팅
                                                    switch (sPlan)
                                                    {
                                                        // Labels differ per plan and are drawn below; an
                                                        // empty label means nothing is drawn for this cell.
                                                        case "GEN":
                                                            if (PrintType == "D")
                                                            {
                                                                // A blank delivery type shows "o", the code
                                                                // getPrintType lists as "None".
                                                                sData = cntr.DeliveryType.Trim() == "" ? "o" : cntr.DeliveryType;
                                                            }
                                                            else
                                                            {
                                                                // Otherwise the port prefix of the POD or POL,
                                                                // chosen by sLOD.
                                                                sData = sLOD == "D" ? Function.getPortPrefix(cntr.POD) : Function.getPortPrefix(cntr.POL);
                                                            }
                                                            break;
                                                        case "CGO":
                                                            // Precedence: empty gives "E"; a full container
                                                            // shows its first IMDG class, else "R" for a
                                                            // temperature, else "N" for an FR label or the
                                                            // label's first character. A full container with
                                                            // none of these keeps an empty label and is not
                                                            // drawn, although it has been counted.
                                                            if (cntr.FullEmpty == "E")
                                                                sData = "E";
                                                            else
                                                            {
                                                                if (cntr.lstIMDG.Count > 0)
                                                                    sData = cntr.lstIMDG[0].DGClass;
                                                                else if (cntr.Temperature.Trim() != "")
                                                                    sData = "R";
                                                                else if (cntr.SpecialLable.Trim() != "")
                                                                {
                                                                    if (cntr.SpecialLable == "FR")
                                                                        sData = "N";
                                                                    else
                                                                        sData = cntr.SpecialLable.Substring(0, 1);
                                                                }
                                                            }
                                                            break;
                                                        case "CTR":
                                                            // Later matches overwrite earlier ones. Examples:
                                                            // Type "HC" gives "H", Size "45" gives "5H" even for
                                                            // HC, Type "RF" gives "R" at any size; a type
                                                            // outside the list with a size other than 43 or 45
                                                            // keeps an empty label.
                                                            bool bH = cntr.Type == "HC" ? false : cntr.Size != "43";
                                                            if (!bH) sData = "H";
                                                            if (cntr.Type == "JB" || cntr.Size == "45") sData = "5H";
                                                            if (cntr.Type == "RF") sData = "R";
                                                            if (cntr.Type == "OT") sData = "O";
                                                            if (cntr.Type == "TC") sData = "T";
                                                            if (cntr.Type == "FR") sData = "F";
                                                            if (cntr.Type == "PF") sData = "P";
                                                            if (cntr.Type == "OS") sData = "S";
                                                            break;
                                                        case "DLV":
                                                            sData = cntr.DeliveryType;
                                                            break;
                                                        case "WGG":
                                                            sData = cntr.WGG;
                                                            break;
                                                        case "OPR":
                                                            sData = Function.getOperatorPrefix(cntr.Opr);
                                                            break;
                                                    }
                                                    // Cells with an empty label get no fill, label or
                                                    // frame.
                                                    if (sData != "")
                                                    {
                                                        // 색칠하기(Transit이 아닐 경우만)
                                                        if (bTRS)
                                                        {
                                                            // In transit mode there is no fill. Cells whose
                                                            // container does not match the profile ports (POL
                                                            // for "I", POD or POL otherwise) get seven
                                                            // horizontal lines across their left two thirds,
                                                            // spaced one seventh of the height apart.
                                                            if (PrintType == "I" && cntr.POL != Program.gProfile.POL ||
                                                                PrintType != "I" && (cntr.POD != Program.gProfile.POD || cntr.POL != Program.gProfile.POL))
                                                            {
                                                                float yt = (y2 - y1) / 7;
                                                                for (int k = 0; k < 7; k++)
                                                                {
                                                                    g.DrawLine(Pens.Black, x1, y1 + yt * k, x2 - (x2 - x1) / 3, y1 + yt * k);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Fill only when colouring applies, using the brush
                                                            // chosen above.
                                                            if (bColor || bRemark && cntr.Remark.Trim() != "")
                                                                g.FillRectangle(tmpBrush, x1, y1, x2 - x1, y2 - y1);
                                                        }
                                                        SizeF tSize = g.MeasureString(sData, this.typeFont);
                                                        PointF tPoint = new PointF();
                                                        // Each later test overwrites the position: an IMDG
                                                        // entry wins and goes top-left, else a temperature
                                                        // or special label goes bottom-left, else an empty
                                                        // container goes bottom-right. The 3-pixel offsets
                                                        // pull the text slightly past the cell corner.
                                                        if (sPlan == "CGO")
                                                        {
                                                            if (cntr.FullEmpty == "E")
                                                            {
                                                                tPoint.X = x2 - tSize.Width + 3;
                                                                tPoint.Y = y2 - tSize.Height + 3;
                                                            }
                                                            if (cntr.Temperature.Trim() != "" || cntr.SpecialLable.Trim() != "")
                                                            {
                                                                tPoint.X = x1 - 3;
                                                                tPoint.Y = y2 - tSize.Height + 3;
                                                            }
                                                            if (cntr.lstIMDG.Count > 0)
                                                            {
                                                                tPoint.X = x1 - 3;
                                                                tPoint.Y = y1 - 3;
                                                            }
                                                            g.DrawString(sData, this.typeFont, tmpFont, tPoint);
                                                        }
                                                        else if (sPlan == "CTR")
                                                        {
                                                            // JB labels go bottom-left and other non-HC types
                                                            // top-left; HC types draw nothing here.
                                                            if (cntr.Type == "JB")
                                                            {
                                                                tPoint.X = x1 - 3;
                                                                tPoint.Y = y2 - tSize.Height + 3;
                                                                g.DrawString(sData, this.typeFont, tmpFont, tPoint);
                                                            }
                                                            else if (cntr.Type != "HC")
                                                            {
                                                                tPoint.X = x1 - 3;
                                                                tPoint.Y = y1 - 3;
                                                                g.DrawString(sData, this.typeFont, tmpFont, tPoint);
                                                            }
                                                            // Types of HC container
                                                            if (cntr.Type == "HC" || cntr.Size == "43")
                                                            {
                                                                // HC types and size 43 also get an "H" at the
                                                                // bottom-right, placed using the width measured for
                                                                // sData.
                                                                tPoint.X = x2 - tSize.Width + 3;
                                                                tPoint.Y = y2 - tSize.Height + 3;
                                                                g.DrawString("H", this.typeFont, tmpFont, tPoint);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // All other plans centre the label in the cell.
                                                            tPoint.X = x1 + 0.5f * (x2 - x1 - tSize.Width);
                                                            tPoint.Y = y1 + 0.5f * (y2 - y1 - tSize.Height);
                                                            g.DrawString(sData, this.typeFont, tmpFont, tPoint);
                                                        }

                                                        // 박스그리기
                                                        g.DrawRectangle(Pens.Black, x1, y1, x2 - x1, y2 - y1);

                                                        // over slot
                                                        if ((cntr.OverSlotHeight + cntr.OverSlotPort + cntr.OverSlotStarboard).Trim() != "")
                                                        {
                                                            // Any over-slot value draws a thick outline inset by
                                                            // a quarter of the cell width, widened one cell left
                                                            // for port, one cell right for starboard and one
                                                            // cell up for height. Example: a 20-pixel cell gives
                                                            // a 10 by 10 box; with port set it starts 20 pixels
                                                            // further left and is 30 wide; the pen is 4 pixels
                                                            // wide.
                                                            int k = (int)(0.25 * (x2 - x1));
                                                            Rectangle tR2 = new Rectangle();
                                                            tR2.X = (int)(x1 + k);
                                                            tR2.Y = (int)(y1 + k);
                                                            tR2.Width = (int)(x2 - x1 - 2 * k);
                                                            tR2.Height = (int)(y2 - y1 - 2 * k);
                                                            if (cntr.OverSlotPort.Trim() != "")
                                                            {
                                                                tR2.X -= (int)(x2 - x1);
                                                                tR2.Width += (int)(x2 - x1);
                                                            }
                                                            if (cntr.OverSlotStarboard.Trim() != "")
                                                            {
                                                                tR2.Width += (int)(x2 - x1);
                                                            }
                                                            if (cntr.OverSlotHeight.Trim() != "")
                                                            {
                                                                tR2.Y -= (int)(y2 - y1);
                                                                tR2.Height += (int)(y2 - y1);
                                                            }
                                                            Pen tP = new Pen(Comm.getBackColor(cntr.POD, Brushes.LightGray));
                                                            tP.Width = (int)(0.2 * (x2 - x1));
                                                            g.DrawRectangle(tP, tR2);
                                                        }
                                                        // In discharging or non-GEN plans, cells of sub-bay
                                                        // slot 1 with an even bay number get a diagonal from
                                                        // the top-right to the bottom-left corner.
                                                        if ((PrintType == "D" || this.sPlan != "GEN") && int.Parse(bay.BayNo) % 2 == 0 && i == 1)
                                                            g.DrawLine(Pens.Black, x2, y1, x1, y2);
                                                    }
                                                }
                                                else
                                                {
                                                    // The X spans 40% of the cell each way around its
                                                    // centre.
                                                    if (drawX(bay, dh == 0 ? "D" : "H", r, t))
                                                    {
                                                        float xWidth = x2 - x1;
                                                        float yWidth = y2 - y1;
                                                        float xValue = x1 + xWidth * 0.5f;
                                                        float yValue = y1 + yWidth * 0.5f;
                                                        g.DrawLine(Pens.Black, xValue - xWidth * 0.2f, yValue - yWidth * 0.2f, xValue + xWidth * 0.2f, yValue + yWidth * 0.2f);
                                                        g.DrawLine(Pens.Black, xValue - xWidth * 0.2f, yValue + yWidth * 0.2f, xValue + xWidth * 0.2f, yValue - yWidth * 0.2f);

                                                        #region <T/S>
                                                        // The same hatching test as for filled cells,
                                                        // applied to the container sub-bay 1 holds at this
                                                        // row and tier.
                                                        if (bTRS)
                                                        {
                                                            if (dh == 0)
                                                            {
                                                                if (PrintType == "I" && Program.gHatch[hidx].SubBay[1].DCntr[r, t].POL != Program.gProfile.POL ||
                                                                    PrintType != "I" && (Program.gHatch[hidx].SubBay[1].DCntr[r, t].POD != Program.gProfile.POD || Program.gHatch[hidx].SubBay[1].DCntr[r, t].POL != Program.gProfile.POL))
                                                                {
                                                                    float yt = (y2 - y1) / 7;
                                                                    for (int k = 0; k < 7; k++)
                                                                    {
                                                                        g.DrawLine(Pens.Black, x1, y1 + yt * k, x2 - (x2 - x1) / 3, y1 + yt * k);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (PrintType == "I" && Program.gHatch[hidx].SubBay[1].HCntr[r, t].POL != Program.gProfile.POL ||
                                                                    PrintType != "I" && (Program.gHatch[hidx].SubBay[1].HCntr[r, t].POD != Program.gProfile.POD || Program.gHatch[hidx].SubBay[1].HCntr[r, t].POL != Program.gProfile.POL))
                                                                {
                                                                    float yt = (y2 - y1) / 7;
                                                                    for (int k = 0; k < 7; k++)
                                                                    {
                                                                        g.DrawLine(Pens.Black, x1, y1 + yt * k, x2 - (x2 - x1) / 3, y1 + yt * k);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        #endregion
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }


                        }
                    }
                }
                #endregion

                // Example: PreStatus {12, 3, 7} prints "12 " in the upper title band and "7/3 " in
                // the lower one, both right-aligned to the hatch's right edge; a half with no
                // drawn containers prints nothing.
                string sStatus = "";
                if (PreStatus[0] > 0)
                {
                    sStatus = PreStatus[0] == 0 ? "0" : PreStatus[0].ToString();
                    sStatus = sStatus + " ";
                    SizeF tSize = g.MeasureString(sStatus, this.SumFont);
                    PointF tPoint = new PointF();
                    tPoint.X = hx2 - tSize.Width;
                    tPoint.Y = hy1 + 0.5f * (m_bth - tSize.Height);
                    g.DrawString(sStatus, this.SumFont, Brushes.Black, tPoint);
                }
                if (PreStatus[1] + PreStatus[2] > 0)
                {
                    sStatus = "";
                    sStatus += PreStatus[2] == 0 ? "0" : PreStatus[2].ToString();
                    sStatus = sStatus + "/" + (PreStatus[1] == 0 ? "0" : PreStatus[1].ToString());
                    sStatus = sStatus + " ";
                    SizeF tSize = g.MeasureString(sStatus, this.SumFont);
                    PointF tPoint = new PointF();
                    tPoint.X = hx2 - tSize.Width;
                    tPoint.Y = hy1 + m_bh + 0.5f * (m_bth - tSize.Height);
                    g.DrawString(sStatus, this.SumFont, Brushes.Black, tPoint);
                }
            }
        }

        /// <summary>
        /// When BgHatch is not negative, draws a solid bar at the right edge of that hatch box: it
        /// starts 5% of a cell width left of the edge, is 40% of a cell width wide and spans the
        /// full box height.
        /// </summary>
        void DrawBridge(Graphics g)
        {
            int bghatch = Program.gGeneral.BgHatch;
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;
            if (bghatch >= 0)
            {
                int hidx = Program.gGeneral.BgHatch;
                if (hidx >= 0)
                {
                    if (GetHatchXY(hidx, ref x1, ref y1, ref x2, ref y2))
                    {
                        g.FillRectangle(Brushes.Black, x2 - 0.05f * m_bcw, y1, 0.4f * m_bcw, y2 - y1);
                    }
                }
            }
        }

        /// <summary>
        /// Discharging prints always use getPrintType; otherwise GEN and DLV list their counts and
        /// the other plans show a legend.
        /// </summary>
        void DrawSummaryInfo(Graphics g)
        {
            if (PrintType == "D")
            {
                getPrintType(g, sPlan);
            }
            else
            {
                switch (sPlan)
                {
                    case "GEN":
                    case "DLV":
                        getCntrSummary(g, sPlan);
                        break;
                    default:
                        getPrintType(g, sPlan);
                        break;
                }
            }
        }

        /// <summary>
        /// Lists per-port (GEN) or per-delivery-code (DLV) container counts as a boxed code, a name
        /// and a "20/40" pair, placed in the left column using m_hh and m_bh. It reads CntrSum, so
        /// it only gives totals after every DrawPlan call.
        /// </summary>
        void getCntrSummary(Graphics g, string sPlan)
        {
            int space = 10; //ypos padding
            int iIndex = m_ccnt - (Program.gGeneral.NoHatches - 1) % m_ccnt - 1;
            // iIndex ends as 0, so x is m_px, the leftmost column.
            iIndex = 0;
            float x = m_px + iIndex * m_bw;
            float y = m_hh;

            // Three columns: the boxed prefix or code at x1, the name at x2 and the counts at x3,
            // each derived from measured text widths plus padding.
            float x1 = x + m_blm + m_bcw + g.MeasureString("C", SumFont).Width;
            float x2 = x1 + g.MeasureString("CODE", SumFont).Width;
            float x3 = x2 + g.MeasureString(sPlan == "GEN" ? "PORT" : "DELEVERY", SumFont).Width + space * 2;
            float y1 = m_bh + y - g.MeasureString("TYPE", SumFont).Height * 2;
            // GEN heads the list with "POL" when sLOD is "L" and "POD" otherwise; DLV draws four
            // spaces instead.
            string tTTL = sPlan == "GEN" ? sLOD == "L" ? "POL" : "POD" : "    ";

            g.DrawString(tTTL, this.bSumFont, Brushes.Black, x2, y1);
            tTTL = "20' / 40'";
            SizeF tSizeF = g.MeasureString(tTTL, this.SumFont);

            // The height of "20' / 40'" plus padding spaces the first row; that text itself is not
            // drawn here.
            y1 += tSizeF.Height + space;

            #region port별 갯수
            if (sPlan == "GEN")
            {
                // CntrSum row i is PortCode i here, since PaintDocument sized CntrSum by PortCode
                // for a non-discharging GEN plan. Blank codes, codes excluded by bPort and codes
                // with no containers are skipped.
                for (int i = 0; i < Program.gCode.PortCode.Length; i++)
                {
                    if (Program.gCode.PortCode[i].CodeBody.Trim() == "")
                        continue;
                    if (bPort)
                    {
                        if (sLOD == "D")
                        {
                            if (Program.gProfile.POD != Program.gCode.PortCode[i].CodeBody)
                                continue;
                        }
                        else if (sLOD == "L")
                        {
                            if (Program.gProfile.POL != Program.gCode.PortCode[i].CodeBody)
                                continue;
                        }
                    }
                    if (CntrSum[i, 0] == 0 && CntrSum[i, 1] == 0)
                        continue;

                    tTTL = Program.gCode.PortCode[i].Prefix;
                    tSizeF = g.MeasureString(tTTL, this.SumFont);
                    // The box is sized from "P" plus 2 pixels on each side, fitting a
                    // one-character prefix.
                    g.DrawRectangle(Pens.Black, x1 - 2, y1 - 2, g.MeasureString("P", this.SumFont).Width + 4, g.MeasureString("P", this.SumFont).Height + 4);
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x1, y1);
                    tTTL = Program.gCode.PortCode[i].CodeBody;
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x2, y1);
                    // PadLeft keeps the counts aligned: 7 and 12 give "  7 /  12".
                    tTTL = CntrSum[i, 0].ToString().PadLeft(3, ' ') + " / " + CntrSum[i, 1].ToString().PadLeft(3, ' ');
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x3, y1);
                    y1 += g.MeasureString(tTTL, this.SumFont).Height + space;
                }
            }
            #endregion

            #region DeliveryCode별 갯수
            if (sPlan == "DLV")
            {
                // The last CntrSum row holds containers without a delivery code and is not listed.
                for (int i = 0; i < CntrSum.GetLength(0) - 1; i++)
                {
                    if (Program.gCode.DeliveryCode[i].Code.Trim() == "")
                        continue;
                    if (CntrSum[i, 0] == 0 && CntrSum[i, 1] == 0)
                        continue;

                    tTTL = Program.gCode.DeliveryCode[i].Code;
                    tSizeF = g.MeasureString(tTTL, this.SumFont);
                    g.DrawRectangle(Pens.Black, x1 - 2, y1 - 2, g.MeasureString("D", this.SumFont).Width + 4, g.MeasureString("D", this.SumFont).Height + 4);
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x1, y1);
                    g.DrawString(Program.gCode.DeliveryCode[i].Name, this.SumFont, Brushes.Black, x2, y1);
                    tTTL = CntrSum[i, 0].ToString().PadLeft(3, ' ') + " / " + CntrSum[i, 1].ToString().PadLeft(3, ' ');
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x3, y1);
                    y1 += g.MeasureString("CODE", this.SumFont).Height + space;
                }
            }
            #endregion
        }

        /// <summary>
        /// Draws into the free box after the last hatch. Discharging GEN or DLV plans get a
        /// delivery-code table with counts, colour boxes when bColor is set, and for GEN a final
        /// "o"/"None" row for containers without a delivery code. All other cases get a fixed
        /// legend for CGO, CTR or WGG, or the operator list for OPR.
        /// </summary>
        void getPrintType(Graphics g, string sPlan)
        {
            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;
            int space = 20;
            // Example: 9 hatches give index 9, the blank last box; 10 hatches give 11, the second
            // of the two empty frames DrawEmpty adds.
            int hidx = Program.gGeneral.NoHatches + (Program.gGeneral.NoHatches % 2 == 0 ? 1 : 0);
            if (GetHatchXY(hidx, ref x1, ref y1, ref x2, ref y2))
            {
                float x3 = x1 + m_blm + m_bcw + g.MeasureString("T", SumFont).Width;
                float x4 = x3 + g.MeasureString("TYPE", SumFont).Width;
                float x5 = x4 + g.MeasureString("DELEVERY", SumFont).Width + space * 2;
                // Starts two text heights above the middle line of that box.
                float y11 = m_bh + y1 - g.MeasureString("TYPE", SumFont).Height * 2;
                string tTTL;
                SizeF tSizeF;
                int i;

                #region 인쇄종류별 갯수(Gen, Dlv는 제외)
                if (PrintType == "D" && (sPlan == "GEN" || sPlan == "DLV"))
                {
                    y11 = m_bh + y1 - g.MeasureString("TYPE", SumFont).Height * 2;
                    tTTL = "20' / 40'";
                    tSizeF = g.MeasureString(tTTL, this.SumFont);
                    // The heading is centred on x5, where the count pairs below start.
                    g.DrawString(tTTL, this.SumFont, Brushes.Black, x5 - tSizeF.Width / 2, y11);
                    y11 += tSizeF.Height + space;
                    // CntrSum rows match DeliveryCode indexes here because PaintDocument sized it
                    // by DeliveryCode for discharging GEN and DLV; the extra last row is printed
                    // only for GEN.
                    for (i = 0; i < CntrSum.GetLength(0); i++)
                    {
                        if (i == CntrSum.GetLength(0) - 1)
                        {
                            if (sPlan == "GEN")
                            {
                                tTTL = "o";
                                tSizeF = g.MeasureString(tTTL, this.SumFont);
                                g.DrawRectangle(Pens.Black, x3 - 2, y11 - 2, g.MeasureString("D", this.SumFont).Width + 4, g.MeasureString("D", this.SumFont).Height + 4);
                                g.DrawString(tTTL, this.SumFont, Brushes.Black, x3, y11);
                                g.DrawString("None", this.SumFont, Brushes.Black, x4, y11);
                                tTTL = CntrSum[i, 0].ToString() + " / " + CntrSum[i, 1].ToString();
                                g.DrawString(tTTL, this.SumFont, Brushes.Black, x5, y11);
                                y11 += g.MeasureString("CODE", this.SumFont).Height + space;
                            }
                        }
                        else
                        {
                            if (Program.gCode.DeliveryCode[i].Code.Trim() == "")
                                continue;

                            tTTL = Program.gCode.DeliveryCode[i].Code;
                            tSizeF = g.MeasureString(tTTL, this.SumFont);
                            g.DrawRectangle(Pens.Black, x3 - 2, y11 - 2, g.MeasureString("D", this.SumFont).Width + 4, g.MeasureString("D", this.SumFont).Height + 4);
                            // With bColor the box is filled in the code's back colour and the code
                            // drawn in its fore colour, matching the fills DrawPlan uses for those
                            // cells.
                            if (bColor)
                            {
                                g.FillRectangle(new SolidBrush(Program.gCode.DeliveryCode[i].BackColor), x3 - 2, y11 - 2, g.MeasureString("D", this.SumFont).Width + 4, g.MeasureString("D", this.SumFont).Height + 4);
                                g.DrawString(tTTL, this.SumFont, new SolidBrush(Program.gCode.DeliveryCode[i].ForeColor), x3, y11);
                            }
                            else
                            {
                                g.DrawString(tTTL, this.SumFont, Brushes.Black, x3, y11);
                            }
                            g.DrawString(Program.gCode.DeliveryCode[i].Name, this.SumFont, Brushes.Black, x4, y11);

                            tTTL = CntrSum[i, 0].ToString() + " / " + CntrSum[i, 1].ToString();
                            g.DrawString(tTTL, this.SumFont, Brushes.Black, x5, y11);
                            y11 += g.MeasureString("CODE", this.SumFont).Height + space;
                        }
                    }
                }
                #endregion
                else
                {
                    // Legend rows are fixed and carry no counts; each row steps one text height
                    // plus 20 pixels.
                    if (sPlan == "CGO")
                    {
                        g.DrawString("E", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Empty", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("R", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Reefer", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("No", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("IMDG Class", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("B", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Break Bulk", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("A", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Awkward", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("N", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("FR Bundle", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("D", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Damaged", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                    }
                    if (sPlan == "CTR")
                    {
                        g.DrawString("H", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("High Cubic", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("5", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("45 ft", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("R", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Reefer", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("O", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Open Top", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("T", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Tank", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("F", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Flat Rack", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("P", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Platform", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                        g.DrawString("S", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("Open Side", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("TYPE", this.SumFont).Height + space;
                    }
                    if (sPlan == "WGG")
                    {
                        g.DrawString("X", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("EXTRA HEAVY", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("WGG", this.SumFont).Height + space;
                        g.DrawString("H", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("HEAVY", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("WGG", this.SumFont).Height + space;
                        g.DrawString("M", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("MEDIUM", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("WGG", this.SumFont).Height + space;
                        g.DrawString("L", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("LIGHT", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("WGG", this.SumFont).Height + space;
                        g.DrawString("U", this.bSumFont, Brushes.Black, x3, y11);
                        g.DrawString("ULTRA LIGHT", this.SumFont, Brushes.Black, x4, y11);
                        y11 += g.MeasureString("WGG", this.SumFont).Height + space;
                    }
                    if (sPlan == "OPR")
                    {
                        // Operators are listed in code table order, skipping blank codes.
                        for (i = 0; i < Program.gCode.OperatorCode.Length; i++)
                        {
                            if (Program.gCode.OperatorCode[i].Code.Trim() == "")
                                continue;

                            g.DrawString(Program.gCode.OperatorCode[i].Prefix, this.bSumFont, Brushes.Black, x3, y11);
                            g.DrawString(Program.gCode.OperatorCode[i].Name, this.SumFont, Brushes.Black, x4, y11);
                            y11 += g.MeasureString("OPR", this.SumFont).Height + space;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether an empty cell gets an X: only in a hatch with three sub-bays, only for a
        /// cell of sub-bay 0, and only when sub-bay 1 holds a container at the same row and tier
        /// that passes the plan and port tests. Every other case returns false.
        /// </summary>
        bool drawX(BayInfo bay, string holdDeck, int ridx, int tidx)
        {
            // The hatch is found from the bay's HatchNo, not from the caller's hatch index.
            int idx = Program.gGeneral.GetHatchIndex(bay.HatchNo);
            if (Program.gHatch[idx].SubBayCount == 3)
            {
                if (bay.BayNo == Program.gHatch[idx].SubBay[0].BayNo)
                {
                    if (holdDeck == "D")
                    {
                        if (Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx] != null)
                        {
                            // CGO: a full container with no special label, IMDG entry or
                            // temperature gives no X.
                            if (sPlan == "CGO" && (Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].SpecialLable.Trim() == "" && Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].FullEmpty == "F" && Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].lstIMDG.Count == 0 && Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Temperature.Trim() == "")) return false;
                            // CTR: only the eight listed types give an X.
                            if (sPlan == "CTR")
                            {
                                if (Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "HC" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "JB" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "RF" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "OT" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "TC" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "FR" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "PF" &&
                                    Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].Type != "OS") return false;
                            }
                            if (sPlan == "DLV")
                            {
                                if (Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].DeliveryType.Trim() == "") return false;
                            }
                            // "I" marks when bTRS or bPort is on, or when the container's POL is
                            // the profile POL; "D" marks when bTRS is on, or when bPort is off and
                            // the POD is the profile POD; any other PrintType always marks. "D"
                            // with bPort on and bTRS off falls through to false.
                            if (PrintType == "I")
                            {
                                if (bTRS) return true;
                                if (bPort) return true;
                                if (!bPort && Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].POL == Program.gProfile.POL) return true;
                            }
                            else if (PrintType == "D")
                            {
                                if (bTRS) return true;
                                if (!bPort && Program.gHatch[idx].SubBay[1].DCntr[ridx, tidx].POD == Program.gProfile.POD) return true;
                            }
                            else
                                return true;
                        }
                    }
                    else
                    {
                        // The hold side repeats the deck tests on HCntr.
                        if (Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx] != null)
                        {
                            if (sPlan == "CGO")
                            {
                                if (Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].SpecialLable.Trim() == "" && Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].FullEmpty == "F" && Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].lstIMDG.Count == 0 && Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Temperature.Trim() == "") return false;
                            }
                            if (sPlan == "CTR")
                            {
                                if (Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "HC" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "JB" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "RF" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "OT" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "TC" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "FR" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "PF" &&
                                    Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].Type != "OS") return false;
                            }
                            if (sPlan == "DLV")
                            {
                                if (Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].DeliveryType.Trim() == "") return false;
                            }
                            if (PrintType == "I")
                            {
                                if (bTRS) return true;
                                if (bPort) return true;
                                if (!bPort && Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].POL == Program.gProfile.POL) return true;
                            }
                            else if (PrintType == "D")
                            {
                                if (bTRS) return true;
                                if (!bPort && Program.gHatch[idx].SubBay[1].HCntr[ridx, tidx].POD == Program.gProfile.POD) return true;
                            }
                            else
                                return true;
                        }
                    }
                }
            }
            // Reached for hatches without three sub-bays, other bays, null containers and failed
            // tests.
            return false;
        }
        #endregion

        #region <Coordinate Calculate>
        /// <summary>
        /// Returns the box of hatch position hidx. row is hidx / m_ccnt and the column is counted
        /// from the right, so position 0 is the rightmost box of the top row. Example with 6
        /// columns: position 7 is row 1, column 4. A negative hidx returns false with zeroed
        /// outputs; there is no upper bound, so 2 * m_ccnt lands in a third row.
        /// </summary>
        bool GetHatchXY(int hidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            bool bRe = false;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
            if (hidx >= 0)
            {
                int row = hidx / m_ccnt;
                int col = m_ccnt - hidx % m_ccnt - 1;
                x1 = m_px + col * m_bw;
                x2 = x1 + m_bw;
                y1 = m_py + row * m_hh;
                y2 = y1 + m_hh;
                bRe = true;
            }
            return bRe;
        }

        /// <summary>
        /// Returns a cell box as offsets from the top-left of a bay drawing. A cell qualifies when
        /// its Slot is blank, or when the next bay is even-numbered, its cell at the same indexes
        /// has a blank Slot and this cell's Slot is "X". The row index is shifted to centre the
        /// narrower section; tiers are flipped so index 0 is lowest, and hold tiers sit below the
        /// deck plus one band.
        /// </summary>
        bool GetCellXY(int bidx, int dhidx, int ridx, int tidx,
            ref float x1, ref float y1, ref float x2, ref float y2)
        {
            bool bRe = false;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
            if (bidx >= 0)
            {
                // The bounds test covers only bay bidx; the second block indexes bay bidx + 1 at
                // the same row and tier.
                if ((dhidx == 0 && Program.gBay[bidx].DCell.GetLength(0) > ridx && Program.gBay[bidx].DCell.GetLength(1) > tidx) ||
                    (dhidx == 1 && Program.gBay[bidx].HCell.GetLength(0) > ridx && Program.gBay[bidx].HCell.GetLength(1) > tidx))
                {
                    if ((dhidx == 0 && Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "") ||
                        (dhidx == 1 && Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == ""))
                    {
                        float r = ridx;
                        // Example: DMaxRows 13 and HMaxRows 11 give dif 1, so hold row 0 is drawn
                        // in column 1 and the 11 hold rows sit centred under the 13 deck rows. An
                        // odd difference gives half-cell offsets.
                        float dif = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2f;
                        if (dhidx == 0 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows < 0) r = ridx + dif;
                        else if (dhidx == 1 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows > 0) r = ridx + dif;

                        // Example: a deck with 6 tiers puts tidx 0 at band 5; a hold with 9 tiers
                        // and DMaxTiers 6 puts tidx 0 at 8 + 7 = 15, the extra band being the
                        // cover gap.
                        int t = (dhidx == 0 ? Program.gBay[bidx].DTierInf.Length : Program.gBay[bidx].HTierInf.Length) - 1 - tidx;
                        if (dhidx > 0)
                        {
                            t += Program.gGeneral.DMaxTiers + 1;
                        }
                        x1 = m_blm + m_bcw * r;
                        y1 = m_bth + m_btm + m_bch * t;
                        x2 = x1 + m_bcw - m_bgw;
                        y2 = y1 + m_bch - m_bgh;

                        bRe = true;
                    }

                    // This second condition can also accept the cell and computes the same box as
                    // above.
                    if (bidx + 1 < Program.gGeneral.NoBays && int.Parse(Program.gBay[bidx + 1].BayNo) % 2 == 0)
                    {
                        if ((dhidx == 0 && Program.gBay[bidx + 1].DCell[ridx, tidx].Slot.Trim() == "" && Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "X") ||
                            (dhidx == 1 && Program.gBay[bidx + 1].HCell[ridx, tidx].Slot.Trim() == "" && Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "X"))
                        {
                            float r = ridx;
                            float dif = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2f;
                            if (dhidx == 0 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows < 0) r = ridx + dif;
                            else if (dhidx == 1 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows > 0) r = ridx + dif;

                            int t = (dhidx == 0 ? Program.gBay[bidx].DTierInf.Length : Program.gBay[bidx].HTierInf.Length) - 1 - tidx;
                            if (dhidx > 0)
                            {
                                t += Program.gGeneral.DMaxTiers + 1;
                            }
                            x1 = m_blm + m_bcw * r;
                            y1 = m_bth + m_btm + m_bch * t;
                            x2 = x1 + m_bcw - m_bgw;
                            y2 = y1 + m_bch - m_bgh;

                            bRe = true;
                        }
                    }
                }
            }
            return bRe;
        }

        /// <summary>
        /// Tier number box in the right margin column. Unlike GetCellXY it flips by the ship
        /// maxima, so tier numbers line up across bays; hold numbers move down by DMaxTiers bands
        /// plus m_bhh, reaching the same bands as the hold cells when the hold has HMaxTiers tiers.
        /// Returns false for a blank No.
        /// </summary>
        bool GetTierXY(int bidx, int dhidx, int tidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            bool bRe = false;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
            if (bidx >= 0)
            {
                if ((dhidx == 0 && Program.gBay[bidx].DTierInf[tidx].No != "") ||
                    (dhidx == 1 && Program.gBay[bidx].HTierInf[tidx].No != ""))
                {
                    // Example: DMaxTiers 6 puts deck tidx 0 at band 5, the lowest deck band.
                    int t = (dhidx == 0 ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers) - tidx - 1;
                    if (dhidx > 0)
                    {
                        t += Program.gGeneral.DMaxTiers;
                    }
                    x1 = m_bw - m_brm;
                    x2 = m_bw;
                    y1 = m_bth + m_btm + m_bch * t;
                    if (dhidx > 0)
                    {
                        y1 += m_bhh;
                    }
                    y2 = y1 + m_bch - m_bgh;
                    bRe = true;
                }
            }
            return bRe;
        }

        /// <summary>
        /// Row number box aligned with that row's cells through the same centring shift; deck
        /// numbers sit in the m_btm band under the title and hold numbers in the m_bbm band at the
        /// bottom of the half.
        /// </summary>
        bool GetRowXY(int bidx, int dhidx, int ridx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            bool bRe = false;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
            if (bidx >= 0)
            {
                if ((dhidx == 0 && Program.gBay[bidx].DRowInf[ridx].No != "") ||
                    (dhidx == 1 && Program.gBay[bidx].HRowInf[ridx].No != ""))
                {
                    float r = ridx;
                    float dif = Math.Abs(Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows) / 2f;
                    if (dhidx == 0 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows < 0) r = ridx + dif;
                    else if (dhidx == 1 && Program.gGeneral.DMaxRows - Program.gGeneral.HMaxRows > 0) r = ridx + dif;

                    x1 = m_blm + m_bcw * r;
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

                    x2 = x1 + m_bcw - m_bgw;
                    bRe = true;
                }
            }
            return bRe;
        }

        /// <summary>
        /// Returns the first-column cell box of the band at index DMaxTiers, the gap between deck
        /// and hold tiers; hidx is only checked for sign.
        /// </summary>
        bool GetHatchCvrXY(int hidx, ref float x1, ref float y1, ref float x2, ref float y2)
        {
            bool bRe = false;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
            if (hidx >= 0)
            {
                int c = 0;
                int r = Program.gGeneral.DMaxTiers;
                x1 = m_blm + m_bcw * c;
                y1 = m_bth + m_btm + m_bch * r;
                x2 = x1 + m_bcw - m_bgw;
                y2 = y1 + m_bch - m_bgh;
                bRe = true;
            }
            return bRe;
        }

        #endregion







        /// <summary>
        /// Per-code container tallies for the summary: allocated by PaintDocument, filled by
        /// DrawPlan and read by getCntrSummary or getPrintType. Rows follow PortCode or
        /// DeliveryCode plus a last row for unmatched containers; the two columns are odd and even
        /// bay numbers.
        /// </summary>
        int[,] CntrSum;
        /// <summary>
        /// Allocated and filled by PaintDocument in the POD layout, then read by DrawPOD and by the
        /// ship total block.
        /// </summary>
        int[, , ,] SumCnt;

    }
}
