/*
 * Prints one page for each entry of a list of option tables; each page draws a bay cross-section
 * with a header (bay name, vessel, voyage and POL), the deck cell grid above the hold grid,
 * container details in the cells, hatch cover bars between the grids, and row and tier numbers
 * around them. Print shows a page setup dialog, stores the list and hooks the print events. For
 * each page, pd_PrintPage reads the next entry, picks the bays, scales cell size and fonts to the
 * grid's extent and calls PaintDocument. PaintDocument sets the grid origins, and drawBayName then
 * pushes them down by the header height, so it must run before drawBay and the label methods.
 * Sizes, fonts, the current bays and the option flags are fields shared by these methods and are
 * set again on every page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using StowagePlanner.Classes;
using StowagePlanner.Print;

namespace StowagePlanner.Print
{
    class PrintBayPlan
    {
        #region 인스턴스 변수
        public int bidx;                        // Index of a current bay
        public int hidx;                        // Index of a current hatch
        /// <summary>
        /// Scale factor for cell size, cover height and cover gap; it equals 40 minus the larger of
        /// the deck row count and the total tier count plus one.
        /// </summary>
        public float vRate;                     // Defined in pd_PrintPage()

        int idMaxRow;                           // Maximum Deck Row Of A Bay
        int idMaxTier;                          // Maximum Deck Tier Of A Bay
        int ihMaxRow;                           // Maximum Hold Row Of A Bay
        int ihMaxTier;                          // Maximum Hold Tier Of A Bay

        /// <summary>
        /// Top-left pixel origins of the deck grid (D) and the hold grid (H). PaintDocument sets
        /// them, and drawBayName then moves both Y values down by the header height.
        /// </summary>
        int startDX;
        int startDY;
        int startHX;
        int startHY;

        HatchInfo hinf;                         // A Hatch Of A Bay Is Being Drawn(deck & hold)
        DeckRowInfo[] drowinf;                  // Cell Info Of Row Of Deck
        HoldRowInfo[] hrowinf;                  // Cell Info Of Row Of Hold
        TierInfo[] dtierinf;                    // Cell Info Of Tier Of Deck
        TierInfo[] htierinf;                    // Cell Info Of Tier Of Hold   

        #endregion
        #region field

        /// <summary>
        /// The one or two bays drawn on the current page. Slot 1 is null unless a size "4" bay is
        /// printed together with its third sub-bay, and both bays are drawn at the same cell
        /// positions.
        /// </summary>
        Classes.BayInfo[] bay = new Classes.BayInfo[2];
        Font typeFont = null;
        Font snoFont = null;
        Font bayNameFont = null;
        Font ShipInfoFont = null;

        /// <summary>
        /// Index into pList of the page being printed; Print resets it to 0, and pd_PrintPage
        /// advances it by one per page.
        /// </summary>
        int intPage = 0;
        /// <summary>
        /// Start values only; pd_PrintPage recomputes cellWidth, cellHeight, hatchCoverGap and
        /// cvrHeight from vRate before drawing.
        /// </summary>
        int cellWidth = 18;
        int cellHeight = 18;
        int gap = 2;
        int hatchCoverGap = 15;
        float cvrHeight = 5;
        /// <summary>
        /// Scratch measurement reused by each label loop; it holds no value from one call to the
        /// next.
        /// </summary>
        SizeF noSize;

        PageSettings storedPageSettings = null;

        int marginY = 10;

        int bayNameMargin = 15;
        string strBayName;

        bool bEachBay;
        bool bFinalBay;
        bool bGrayTrough;
        bool bStackWgt;
        bool bWeightPOL ;
        bool bReefer;

        /// <summary>
        /// One Hashtable per page, keyed BIDX, EACH, FDS, GRAY, S_WGT, WGT and RF.
        /// </summary>
        ArrayList pList = new ArrayList();

        /// <summary>
        /// Visible printable area of the current page, used to centre the title and the grids
        /// horizontally.
        /// </summary>
        Rectangle m_bound = new Rectangle();

        #endregion

        /// <summary>
        /// Builds a PrintDocument for the given list, printer name, orientation and copy count, and
        /// hands it to PageImagePrinter. Nothing is printed if the setup dialog is not confirmed
        /// with OK.
        /// </summary>
        public void Print(ArrayList aList, bool bLandscape, int iCopy, string p_sPrintName)
        {
            PageSetupDialog setPageDlg = new PageSetupDialog();

            // Settings are kept in a field, so later calls open the dialog with the choices made
            // last time.
            if (storedPageSettings == null)
            {
                storedPageSettings = new PageSettings();
            }

            setPageDlg.PageSettings = storedPageSettings;

            if (setPageDlg.ShowDialog() == DialogResult.OK)
            {
                pList = aList;
                intPage = 0;
                PrintDocument printDoc = new PrintDocument();

                printDoc.DocumentName = "";
                printDoc.PrinterSettings.PrinterName = p_sPrintName;

                printDoc.BeginPrint += new PrintEventHandler(pd_BeginPrint);
                printDoc.QueryPageSettings += new QueryPageSettingsEventHandler(pd_QueryPageSettings);

                // With an empty list, no page handler is attached.
                if (intPage < pList.Count)
                {
                    printDoc.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                }
                printDoc.EndPrint += new PrintEventHandler(pd_EndPrint);

                // The copy count is cast to short; a value above 32767 wraps.
                short iPrintCopy = (short)iCopy;

                printDoc.DefaultPageSettings = storedPageSettings;
                printDoc.DefaultPageSettings.Landscape = bLandscape;
                printDoc.PrinterSettings.Copies = iPrintCopy;

                PageImagePrinter.Print(printDoc);
            }
         }

        void pd_BeginPrint(object sender, PrintEventArgs e)
        {
        }

        void pd_QueryPageSettings(System.Object sender, QueryPageSettingsEventArgs e)
        {
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {       

            // Guards against being called again after the last entry has been drawn.
            if (intPage >= pList.Count)
            {
                e.HasMorePages = false;
                return;
            }

            Hashtable hashinfo = (Hashtable)pList[intPage];

            bidx = Convert.ToInt32(hashinfo["BIDX"]);

            bEachBay= Convert.ToBoolean(hashinfo["EACH"]);
            bFinalBay = Convert.ToBoolean(hashinfo["FDS"]);
            bGrayTrough= Convert.ToBoolean(hashinfo["GRAY"]);
            bStackWgt= Convert.ToBoolean(hashinfo["S_WGT"]);
            bWeightPOL= Convert.ToBoolean(hashinfo["WGT"]);
            bReefer = Convert.ToBoolean(hashinfo["RF"]);

            hidx = Program.gGeneral.GetHatchIndex(Program.gBay[bidx].HatchNo);
            hinf = Program.gHatch[hidx];

            // A size "4" bay in combined mode is printed over the hatch's third sub-bay (index 2),
            // if the hatch has more than two. Example: bay numbers "05" and "06" give the title
            // "BAY (05)06".
            if (Program.gBay[bidx].Size == "4" && !bEachBay)
            {
                bay[0] = Program.gBay[bidx];
                if (hinf.SubBayCount > 2) bay[1] = hinf.SubBay[2];
                else bay[1] = null;
            }
            else
            {
                bay[0] = Program.gBay[bidx];
                bay[1] = null;
            }

            strBayName = "BAY " + (bay[1] == null ? bay[0].BayNo : "(" + bay[0].BayNo + ")" + bay[1].BayNo);

            idMaxRow = Program.gGeneral.DMaxRows;
            ihMaxRow = Program.gGeneral.HMaxRows;
            idMaxTier= Program.gGeneral.DMaxTiers;
            ihMaxTier= Program.gGeneral.HMaxTiers;

            // Adjust cellWidth and cellHeight according to the number of cells
            int iMaxRow = 0;
            // Uses the deck row count when it is 10 or less, or when it is at least the deck and
            // hold tier totals plus one. Otherwise it uses that tier total plus one, so tall bays
            // shrink too. Example: 13 rows with 6 deck and 8 hold tiers gives 15.
            if (idMaxRow <= 10 || idMaxRow >= idMaxTier + ihMaxTier + 1) iMaxRow = idMaxRow;
            else iMaxRow = idMaxTier + ihMaxTier + 1;

            // Example: iMaxRow 20 gives vRate 20, so cells are about 324 by 216 pixels.
            vRate = 1.0f * (20 - (iMaxRow - 20));

            // cell내부의 폰트사이즈  조정
            int iFontCorrectNum = 0;
            
            // Smaller bays get larger fonts. Example: iMaxRow 5 gives a type font of 7 and a
            // number font of 10. At 21 or more, the type font drops to 3 while the number font
            // stays at its floor of 7.
            if (iMaxRow <= 5) iFontCorrectNum = -3;
            else if (iMaxRow <= 10) iFontCorrectNum = -2;
            else if (iMaxRow <= 16) iFontCorrectNum = -1;
            else if (iMaxRow >= 21) iFontCorrectNum = 1;

            cellWidth = (int)(18 * vRate * 0.9);
            cellHeight = (int)(18 * vRate * 0.6);
            cvrHeight = (float)(5 * vRate * 0.1);
            hatchCoverGap = (int)(15 * vRate * 0.3);

            typeFont = new Font("Tahoma", 4.0f - iFontCorrectNum);
            snoFont = new Font("Tahoma", (float)(7 - iFontCorrectNum < 7 ? 7 : 7 - iFontCorrectNum));

            bayNameFont = new Font("Tahoma", 20.0f);
            ShipInfoFont = new Font("Tahoma", 10f);

            Graphics dc = e.Graphics;

            // Drawing 
            PaintDocument(dc);

            // Together with the check below, this asks for another page unless this was the last
            // entry. Example: with 3 entries, pages 0 and 1 set true and page 2 sets false.
            if (intPage < pList.Count)
            {
                e.HasMorePages = true;
            }

            intPage++;

            if (intPage >= pList.Count)
            {
                e.HasMorePages = false;
            }
        }

        void pd_EndPrint(object sender, PrintEventArgs e)
        {

        }

        private void PaintDocument(Graphics g)
        {
            // All later coordinates and the cell sizes are in device pixels.
            g.PageUnit = GraphicsUnit.Pixel;

            m_bound = new Rectangle((int)g.VisibleClipBounds.X, (int)g.VisibleClipBounds.Y,
                (int)g.VisibleClipBounds.Width, (int)g.VisibleClipBounds.Height);
            
			// Centres the deck grid together with the tier number column on its right, which is
			// one "00" label wide plus 3 pixels.
			startDX = (m_bound.Width - (int)g.MeasureString("00", snoFont).Width - 3 - idMaxRow * (cellWidth + gap)) / 2;
            // An empty tier number moves nothing. Each tier that the bay's lowest
            // deck tier sits above Program.startTierNo moves the deck up half a cell, with integer
            // division. The same shift is reused for the row numbers below.
            startDY = marginY + bayNameMargin + 3 + (int)g.MeasureString("00", snoFont).Height
                - (bay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;

            startHX = (m_bound.Width - (int)g.MeasureString("00", snoFont).Width - 3 - ihMaxRow * (cellWidth + gap)) / 2;
            // The hold grid starts below the full deck grid height plus the hatch cover band.
            startHY = startDY + idMaxTier * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap;
            
            drawBayName(g);

            // Pass 0 draws the deck, pass 1 the hold.
            for (int hod = 0; hod < 2; hod++)
            {
                drawBay(g, hod);
            }

            drawHatchCover(g);
            drawDeckRowNo(g);
            drawHoldRowNo(g);
            drawTierNo(g);
        }

        /// <summary>
        /// Draws the centred bay title and a line of vessel name (left), voyage (centred) and POL
        /// (centred on the tier number column). It then adds the height of this header to startDY
        /// and startHY.
        /// </summary>
        private void drawBayName(Graphics dc)
        {
            int x = (m_bound.Width - (int)dc.MeasureString(strBayName, bayNameFont).Width) / 2;
            int y = bayNameMargin+20;

            dc.DrawString(strBayName, bayNameFont, Brushes.Black, x, y);

            y += (int)dc.MeasureString(strBayName, bayNameFont).Height + 5;


            string sShipName = "";
            string sVoyName = "";
            string sPol = "";

            // With no voyage description, only the vessel name from the general data is shown, and
            // voyage and POL stay blank.
            if (Program.gVoyageDescription == null)
            {
                sShipName = Program.gGeneral.VName;
            }
            else 
            {
                sShipName = Program.gVoyageDescription.VesselName;
                sVoyName = Program.gVoyageDescription.Voyage;
                sPol = Program.gVoyageDescription.DeparturePort;
            }

            dc.DrawString(sShipName, ShipInfoFont, Brushes.Black, 0, y);
            x = (m_bound.Width - (int)dc.MeasureString("VOY NO : " + sVoyName , ShipInfoFont).Width) / 2;
            dc.DrawString("VOY NO : " + sVoyName, ShipInfoFont, Brushes.Black, x, y);


            x = startDX + idMaxRow * (cellWidth + gap) + 3 - (int)dc.MeasureString("POL : " + sPol, ShipInfoFont).Width / 2;

            dc.DrawString("POL : " + sPol, ShipInfoFont, Brushes.Black, x, y);
            y += (int)dc.MeasureString("POL", ShipInfoFont).Height + 5;

            // The grid origins are moved down by the header's full height, so the grids are drawn
            // below the text.
            startDY += y;
            startHY += y;


        }


        /// <summary>
        /// Draws every cell of the deck (hod 0) or the hold (hod 1) for each bay on the page, with
        /// tier 0 at the bottom of its grid. Only cells whose Slot is blank are drawn; other cells
        /// get neither content nor border.
        /// </summary>
        private void drawBay(Graphics dc, int hod)
        {
            float x;
            float y;
            float xx;
            float yy;
            Brush brush;

            for (int i = 0; i < 2; i++)
            {
                if (bay[i] != null)
                {
                    // This local shadows the bay field for the rest of the loop.
                    BayInfo bay = this.bay[i];

                    for (int row = 0; row < (hod == 0 ? idMaxRow : ihMaxRow); row++)
                    {
                        for (int tier = 0; tier < (hod == 0 ? idMaxTier : ihMaxTier); tier++)
                        {
                            if (hod == 0)
                            {
                                x = startDX + row * (cellWidth + gap);
                                y = startDY + (idMaxTier - tier - 1) * (cellHeight + gap);
                            }
                            else
                            {
                                // When the deck has more rows than the hold, hold cells are moved
                                // left by half the difference. Example: 13 deck rows and 11 hold
                                // rows shift them one cell pitch. HRowClr gives each hold row its
                                // column index.
                                float tatal_rows = 0f;
                                float rows_hal = Math.Abs(idMaxRow - ihMaxRow) / 2.0f;

                                if (idMaxRow - ihMaxRow > 0) tatal_rows = rows_hal;

                                if (idMaxRow != ihMaxRow)
                                    // row position data store in Array 
                                    x = startHX + hinf.HRowClr[row] * (cellWidth + gap) - (cellWidth + gap) * tatal_rows;
                                else
                                    x = startHX + hinf.HRowClr[row] * (cellWidth + gap);

                                y = startHY + (ihMaxTier - tier - 1) * (cellHeight + gap);
                            }

                            if ((hod == 0 ? bay.DCell[row, tier].Slot.Trim() : bay.HCell[row, tier].Slot.Trim()) == "")
                            {
                                Cntr cntr = (hod == 0 ? bay.DCntr[row, tier] : bay.HCntr[row, tier]);

                                // With the POL weight option on, only containers loaded at the
                                // profile's POL are drawn. Others fall through to the empty-cell
                                // branch.
                                if (cntr != null && (bWeightPOL ? (cntr.POL == Program.gProfile.POL ? true : false) : true))
                                {
                                    brush = Brushes.Black;

                                    // The cell is shaded when a non-blank profile POD or POL
                                    // differs from the container's.
                                    if (bGrayTrough)
                                    {
                                        if (Program.gProfile.POD.Trim() != "" && cntr.POD != Program.gProfile.POD)
                                            dc.FillRectangle(Brushes.LightGray, x, y, cellWidth, cellHeight);

                                        if (Program.gProfile.POL.Trim() != "" && cntr.POL != Program.gProfile.POL)
                                            dc.FillRectangle(Brushes.LightGray, x, y, cellWidth, cellHeight);
                                    }
                                    xx = x;
                                    yy = y;
                                    
                                    // The first text line is the POD and either the final POD or
                                    // the final destination minus its first two characters, e.g.
                                    // "ABCDE" gives "CDE". The POL is printed half a cell to the
                                    // right.
                                    if (bFinalBay)
                                        dc.DrawString(cntr.POD + "/" + cntr.FinalPOD, typeFont, brush, xx, yy);
                                    else
                                        dc.DrawString(cntr.POD + "/" + (cntr.FinalDestination.Length > 2 ? cntr.FinalDestination.Substring(2) : ""), typeFont, brush, xx, yy);                                  
                                    
                                    xx += cellWidth / 2f;
                                    yy = y;

                                    dc.DrawString("*"+ cntr.POL , typeFont , brush , xx , yy);
                                    
                                    yy = yy + dc.MeasureString(cntr.POD, typeFont).Height + 1;
                                   
                                    xx = x;
                                    
                                    dc.DrawString(cntr.Cno, typeFont, brush, xx, yy);

                                    // Weight mode shows only the weight, in the larger ship info
                                    // font, under the container number. The other mode adds
                                    // operator, full/empty status, weight, type and size,
                                    // temperature, dangerous goods, marks and position.
                                    if (bWeightPOL)
                                    {
                                        xx = x + (cellWidth - dc.MeasureString(cntr.Wgt.ToString("#0.0"), ShipInfoFont).Width) / 2;
                                        yy = yy + dc.MeasureString(cntr.Cno, typeFont).Height + 1;

                                        dc.DrawString(cntr.Wgt.ToString("#0.0"), ShipInfoFont, brush, xx, yy);
                                    }
                                    else
                                    {
                                        yy = yy + dc.MeasureString(cntr.Cno, typeFont).Height + 1;
                                        
                                        xx = x ;
                                        
                                        dc.DrawString(cntr.Opr, typeFont, brush, xx, yy);
                                        xx = xx + dc.MeasureString(cntr.Opr, typeFont).Width + 3;
                                        dc.DrawString(cntr.FullEmpty, typeFont, brush, xx, yy);
                                        
                                        xx = xx + dc.MeasureString(cntr.FullEmpty, typeFont).Width + 10;
                                        dc.DrawString(cntr.Wgt.ToString("#0.0"), typeFont, brush, xx, yy);

                                        yy = yy + dc.MeasureString(cntr.Wgt.ToString("#0.0"), typeFont).Height + 1;
                                        
                                        xx = x;
                                        
                                        // The temperature's last character is dropped and the rest
                                        // scaled by 0.1, e.g. "250X" gives "25.0C". Only the first
                                        // IMDG entry is shown, as class/UN number.
                                        dc.DrawString(cntr.Type + cntr.Size + "   " + (cntr.Temperature.Trim() == "" ? cntr.Temperature : (double.Parse(cntr.Temperature.Substring(0, cntr.Temperature.Length - 1)) * 0.1).ToString("###.0") + "C")
                                            + (cntr.lstIMDG.Count > 0 ? "   " + cntr.lstIMDG[0].DGClass + "/" + cntr.lstIMDG[0].UNNo : ""), typeFont, brush, xx, yy);

                                        // Two label characters (".." if none), then Y or dot for
                                        // over-dimension height, fore-or-after, port and
                                        // starboard. Example: no label and only a height value
                                        // gives "..Y...".
                                        string sMark = cntr.SpecialLable.Trim() == "" ? ".." : cntr.SpecialLable;
                                        sMark += cntr.OverDimHeight.Trim() != "" ? "Y" : ".";
                                        sMark += cntr.OverDimFore.Trim() != "" || cntr.OverDimAfter.Trim() != "" ? "Y" : ".";
                                        sMark += cntr.OverDimPort.Trim() != "" ? "Y" : ".";
                                        sMark += cntr.OverDimStarboard.Trim() != "" ? "Y" : ".";
                                        // Subtracting 5 pulls the mark line up so it fits inside
                                        // the cell.
                                        yy = yy + dc.MeasureString(cntr.Type, typeFont).Height-5;
                                        
                                        xx = x;
                                        
                                        dc.DrawString(sMark, typeFont, brush, xx, yy);

                                        xx = x + (cellWidth - dc.MeasureString(cntr.Bay + cntr.Row + cntr.Tier, typeFont).Width) / 2 + 10;
                                       
                                        dc.DrawString(cntr.Bay + cntr.Row + cntr.Tier, typeFont, brush, xx, yy);
                                    }

                                    // For over-slot cargo, outlines a box inset a quarter cell
                                    // width on each side. It reaches one cell into the left
                                    // neighbour for port, one cell right for starboard and one
                                    // cell up for height. Example: width 20 gives an inset of 5,
                                    // and with port set the box starts 15 pixels left of the cell
                                    // and is 30 wide.
                                    if ((cntr.OverSlotHeight + cntr.OverSlotPort + cntr.OverSlotStarboard).Trim() != "")
                                    {
                                        //위로 나갔는지 추가 범위 체크
                                        int iMargin = (int)(cellWidth * 0.25);
                                        Rectangle pR = new Rectangle();

                                        pR.X = (int)(x + iMargin);
                                        pR.Y = (int)(y + iMargin);
                                        pR.Width = cellWidth - 2 * iMargin;
                                        pR.Height = cellHeight - 2 * iMargin;

                                        //Port 부족박스
                                        if (cntr.OverSlotPort.Trim() != "")
                                        {
                                            pR.X -= cellWidth;
                                            pR.Width += cellWidth;
                                        }


                                        //Starboard 부족 박스
                                        if (cntr.OverSlotStarboard.Trim() != "")
                                        {
                                            pR.Width += cellWidth;
                                        }

                                        //Height 부족 박스
                                        if (cntr.OverSlotHeight.Trim() != "")
                                        {
                                            pR.Y -= cellHeight;
                                            pR.Height += cellHeight;
                                        }

                                        Pen p = new Pen(Brushes.Black);
                                        dc.DrawRectangle(p, pR);

                                    }


                                } //end if cntr != null
                                else
                                {
                                    // A cross marks a free cell whose slot is taken in an
                                    // overlapping sub-bay. It is drawn only when printing single
                                    // 20-foot bays ("2") one at a time.
                                    if ((drawX(bay, (hod == 0 ? "D" : "H"), row, tier)) && bEachBay && bay.Size == "2")
                                    {
                                        xx = x + cellWidth * 0.2f;
                                        yy = y + cellHeight * 0.2f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + cellWidth * 0.6f, yy + cellHeight * 0.6f);

                                        yy = y + cellHeight * 0.8f;
                                        dc.DrawLine(new Pen(Brushes.Black), xx, yy, xx + cellWidth * 0.6f, yy - cellHeight * 0.6f);
                                    }
                                }

                                // Every blank-slot cell gets a border, filled or not.
                                dc.DrawRectangle(new Pen(Brushes.Black), x, y, cellWidth, cellHeight);

                            } //end if slot == ""
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the same row and tier index is occupied in an overlapping sub-bay. This
        /// applies only to hatches with exactly three sub-bays: the outer sub-bays 0 and 2 check
        /// the middle one, and the middle one checks both outer ones. In all other cases it returns
        /// false.
        /// </summary>
        private bool drawX(BayInfo bay, string holdDeck, int ridx, int tidx)
        {
            if (hinf.SubBayCount == 3)
            {
                if (bay.BayNo == hinf.SubBay[0].BayNo || bay.BayNo == hinf.SubBay[2].BayNo)
                {
                    if (holdDeck == "D")
                    {
                        if (hinf.SubBay[1].DCntr[ridx, tidx] != null)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (hinf.SubBay[1].HCntr[ridx, tidx] != null)
                        {
                            return true;
                        }
                    }
                }

                if (bay.BayNo == hinf.SubBay[1].BayNo)
                {
                    if (holdDeck == "D")
                    {
                        if (hinf.SubBay[0].DCntr[ridx, tidx] != null
                         || hinf.SubBay[2].DCntr[ridx, tidx] != null)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (hinf.SubBay[0].HCntr[ridx, tidx] != null
                         || hinf.SubBay[2].HCntr[ridx, tidx] != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Row numbers above the deck grid come from the paired bay when there is one, otherwise
        /// from the page's bay.
        /// </summary>
        private void drawDeckRowNo(Graphics dc)
        {
            if (bay[1] != null) drowinf = bay[1].DRowInf;
            else drowinf = Program.gBay[bidx].DRowInf;

            float x;
            float y;

            for (int row = 0; row < idMaxRow; row++)
            {
                noSize = dc.MeasureString(drowinf[row].No, snoFont);                
                x = startDX + (cellWidth - noSize.Width) / 2 + row * (cellWidth + gap);
                y = startDY - (3 + noSize.Height) + (bay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;

                dc.DrawString(drowinf[row].No.Trim(), snoFont, Brushes.Black, x, y);

                if (bStackWgt)
                {
                    // Shows StkWgt divided by 10 minus the value from GetStackWgt (argument 0 for
                    // deck), times 10 and truncated. Example: 1200 and "100" give "200". A zero
                    // result prints nothing.
                    string sWgt = (Math.Truncate(Convert.ToDouble(((drowinf[row].StkWgt / 10d) - float.Parse(Program.gGeneral.GetStackWgt(bidx, row, 0)))*10))).ToString("#.#");
                    if (sWgt == "0" || sWgt == "0.0") sWgt = "";

                    x = startDX + (cellWidth - dc.MeasureString(sWgt, snoFont).Width) / 2 + row * (cellWidth + gap);
                    y = y + dc.MeasureString(drowinf[row].No.Trim(), snoFont).Height + 1;

                    dc.DrawString(sWgt, snoFont, Brushes.Black, x, y);
                }
            }
        }

        /// <summary>
        /// Row numbers go below the hold grid, lowered by the same deck tier shift used above.
        /// Stack weights go one text line further down.
        /// </summary>
        private void drawHoldRowNo(Graphics dc)
        {
            hrowinf = Program.gBay[bidx].HRowInf;

            float y = startHY + ihMaxTier * (cellHeight + gap) + 3 + (bay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;
            float y1 = y + dc.MeasureString("WGT", snoFont).Height - 1;
            float x;
            bool isZero = false;

            for (int row = 0; row < ihMaxRow; row++)
            {
                noSize = dc.MeasureString(hrowinf[row].No, snoFont);

                // Once a row with column index 0 is seen, every later row's index is raised by
                // one.
                if (hinf.HRowClr[row] == 0) isZero = true;

                float result2 = 0.0f;
                float result = Math.Abs(idMaxRow - ihMaxRow) / 2.0f;

                if (idMaxRow - ihMaxRow > 0) result2 = result;


                // When deck and hold row counts differ in parity, labels are moved right by half
                // the row difference if the deck is wider. Every label is then drawn one cell
                // pitch left of the computed x.
                if ((idMaxRow % 2) != (ihMaxRow % 2))
                    x = startHX + (cellWidth - noSize.Width) / 2 + ((isZero ? hinf.HRowClr[row] + 1 : hinf.HRowClr[row]) * (cellWidth + gap) + (cellWidth + gap) * result2);
                else
                    x = startHX + (cellWidth - noSize.Width) / 2 + (isZero ? hinf.HRowClr[row] + 1 : hinf.HRowClr[row]) * (cellWidth + gap);

                dc.DrawString(hrowinf[row].No.Trim(), snoFont, Brushes.Black, x - (cellWidth + gap), y);

                if (bStackWgt)
                {
                    // Same stack weight calculation as for the deck, with argument 1 for hold. Its
                    // x uses only the column index, without the zero or parity adjustments.
                    string stkwgt = (Math.Truncate(Convert.ToDouble(((hrowinf[row].StkWgt / 10d) - float.Parse(Program.gGeneral.GetStackWgt(bidx, row, 1)))*10))).ToString("#.#");
                    if (stkwgt == "0" || stkwgt == "0.0") stkwgt = "";

                    x = startHX + (cellWidth - dc.MeasureString(stkwgt, snoFont).Width) / 2 + hinf.HRowClr[row] * (cellWidth + gap);

                    dc.DrawString(stkwgt, snoFont, Brushes.Black, x - (cellWidth + gap), y1);
                }
            }
        }

        /// <summary>
        /// Tier numbers go in one column just right of the deck grid, centred on each cell's height
        /// and counted up from the bottom tier. The hold numbers use the same column.
        /// </summary>
        private void drawTierNo(Graphics dc)
        {
            if (bay[1] != null)
            {
                dtierinf = bay[1].DTierInf;
                htierinf = bay[1].HTierInf;
            }
            else
            {
                dtierinf = Program.gBay[bidx].DTierInf;
                htierinf = Program.gBay[bidx].HTierInf;
            }

            float x = startDX + idMaxRow * (cellWidth + gap) + 3;
            float y;

            for (int tier = 0; tier < idMaxTier; tier++)
            {
                noSize = dc.MeasureString(dtierinf[tier].No, snoFont);
                y = startDY + (idMaxTier - 1) * (cellHeight + gap) + ((cellHeight - noSize.Height) / 2) - tier * (cellHeight + gap);

                dc.DrawString(dtierinf[tier].No.Trim(), snoFont, Brushes.Black, x, y);
            }

            for (int tier = 0; tier < ihMaxTier; tier++)
            {
                noSize = dc.MeasureString(htierinf[tier].No, snoFont);
                y = startHY + (ihMaxTier - 1) * (cellHeight + gap) + ((cellHeight - noSize.Height) / 2) - tier * (cellHeight + gap);

                dc.DrawString(htierinf[tier].No.Trim(), snoFont, Brushes.Black, x, y);
            }
        }

        /// <summary>
        /// Draws one black bar per hatch cover of the first bay, centred vertically in the gap
        /// between the deck and hold grids. Each bar spans from cell St to cell Fn; example: St 2
        /// and Fn 6 give a bar four cell pitches wide.
        /// </summary>
        private void drawHatchCover(Graphics dc)
        {
            // Starts half a gap plus one pixel left of the first deck cell, so bars cover the gaps
            // between cells.
            float x = startDX - gap / 2f - 1;
            float y = startDY + idMaxTier * (cellHeight + gap) - gap + (hatchCoverGap - cvrHeight) / 2;

            float left;
            float width;

            for (int hatch = 0; hatch < bay[0].NoCovers; hatch++)
            {
                left = x + bay[0].Cover[hatch].St * (cellWidth + gap);
                width = (bay[0].Cover[hatch].Fn - bay[0].Cover[hatch].St) * (cellWidth + gap);

                dc.FillRectangle(Brushes.Black, left, y, width, cvrHeight);
            }
        }
    }
}
