/*
 * Draws one bay as a grid of cells with a base bar, blue lashing rods and a grid of lashing-code
 * strips, and lets a left-button press on a strip change those codes. The drawn data comes from
 * shared program state: gFrmLashPattern.bayNo selects the bay, gBay holds its cells, gFrmMain
 * holds the FLashing/ALashing and FBridge/ABridge arrays, and gLashing.LashFA chooses between fore
 * and aft. Each paint first recomputes the layout in setting. Then drawCell fixes firstRow and
 * endRow, and drawCellBottom leaves BottomPosXY, which the later draw steps read. MouseDown
 * records the press point, and MouseUp hit-tests it against the strip layout of the last paint,
 * writes the chosen array and calls Refresh so the change is drawn.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using StowagePlanner.Classes;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// This draws one bay's cells, its hatch or bridge base and its lashing strips. A drag over the
    /// strips switches the fore or aft lashing values.
    /// </summary>
    public class picLashing : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Layout units are in pixels. A cell is 25 by 25 and neighbours are 2 px apart, so columns
        /// and tiers step 27 px.
        /// </summary>
        private int CellWid = 25;
        private int CellHgt = 25;
        private int CellGap = 2;
        /// <summary>
        /// These are copies of the global row and tier counts, refreshed by setting on every paint
        /// and used in the layout and in MouseUp's row loop.
        /// </summary>
        private int MaxRows;
        private int MaxTiers;

        /// <summary>
        /// StartX and StartY are the top-left corner of the tier block. They also anchor the row
        /// labels and the base bar.
        /// </summary>
        private int StartX;
        private int StartY;

        /// <summary>
        /// StartLashingX and StartLashingY are the origin of the strip grid, with the legend column
        /// drawn to its left. MouseUp reuses them for hit tests, so they must match the last paint.
        /// </summary>
        private int StartLashingX;
        private int StartLashingY;

        private Rectangle clickRec = new Rectangle(new Point(0, 0), new Size(1, 1));
        private Rectangle drawRec = new Rectangle(new Point(0, 0), new Size(1, 1));

        /// <summary>
        /// The bay's row info, read from gBay only to draw the row labels.
        /// </summary>
        private DeckRowInfo[] RowInf;
        private TierInfo[] TierInf;

        /// <summary>
        /// noSize is scratch space for text measurement, and noFont is the 8.25 pt Tahoma used for
        /// the legend and row labels.
        /// </summary>
        private SizeF noSize;
        private Font noFont;

        /// <summary>
        /// drawCell sets these on each paint as the lowest and highest row that drew a cell.
        /// drawLashing, drawControlCell and MouseUp read them.
        /// </summary>
        private int firstRow;
        private int endRow;
        /// <summary>
        /// drawCell adds one row index for each cell it draws and clears the list at the start of
        /// each paint.
        /// </summary>
        private ArrayList alFirstEndRow = new ArrayList();

        /// <summary>
        /// These hold the last press and release positions in client coordinates.
        /// </summary>
        private int mX;
        private int mY;
        private int fX;
        private int fY;


        /// <summary>
        /// The press position in screen coordinates, already shifted right by firstRow columns.
        /// </summary>
        private Point startPoint;

        /// <summary>
        /// drawCellBottom leaves BottomPosXY at its last computed value, and drawLashing takes that
        /// as the deck line for the rods.
        /// </summary>
        private int BottomPosX;
        private int BottomPosXY;

        /// <summary>
        /// The code that MouseUp writes into an empty strip at either end of the drawn row range.
        /// </summary>
        private int endtype;

        /// <summary>
        /// A format reused for every legend label. drawControlCell sets it to centre text both
        /// ways.
        /// </summary>
        private StringFormat sf = new StringFormat();

        public int[,] FLashingCopy;
        public int[,] ALashingCopy;

        public int FBridgeCopy;
        public int ABridgeCopy;

        /// <summary>
        /// Shown at zero size when the button goes down and hidden again when it comes up.
        /// </summary>
        private System.Windows.Forms.Button btnDrag;
        /// <summary>
        /// The designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public picLashing()
        {
            // Wires the Paint, MouseDown and MouseUp handlers and creates the hidden drag button.
            InitializeComponent();

            noFont = new Font("Tahoma", 8.25f);

            // setting must run before the copy arrays are sized, because it loads MaxRows from the
            // global settings. Without it MaxRows is still 0 and both arrays get zero rows.
            setting();

            // These copy buffers hold four strip values per row, sized from the row count read in
            // setting.
            FLashingCopy = new int[MaxRows, 4];
            ALashingCopy = new int[MaxRows, 4];

        }

        /// <summary>
        /// This sets the value that MouseUp writes into the outer rows of the range.
        /// </summary>
        public void endLashingType(int _type)
        {
            endtype = _type;
        }

        private void setting()
        {
            // Loaded again on every call, so a change to the global bay size appears at the next
            // paint.
            MaxRows = Program.gGeneral.DMaxRows;
            MaxTiers = Program.gGeneral.DMaxTiers;

            // A fixed 100 px left margin leaves room for the 39 px legend column, which sits left
            // of the strips at StartX.
            StartX = 100;
            // This centres the drawing vertically. The height is the tier block plus one cell,
            // plus one cell for the bottom strip, plus two cells for labels. For example, with 4
            // tiers in a 400 px control: (400 - (125 + 6 + 25 + 50)) / 2 = 97.
            StartY = (this.Height - ((MaxTiers + 1) * CellHgt
                                    + (MaxTiers - 1) * CellGap
                                    + CellHgt + 2 * CellHgt)) / 2;

            // The strip columns start at the same x as the cell columns, so each row's strips sit
            // under that row's cells.
            StartLashingX = StartX;
            // The lashing strips start two cell heights below the tier block. With the figures
            // above: 97 + (100 + 6) + 50 = 253.
            StartLashingY = StartY
                + (MaxTiers * CellHgt + (MaxTiers - 1) * CellGap)
                + 2 * CellHgt;
        }

        /// <summary>
        /// The layout is recomputed on every paint because StartY depends on the current Height.
        /// The drawing order matters: drawCell sets firstRow and endRow, and drawCellBottom leaves
        /// BottomPosXY at its last value, and the later draw steps read both.
        /// </summary>
        private void picLashing_Paint(object sender, PaintEventArgs e)
        {
            // This runs first so StartY and StartLashingY follow the current Height. MouseUp then
            // hit-tests against the values from this paint.
            setting();

            // Everything is drawn to an off-screen bitmap and then copied unscaled in one step.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics g = System.Drawing.Graphics.FromImage(bitmap);

            // Glyphs are drawn one bit per pixel and fitted to the pixel grid, so label text on
            // the bitmap has hard edges with no anti-aliasing.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            drawCell(g);
            drawCellBottom(g);
            drawLashing(g);
            drawControlCell(g);

            drawRowNo(g);

            // The Graphics object is released before the copy. The bitmap is released after
            // DrawImageUnscaled has drawn it onto the control.
            g.Dispose();

            e.Graphics.DrawImageUnscaled(bitmap,0,0);
            bitmap.Dispose();
        }

        private void picLashing_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button records a press. Other buttons leave startPoint and drawRec as
            // they were.
            if (e.Button == MouseButtons.Left)
            {
                mX = e.X;
                mY = e.Y;

                // The drag button is shown at zero size at the origin while the mouse is down.
                // MouseUp hides it.
                btnDrag.Visible = true;
                btnDrag.Size = new Size(0, 0);
                btnDrag.Location = new Point(0, 0);

                Control cn = (Control)sender;
                // Strips are drawn from the first drawn row, but MouseUp hit-tests row r at r
                // whole columns. Shifting the press point right by firstRow columns lines the two
                // up. For example, with firstRow 2 the point moves 2 * 27 = 54 px.
                startPoint = cn.PointToScreen(
                    new Point(e.X + (CellWid + CellGap) * firstRow, e.Y));

                // The drag rectangle is 1 by 1 at the shifted screen point. MouseUp converts each
                // strip to screen coordinates, so both sides of the intersection test use the same
                // space.
                drawRec = new Rectangle(startPoint, new Size(1, 1));
            }
        }

        /// <summary>
        /// Returns a rectangle with a non-negative width and height covering the same area. For
        /// example, (10, 10, -4, 6) becomes (6, 10, 4, 6).
        /// </summary>
        public static Rectangle mFixRecSize(Rectangle mRec)
        {
            // The height flip uses tRec, so it keeps any width flip already made. For example,
            // (10, 10, -4, -6) becomes (6, 4, 4, 6).
            Rectangle tRec = mRec;

            if (mRec.Width < 0)
                tRec = new Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * (-1), mRec.Height);

            if (mRec.Height < 0)
                tRec = new Rectangle(tRec.Left, tRec.Top + tRec.Height, tRec.Width, tRec.Height * (-1));

            return tRec;
        }

        /// <summary>
        /// Only the first lashing strip or legend strip that meets the drag rectangle is changed
        /// (recCount == 1). Later hits only update recEnX and recEnY. LashFA 0 edits the F (fore)
        /// array, and any other value edits the A (aft) array.
        /// </summary>
        private void picLashing_MouseUp(object sender, MouseEventArgs e)
        {
            Rectangle recA;
            Rectangle recB;
            int recCount = 0;

            // Only a left release changes values, but any release empties drawRec and repaints.
            if (e.Button == MouseButtons.Left)
            {
                fX = e.X - btnDrag.Width;
                fY = e.Y - btnDrag.Height;

                mX = e.X;
                mY = e.Y;

                // The drag button is hidden again here, completing the show and hide begun in
                // MouseDown.
                btnDrag.Visible = false;

                int recStX = 0;
                int recStY = 0;
                int recEnX = 0;
                int recEnY = 0;

                bool bayTop = false;

                // Only rows up to endRow and strip indexes 0 to 2 are hit-tested, so the Bridge
                // strip (index 3) cannot be changed by clicking.
                for (int r = 0; r < MaxRows; r++)
                {
                    // Rows after endRow are skipped completely, including the legend test, so
                    // nothing changes if endRow is below 0.
                    if (r <= endRow)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            // This is the strip for row r and index i, in client coordinates. It
                            // is placed at r whole columns and 14 px down per index (a 12 px strip
                            // plus a 2 px gap). For example, r 3 and i 2 give x = StartLashingX +
                            // 81 and y = StartLashingY + 28.
                            recA = RectangleToScreen(
                                new Rectangle(
                                       StartLashingX + r * (CellWid + CellGap),
                                       StartLashingY + i * (CellHgt / 2 + CellGap),
                                       CellWid, (CellHgt / 2) ));

                            if (recA.IntersectsWith(mFixRecSize(drawRec)))
                            {
                                // recCount counts hits across every row and both loops in this
                                // release, so at most one strip or legend change happens per
                                // release.
                                recCount++;
                                if (recCount == 1)
                                {
                                    recStX = r;
                                    recStY = i;

                                    if (Program.gLashing.LashFA == 0)
                                    {
                                        // The outer rows of the drawn range switch between 0 and
                                        // the type set by endLashingType. Pressing a non-zero end
                                        // cell clears it.
                                        if (r == firstRow || r == endRow)
                                        {
                                            // With endtype 4, an end cell goes from 0 to 4 and
                                            // back to 0. With endtype 0, an empty end cell stays
                                            // 0.
                                            if (Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i] != 0)
                                                Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i] = 0;
                                            else
                                                Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i] = endtype;
                                        }
                                        else
                                        {
                                            // Inner rows switch only between 0 and 1. Any other
                                            // stored type is left as it is.
                                            switch (Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i])
                                            {
                                                case 0:
                                                    Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i] = 1;
                                                    break;
                                                case 1:
                                                    Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i] = 0;
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (r == firstRow || r == endRow)
                                        {
                                            if (Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i] != 0)
                                                Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i] = 0;
                                            else
                                                Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i] = endtype;
                                        }
                                        else
                                        {
                                            switch (Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i])
                                            {
                                                case 0:
                                                    Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i] = 1;
                                                    break;
                                                case 1:
                                                    Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i] = 0;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                recEnX = r;
                                recEnY = i;
                            }
                        }

                        //Bridge 파트일 경우
                        for (int j = 0; j < 3; j++)
                        {
                            // This is the legend strip j: its drawn position, StartLashingX - 39,
                            // plus the same firstRow shift that MouseDown added to the press
                            // point. It does not depend on r, so it is tested again for every row,
                            // but only the first hit acts.
                            recB = RectangleToScreen(
                                    new Rectangle(
                                        StartLashingX - ((int)(CellWid * 1.5) + CellGap) + (CellWid + CellGap) * firstRow,
                                        StartLashingY + j * (CellHgt / 2 + CellGap),
                                        (int)(CellWid * 1.5), (CellHgt / 2)));

                            if (recB.IntersectsWith(mFixRecSize(drawRec)))
                            {
                                recCount++;
                                if (recCount == 1)
                                {
                                    recStX = r;
                                    recStY = j;

                                    // a always equals j, so it picks the same strip index as the
                                    // legend row that was hit.
                                    int a = 0;
                                    switch (j)
                                    { 
                                        case 0:
                                            a = 0;
                                            break;
                                        case 1:
                                            a = 1;
                                            break;
                                        case 2:
                                            a = 2;
                                            break;
                                    }

                                    if (Program.gLashing.LashFA == 0)
                                    {
                                        // If any row in the range is set for this strip, the whole
                                        // range is cleared. Otherwise every row in the range is
                                        // set to 1.
                                        for (int k = 0; k < MaxRows; k++)
                                        {
                                            if( firstRow <= k && k <= endRow)
                                            {
                                                if (Program.gFrmMain.FLashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] != 0)
                                                {
                                                    bayTop = true;
                                                    break;
                                                }
                                            }
                                        }

                                        // For example, with rows 2 to 5 and strip 1, a non-zero
                                        // value in row 3 clears rows 2 to 5. If all four are 0,
                                        // they all become 1.
                                        for (int k = 0; k < MaxRows; k++)
                                        {
                                            if (firstRow <= k && k <= endRow)
                                            {
                                                if (bayTop)
                                                {
                                                    Program.gFrmMain.FLashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] = 0;
                                                }
                                                else
                                                {
                                                    Program.gFrmMain.FLashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] = 1;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The aft branch does the same scan and fill on ALashing.
                                        // bayTop starts false on each release.
                                        for (int k = 0; k < MaxRows; k++)
                                        {
                                            if (firstRow <= k && k <= endRow)
                                            {
                                                if (Program.gFrmMain.ALashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] != 0)
                                                {
                                                    bayTop = true;
                                                    break;
                                                }
                                            }
                                        }

                                        for (int k = 0; k < MaxRows; k++)
                                        {
                                            if (firstRow <= k && k <= endRow)
                                            {
                                                if (bayTop)
                                                {
                                                    Program.gFrmMain.ALashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] = 0;
                                                }
                                                else
                                                {
                                                    Program.gFrmMain.ALashing[
                                                        Program.gFrmLashPattern.bayNo, k, a] = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                recEnX = r;
                                recEnY = j;
                            }
                        }

                        

                    }

                }
            }
            // The drag rectangle is emptied so the next release does not reuse it.
            drawRec = new Rectangle(0, 0, 0, 0);
            // Refresh repaints at once, so the changed codes appear and firstRow and endRow are
            // computed again from the current cells.
            this.Refresh();
        }

        /// <summary>
        /// A cell is drawn only when its Slot text is blank, and an occupied cell is filled cyan. A
        /// row with no drawn cell takes no column, so the drawn columns close up.
        /// </summary>
        private void drawCell(Graphics g)
        {
            // Cleared so that firstRow and endRow reflect only the cells drawn in this paint.
            alFirstEndRow.Clear();

            int ax;
            int ay;

            int recCount = 0;
            bool oneTrue = false;

            // The loop bounds read the global counts directly, not the MaxRows and MaxTiers
            // copies.
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < Program.gGeneral.DMaxTiers; j++)
                {
                    if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Slot.Trim() == "")
                    {
                        ax = StartX + recCount * (CellWid + CellGap);
                        // Tier 0 is at the bottom. The vertical step uses CellWid, which matches
                        // CellHgt only while both are 25.
                        ay = StartY + (MaxTiers - j - 1) * (CellWid + CellGap);

                        // For example, with 4 tiers, tier 0 is drawn at StartY + 81 and tier 3 at
                        // StartY.
                        Rectangle nrec = new Rectangle(ax, ay, CellWid, CellHgt);
                        g.DrawRectangle(new Pen(Brushes.Black), nrec);

                        if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Occupied)
                        {
                            g.FillRectangle(
                                Brushes.Cyan,
                                nrec);
                            g.DrawRectangle(new Pen(Brushes.Black), nrec);
                        }

                        // A row is added once for each cell it draws. Rows are visited in
                        // ascending order, so the first entry is the lowest row and the last entry
                        // is the highest.
                        alFirstEndRow.Add(i);
                        oneTrue = true;

                    }
                }


                // The column index advances only for rows that drew a cell. For example, if rows 0
                // and 1 draw nothing, row 2 is drawn at StartX.
                if (oneTrue)
                    recCount++;
                oneTrue = false;
            }
            // At least one cell in the bay must have a blank Slot, or index 0 of the empty list
            // throws. firstRow and endRow are the lowest and highest row indexes that drew any
            // cell.
            firstRow = int.Parse(alFirstEndRow[0].ToString());
            endRow = int.Parse(alFirstEndRow[alFirstEndRow.Count - 1].ToString());

        }

        /// <summary>
        /// Only tiers 0 and 1 are checked. The bar goes under tier 0, or under tier 1 when tier 0
        /// is not drawn. The combo selection picks the fore or aft bridge value.
        /// </summary>
        private void drawCellBottom(Graphics g)
        {
            bool oneTrue = false;
            int recCount = 0;

            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // The column and base line are computed on every pass even when nothing is
                    // drawn, so BottomPosXY ends at the last row's tier-1 value.
                    BottomPosX = StartX + recCount * (CellWid + CellGap);
                    // With 4 tiers, j 0 gives StartY + 108, 2 px below the bottom edge of the
                    // tier-0 cell (StartY + 81 to + 106). j 1 gives StartY + 81, just under tier
                    // 1.
                    BottomPosXY = StartY + (MaxTiers - j) * (CellWid + CellGap);

                    // With no bridge, the base is a flat bar 2 * CellGap high.
                    Rectangle nrec = new Rectangle(BottomPosX, BottomPosXY, CellWid, CellGap*2);
                    int bottomBridge = 0;
                    // Index 0 of the combo reads FBridge and any other index reads ABridge. The
                    // value is the same on every pass, because the bay and the selection do not
                    // change inside the loop.
                    if (Program.gFrmLashPattern.cboLashFA.SelectedIndex == 0)
                        bottomBridge = Program.gFrmMain.FBridge[Program.gFrmLashPattern.bayNo];
                    else
                        bottomBridge = Program.gFrmMain.ABridge[Program.gFrmLashPattern.bayNo];

                    if (bottomBridge == 0)
                    {
                        if (j == 0)
                        {
                            if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                g.FillRectangle(
                                    Brushes.Gray,
                                    nrec);
                                g.DrawRectangle(new Pen(Brushes.Gray), nrec);
                                oneTrue = true;
                            }
                        }
                        else if (j == 1)
                        {
                            if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j - 1].Slot.Trim() != "")
                                {
                                    g.FillRectangle(
                                        Brushes.Gray,
                                        nrec);
                                    g.DrawRectangle(new Pen(Brushes.Gray), nrec);
                                    oneTrue = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A non-zero bridge value raises the base by that many tiers and draws two
                        // side posts, each 15% of the cell width. For example, a value of 2 gives
                        // posts 25*2 + 2*2*2 = 58 px high.
                        BottomPosXY = BottomPosXY - (CellHgt + CellGap) * bottomBridge - CellGap;

                        if (j == 0)
                        {
                            if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                g.FillRectangle(Brushes.Gray,
                                    (float)BottomPosX, (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));
                                g.DrawRectangle(new Pen(Brushes.Gray),
                                    (float)BottomPosX, (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));

                                g.FillRectangle(Brushes.Gray,
                                    (float)(BottomPosX + (CellWid * 0.85)), (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));
                                g.DrawRectangle(new Pen(Brushes.Gray),
                                    (float)(BottomPosX + (CellWid * 0.85)), (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));

                                oneTrue = true;
                            }
                        }
                        else if (j == 1)
                        {
                            if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j].Slot.Trim() == "")
                            {
                                if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[i, j - 1].Slot.Trim() != "")
                                {
                                    g.FillRectangle(Brushes.Gray,
                                        (float)BottomPosX, (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));
                                    g.DrawRectangle(new Pen(Brushes.Gray),
                                        (float)BottomPosX, (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));
                                    g.FillRectangle(Brushes.Gray,
                                        (float)(BottomPosX + (CellWid * 0.85)), (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap*(bottomBridge) * 2)));
                                    g.DrawRectangle(new Pen(Brushes.Gray),
                                        (float)(BottomPosX + (CellWid * 0.85)), (float)BottomPosXY, (float)(CellWid * 0.15), (float)(CellHgt * (bottomBridge) + (CellGap * (bottomBridge) * 2)));
                                    oneTrue = true;
                                }
                            }
                        }
                    }
                }
                // A row takes a base column only if it drew a bar, so the bars line up with cell
                // columns for rows whose tier 0 or tier 1 is drawn.
                if (oneTrue)
                    recCount++;
                oneTrue = false;
            }
        }

        /// <summary>
        /// First this draws the legend column, 1.5 cells wide to the left of the rows, with four
        /// half-height strips. Then it draws one strip column for each row in the firstRow to
        /// endRow range.
        /// </summary>
        private void drawControlCell(Graphics g)
        {
            int ax;
            int ay;

            int recCount = 0;

            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            string str = "";
            // The four legend strips are drawn once, in fixed colours that the strip columns below
            // repeat by index.
            for (int j = 0; j < 4; j++)
            {
                // The legend is 37 px wide ((int)37.5) and ends 2 px left of the first strip
                // column.
                ax = StartLashingX - (CellGap + (int)(CellWid * 1.5));
                // Strips are 12 px high (25 / 2 in integer division) and step 14 px, so strip 3
                // starts at StartLashingY + 42.
                ay = StartLashingY + j * (CellHgt / 2 + CellGap);
                Rectangle nrec = new Rectangle(ax, ay,
                                        (int)(CellWid * 1.5), (CellHgt / 2));

                switch (j)
                { 
                    case 0:
                        g.FillRectangle(Brushes.Linen, nrec);
                        str = "Short 1";
                        break;
                    case 1:
                        g.FillRectangle(Brushes.AntiqueWhite, nrec);
                        str = "Short 2";
                        break;
                    case 2:
                        g.FillRectangle(Brushes.Bisque, nrec);
                        str = "Long";
                        break;
                    case 3:
                        g.FillRectangle(Brushes.Moccasin, nrec);
                        str = "Bridge";
                        break;
                }
                g.DrawRectangle(new Pen(Brushes.Black), nrec);
                g.DrawString(str, noFont, Brushes.Black, nrec, sf);

            }
            // The strip columns are drawn for every row, and the code for each strip is read from
            // the array chosen by LashFA.
            for (int i = 0; i < Program.gGeneral.DMaxRows; i++)
            {
                bool oneTrue = false;

                for (int j = 0; j < 4; j++)
                {
                    ax = StartLashingX + recCount * (CellWid + CellGap);
                    ay = StartLashingY + j * (CellHgt / 2 + CellGap);

                    Rectangle nrec = new Rectangle(ax, ay, CellWid, (CellHgt / 2));

                    // The mark points are inset 10 px from the cell sides and 3 px from the
                    // strip's top and bottom. Type codes 1 to 7 pick a line pattern, and 0 or any
                    // other value draws nothing.
                    Point controlPoint1 = new Point(ax + 10, ay + CellHgt / 2 - 3);
                    Point controlPoint2 = new Point(ax + CellWid - 10, ay + CellHgt / 2 - 3);
                    Point controlPoint3 = new Point(ax + 10, ay + 3);
                    Point controlPoint4 = new Point(ax + CellWid - 10, ay + 3);

                    // Only rows in the drawn range are filled and take a column. Marks for rows
                    // outside the range are drawn at the current column position.
                    if (i >= firstRow && i <= endRow)
                    {
                        switch (j)
                        {
                            case 0:
                                g.FillRectangle(Brushes.Linen, nrec);
                                break;
                            case 1:
                                g.FillRectangle(Brushes.AntiqueWhite, nrec);
                                break;
                            case 2:
                                g.FillRectangle(Brushes.Bisque, nrec);
                                break;
                            case 3:
                                g.FillRectangle(Brushes.Moccasin, nrec);
                                break;
                        }
                        g.DrawRectangle(new Pen(Brushes.Black), nrec);
                        oneTrue = true;
                    }
                    Pen pen = new Pen(Brushes.Black, 1.6f);
                    // Each code draws the same shape as the rods that drawLashing draws for that
                    // code, at strip scale. For example, 1 is a cross, 4 is a left post and 7 is a
                    // diagonal from the bottom left to the top right.
                    if (Program.gLashing.LashFA == 0)
                    {
                        switch (Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, i, j])
                        {
                            case 0:
                                break;
                            case 1:
                                g.DrawLine(pen, controlPoint3, controlPoint2);
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                            case 2:
                                g.DrawLine(pen, controlPoint3, controlPoint1);
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                            case 3:
                                g.DrawLine(pen, controlPoint4, controlPoint2);
                                g.DrawLine(pen, controlPoint2, controlPoint3);
                                break;
                            case 4:
                                g.DrawLine(pen, controlPoint3, controlPoint1);
                                break;
                            case 5:
                                g.DrawLine(pen, controlPoint2, controlPoint4);
                                break;
                            case 6:
                                g.DrawLine(pen, controlPoint3, controlPoint2);
                                break;
                            case 7:
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                        }
                    }
                    else
                    {
                        switch (Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, i, j])
                        {
                            case 0:
                                break;
                            case 1:
                                g.DrawLine(pen, controlPoint3, controlPoint2);
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                            case 2:
                                g.DrawLine(pen, controlPoint3, controlPoint1);
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                            case 3:
                                g.DrawLine(pen, controlPoint4, controlPoint2);
                                g.DrawLine(pen, controlPoint2, controlPoint3);
                                break;
                            case 4:
                                g.DrawLine(pen, controlPoint3, controlPoint1);
                                break;
                            case 5:
                                g.DrawLine(pen, controlPoint2, controlPoint4);
                                break;
                            case 6:
                                g.DrawLine(pen, controlPoint3, controlPoint2);
                                break;
                            case 7:
                                g.DrawLine(pen, controlPoint4, controlPoint1);
                                break;
                        }
                    }
                }
                // The column advances only for rows in the range, so those columns run without
                // gaps from StartLashingX. This is the layout that MouseUp's shifted hit test
                // expects.
                if (oneTrue)
                    recCount++;

            }

        }
        /// <summary>
        /// Labels are centred under their column and placed 1.25 text heights above the lashing
        /// strips. A row with a blank number takes no column.
        /// </summary>
        private void drawRowNo(Graphics g)
        {
            // Each row's label is looked up by the same index as its cells.
            RowInf = Program.gBay[Program.gFrmLashPattern.bayNo].DRowInf;

            float rx;
            float ry;

            int recCount = 0;

            for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
            {
                bool oneTrue = false;

                noSize = g.MeasureString(RowInf[r].No, noFont);
                // The label is centred in its 25 px column. For example, text 13 px wide is offset
                // 6 px.
                rx = StartX +
                            ((CellWid - noSize.Width) / 2) +
                            recCount * (CellWid + CellGap);

                ry = StartY
                        + (MaxTiers * CellHgt + (MaxTiers - 1) * CellGap)
                        + 2 * CellHgt
                        - noSize.Height * 1.25f;

                // Columns here follow non-blank row numbers, not drawn cells, so the labels line
                // up with the cell columns only while the two agree.
                if (RowInf[r].No.Trim() != "")
                {
                    g.DrawString(RowInf[r].No.Trim(), noFont, Brushes.Black, rx, ry);
                    oneTrue = true;
                }

                if (oneTrue)
                    recCount++;
            }
        }

        /// <summary>
        /// Tier labels are placed right of all rows, with tier 0 on the bottom line.
        /// </summary>
        private void drawTierNo(Graphics g)
        {
            TierInf = Program.gBay[Program.gFrmLashPattern.bayNo].DTierInf;

            float tx;
            float ty;

            for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
            {
                noSize = g.MeasureString(TierInf[t].No, noFont);
                tx = StartX +
                    Program.gGeneral.DMaxRows * (CellWid + CellGap) +
                    (noSize.Width * 0.25f);
                ty = StartY +
                    (Program.gGeneral.DMaxTiers - 1) * (CellHgt + CellGap) +
                    ((CellHgt - noSize.Height) / 2) -
                    t * (CellHgt + CellGap);

                g.DrawString(TierInf[t].No.Trim(), noFont, Brushes.Black, tx, ty);
            }
        }

        /// <summary>
        /// The bay number is centred horizontally, half a text height from the top.
        /// </summary>
        private void drawBayNo(Graphics g)
        {
            Font font = new Font("Tahoma", 12f, FontStyle.Bold);

            noSize = g.MeasureString(Program.gBay[Program.gFrmLashPattern.bayNo].BayNo, font);
            float tx = (this.Width - noSize.Width) / 2;
            float ty = noSize.Height / 2;

            g.DrawString(Program.gBay[Program.gFrmLashPattern.bayNo].BayNo.Trim(), font, Brushes.Black, tx, ty);
        }

        /// <summary>
        /// Rods run from the deck level, taken from BottomPosXY, up to three heights, one for each
        /// strip index. They span from 10% to 90% of the cell width.
        /// </summary>
        private void drawLashing(Graphics g)
        {
            // lsY is declared outside the row loop, so a row with neither tier 0 nor tier 1 drawn
            // keeps the base of the last row that set it, starting from 0.
            int lsX = 0;
            int leX = 0;
            int lsY = 0;
            int recCount = 0;

            int lsoY = 0;
            int lseY = 0;

            Pen pen = new Pen(Brushes.Blue);

            for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
            {
                bool oneTrue = false;

                // Only tiers 0 and 1 are checked, to pick each row's deck line. lsX and leX come
                // out the same on both passes.
                for (int i = 0; i < 2; i++)
                {
                    // Every row up to endRow moves recCount forward, including rows before
                    // firstRow. Taking away firstRow columns starts the first drawn row at StartX.
                    lsX = (int)(StartX + recCount * (CellWid + CellGap) + (CellWid * 0.1) - (CellWid + CellGap) * firstRow);
                    leX = (int)(StartX + recCount * (CellWid + CellGap) + (CellWid * 0.9) - (CellWid + CellGap) * firstRow);
                    if (i == 0)
                    {
                        if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[r, i].Slot.Trim() == "")
                        {
                            // When tier 0 is drawn, the base is one step below BottomPosXY. With 4
                            // tiers, StartY 97 and no bridge, that is 178 + 27 = 205.
                            lsY = BottomPosXY + (CellHgt + CellGap);
                        }
                    }
                    else if (i == 1)
                    {
                        if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[r, i].Slot.Trim() == "")
                        {
                            if (Program.gBay[Program.gFrmLashPattern.bayNo].DCell[r, i - 1].Slot.Trim() != "")
                            {
                                // When tier 0 is not drawn but tier 1 is, the base is BottomPosXY
                                // itself. A non-zero bridge value raises it by the same amount the
                                // base posts rise.
                                lsY = BottomPosXY;
                            }
                        }
                    }
                }
                // For example, with lsY 300: strip 1 ends at 275, strip 0 at 300 - 25 - 10 = 265,
                // and strip 2 at 240.
                lsoY = lsY - CellHgt - CellGap * 5;
                lseY = lsY - CellHgt;
                int loY = lsoY - CellHgt;

                // Only strip indexes 0 to 2 draw rods. The Bridge strip, index 3, never draws any
                // here.
                for (int i = 0; i < 3; i++)
                {
                    int ss = lsX;
                    int ee = leX;
                    int bb = lsY;
                    int plushigh = 0;
                    switch (i)
                    { 
                        case 0:
                            plushigh = lsoY;
                            break;
                        case 1:
                            plushigh = lseY;
                            break;
                        case 2:
                            plushigh = loY;
                            break;
                    }
                    // Any row up to endRow takes a column even when it has no rods.
                    if (r <= endRow)
                    {
                        oneTrue = true;
                    }
                    // Each line runs from the base, bb, to the strip's height, plushigh. Code 1 is
                    // a cross. Code 2 is a left post plus a rise to the right. Code 3 is a right
                    // post plus a rise to the left. Codes 4 and 5 are single posts, and codes 6
                    // and 7 are single diagonals.
                    if (Program.gLashing.LashFA == 0)
                    {
                        switch (Program.gFrmMain.FLashing[Program.gFrmLashPattern.bayNo, r, i])
                        {

                            case 1:
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                break;
                            case 2:
                                g.DrawLine(pen, ss, bb, ss, plushigh);
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                            case 3:
                                g.DrawLine(pen, ee, bb, ee, plushigh);
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 4:
                                g.DrawLine(pen, ss, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 5:
                                g.DrawLine(pen, ee, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                            case 6:
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 7:
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                        }
                    }
                    else
                    {
                        switch (Program.gFrmMain.ALashing[Program.gFrmLashPattern.bayNo, r, i])
                        {
                            case 1: 
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 2: 
                                g.DrawLine(pen, ss, bb, ss, plushigh);
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                            case 3: 
                                g.DrawLine(pen, ee, bb, ee, plushigh);
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 4: 
                                g.DrawLine(pen, ss, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 5: 
                                g.DrawLine(pen, ee, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                            case 6: 
                                g.DrawLine(pen, ee, bb, ss, plushigh);
                                oneTrue = true;
                                break;
                            case 7: 
                                g.DrawLine(pen, ss, bb, ee, plushigh);
                                oneTrue = true;
                                break;
                        }
                    }
                }
                if (oneTrue)
                    recCount++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the drag button starts hidden, and the three handlers are attached to
        /// this control.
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
            // picLashing
            // 
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLashing_MouseDown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picLashing_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLashing_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
