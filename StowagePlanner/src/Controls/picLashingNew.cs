/*
 * Draws a cross-section of the bay selected by Program.gLashing.bayNo and lets the user set
 * lashing codes on it with the mouse. Each paint does three things in turn: it recomputes the
 * layout from the control height, renders into an off-screen bitmap in a fixed order, and copies
 * the bitmap to the screen. During that render, drawCell records firstRow and endRow and
 * drawCellBottom leaves BottomPosXY, which the later drawing steps and the next mouse-up read. The
 * codes live in Program.gFrmMain.FLashing or ALashing, chosen by Program.gLashing.LashFA and
 * indexed by bay, row and sub-row; 0 means nothing and 1 to 7 pick a line pattern. A left click on
 * a strip cell or a strip header changes those arrays, after which Program.gFrmLashPatternNew is
 * refreshed and the control repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using StowagePlanner.Classes;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// A PictureBox whose grid packs bay rows into adjacent columns: a row takes a column only if
    /// it has at least one drawn cell, so rows with no usable cells leave no gap.
    /// </summary>
    public class picLashingNew : PictureBox
    {
        /// <summary>
        /// Grid dimensions, copied from Program.gGeneral.DMaxRows and DMaxTiers by setting() before
        /// each paint.
        /// </summary>
        private int MaxRows;
        private int MaxTiers;
        /// <summary>
        /// Cell size and spacing in pixels; one column or tier step is CellWid + CellGap = 27.
        /// </summary>
        private int CellWid = 25;
        private int CellHgt = 25;
        private int CellGap = 2;
        /// <summary>
        /// Top-left of the cell grid; StartY is recomputed from the control height on every paint.
        /// </summary>
        private int StartX;
        private int StartY;
        /// <summary>
        /// Top-left of the lashing strip below the grid; drawControlCell draws there and the
        /// mouse-up hit test rebuilds the same rectangles from it.
        /// </summary>
        private int StartLashingX;
        private int StartLashingY;

        /// <summary>
        /// Row and tier label tables of the current bay, loaded by drawRowNo and drawTierNo.
        /// </summary>
        private DeckRowInfo[] RowInf;
        private TierInfo[] TierInf;

        Rectangle clickRec = new Rectangle(new Point(0,0), new Size(1,1));
        /// <summary>
        /// Selection rectangle in screen coordinates: set to 1x1 at the press point on mouse down,
        /// tested against each strip cell on mouse up, then cleared.
        /// </summary>
        Rectangle drawRec = new Rectangle(new Point(0, 0), new Size(1, 1));

        private SizeF noSize;
        private Font noFont;
        private Font wgtFont;
        /// <summary>
        /// Lowest and highest row with a drawn cell, set by drawCell on each paint; the strip, the
        /// lashing lines and the mouse-up hit test all cover only this range.
        /// </summary>
        private int firstRow;
        private int endRow;
        /// <summary>
        /// Last press and release positions in client coordinates; fX and fY are the release point
        /// less btnDrag's size.
        /// </summary>
        private int mX;
        private int mY;
        private int fX;
        private int fY;
        /// <summary>
        /// Press point converted to screen coordinates.
        /// </summary>
        private System.Drawing.Point startPoint;

        /// <summary>
        /// Row index of every cell drawCell draws, in drawing order, so its first and last entries
        /// give firstRow and endRow.
        /// </summary>
        System.Collections.ArrayList alFirstEndRow = new System.Collections.ArrayList();
        /// <summary>
        /// Position of the last base bar drawCellBottom placed; drawLashing reads BottomPosXY
        /// afterwards as its base line, so drawCellBottom must run first.
        /// </summary>
        private int BottomPosX;
        private int BottomPosXY;
        /// <summary>
        /// Code written to an end row (firstRow or endRow) when its strip cell is switched on; set
        /// through endLashingType.
        /// </summary>
        private int endtype;
        StringFormat sf = new StringFormat();
        /// <summary>
        /// Width of each bridge post as a fraction of CellWid, giving 25 * 0.15 + 1 = 4.75 px per
        /// post.
        /// </summary>
        private float fBridgeWid = 0.15F;
        /// <summary>
        /// Public arrays sized MaxRows by 4 in the constructor, from the row count known at that
        /// moment.
        /// </summary>
        public int[,] FLashingCopy;
        public int[,] ALashingCopy;
        public int FBridgeCopy;
        public int ABridgeCopy;
        /// <summary>
        /// Created hidden by InitializeComponent; shown with zero size on press and hidden again on
        /// release.
        /// </summary>
        private Button btnDrag;
  
        #region picLashing_New Method

        // Cell 귀속 타입 설정
        public void endLashingType(int _type)
        {
            // Only stores the value; it takes effect on the next mouse-up that switches on a cell
            // in an end row.
            endtype = _type;
        }

        /// <summary>
        /// setting() must run before the copy arrays are sized, because it is what fills MaxRows;
        /// the layout here uses whatever height the control has when constructed.
        /// </summary>
        public picLashingNew()
        {
            InitializeComponent(); // @Designer: initialization.
            
            noFont = new Font("Tahoma", 8.25F);
            wgtFont = new Font("Tahoma", 7.5F, FontStyle.Bold);
            setting();

            FLashingCopy = new int[MaxRows, 4];
            ALashingCopy = new int[MaxRows, 4];
        } // picLashing_New method end

        // @note: set Max-Row, Max-Tier and Start Position.
        private void setting() {
            MaxRows = Program.gGeneral.DMaxRows;
            MaxTiers = Program.gGeneral.DMaxTiers;

            StartX = 100;
            // StartY centres a block of (MaxTiers + 1) tiers of cells with gaps, plus one more
            // cell height and a two-cell band. With MaxTiers 10 and height 600 the block is 275 +
            // 18 + 25 + 50 = 368, so StartY = (600 - 368) / 2 = 116.
            StartY = (this.Height - ((MaxTiers + 1) * CellHgt + (MaxTiers - 1) * CellGap + CellHgt + 2 * CellHgt)) / 2;
            StartLashingX = StartX;
            // The strip starts two cell heights below the grid bottom: 116 + (250 + 18) + 50 = 434
            // in the same example. drawRowNo places its labels in this band.
            StartLashingY = StartY + (MaxTiers * CellHgt + (MaxTiers - 1) * CellGap) + 2 * CellHgt;
        } // setting method end

        // @note: draw start PictureBox.
        private void picLashingNew_Paint(object sender, PaintEventArgs e) {
            // Layout is rebuilt each paint so that a resize or a change to the general row and
            // tier counts is picked up.
            setting();

            // Drawing goes to an off-screen bitmap that is copied in one call, so the screen never
            // shows half-drawn steps.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics grp = Graphics.FromImage(bitmap);

            grp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            grp.TextContrast = 0;

            // Order matters. drawCell sets firstRow and endRow used by drawLashing and
            // drawControlCell, and drawCellBottom leaves BottomPosXY for drawLashing. drawCntrWgt
            // runs after drawCell so the weight text lands on top of the cyan fill.
            drawCell(grp);
            drawCellBottom(grp);
            drawLashing(grp);
            drawControlCell(grp);
            drawRowNo(grp);
            drawCntrWgt(grp);

            grp.Dispose();

            e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
            bitmap.Dispose();
        }
        #region CntrWgt
        /// <summary>
        /// Walks the grid with the same column packing as drawCell and writes each container weight
        /// with one decimal, centred in its cell.
        /// </summary>
        private void drawCntrWgt(Graphics g)
        {
            int cellX = 0;
            int cellY = 0;
            string strStandName = "";

            float fx;
            float fy;
            bool hasValue = false;
            int clm = 0;
            SizeF sizeF;

            for (int iRow = 0; iRow < Program.gGeneral.DMaxRows; iRow++)
            {

                for (int iTier = 0; iTier < Program.gGeneral.DMaxTiers; iTier++)
                {
                    if (Program.gBay[Program.gLashing.bayNo].DCell[iRow, iTier].Slot.Trim() == "")
                    {
                        cellX = StartX + clm * (CellWid + CellGap);
                        // Tier 0 is the bottom row: with MaxTiers 10 it sits (10 - 0 - 1) * 27 =
                        // 243 px below StartY.
                        cellY = StartY + (MaxTiers - iTier - 1) * (CellWid + CellGap);
                        // A missing container makes the Wgt access throw; the catch turns that
                        // into an empty label.
                        try
                        {
                            strStandName = Program.gBay[Program.gLashing.bayNo].DCntr[iRow, iTier].Wgt.ToString("0.0");
                        }
                        catch (NullReferenceException)
                        {
                            strStandName = "";
                        }
                        sizeF = g.MeasureString(strStandName.Trim(), wgtFont);
                        // Centring example: a 19 px wide label gives fx = cellX + (25 - 19) / 2 =
                        // cellX + 3.
                        fx = cellX + ((CellWid - sizeF.Width) / 2);
                        fy = cellY + ((CellHgt - sizeF.Height) / 2);

                        Rectangle rectangle = new Rectangle(cellX, cellY, CellWid, CellHgt);
                        hasValue = true;
                        // Text is drawn only for a present container with positive weight, so zero
                        // weights stay blank.
                        if (Program.gBay[Program.gLashing.bayNo].DCntr[iRow, iTier] != null && Program.gBay[Program.gLashing.bayNo].DCntr[iRow, iTier].Wgt > 0)
                            g.DrawString(strStandName.Trim(), wgtFont, System.Drawing.Brushes.Black, fx, fy);
                    }
                } // iTier for end

                // A row moves the column on only if it drew at least one cell, which keeps the
                // columns packed.
                if (hasValue)
                    clm++;
                hasValue = false;
            } // iRow for end
        } // drawCntrWgt method end
        #endregion

        #region picLashingNew_MouseDown
        /// <summary>
        /// A left press starts a selection at the pointer; other buttons are ignored.
        /// </summary>
        private void picLashingNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mX = e.X;
                mY = e.Y;
                btnDrag.Visible = true;
                btnDrag.Size = new System.Drawing.Size(0, 0);
                btnDrag.Location = new Point(0, 0);

                Control ctrl = (Control)sender;
                // Stored in screen coordinates because mouse-up converts each strip rectangle with
                // RectangleToScreen before testing.
                startPoint = ctrl.PointToScreen(new Point(e.X, e.Y));
                drawRec = new Rectangle(startPoint, new Size(1, 1));
            }
        } // picLashingNew_MouseDown method end
        #endregion

        // @note: Fix Rectangle Size When Rectangle Width less than 0.
        public static Rectangle mFixRecSize(Rectangle mRec)
        {
            // Returns an equivalent rectangle with non-negative width and height. Example: (50,
            // 40, -20, -10) becomes (30, 40, 20, -10) after the first step and (30, 30, 20, 10)
            // after the second, which works on retVal so both flips combine.
            Rectangle retVal = mRec;

            if (mRec.Width < 0)
                retVal = new Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);

            if (mRec.Height < 0)
                retVal = new Rectangle(retVal.Left, retVal.Top + retVal.Height, retVal.Width, retVal.Height * -1);

            return retVal;  // Fixed Rectangle.
        } // FixRecSize method end
        
        #region picLashingNew_MouseUp
        /// <summary>
        /// Tests the selection against the strip cells and headers and changes only the first cell
        /// or header it hits; row_s and tier_s keep that first hit, row_e and tier_e the last.
        /// </summary>
        private void picLashingNew_MouseUp(object sender, MouseEventArgs e)
        {
            int cnt = 0;
            Rectangle rec;
            Rectangle rec2;
            int row_s = 0, row_e = 0, tier_s = 0, tier_e = 0;
            bool flag = false;;

            if (e.Button == MouseButtons.Left)
            {
                // Release point less the size of btnDrag.
                fX = e.X - btnDrag.Width;
                fY = e.Y - btnDrag.Height; 
                mX = e.X;
                mY = e.Y;
                btnDrag.Visible = false;

                row_s = 0;
                row_e = 0;
                tier_s = 0;
                tier_e = 0;

                bool valu = false;
                int k = 0;

                //short1, short2, long
                for (int i = 0; i < MaxRows; i++)
                {
                    
                    // Only rows from firstRow to endRow are hit-tested. k counts just those
                    // rows to find the column, as drawControlCell does.
                    if(i >= firstRow && i <= endRow)
                    {
                        // Only sub-rows 0 to 2 (Short 1, Short 2, Long) are tested, with the same
                        // 12 px height and 14 px step as drawControlCell, so the Bridge sub-row
                        // takes no clicks here.
                        for (int j = 0; j < 3; j++)
                        {
                           
                            // Column k of the strip: with StartX 100, k = 2 and j = 1 the
                            // rectangle is at (154, StartLashingY + 14), 25 by 12, before
                            // conversion to screen coordinates.
                            rec = RectangleToScreen(new Rectangle(StartLashingX + (k * (CellWid + CellGap)), StartLashingY + (j * ((CellHgt / 2) + CellGap)), CellWid, CellHgt / 2));

                            if ((rec.IntersectsWith(mFixRecSize(drawRec))))
                            {
                                cnt++;

                                // cnt counts every hit across both loops and all rows, so only the
                                // first hit changes data; later hits only move row_e and tier_e.
                                if (cnt == 1)
                                {
                                    row_s = i;
                                    tier_s = j;
                                    flag = true;

                                    // LashFA 0 edits FLashing, any other value edits ALashing; the
                                    // same rule picks the array in the drawing methods.
                                    if (Program.gLashing.LashFA == 0)
                                    {
                                        // End rows toggle between 0 and endtype: a cell holding
                                        // any non-zero code, whatever its value, goes to 0.
                                        if (i == firstRow || i == endRow)
                                        {
                                            if (Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] != 0)
                                                Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] = 0;
                                            else
                                                Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] = endtype;

                                        }
                                        else
                                        {
                                            // Inner rows toggle 0 to 1 and 1 to 0; any other code
                                            // is left unchanged by the switch.
                                            switch (Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j])
                                            {
                                                case 0: Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] = 1; break;
                                                case 1: Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j] = 0; break;
                                            } //end switch case  

                                        }
                                    }
                                    else
                                    {
                                        if (i == firstRow || i == endRow)
                                        {
                                            if (Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] != 0)
                                                Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] = 0;
                                            else
                                                Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] = endtype;
                                        }
                                        else
                                        {

                                            switch (Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j])
                                            {
                                                case 0: Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] = 1; break;
                                                case 1: Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j] = 0; break;
                                            } //end switch case  
                                        }
                                    }

                                }

                                row_e = i;
                                tier_e = j;
                            }
                        }

                        //short2, short1, long
                        for (int j = 0; j < 3; j++)
                        {

                            // Header box of sub-row j left of the strip. Its position does not
                            // depend on i, so a header click hits on every pass of the row loop,
                            // but only the pass with cnt 1 acts on it.
                            rec2 = RectangleToScreen(new Rectangle(StartLashingX - ((int)(CellWid * 1.5) + CellGap), StartLashingY + (j * ((CellHgt / 2) + CellGap)), (int)(CellWid * 1.5), CellHgt / 2));
                            
                            if (rec2.IntersectsWith(mFixRecSize(drawRec)))
                            {
                                cnt++;

                                if (cnt == 1)
                                {
                                    row_s = i;
                                    tier_s = j;
                                    flag = true;
                                    int tier = 0;

                                    // tier equals j in all three cases.
                                    switch (j)
                                    {
                                        case 0: tier = 0; break;
                                        case 1: tier = 1; break;
                                        case 2: tier = 2; break;
                                    }

                                    if (Program.gLashing.LashFA == 0)
                                    {
                                        // A header click toggles the whole sub-row across
                                        // firstRow..endRow: if any of those rows has a non-zero
                                        // code, all are cleared to 0, otherwise all are set to 1.
                                        // Example: codes 0, 3, 0 become 0, 0, 0; codes 0, 0, 0
                                        // become 1, 1, 1.
                                        for (int m = 0; m < MaxRows; m++)
                                        {
                                            if (firstRow <= m && m <= endRow)
                                            {
                                                if (Program.gFrmMain.FLashing[Program.gLashing.bayNo, m, tier] != 0)
                                                {
                                                    valu = true;
                                                    break;
                                                }
                                            }
                                        }

                                        for (int m = 0; m < MaxRows; m++)
                                        {
                                            if (firstRow <= m && m <= endRow)
                                            {
                                                if (valu)
                                                {
                                                    Program.gFrmMain.FLashing[Program.gLashing.bayNo, m, tier] = 0;
                                                }
                                                else
                                                {
                                                    Program.gFrmMain.FLashing[Program.gLashing.bayNo, m, tier] = 1;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The same header toggle, applied to ALashing.
                                        for (int m = 0; m < MaxRows; m++)
                                        {
                                            if (firstRow <= m && m <= endRow)
                                            {
                                                if (Program.gFrmMain.ALashing[Program.gLashing.bayNo, m, tier] != 0)
                                                {
                                                    valu = true;
                                                    break;
                                                }
                                            }
                                        }

                                        for (int m = 0; m < MaxRows; m++)
                                        {
                                            if (firstRow <= m && m <= endRow)
                                            {
                                                if (valu)
                                                {
                                                    Program.gFrmMain.ALashing[Program.gLashing.bayNo, m, tier] = 0;
                                                }
                                                else
                                                {
                                                    Program.gFrmMain.ALashing[Program.gLashing.bayNo, m, tier] = 1;
                                                }
                                            }
                                        }
                                    }

                                }

                                row_e = i;
                                tier_e = j;
                            }
                        }
                        k++;

                    }
                }


            }// if(e.Button) End

            // Program.gFrmLashPatternNew is refreshed only when a cell or header was hit;
            // otherwise only this control repaints.
            if (flag)
                Program.gFrmLashPatternNew.RefreshForm();
                      

            // Cleared for every button, and Refresh repaints at once so the new codes show.
            drawRec = new Rectangle(0, 0, 0, 0);
            Refresh();

        }//public void picLashingNew_MouseUp End
        #endregion

        #region drawCell
        /// <summary>
        /// Draws an outline for each cell whose Slot is blank and fills it cyan when a container
        /// with positive weight sits in it. It also records the row of each drawn cell.
        /// </summary>
        private void drawCell(Graphics g)
        {
            alFirstEndRow.Clear();
            int cellX;
            int cellY;
            int clm = 0;
            bool hasValue = false;

            for (int row = 0; row < Program.gGeneral.DMaxRows; row++)
            {

                for (int tier = 0; tier < Program.gGeneral.DMaxTiers; tier++)
                {
                    // A blank Slot marks a cell that is drawn; any other Slot text leaves a hole
                    // in that column.
                    if (Program.gBay[Program.gLashing.bayNo].DCell[row, tier].Slot.Trim() == "")
                    {
                        cellX = StartX + clm * (CellWid + CellGap);
                        cellY = StartY + (MaxTiers - tier - 1) * (CellWid + CellGap);

                        Rectangle rectangle = new Rectangle(cellX, cellY, CellWid, CellHgt);
                        g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), rectangle);

                        if (Program.gBay[Program.gLashing.bayNo].DCntr[row, tier] != null && Program.gBay[Program.gLashing.bayNo].DCntr[row, tier].Wgt > 0)
                        {
                            g.FillRectangle(Brushes.Cyan, rectangle);
                            g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), rectangle);
                        }

                        // Added once per drawn cell, so a row appears as often as it has drawn
                        // tiers; only the first and last entries are read.
                        alFirstEndRow.Add(row);

                        hasValue = true;
                    }
                }
                
                if (hasValue) 
                    clm++;

                hasValue = false;
            }

            // Needs at least one drawn cell, since with an empty list the index 0 lookup throws.
            // Example: rows 2 to 9 drawn gives firstRow 2 and endRow 9.
            firstRow = int.Parse(alFirstEndRow[0].ToString());
            endRow = int.Parse(alFirstEndRow[alFirstEndRow.Count - 1].ToString());

        }// drawCell method end
        #endregion

        #region drawCellBottom
        /// <summary>
        /// Draws the gray base under each column. It goes under tier 0 when that cell is drawn, or
        /// under tier 1 when tier 0 is not drawn but tier 1 is, giving a stepped base.
        /// </summary>
        private void drawCellBottom(Graphics g)
        {
            bool hasValue = false;
            int cnt = 0;

            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    BottomPosX = StartX + cnt * (CellWid + CellGap);
                    // For j 0 the 4 px bar sits directly under tier 0. Tier 0's cell top is StartY
                    // + (MaxTiers - 1) * 27, so StartY + MaxTiers * 27 is one step lower, 2 px
                    // past the cell bottom.
                    BottomPosXY = StartY + (MaxTiers - j) * (CellWid + CellGap);

                    Rectangle rec = new Rectangle(BottomPosX, BottomPosXY, CellWid, CellGap * 2);

                    int fbrg = 0;
                    // Bridge height comes from FBridge or ABridge, picked by the tsbAF button text
                    // of Program.gFrmLashPatternNew rather than by LashFA.
                    if (Program.gFrmLashPatternNew.tsbAF.Text == "F")
                    {
                        fbrg = Program.gFrmMain.FBridge[Program.gLashing.bayNo];
                    }
                    else
                    {
                        fbrg = Program.gFrmMain.ABridge[Program.gLashing.bayNo];
                    }
                    // Zero bridge height gives a flat bar; otherwise two posts are drawn.
                    if (fbrg == 0)
                    {
                        if (j == 0)
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                g.FillRectangle(Brushes.Gray, rec);
                                hasValue = true;
                            }
                        }
                        else if (j == 1)
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                if (Program.gBay[Program.gLashing.bayNo].DCell[i, j - 1].Slot.Trim() != "")
                                {
                                    g.FillRectangle(Brushes.Gray, rec);
                                    hasValue = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a bridge the base is raised by (CellHgt + CellGap) * fbrg +
                        // CellGap, which is 29 px for fbrg 1. Each post is then 4.75 px wide and
                        // 25 + 4 = 29 px tall, one at the left edge and one starting 25 * 0.85 =
                        // 21.25 px in.
                        BottomPosXY = BottomPosXY - ((CellHgt + CellGap) * fbrg + CellGap);
                        if (j == 0)
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosXY, CellWid * fBridgeWid + 1, CellHgt * fbrg + CellGap * fbrg * 2);
                                g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * (1 - fBridgeWid), BottomPosXY, CellWid * fBridgeWid + 1, CellHgt * fbrg + CellGap * fbrg * 2);
                                hasValue = true;
                            }
                        }
                        else if (j == 1)
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                if (Program.gBay[Program.gLashing.bayNo].DCell[i, j - 1].Slot.Trim() != "")
                                {
                                    g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosXY, CellWid * fBridgeWid + 1, CellHgt * fbrg + CellGap * fbrg * 2);
                                    g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * (1 - fBridgeWid), BottomPosXY, CellWid * fBridgeWid + 1, CellHgt * fbrg + CellGap * fbrg * 2);
                                    hasValue = true;
                                }
                            }

                        }
                    }
                }

                if (hasValue) 
                    cnt++;
            }
        }// drawCellBottom method end
        #endregion

        #region drawControlCell
        /// <summary>
        /// Draws the four header boxes left of the strip, then one strip column per row from
        /// firstRow to endRow with four sub-rows. It marks each sub-row with the pattern of its
        /// lashing code.
        /// </summary>
        private void drawControlCell(Graphics g)
        {
            int cellX;
            int cellY;
            int cnt = 0;
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            string msg = "";

            for (int i = 0; i < 4; i++)
            {
                // Header boxes are 37 px wide (1.5 * 25 truncated) and 12 px tall, placed 39 px
                // left of the strip and stepping 14 px down per sub-row.
                cellX = StartLashingX - (CellGap + (int)(CellWid * 1.5));
                cellY = StartLashingY + (i * ((CellHgt / 2) + CellGap));
                Rectangle rectangle = new Rectangle(cellX, cellY, (int)(CellWid * 1.5), CellHgt / 2);
                // Each sub-row has its own fill colour, repeated in the strip cells so each column
                // reads against its header.
                switch (i)
                {
                    case 0:
                        g.FillRectangle(Brushes.Linen, rectangle);
                        msg = "Short 1";
                        break;
                    case 1:
                        g.FillRectangle(Brushes.AntiqueWhite, rectangle);
                        msg = "Short 2";
                        break;
                    case 2:
                        g.FillRectangle(Brushes.Bisque, rectangle);
                        msg = "Long";
                        break;
                    case 3:
                        g.FillRectangle(Brushes.Moccasin, rectangle);
                        msg = "Bridge";
                        break;
                }

                g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), rectangle);
                g.DrawString(msg, noFont, Brushes.Black, rectangle, sf);
            }


            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                bool hasValue = false;
                for (int j = 0; j < 4; j++)
                {
                    cellX = StartLashingX + cnt * (CellWid + CellGap);
                    cellY = StartLashingY + (j * ((CellHgt / 2) + CellGap));
                    Rectangle rectangle = new Rectangle(cellX, cellY, CellWid, CellHgt / 2);

                    // Mark end points inside the 25 by 12 cell: point1 and point2 sit 9 px down
                    // (bottom), point3 and point4 3 px down (top). point1 and point3 are 10 px
                    // from the left edge, point2 and point4 15 px.
                    Point point1 = new Point(cellX + 10, cellY + (CellHgt / 2) - 3);
                    Point point2 = new Point(cellX + CellWid - 10, cellY + (CellHgt / 2) - 3);
                    Point point3 = new Point(cellX + 10, cellY + 3);
                    Point point4 = new Point(cellX + CellWid - 10, cellY + 3);

                    // Cells are filled and outlined only for rows in firstRow..endRow, and each
                    // such row moves the column on.
                    if (i >= firstRow && i <= endRow)
                    {
                        switch (j)
                        {
                            case 0:
                                g.FillRectangle(Brushes.Linen, rectangle);
                                break;
                            case 1:
                                g.FillRectangle(Brushes.AntiqueWhite, rectangle);
                                break;
                            case 2:
                                g.FillRectangle(Brushes.Bisque, rectangle);
                                break;
                            case 3:
                                g.FillRectangle(Brushes.Moccasin, rectangle);
                                break;
                        }
                        g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), rectangle);
                        hasValue = true;
                    }

                    Pen myPen = new Pen(Brushes.Black, 1.6F);
                    if (Program.gLashing.LashFA == 0)
                    {
                        // Code table: 1 draws both diagonals, 2 the left side plus the top-right
                        // to bottom-left diagonal, and 3 the right side plus the bottom-right to
                        // top-left diagonal. 4 draws the left side, 5 the right side, 6 the
                        // top-left to bottom-right diagonal and 7 the top-right to bottom-left
                        // diagonal; 0 and unknown codes draw nothing.
                        switch (Program.gFrmMain.FLashing[Program.gLashing.bayNo, i, j])
                        {
                            case 0: break;
                            case 1: g.DrawLine(myPen, point3, point2); g.DrawLine(myPen, point4, point1); break;
                            case 2: g.DrawLine(myPen, point3, point1); g.DrawLine(myPen, point4, point1); break;
                            case 3: g.DrawLine(myPen, point4, point2); g.DrawLine(myPen, point2, point3); break;
                            case 4: g.DrawLine(myPen, point3, point1); break;
                            case 5: g.DrawLine(myPen, point2, point4); break;
                            case 6: g.DrawLine(myPen, point3, point2); break;
                            case 7: g.DrawLine(myPen, point4, point1); break;
                        }
                    }
                    else
                    {
                        // The same code table, read from ALashing.
                        switch (Program.gFrmMain.ALashing[Program.gLashing.bayNo, i, j])
                        {
                            case 0: break;
                            case 1: g.DrawLine(myPen, point3, point2); g.DrawLine(myPen, point4, point1); break;
                            case 2: g.DrawLine(myPen, point3, point1); g.DrawLine(myPen, point4, point1); break;
                            case 3: g.DrawLine(myPen, point4, point2); g.DrawLine(myPen, point2, point3); break;
                            case 4: g.DrawLine(myPen, point3, point1); break;
                            case 5: g.DrawLine(myPen, point2, point4); break;
                            case 6: g.DrawLine(myPen, point3, point2); break;
                            case 7: g.DrawLine(myPen, point4, point1); break;
                        }
                    }

                }

                if (hasValue) cnt++;
            }// for i End
        }// drawControlCell Method End
        #endregion

        #region drawRowNo
        /// <summary>
        /// Writes each non-blank row number centred under its column, packing columns by label
        /// rather than by drawn cells.
        /// </summary>
        private void drawRowNo(Graphics g)
        {
            RowInf = Program.gBay[Program.gLashing.bayNo].DRowInf;

            float fx;
            float fy;
            int cnt = 0;

            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                bool val = false;
                noSize = g.MeasureString(RowInf[i].No, noFont);
                fx = StartX + ((CellWid - noSize.Width) / 2) + cnt * (CellWid + CellGap);
                // The label sits just above the strip: the band below the grid is 2 * CellHgt
                // high, and the label is lifted 1.25 times its own height from the strip top.
                fy = StartY + (MaxTiers * CellHgt + (MaxTiers - 1) * CellGap) + 2 * CellHgt - noSize.Height * 1.25F;

                if (RowInf[i].No.Trim() != "")
                {
                    g.DrawString(RowInf[i].No.Trim(), noFont, Brushes.Black, fx, fy);
                    val = true;
                }

                if (val) cnt++;
            }
        } // drawRowNo method end
        #endregion

        /// <summary>
        /// Writes tier numbers in a column right of a grid spanning all DMaxRows rows. The bottom
        /// tier is lowest, and each label is centred on its tier's height and moved up 27 px per
        /// tier.
        /// </summary>
        private void drawTierNo(Graphics g)
        {
            TierInf = Program.gBay[Program.gLashing.bayNo].DTierInf;

            float fx;
            float fy;

            for (int i = 0; i < Program.gGeneral.DMaxTiers; i++) {
                noSize = g.MeasureString(TierInf[i].No, noFont);

                // The gap from the grid edge is a quarter of the label's own width.
                fx = StartX + (Program.gGeneral.DMaxRows * (CellWid + CellGap)) + (noSize.Width * 0.25F);
                fy = StartY + ((Program.gGeneral.DMaxTiers - 1) * (CellHgt + CellGap)) + ((CellHgt - noSize.Height) / 2)
                    - (i * (CellHgt + CellGap));

                g.DrawString(TierInf[i].No.Trim(), noFont, Brushes.Black, fx, fy);
            } // for i End
        } // drawTierNo method end

        /// <summary>
        /// Centres the bay number horizontally near the top, half its text height down, in a bold
        /// 12 pt font.
        /// </summary>
        private void drawBayNo(Graphics g) {
            Font fntBayNo = new Font("Tahoma", 12F, FontStyle.Bold);
            noSize = g.MeasureString(Program.gBay[Program.gLashing.bayNo].BayNo, fntBayNo);
            float fx = (this.Width - noSize.Width) / 2;
            float fy = noSize.Height / 2;

            g.DrawString(Program.gBay[Program.gLashing.bayNo].BayNo.Trim(), fntBayNo, Brushes.Black, fx, fy);
        } // drawBayNo method end

        #region drawLashing
        /// <summary>
        /// Draws each row's lashing codes over the grid in blue, as lines rising from a shared base
        /// line y. It uses the same code table as the strip, with the line ends spread from 10% to
        /// 90% of the column width.
        /// </summary>
        private void drawLashing(Graphics g)
        {
            int x1 = 0;
            int x2 = 0;
            int y = 0;
            int y1, y2, y3;
            int cnt = 0;

            Pen myPen = new Pen(Brushes.Blue);
            for (int row = 0; row < Program.gGeneral.DMaxRows; row++)
            {
                bool hasValue = false;

                for (int lad = 0; lad < 2; lad++)
                {
                    // x is shifted left by firstRow columns, and cnt counts every row up to
                    // endRow, so row r lands in column r - firstRow. Example: firstRow 2, row 2
                    // and cnt 2 give x1 = (int)(100 + 54 + 2.5 - 54) = 102 and x2 = (int)(100 +
                    // 22.5) = 122.
                    x1 = (int)(StartX + (cnt * (CellWid + CellGap)) + (CellWid * 0.1) - (CellWid + CellGap) * firstRow);
                    x2 = (int)(StartX + (cnt * (CellWid + CellGap)) + (CellWid * 0.9) - (CellWid + CellGap) * firstRow);

                    // y uses BottomPosXY as left by drawCellBottom's last pass; if neither case
                    // matches, y keeps the previous row's value, starting at 0.
                    if (lad == 0)
                    {
                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, lad].Slot.Trim() == "")
                        {
                            // With no bridge, MaxTiers 10 and StartY 116, the last pass leaves
                            // BottomPosXY = 116 + 9 * 27 = 359, so y = 386.
                            y = BottomPosXY + (CellHgt + CellGap);
                        }
                    }
                    else if (lad == 1)
                    {
                        if (Program.gBay[Program.gLashing.bayNo].DCell[row, lad].Slot.Trim() == "")
                        {
                            if (Program.gBay[Program.gLashing.bayNo].DCell[row, lad - 1].Slot.Trim() != "")
                            {
                                y = BottomPosXY;
                            }
                        }
                    }
                }

                // Line heights: Short 1 ends 35 px above y, Short 2 25 px above and Long 60 px
                // above; from y 386 they end at 351, 361 and 326.
                y1 = y - (CellHgt) - (CellGap * 5);
                y2 = y - (CellHgt);
                y3 = y1 - (CellHgt);

                for (int tier = 0; tier < 3; tier++)
                {
                    int x_1 = x1;
                    int x_2 = x2;
                    int y_1 = y;
                    int y_2 = 0;

                    switch (tier)
                    {
                        case 0: y_2 = y1; break;
                        case 1: y_2 = y2; break;
                        case 2: y_2 = y3; break;
                    }//end switch case  

                    // Every row up to endRow moves the column on, including rows before firstRow,
                    // which is why x subtracts firstRow columns.
                    if (row <= endRow)
                    {
                        hasValue = true;
                    }

                    if (Program.gLashing.LashFA == 0)
                    {
                        switch (Program.gFrmMain.FLashing[Program.gLashing.bayNo, row, tier])
                        {
                            case 1: g.DrawLine(myPen, x_1, y_1, x_2, y_2); g.DrawLine(myPen, x_2, y_1, x_1, y_2); break;
                            case 2: g.DrawLine(myPen, x_1, y_1, x_1, y_2); g.DrawLine(myPen, x_1, y_1, x_2, y_2); hasValue = true; break;
                            case 3: g.DrawLine(myPen, x_2, y_1, x_2, y_2); g.DrawLine(myPen, x_2, y_1, x_1, y_2); hasValue = true; break;
                            case 4: g.DrawLine(myPen, x_1, y_1, x_1, y_2); hasValue = true; break;
                            case 5: g.DrawLine(myPen, x_2, y_1, x_2, y_2); hasValue = true; break;
                            case 6: g.DrawLine(myPen, x_2, y_1, x_1, y_2); hasValue = true; break;
                            case 7: g.DrawLine(myPen, x_1, y_1, x_2, y_2); hasValue = true; break;
                        }
                    }
                    else 
                    {
                        switch (Program.gFrmMain.ALashing[Program.gLashing.bayNo, row, tier])
                        {
                            case 1: g.DrawLine(myPen, x_1, y_1, x_2, y_2); g.DrawLine(myPen, x_2, y_1, x_1, y_2); hasValue = true; break;
                            case 2: g.DrawLine(myPen, x_1, y_1, x_1, y_2); g.DrawLine(myPen, x_1, y_1, x_2, y_2); hasValue = true; break;
                            case 3: g.DrawLine(myPen, x_2, y_1, x_2, y_2); g.DrawLine(myPen, x_2, y_1, x_1, y_2); hasValue = true; break;
                            case 4: g.DrawLine(myPen, x_1, y_1, x_1, y_2); hasValue = true; break;
                            case 5: g.DrawLine(myPen, x_2, y_1, x_2, y_2); hasValue = true; break;
                            case 6: g.DrawLine(myPen, x_2, y_1, x_1, y_2); hasValue = true; break;
                            case 7: g.DrawLine(myPen, x_1, y_1, x_2, y_2); hasValue = true; break;
                        }
                    }

                }
                if (hasValue) 
                    cnt++;
            }
        }// drawLashing Method End
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates btnDrag and wires the mouse and paint handlers; without these subscriptions
        /// nothing is drawn and clicks change nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDrag = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDrag
            // 
            this.btnDrag.BackColor = System.Drawing.Color.Transparent;
            this.btnDrag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrag.ForeColor = System.Drawing.Color.Red;
            this.btnDrag.Location = new System.Drawing.Point(12, 12);
            this.btnDrag.Name = "btnDrag";
            this.btnDrag.Size = new System.Drawing.Size(17, 21);
            this.btnDrag.TabIndex = 1;
            this.btnDrag.UseVisualStyleBackColor = false;
            this.btnDrag.Visible = false;
            // 
            // picLashingNew
            // 
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLashingNew_MouseDown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picLashingNew_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLashingNew_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    } // picLashingNew class end
} // StowagePlanner.Controls namespace end
