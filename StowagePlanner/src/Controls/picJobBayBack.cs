/*
 * Draws one hatch as a grid. Deck cells sit on top, cover bars in the gap, and hold cells below,
 * with row numbers, tier numbers on the right and the bay name at the top. The hidx constructor
 * loads the hatch from Program.gHatch, sizes the control and works out where the deck and hold
 * grids start; changeRate repeats that sizing for a new scale and repaints. The paint handler
 * draws every part into an off-screen bitmap. Click selects the enclosing panel on the scan view,
 * and double-click opens or updates the bay form on the stowage view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using StowagePlanner.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Controls
{
    public class picJobBayBack : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Cell size and spacing in pixels. The hidx constructor and changeRate replace them with
        /// scaled values.
        /// </summary>
        private int cellWidth = 18;
        private int cellHeight = 18;
        private int gap = 2;
        private int hatchCoverGap = 15;

        /// <summary>
        /// Deck grid size from Program.gGeneral.DMaxRows and DMaxTiers. The ih* pair below holds
        /// the hold grid size from HMaxRows and HMaxTiers, so every hatch shares one grid size.
        /// </summary>
        private int idMaxRow;
        private int idMaxTier;

        private int ihMaxRow;
        private int ihMaxTier;

        private float cvrHeight = 5;

        /// <summary>
        /// Top-left corners of the deck grid (startDX, startDY) and the hold grid (startHX,
        /// startHY). Every draw method positions its output from these.
        /// </summary>
        private int startDX;
        private int startDY;
        private int startHX;
        private int startHY;

        private int marginX = 5;
        private int marginY = 10;
        private int bayNameMargin = 15;


        /// <summary>
        /// [0] is SubBay[2] and [1] is SubBay[1]. In a cell both fill, SubBay[1]'s fill is painted
        /// last.
        /// </summary>
        private BayInfo[] bay = new BayInfo[2];
        private HatchInfo hinf;

        private System.Drawing.Font typeFont = null;
        private System.Drawing.Font snoFont = null;
        private System.Drawing.Font bayNameFont = null;

        private Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
        private Rectangle clickRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));

        private SizeF noSize = new SizeF();


        /// <summary>
        /// Zoom factor. It is still 1.0 while the hidx constructor runs, so only changeRate changes
        /// the scale.
        /// </summary>
        public float vRate = 1.0f;
        public int hidx;

        private System.ComponentModel.IContainer components = null;

        public picJobBayBack()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// An exception, for instance from int.Parse on a non-numeric tier number, is written to
        /// the console. The remaining fields keep their defaults, so the origins can stay at 0.
        /// </summary>
        public picJobBayBack(int hidx)
        {
            try
            {
                InitializeComponent();

                this.hidx = hidx;

                hinf = Program.gHatch[hidx];

                bay[0] = hinf.SubBay[2];
                bay[1] = hinf.SubBay[1];

                // Provisional size, replaced below once the grid counts and font metrics are
                // known.
                this.Width = (int)(18 * 25 * vRate);
                this.Height = (int)(18 * 25 * vRate);

                this.BackColor = Color.White;
                this.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.ForeColor = Color.Black;

                hinf = Program.gHatch[hidx];

                this.idMaxRow = Program.gGeneral.DMaxRows;
                this.ihMaxRow = Program.gGeneral.HMaxRows;

                this.idMaxTier = Program.gGeneral.DMaxTiers;
                this.ihMaxTier = Program.gGeneral.HMaxTiers;

                // With vRate at 1.0 these keep their field values, except hatchCoverGap, which is
                // taken from Comm.defHatchCvrGap.
                cellWidth = (int)(cellWidth * vRate);
                cellHeight = (int)(cellHeight * vRate);
                cvrHeight = cvrHeight * vRate;
                hatchCoverGap = (int)(Comm.defHatchCvrGap * vRate);

                typeFont = new System.Drawing.Font("Tahoma", 6);
                snoFont = new System.Drawing.Font("Tahoma", 7);
                bayNameFont = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
                
                Graphics dc = this.CreateGraphics();

                // Width covers every deck row with a gap after each, both margins, 3 pixels and
                // one tier label. Example: 10 rows at 18 with gap 2 give 180 + 20 + 10 + 3 = 213
                // plus the label width.
                this.Width = cellWidth * (idMaxRow) + idMaxRow * gap + marginX * 2 + 3 + (int)dc.MeasureString("00", snoFont).Width;
                // Height stacks deck and hold tiers, the cover gap and both margins. It adds the
                // bay-name band, one row-number label above the deck and one below the hold, and 6
                // pixels.
                this.Height = idMaxTier * (cellHeight + gap) + ihMaxTier * (cellHeight + gap) + hatchCoverGap + marginY * 2 + bayNameMargin + 2 * (int)dc.MeasureString("00", snoFont).Height + 6;

                startDX = marginX;
                // Moves the deck grid up by half a cell for each step the hatch's lowest deck tier
                // number sits above Program.startTierNo. This keeps deck tiers lined up across
                // hatches that start at different tiers. A blank lowest tier number moves nothing.
                startDY = marginY + bayNameMargin + 3 + (int)dc.MeasureString("00", snoFont).Height - (hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;
                // Centres the hold grid in the width left after the tier-number column. Example:
                // Width 240, label 13 and 8 hold rows of 20 give (240 - 13 - 3 - 160) / 2 = 32.
                startHX = (this.Width - (int)dc.MeasureString("00", snoFont).Width - 3 - ihMaxRow * (cellWidth + gap)) / 2;
                // The hold starts just below the last deck tier plus hatchCoverGap. It therefore
                // moves with the deck's tier shift.
                startHY = startDY + (idMaxTier) * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Scales from the Comm defaults, not the current sizes, so two calls with 1.5 still give
        /// 1.5 times the default rather than 2.25. It needs hinf, snoFont and the grid counts set
        /// by the hidx constructor. It then repeats the size and origin formulas and calls Refresh
        /// to repaint.
        /// </summary>
        public void changeRate(float vRate)
        {
            try
            {
                this.vRate = vRate;

                cellWidth = (int)(Comm.defCellWidth * vRate);
                cellHeight = (int)(Comm.defCellHeight * vRate);
                hatchCoverGap = (int)(Comm.defHatchCvrGap * vRate);
                cvrHeight = Comm.defCvrHeight * vRate;

                Graphics dc = this.CreateGraphics();

                this.Width = cellWidth * (idMaxRow) + idMaxRow * gap + marginX * 2 + 3 + (int)dc.MeasureString("00", snoFont).Width;
                this.Height = idMaxTier * (cellHeight + gap) + ihMaxTier * (cellHeight + gap) + hatchCoverGap + marginY * 2 + bayNameMargin + 2 * (int)dc.MeasureString("00", snoFont).Height + 6;
                
                startDX = marginX;
                // Half-cell tier shift, worked: with Program.startTierNo 82, a lowest deck tier of
                // "86" and cellHeight 18, (86 - 82) * 18 / 2 moves the deck up 36 pixels.
                startDY = marginY + bayNameMargin + 3 + (int)dc.MeasureString("00", snoFont).Height - (hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;
                startHX = (this.Width - (int)dc.MeasureString("00", snoFont).Width - 3 - ihMaxRow * (cellWidth + gap)) / 2;
                startHY = startDY + (idMaxTier) * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap;
                
                this.Refresh();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
        }

        private void drawDeck(System.Drawing.Graphics dc)
        {
            int dx, dy;
            float tx, ty;
            Brush brush, forebrush;

            // Both sub-bays in bay are drawn onto the same deck grid, one after the other.
            for (int s = 0; s < 2; s++)
            {
                if (bay[s] != null)
                {
                    for (int i = 0; i < idMaxRow; i++)
                    {
                        for (int j = 0; j < idMaxTier; j++)
                        {
                            dx = this.startDX + i * (cellWidth + gap);
                            // Tier index 0 is the bottom row. With 6 deck tiers, j = 0 lands at
                            // startDY + 5 * (cellHeight + gap).
                            dy = this.startDY + (idMaxTier - j - 1) * (cellHeight + gap);

                            // A cell with a non-blank Slot gets no fill and no border. Only
                            // blank-Slot cells are drawn.
                            if (bay[s].DCell[i, j].Slot.Trim() != "")
                            {
                            }
                            else
                            {
                                Cntr cntr = bay[s].DCntr[i, j];

                                if (cntr != null)
                                {
                                    // Text and fill colours are looked up by cntr.POD, with Black
                                    // and DodgerBlue passed to Comm as the second arguments.
                                    forebrush = Comm.getForeColor(cntr.POD, Brushes.Black);
                                    brush = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue);
                                    dc.FillRectangle(brush, dx, dy, cellWidth, cellHeight);


                                    // Text appears only when cells are at least 18 pixels wide.
                                    // Narrower cells show just the colour.
                                    if (cellWidth >= 10 && cellWidth < 18)
                                    {
                                    }
                                    else if (cellWidth >= 18)
                                    {
                                        tx = (float)dx;

                                        ty = (float)dy;
                                        // The top-left corner shows "E" when FullEmpty is "E", and
                                        // nothing otherwise.
                                        dc.DrawString((cntr.FullEmpty == "E" ? "E" : ""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx + dc.MeasureString("0", typeFont).Width;
                                        ty = (float)dy;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx + cellWidth - dc.MeasureString("0", typeFont).Width;
                                        ty = (float)dy;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx;
                                        ty = (float)dy + cellHeight - dc.MeasureString("0", typeFont).Height;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx;
                                        ty = (float)dy + cellHeight - dc.MeasureString("0", typeFont).Height;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        // The centred figure is Wgt times 10 in its default
                                        // ToString form, so a Wgt of 3 prints "30".
                                        tx = (float)(dx + (cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), typeFont).Width) / 2);
                                        ty = (float)(dy + (cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), typeFont).Height) / 2);
                                        dc.DrawString((cntr.Wgt * 10).ToString(), typeFont, forebrush, tx, ty);
                                    }
                                }

                                // Drawn after the fill so the outline stays visible on every
                                // blank-Slot cell, with or without a container.
                                dc.DrawRectangle(new Pen(Brushes.Black), dx, dy, cellWidth, cellHeight);
                            }
                        }
                    }
                }
            }
        }

        private void picJobBayBack_Paint(object sender, PaintEventArgs e)
        {
            Bitmap bmpTempCanvas = new Bitmap(this.Width, this.Height);

            Graphics g = Graphics.FromImage(bmpTempCanvas);   

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;


            // Nothing is drawn unless the hatch has at least two sub-bays, because the drawing
            // routines index SubBay[1] directly.
            if (hinf.SubBayCount >= 2)
            {
                // Each method places its output from the origins set by the hidx constructor or
                // changeRate.
                this.drawDeck(g);
                this.drawHold(g);
                this.drawDeckRowNo(g);
                this.drawHoldRowNo(g);
                this.drawTierNo(g);
                this.drawHatchCover(g);
                this.drawBayName(g);
            }

            g.Dispose();
            // Image Setting
            e.Graphics.DrawImageUnscaled(bmpTempCanvas, 0, 0);
            bmpTempCanvas.Dispose();
        }

        private void drawHatchCover(Graphics dc)
        {
            // Bars start half a gap left of the deck grid and are centred in the band below the
            // last deck tier. Example: 6 tiers at 18, gap 2, hatchCoverGap 15 and cvrHeight 5 give
            // a top of startDY + 120 - 2 + 5 = startDY + 123.
            float x = startDX - gap / 2;
            float y = startDY + idMaxTier * (cellHeight + gap) - gap + (hatchCoverGap - cvrHeight) / 2;
            
            float tx, twid;


            for (int i = 0; i < hinf.SubBay[0].NoCovers ; i++)
            {
                // St and Fn are row positions from SubBay[0]. A cover with St 2 and Fn 6 starts 2
                // cell pitches in and is 4 * 20 = 80 pixels wide at cellWidth 18.
                tx = x + hinf.SubBay[0].Cover[i].St * (cellWidth + gap);
                twid = (hinf.SubBay[0].Cover[i].Fn - hinf.SubBay[0].Cover[i].St) * (cellWidth + gap);

                dc.FillRectangle(Brushes.Black, tx, y, twid, cvrHeight);

            }


        }

        private void drawTierNo(System.Drawing.Graphics dc)
        {
            string[] dTier = new string[Program.gGeneral.DMaxTiers];
            string[] hTier = new string[Program.gGeneral.HMaxTiers];

            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++)
            {
                // Each tier takes the number from the first sub-bay, in SubBay order, that has a
                // non-blank one. The value is reset before each check, so it ends blank if none
                // has one. The paint handler's SubBayCount check ensures this loop runs, so no
                // entry is left null.
                for (int j = 0; j < hinf.SubBayCount; j++)
                {
                    dTier[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].DTierInf[i].No.Trim() != "")
                        {
                            dTier[i] = this.hinf.SubBay[j].DTierInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < Program.gGeneral.HMaxTiers; i++)
            {
                for (int j = 0; j < hinf.SubBayCount; j++)
                {
                    hTier[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].HTierInf[i].No.Trim() != "")
                        {
                            hTier[i] = hinf.SubBay[j].HTierInf[i].No;
                            break;
                        }
                    }
                }
            }

            // Deck and hold tier numbers share one column, 3 pixels right of the deck grid.
            float tx = this.startDX + this.idMaxRow * (cellWidth + gap) + 3;
            float ty;

            for (int i = 0; i < this.idMaxTier; i++)
            {
                noSize = dc.MeasureString(dTier[i].Trim(), snoFont); ;
                // Labels run upward from the bottom tier row and are centred vertically in each
                // row.
                ty = startDY + (this.idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
                dc.DrawString(dTier[i].Trim(), snoFont, Brushes.Black, tx, ty);
            }

            for (int i = 0; i < this.ihMaxTier; i++)
            {
                noSize = dc.MeasureString(hTier[i].Trim(), snoFont); ;
                ty = startHY + (this.ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
                dc.DrawString(hTier[i].Trim(), snoFont, Brushes.Black, tx, ty);
            }
        }

        private void drawHoldRowNo(System.Drawing.Graphics dc)
        {
            // hRow has one slot more than HMaxRows. Only the first ihMaxRow entries are drawn.
            string[] hRow = new string[Program.gGeneral.HMaxRows + 1];
            // ty adds back the tier shift that startHY already carries. The hold row numbers
            // therefore stay at the height of an unshifted layout while the hold grid moves up.
            float tx, ty;
            // The same half-cell offset as startDY is added here, none for a blank tier number.
            ty = (this.startHY + this.ihMaxTier * (cellHeight + gap) + 3) + (hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;

            for (int i = 0; i < Program.gGeneral.HMaxRows; i++)
            {
                for (int j = 0; j < hinf.SubBayCount; j++)
                {
                    hRow[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].HRowInf[i].No.Trim() != "")
                        {
                            hRow[i] = this.hinf.SubBay[j].HRowInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < this.ihMaxRow; i++)
            {
                noSize = dc.MeasureString(hRow[i].Trim(), snoFont);
                // The column for label i comes from hinf.HRowClr[i], not i. A value of 2 puts the
                // label 2 * (cellWidth + gap) right of startHX.
                tx = startHX + (cellWidth - noSize.Width) / 2 + this.hinf.HRowClr[i] * (cellWidth + gap);

                dc.DrawString(hRow[i].Trim(), snoFont, Brushes.Black, tx, ty);
            }
        }
        private void drawDeckRowNo(System.Drawing.Graphics dc)
        {
            string[] dRow = new string[Program.gGeneral.DMaxRows];
            float tx, ty;

            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                // Same first-non-blank lookup as drawTierNo, done per deck row.
                for (int j = 0; j < hinf.SubBayCount; j++)
                {
                    dRow[i] = "";
                    if (this.hinf.SubBay[j] != null)
                    {
                        if (this.hinf.SubBay[j].DRowInf[i].No.Trim() != "")
                        {
                            dRow[i] = this.hinf.SubBay[j].DRowInf[i].No;
                            break;
                        }
                    }
                }
            }

            for (int i = 0; i < this.idMaxRow; i++)
            {
                noSize = dc.MeasureString(dRow[i].Trim(), snoFont);
                tx = (startDX + (cellWidth - noSize.Width) / 2) + (i * (cellWidth + gap));
                // Adding the shift back cancels the one inside startDY. ty comes to about marginY
                // + bayNameMargin = 25, just below the bay name, whatever the lowest tier number.
                ty = this.startDY - (3 + noSize.Height) + (hinf.SubBay[0].DTierInf[0].No.Trim() == "" ? 0 : int.Parse(hinf.SubBay[0].DTierInf[0].No) - Program.startTierNo) * cellHeight / 2;

                dc.DrawString(dRow[i].Trim(), snoFont, Brushes.Black, tx, ty);
            }
        }

        private void drawHold(System.Drawing.Graphics dc)
        {
            int dx, dy;
            float tx, ty;
            Brush brush, forebrush;

            // Mirrors drawDeck on the hold grid, reading HCell and HCntr and placing cells from
            // startHX and startHY.
            for (int s = 0; s < 2; s++)
            {
                if (bay[s] != null)
                {
                    for (int i = 0; i < ihMaxRow; i++)
                    {
                        for (int j = 0; j < ihMaxTier; j++)
                        {
                            dx = this.startHX + i * (cellWidth + gap);
                            dy = this.startHY + (ihMaxTier - j - 1) * (cellHeight + gap);

                            if (bay[s].HCell[i, j].Slot.Trim() != "")
                            {
                            }
                            else
                            {
                                Cntr cntr = bay[s].HCntr[i, j];

                                if (cntr != null)
                                {
                                    forebrush = Comm.getForeColor(cntr.POD, Brushes.Black);
                                    brush = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue);
                                    dc.FillRectangle(brush, dx, dy, cellWidth, cellHeight);

                                    if (cellWidth >= 10 && cellWidth < 18)
                                    {
                                    }
                                    else if (cellWidth >= 18)
                                    {
                                        tx = (float)dx;

                                        ty = (float)dy;
                                        dc.DrawString((cntr.FullEmpty == "E" ? "E" : ""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx + dc.MeasureString("0", typeFont).Width;
                                        ty = (float)dy;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx + cellWidth - dc.MeasureString("0", typeFont).Width;
                                        ty = (float)dy;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx;
                                        ty = (float)dy + cellHeight - dc.MeasureString("0", typeFont).Height;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)dx;
                                        ty = (float)dy + cellHeight - dc.MeasureString("0", typeFont).Height;
                                        dc.DrawString((""), typeFont, forebrush, tx, ty);

                                        tx = (float)(dx + (cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), typeFont).Width) / 2);
                                        ty = (float)(dy + (cellWidth - dc.MeasureString((cntr.Wgt * 10).ToString(), typeFont).Height) / 2);
                                        dc.DrawString((cntr.Wgt * 10).ToString(), typeFont, forebrush, tx, ty);
                                    }
                                    
                                }
                                dc.DrawRectangle(new Pen(Brushes.Black), dx, dy, cellWidth, cellHeight);
                            }
                        }
                    }
                }
            }
        }

        private void drawBayName(Graphics dc)
        {
            // When SubBay[2] exists, its number comes first and SubBay[1]'s follows in brackets.
            // Otherwise only SubBay[1]'s number is shown.
            string bayName = hinf.SubBay[2] != null ? "BAY " + hinf.SubBay[2].BayNo + "(" + hinf.SubBay[1].BayNo + ")" : "BAY " + hinf.SubBay[1].BayNo;
            // Centred horizontally, 5 pixels from the top.
            int dx = (this.Width - (int)dc.MeasureString(bayName, bayNameFont).Width) / 2;
            int dy = 5;
            
            dc.DrawString(bayName, bayNameFont, Brushes.Black, dx, dy);

        }

        private void picJobBayBack_Click(object sender, EventArgs e)
        {
            // Acts only when this control sits three parents below the scan view form. The panel
            // that is this control's parent gets a 2-pixel red pen P and its index goes to
            // Program.scanSelIdx. Every other panel gets a 1-pixel gray pen, and each panel is
            // refreshed.
            if (this.Parent.Parent.Parent.Equals(Program.gFrmScanView))
            {
                for (int i = 0; i < Program.gFrmScanView.pnlTrans.Length; i++)
                {
                    if (this.Parent.Equals(Program.gFrmScanView.pnlTrans[i]))
                    {
                        Program.gFrmScanView.pnlTrans[i].P = new Pen(Brushes.Red, 2.0f);
                        Program.scanSelIdx = i;
                        Program.gFrmScanView.pnlTrans[i].Refresh();
                    }
                    else
                    {
                        Program.gFrmScanView.pnlTrans[i].P = new Pen(Brushes.Gray, 1.0f);
                        Program.gFrmScanView.pnlTrans[i].Refresh();
                    }
                }
            }
        }

        private void picJobBayBack_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on the stowage form. If no bay form exists or it is hidden, a new frmBay
            // opens at the top-left of gFrmMain for the last sub-bay's bidx. Otherwise the open
            // form is refreshed, given that bidx through setAddBay, and focused.
            if (this.Parent.Parent.Parent.Equals(Program.gFrmStowage))
            {
                if (Program.gFrmBay == null || !Program.gFrmBay.Visible)
                {
                    Program.gFrmBay = new frmBay(hinf.SubBay[hinf.SubBayCount - 1].bidx);
                    Program.gFrmBay.MdiParent = Program.gFrmMain;
                    Program.gFrmBay.Location = new Point(0, 0);
                    Program.gFrmBay.Show();
                }
                else
                {
                    Program.gFrmBay.RefreshForm();
                    Program.gFrmBay.setAddBay(hinf.SubBay[hinf.SubBayCount - 1].bidx);
                    Program.gFrmBay.Focus();
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true; PictureBox then
            // releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // picJobBayBack
            // 
            this.DoubleClick += new System.EventHandler(this.picJobBayBack_DoubleClick);
            this.Click += new System.EventHandler(this.picJobBayBack_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picJobBayBack_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
