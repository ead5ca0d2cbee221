/*
 * Draws a zoomable grid of deck and hold cells for one bay, optionally overlaying a second bay on
 * the same cells, and turns keyboard and mouse input over that grid into cursor moves and
 * selection events. All bay, hatch and option data are read from static members of Program at
 * paint time. Setting BayIndex, BayIndex2, HatchIndex or ZoomStyle runs InitSize, which scales the
 * cell size, stacks the layout rectangles and resizes the control. Paint then runs Redraw, which
 * places every cell through GetCellRect. The mouse handlers hit-test through GetCellRect too, so
 * drawing and selection share one geometry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using Microsoft.Win32;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// Painting and hit testing share one set of layout fields, so any change to cw, ch, cs or the
    /// region rectangles moves both the drawing and the clickable areas.
    /// </summary>
    public class BayControl : UserControl
    {
        /// <summary>
        /// Base cell width in pixels at 100 percent zoom. InitSize scales it as dcw * zm / dzm, so
        /// 4 becomes 8 at zoom 200 and 32 at zoom 800.
        /// </summary>
        private const int dcw = 4; //ColWidth
        private const int dch = 4; //ColHeight
        /// <summary>
        /// Starting gap between cells. GetCellRect subtracts cs from each cell's width and height,
        /// so a nonzero value leaves a blank strip at the right and bottom of every cell.
        /// </summary>
        private const int dcs = 0; //ColSpace
        private const int dhh = 3; //HatchHeight
        /// <summary>
        /// Margin around the whole drawing in unscaled pixels.
        /// </summary>
        private const int dmg = 2; //Margin
        /// <summary>
        /// Reference zoom that zm is divided by, so zm equal to dzm draws cells at their base size;
        /// several drawing steps only appear when zm is above it.
        /// </summary>
        private const int dzm = 100; //Zoom

        /// <summary>
        /// Scaled cell width and height in pixels, valid only after InitSize has run for the
        /// current zoom; until then they hold the 100 percent values.
        /// </summary>
        private int cw = dcw; //ColWidth*Zoom
        private int ch = dch; //ColHeight*Zoom
        /// <summary>
        /// Not scaled by InitSize; only the Style setter changes it, to 2 for Bay style.
        /// </summary>
        private int cs = dcs; //ColSpace*Zoom
        /// <summary>
        /// Hatch cover band height. InitSize sets it to half the scaled cell height, e.g. 8 pixels
        /// when ch is 16.
        /// </summary>
        private int hh = dhh; //HatchHeight*Zoom
        /// <summary>
        /// InitSize adds this margin before the first region and after the last one when sizing the
        /// control.
        /// </summary>
        private int mg = dmg;
        /// <summary>
        /// Current zoom percent set through ZoomStyle. InitSize also uses it to choose which fonts
        /// exist, which in turn decides which labels Redraw and DrawCntr draw.
        /// </summary>
        private int zm = dzm;

        private BayControlStyle style = BayControlStyle.Bay;
        private BayControlZoomStyle zstyle = BayControlZoomStyle.P100;

        /// <summary>
        /// Indexes into Program.gBay, where -1 means no bay. The second bay is drawn over the same
        /// cells as the first.
        /// </summary>
        private int iBidx = -1;
        private int iBidx2 = -1;
        /// <summary>
        /// Index of a hatch, -1 meaning none.
        /// </summary>
        private int iHidx = -1;

        /// <summary>
        /// Layout regions filled in by InitSize and stacked from top to bottom as bay title, deck
        /// row numbers, deck cells, hatch cover, hold cells and hold row numbers, with tier numbers
        /// in a column to the right of the cells.
        /// </summary>
        private Rectangle rBayNo = new Rectangle(0, 0, 0, 0);
        private Rectangle rDeckRowNo = new Rectangle(0, 0, 0, 0);
        private Rectangle rHoldRowNo = new Rectangle(0, 0, 0, 0);
        private Rectangle rDeck = new Rectangle(0, 0, 0, 0);
        private Rectangle rHold = new Rectangle(0, 0, 0, 0);
        private Rectangle rHatchCover = new Rectangle(0, 0, 0, 0);
        private Rectangle rTierNo = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// Fixed fonts. InitSize points sfont and lfont at them according to zoom.
        /// </summary>
        private Font CaspSmallFont = new Font("Consolas", 7);
        private Font CaspMediumFont = new Font("MS Gothic", 7.5f);
        private Font IMDGFont = new Font("Consolas", 7.5f);
        private Font CaspLargeFont = new Font("Consolas", 9, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Small label font. It stays null below zoom 300, and every label block guarded by sfont
        /// != null is then skipped.
        /// </summary>
        private Font sfont = null;
        /// <summary>
        /// Font of the bay title drawn at the top in non-Bay styles.
        /// </summary>
        private Font lfont = null;

        //DragDrop..Begin
        private bool isDrag = false;
        /// <summary>
        /// Mouse-down location in client coordinates, kept as the anchor for the rubber band and
        /// for the final selection region.
        /// </summary>
        private Point startPoint = new Point(0, 0);
        /// <summary>
        /// Rubber band in screen coordinates, as ControlPaint.DrawReversibleFrame needs. It must
        /// hold exactly the frame last drawn, so that drawing it again erases it.
        /// </summary>
        private Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));

        /// <summary>
        /// Keyboard cursor state: a visibility flag, a row and tier index, and deck or hold.
        /// Indexes of -1 mean there is no cursor cell, and DrawCursor then draws nothing.
        /// </summary>
        private bool isCursor = false;
        private int cridx = -1;
        private int ctidx = -1;
        private HoldDeck cdhidx = HoldDeck.Deck;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region "DragEvent"

        /// <summary>
        /// Scaled cell pitch in pixels for the current zoom; the drawn cell is cs narrower.
        /// </summary>
        public int CellWidth
        {
            get { return cw; }
        }

        /// <summary>
        /// Scaled cell pitch in pixels vertically; the drawn cell is cs shorter.
        /// </summary>
        public int CellHeight
        {
            get { return ch; }
        }

        /// <summary>
        /// Setting it re-runs InitSize, which hides the keyboard cursor and recomputes the layout
        /// and the control size. It does not repaint by itself.
        /// </summary>
        public int BayIndex
        {
            get { return iBidx; }
            set
            {
                iBidx = value;
                InitSize();
            }
        }

        /// <summary>
        /// Second bay drawn onto the same cells as the first; DrawCntr gives its containers a
        /// diagonal mark. Setting it re-runs InitSize, as BayIndex does.
        /// </summary>
        public int BayIndex2
        {
            get { return iBidx2; }
            set
            {
                iBidx2 = value;
                InitSize();
            }
        }

        /// <summary>
        /// Setting it re-runs InitSize, which clears the keyboard cursor and resizes the control.
        /// </summary>
        public int HatchIndex
        {
            get { return iHidx; }
            set
            {
                iHidx = value;
                InitSize();
            }
        }

        /// <summary>
        /// Bay style sets the cell gap cs to 2, and other styles leave cs unchanged. The layout is
        /// not recomputed here, so set Style before BayIndex or ZoomStyle. Those setters run
        /// InitSize, which reads style to size the title and row number strips.
        /// </summary>
        public BayControlStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value == BayControlStyle.Bay)
                {
                    cs = 2;
                }
            }
        }

        /// <summary>
        /// Maps the zoom enum to a percent in zm, falling back to dzm for any unlisted value. It
        /// then re-runs InitSize so that the cell sizes, fonts and control size follow the new
        /// zoom.
        /// </summary>
        public BayControlZoomStyle ZoomStyle
        {
            get { return zstyle; }
            set
            {
                zstyle = value;
                switch (value)
                {
                    case BayControlZoomStyle.P125: zm = 125; break;
                    case BayControlZoomStyle.P150: zm = 150; break;
                    case BayControlZoomStyle.P175: zm = 175; break;
                    case BayControlZoomStyle.P200_GeneralView: zm = 200; break;
                    case BayControlZoomStyle.P250: zm = 250; break;
                    case BayControlZoomStyle.P300: zm = 300; break;
                    case BayControlZoomStyle.P450_ScanView: zm = 400; break;
                    case BayControlZoomStyle.P800_BayView: zm = 800; break;
                    default: zm = dzm; break;
                }
                InitSize();
            }
        }

        /// <summary>
        /// Raised on mouse down in Information job mode, with the hit SelectedCell as sender.
        /// </summary>
        public delegate void _CellSelectStartEvent(object sender, MouseEventArgs e);
        public event _CellSelectStartEvent CellSelectStartEvent;

        /// <summary>
        /// Raised on every mouse up before drag handling, with the control as sender.
        /// </summary>
        public delegate void _CellSelectEndEvent(object sender, MouseEventArgs e);
        public event _CellSelectEndEvent CellSelectEndEvent;

        /// <summary>
        /// Raised after a drag in non-Information modes, with a List&lt;SelectedCell&gt; as sender,
        /// and only when that list is not empty.
        /// </summary>
        public delegate void _CellSelectedEvent(object sender, MouseEventArgs e);
        public event _CellSelectedEvent CellSelectedEvent;

        /// <summary>
        /// Raised on double click in Vessel style, with the control as sender.
        /// </summary>
        public delegate void _DblClickEvent(object sender, EventArgs e);
        public event _DblClickEvent DblClickEvent;

        /// <summary>
        /// Raised on double click over a container cell in Bay style and Plan mode, with the
        /// SelectedCell as sender.
        /// </summary>
        public delegate void _CellDblClickEvent(object sender, MouseEventArgs e);
        public event _CellDblClickEvent CellDblClickEvent;

        /// <summary>
        /// Moves the keyboard cursor one cell within the current deck or hold; it never crosses
        /// between the two. It does nothing while the cursor is hidden.
        /// </summary>
        public void CursorKeyDown(object sender, KeyEventArgs e)
        {
            if (isCursor == false) return;

            // Works on copies, so the stored cursor changes only if the target cell passes every
            // check below.
            int ridx = cridx;
            int tidx = ctidx;
            HoldDeck dhidx = cdhidx;

            switch (e.KeyCode)
            {
                case Keys.Left:
                    ridx--;
                    break;
                case Keys.Right:
                    ridx++;
                    break;
                // Tiers are drawn bottom-up with tier 0 lowest, so Up raises the tier index.
                case Keys.Up:
                    tidx++;
                    break;
                case Keys.Down:
                    tidx--;
                    break;
            }

            // Bounds of the current area. A move past an edge, e.g. Left from row 0 to -1, fails
            // this test and the cursor stays where it is.
            int maxT = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxR = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;

            if (ridx >= 0 && ridx < maxR && tidx >= 0 && tidx < maxT)
            {
                CellInfo cinf = (dhidx == HoldDeck.Deck) ? Program.gBay[BayIndex].DCell[ridx, tidx] : Program.gBay[BayIndex].HCell[ridx, tidx];

                // The cursor only lands on cells that exist and whose Slot text is blank, the same
                // cells the paint loops treat as drawable positions; any other target ignores the
                // key.
                if (cinf == null) return;
                if (cinf.Slot.Trim() != "") return;

                // Keys other than the arrows leave the indexes unchanged, so nothing is repainted
                // or refreshed.
                if (ridx != cridx || tidx != ctidx || dhidx != cdhidx)
                {
                    // SetCursorIndex only stores the cell; ShowCursor(true) then repaints so
                    // DrawCursor outlines the new position.
                    SetCursorIndex(ridx, tidx, dhidx);
                    ShowCursor(true);

                    // Keeps an open detail form in step with the cursor, passing the indexes that
                    // were just stored.
                    if (Program.gFrmCntrDetail != null)
                    {
                        Program.gFrmCntrDetail.RefreshForm(BayIndex, cridx, ctidx, cdhidx);
                    }
                }
            }
        }

        /// <summary>
        /// Refresh repaints at once, so the cursor outline appears or disappears immediately.
        /// </summary>
        public void ShowCursor(Boolean Visible)
        {
            isCursor = Visible;
            Refresh();
        }

        /// <summary>
        /// Stores the cursor cell without repainting, so call ShowCursor afterwards. No bounds
        /// check is made here, and negative indexes keep the outline hidden.
        /// </summary>
        public void SetCursorIndex(int ridx, int tidx, HoldDeck dhidx)
        {
            cridx = ridx;
            ctidx = tidx;
            cdhidx = dhidx;
        }

        #endregion

        /// <summary>
        /// Only applies the designer settings; no layout exists until a bay index or zoom is set
        /// and InitSize runs.
        /// </summary>
        public BayControl()
        {
            InitializeComponent();
        }

        #region "SizeCell"

        /// <summary>
        /// Recomputes the fonts, cell size and region rectangles from zm, style and the global tier
        /// and row maxima, then resizes the control to fit. It also drops the keyboard cursor,
        /// since the cell it pointed at may no longer be shown.
        /// </summary>
        private void InitSize()
        {
            isCursor = false;
            cridx = -1;
            ctidx = -1;

            // Font choice by zoom: below 300 only the title font exists, from 300 to 799 small
            // labels and a bold title, and from 800 up medium labels and a bold title.
            if (zm < 300)
            {
                sfont = null;
                lfont = CaspSmallFont;
            }
            else if (zm < 800)
            {
                sfont = CaspSmallFont;
                lfont = CaspLargeFont;
            }
            else
            {
                sfont = CaspMediumFont;
                lfont = CaspLargeFont;
            }

            // Measures sample digit strings to size the label strips. A null font leaves its size
            // at zero, so the row and tier number strips collapse below zoom 300.
            Graphics g = this.CreateGraphics();
            Size ss = new Size(0, 0);
            Size ls = new Size(0, 0);
            if (sfont != null) ss = g.MeasureString("000", sfont).ToSize();
            if (lfont != null) ls = g.MeasureString("00", lfont).ToSize();
            g.Dispose();

            // Integer arithmetic truncates: at zm 125, cw = 4 * 125 / 100 = 5, and at 175 it is
            // 700 / 100 = 7.
            cw = dcw * zm / dzm;
            ch = dch * zm / dzm;
            hh = ch * 1 / 2;

            rBayNo.X = mg;
            rBayNo.Y = mg;
            // The title strip has zero height in Bay style, so the deck row numbers start right at
            // the margin.
            if (style == BayControlStyle.Bay) { rBayNo.Height = 0; } else { rBayNo.Height = ls.Height; }

            rDeckRowNo.X = rBayNo.X;
            rDeckRowNo.Y = rBayNo.Y + rBayNo.Height;
            // Bay style gives the row number strips three text lines, which Redraw fills with the
            // row number, stacking weight and lashing force or clearance; other styles get one
            // line.
            rDeckRowNo.Height = (style == BayControlStyle.Bay ? 3 : 1) * ss.Height;

            rDeck.X = rBayNo.X;
            rDeck.Y = rDeckRowNo.Y + rDeckRowNo.Height;
            // With actual container heights displayed, one spare cell height is left above the
            // deck and another above the hold, room for cells that GetCellRect lifts upward.
            // Vessel style never reserves this space.
            if (style != BayControlStyle.Vessel && Program.gOption.DisplayActualCntrHeight) { rDeck.Y = rDeck.Y + ch; }
            // The deck spans DMaxTiers by DMaxRows cells; e.g. 10 tiers at ch 16 give 160 pixels
            // of height.
            rDeck.Height = ch * Program.gGeneral.DMaxTiers;
            rDeck.Width = cw * Program.gGeneral.DMaxRows;

            rHatchCover.X = rBayNo.X;
            // The hatch cover band follows the deck directly, and the hold follows the band.
            rHatchCover.Y = rDeck.Y + rDeck.Height;
            rHatchCover.Width = rDeck.Width;
            rHatchCover.Height = hh;

            rHold.X = rBayNo.X;
            rHold.Y = rHatchCover.Y + rHatchCover.Height;
            if (style != BayControlStyle.Vessel && Program.gOption.DisplayActualCntrHeight) { rHold.Y = rHold.Y + ch; }
            rHold.Height = ch * Program.gGeneral.HMaxTiers;
            rHold.Width = cw * Program.gGeneral.HMaxRows;

            // The tier number column sits right of the deck and spans deck, hatch and hold. It is
            // as wide as "000" in the small font.
            rTierNo.X = rDeck.X + rDeck.Width;
            rTierNo.Y = rDeck.Y;
            rTierNo.Width = ss.Width;
            rTierNo.Height = rDeck.Height + rHatchCover.Height + rHold.Height;

            // The title width covers the deck and the tier column, and the control width is
            // derived from it.
            rBayNo.Width = rDeck.Width + rTierNo.Width;
            rDeckRowNo.Width = rDeck.Width;

            rHoldRowNo.X = rHold.X;
            rHoldRowNo.Height = (style == BayControlStyle.Bay ? 3 : 1) * ss.Height;
            rHoldRowNo.Y = rHold.Y + rHold.Height;
            rHoldRowNo.Width = rHold.Width;

            // The control size ends at the title's right edge and at the hold row strip's bottom,
            // plus the margin. With mg 2, DMaxRows 12 and cw 16, the width is 2 + 192 + the tier
            // column + 2.
            this.Width = rBayNo.X + rBayNo.Width + mg;
            this.Height = rHoldRowNo.Y + rHoldRowNo.Height + mg;
        }

        /// <summary>
        /// Range check used to extend over-slot frames. bidx is not read; only the row and tier
        /// bounds of the chosen deck or hold are checked.
        /// </summary>
        private Boolean IsOverSlotDrawable(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            int maxT = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxR = (dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;
            if (ridx >= 0 && ridx < maxR && tidx >= 0 && tidx < maxT)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region "Paint"

        /// <summary>
        /// Paint handler. The Graphics belongs to the event and is only used for the duration of
        /// Redraw.
        /// </summary>
        private void BayControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Redraw(g);
        }

        /// <summary>
        /// Computes the pixel rectangle of one cell. Deck rows sit at fixed steps of cw, while hold
        /// rows are offset by the hatch's HRowClr value times cw, which can be fractional. Tiers
        /// count up from the bottom, so with DMaxTiers 10 and ch 16, deck tier 0 is at rDeck.Y +
        /// 144.
        /// </summary>
        private System.Drawing.Rectangle GetCellRect(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            Rectangle r = new Rectangle(0, 0, 0, 0);
            if (dhidx == HoldDeck.Deck)
            {
                r.X = rDeck.X + ridx * cw;
            }
            else
            {
                // Hold rows take their horizontal positions from the hatch of this bay, so hold
                // cells need not line up with deck cells.
                int hidx = Program.gGeneral.GetHatchIndex(bidx);
                r.X = rHold.X + (int)(Program.gHatch[hidx].HRowClr[ridx] * cw);
            }
            r.Y = ((dhidx == HoldDeck.Deck) ? rDeck.Y : rHold.Y) + (((dhidx == HoldDeck.Deck) ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers) - tidx - 1) * ch;

            // cs is taken off the width and height, which leaves the gap at the right and bottom
            // of the cell.
            r.Height = ch - cs;
            r.Width = cw - cs;

            // Actual height mode: unit is a fraction of ch, e.g. ch 32 gives (int)(32 * 0.31 /
            // 2.62) = 3, and ch 8 gives 0, so the effect vanishes at small zoom. The cell rises by
            // unit times (bcnt + binary) and grows taller by unit times binary.
            if (Program.gOption.DisplayActualCntrHeight == true)
            {
                int unit = (int)(ch * 0.31 / 2.62);
                int bcnt = Program.gGeneral.Get43CntBelowTiers(bidx, ridx, tidx, dhidx);
                int binary = Program.gGeneral.GetBinaryIndexFor43(bidx, ridx, tidx, dhidx);
                r.Y = r.Y - (bcnt + binary) * unit;
                r.Height = r.Height + binary * unit;
            }

            return r;
        }

        /// <summary>
        /// Draws the whole control in layers: the title, optional Vessel outlines, deck and hold
        /// containers with their markers, selection shading, hatch covers and clearances, tier and
        /// row labels, and last the keyboard cursor. Later layers paint over earlier ones, so keep
        /// this order.
        /// </summary>
        private void Redraw(Graphics g)
        {
            string strSett = string.Empty;
            RegistryKey rkey = null;

            // Reads a settings string from the current user's registry. Any failure is swallowed
            // and strSett stays empty, and a missing value yields null; both cases leave the
            // related hold stacking weight display off.
            try
            {
                rkey = Registry.CurrentUser.CreateSubKey("Software\\VB and VBA Program Settings\\\\HiStow\\\\Other Option");
                strSett = (string)rkey.GetValue("Others");
            }
            catch (Exception)
            {
            }

            int bidx = BayIndex;
            int bidx2 = BayIndex2;
            // Nothing is drawn without a bay. When only the second index is set, it becomes the
            // main bay and the overlay is dropped for this paint.
            if (bidx < 0 && bidx2 < 0) return;
            if (bidx < 0) { bidx = bidx2; bidx2 = -1; }

            // One StringFormat is shared by every label below. Each draw sets the alignments it
            // needs, and NoWrap, once set for the lashing forces, stays set for the later labels.
            StringFormat fmt = new StringFormat();

            //BayNo
            if (style != BayControlStyle.Bay)
            {
                // The title is drawn only outside Bay style, where rBayNo has height.
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Center;
                String s = "";
                if (bidx >= 0)
                {
                    s = "BAY " + Program.gBay[bidx].BayNo;
                }

                // Vessel style appends the second bay number in parentheses. With no second bay,
                // it prefixes the hold number when zoomed above 100.
                if (style == BayControlStyle.Vessel)
                {
                    if (bidx2 >= 0)
                    {
                        s += " (" + Program.gBay[bidx2].BayNo + ")";
                    }
                    else
                    {
                        if (zm > dzm)
                        {
                            s = "HOLD " + Program.gBay[bidx].HoldNo + ", " + s;
                        }
                    }
                }

                // The title turns red when either bay reports a positive count of irregular
                // over-stowage containers.
                if (Program.gFuncTool.GetIrrCntrBayForOverStowage(bidx) > 0)
                {
                    g.DrawString(s, lfont, Brushes.Red, rBayNo, fmt);
                }
                else if (bidx2 >= 0 && Program.gFuncTool.GetIrrCntrBayForOverStowage(bidx2) > 0)
                {
                    g.DrawString(s, lfont, Brushes.Red, rBayNo, fmt);
                }
                else
                {
                    g.DrawString(s, lfont, Brushes.Black, rBayNo, fmt);
                }
            }

            // Scratch rectangle reused by every step below; each step overwrites the fields it
            // needs.
            Rectangle rect = new Rectangle();
            rect.Width = cw - cs;
            rect.Height = ch - cs;
            Cntr cntr = null;

            // Vessel style first handles cells that are not drawable positions in this bay. Where
            // the next bay in the same hatch has a drawable cell, it draws a gray outline, plus a
            // gray cross above zoom 125 if this bay marks the cell occupied. This is done only
            // when there is no second bay and a next bay exists.
            if (style == BayControlStyle.Vessel)
            {
                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                    {
                        rect = GetCellRect(bidx, r, t, HoldDeck.Deck);

                        if (Program.gBay[bidx].DCell[r, t].Slot.Trim() != "")
                        {
                            if (bidx2 < 0 && //40
                                bidx < Program.gGeneral.NoBays - 1)
                            {
                                if (Program.gBay[bidx + 1] != null
                                    && (Program.gBay[bidx + 1].DCell[r, t].Slot.Trim() == ""))
                                {
                                    if (Program.gGeneral.GetHatchIndex(bidx) ==
                                        Program.gGeneral.GetHatchIndex(bidx + 1))
                                    {
                                        if (zm > 125)
                                        {
                                            if (Program.gBay[bidx].DCell[r, t].Occupied == true)
                                            {
                                                DrawOccupied(g, rect, Pens.Gray);
                                            }
                                        }
                                        if (style == BayControlStyle.Vessel)
                                            g.DrawRectangle(Pens.Gray, rect);
                                    }
                                }
                            }
                            DrawVoidCell(g, bidx, r, t, rect);
                        }
                    }
                }
                // The same pass for the hold cells.
                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                    {
                        rect = GetCellRect(bidx, r, t, HoldDeck.Hold);

                        if (Program.gBay[bidx].HCell[r, t].Slot.Trim() != "")
                        {
                            if (bidx2 < 0 && //40
                                bidx < Program.gGeneral.NoBays - 1)
                            {
                                if (Program.gBay[bidx + 1] != null
                                    && (Program.gBay[bidx + 1].HCell[r, t].Slot.Trim() == ""))
                                {
                                    if (Program.gGeneral.GetHatchIndex(bidx) ==
                                        Program.gGeneral.GetHatchIndex(bidx + 1))
                                    {
                                        if (zm > 125)
                                        {
                                            if (Program.gBay[bidx].HCell[r, t].Occupied == true)
                                            {
                                                DrawOccupied(g, rect, Pens.Gray);
                                            }
                                        }
                                        if (style == BayControlStyle.Vessel)
                                            g.DrawRectangle(Pens.Gray, rect);
                                    }
                                }
                            }
                            DrawVoidCell(g, bidx, r, t, rect);
                        }
                    }
                }
            }

            // Deck cells. For drawable positions the container fill comes first. Above zoom 125,
            // an occupied cross follows (single bay, no container) and a checked circle. Then come
            // the black border and the blink pattern.
            for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
            {
                for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                {
                    rect = GetCellRect(bidx, r, t, HoldDeck.Deck);

                    if (Program.gBay[bidx].DCell[r, t].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[bidx].DCntr[r, t];
                        DrawCntr(g, rect, cntr);

                        if (zm > 125)
                        {
                            if (bidx2 < 0 && cntr == null && Program.gBay[bidx].DCell[r, t].Occupied == true)
                            {
                                DrawOccupied(g, rect, Pens.Black);
                            }
                            if (Program.gBay[bidx].DCell[r, t].Checked == true)
                            {
                                DrawChecked(g, rect, Pens.Black);
                            }
                        }

                        DrawCell(g, bidx, r, t, rect);
                        DrawBlinkedCell(g, rect, Program.gBay[bidx].DCell[r, t]);
                    }
                    else
                    {
                        DrawVoidCell(g, bidx, r, t, rect);
                    }

                    // The second bay's containers are painted onto the same rectangles over the
                    // first bay's, with their own checked circle and blink.
                    if (bidx2 >= 0)
                    {
                        if (Program.gBay[bidx2].DCell[r, t].Slot.Trim() == "")
                        {
                            cntr = Program.gBay[bidx2].DCntr[r, t];
                            DrawCntr(g, rect, cntr);
                            if (zm > 125)
                            {
                                if (Program.gBay[bidx2].DCell[r, t].Checked == true)
                                {
                                    DrawChecked(g, rect, Pens.Black);
                                }
                            }
                            DrawCell(g, bidx, r, t, rect);
                            DrawBlinkedCell(g, rect, Program.gBay[bidx2].DCell[r, t]);
                        }
                    }

                    // Selection shading comes last so it darkens whatever was painted; a cell
                    // selected in both bays is shaded twice and looks darker.
                    DrawSelectedCell(g, rect, Program.gBay[bidx].DCell[r, t]);
                    if (bidx2 >= 0)
                    {
                        DrawSelectedCell(g, rect, Program.gBay[bidx2].DCell[r, t]);
                    }
                }
            }

            // Hold cells, drawn in the same order as the deck pass.
            for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
            {
                for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                {
                    rect = GetCellRect(bidx, r, t, HoldDeck.Hold);

                    if (Program.gBay[bidx].HCell[r, t].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[bidx].HCntr[r, t];
                        DrawCntr(g, rect, cntr);

                        if (zm > 125)
                        {
                            if (bidx2 < 0 && cntr == null && Program.gBay[bidx].HCell[r, t].Occupied == true)
                            {
                                DrawOccupied(g, rect, Pens.Black);
                            }
                            if (Program.gBay[bidx].HCell[r, t].Checked == true)
                            {
                                DrawChecked(g, rect, Pens.Black);
                            }
                        }

                        DrawCell(g, bidx, r, t, rect);
                        DrawBlinkedCell(g, rect, Program.gBay[bidx].HCell[r, t]);
                    }
                    else
                    {
                        DrawVoidCell(g, bidx, r, t, rect);
                    }

                    if (bidx2 >= 0)
                    {
                        if (Program.gBay[bidx2].HCell[r, t].Slot.Trim() == "")
                        {
                            cntr = Program.gBay[bidx2].HCntr[r, t];
                            DrawCntr(g, rect, cntr);
                            if (zm > 125)
                            {
                                if (Program.gBay[bidx2].HCell[r, t].Checked == true)
                                {
                                    DrawChecked(g, rect, Pens.Black);
                                }
                            }
                            DrawCell(g, bidx, r, t, rect);
                            DrawBlinkedCell(g, rect, Program.gBay[bidx2].HCell[r, t]);
                        }
                    }
                    DrawSelectedCell(g, rect, Program.gBay[bidx].HCell[r, t]);
                    if (bidx2 >= 0)
                    {
                        DrawSelectedCell(g, rect, Program.gBay[bidx2].HCell[r, t]);
                    }
                }
            }

            //Hatch Cover  & DeckBay Row No
            if (zm > dzm)
            {
                // Hatch covers are drawn only above zoom 100. hdepth is a quarter of the band, so
                // at hh 8 it is 2: a gray cover then starts at the band top and is 6 high, and a
                // black cover starts 3 below the top and is 4 high.
                int hdepth = (int)(0.25 * rHatchCover.Height);
                for (int i = 0; i < Program.gBay[bidx].NoCovers; i++)
                {
                    // Cover St and Fn are in cell widths, so a cover from 2 to 5 at cw 16 starts
                    // at 32 pixels and spans 48.
                    rect.X = rHatchCover.X + (int)(Program.gBay[bidx].Cover[i].St * cw);
                    rect.Width = (int)((Program.gBay[bidx].Cover[i].Fn - Program.gBay[bidx].Cover[i].St) * cw);
                    // In Bay style with row details on, covers are gray and 2 pixels taller;
                    // otherwise they are black.
                    if (style == BayControlStyle.Bay &&
                        (Program.gOption.RowDisplayModeAll == true || Program.gOption.ClearanceVisible == true))
                    {
                        rect.Y = rHatchCover.Y + rHatchCover.Height / 2 - hdepth - 2;
                        rect.Height = 2 * hdepth + 2;
                        g.FillRectangle(Brushes.Gray, rect);
                    }
                    else
                    {
                        rect.Y = rHatchCover.Y + rHatchCover.Height / 2 - hdepth + 1;
                        rect.Height = 2 * hdepth;
                        g.FillRectangle(Brushes.Black, rect);
                    }
                }

                // The hold clearance Hclear of each named hold row is drawn bottom-aligned in a
                // box starting 4 pixels above the cover band, using the same HRowClr offsets as
                // the hold cells.
                if (style == BayControlStyle.Bay &&
                    (Program.gOption.RowDisplayModeAll == true || Program.gOption.ClearanceVisible == true))
                {
                    if (sfont != null)
                    {
                        rect.Y = rHatchCover.Y - 4;
                        rect.Width = cw;
                        rect.Height = rHatchCover.Height;
                        for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                        {
                            int hidx = Program.gGeneral.GetHatchIndex(bidx);
                            rect.X = rHoldRowNo.X + (int)(Program.gHatch[hidx].HRowClr[r] * cw);
                            fmt.Alignment = StringAlignment.Center;
                            if (Program.gBay[bidx].HRowInf[r].No.Trim() != "")
                            {
                                fmt.LineAlignment = StringAlignment.Far;
                                g.DrawString(Program.gBay[bidx].HRowInf[r].Hclear.ToString(), sfont, Brushes.Black, rect, fmt);
                            }
                        }
                    }
                }
            }

            //Deck Tier No
            if (sfont != null)
            {
                // Deck tier numbers come from DTierInf, one per cell height, bottom-up like the
                // cells.
                rect.X = rTierNo.X;
                rect.Width = rTierNo.Width;
                rect.Height = ch;

                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    rect.Y = (rTierNo.Y + (Program.gGeneral.DMaxTiers - t - 1) * ch);
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;
                    g.DrawString(Program.gBay[bidx].DTierInf[t].No, sfont, Brushes.Black, rect, fmt);
                }
            }

            //Hold Tier No
            if (sfont != null)
            {
                rect.X = rTierNo.X;
                rect.Width = rTierNo.Width;
                rect.Height = ch;

                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    // Hold tier labels start below all deck tiers and the cover band. The extra ch
                    // matches the spare cell that InitSize reserves above the hold in actual
                    // height mode.
                    rect.Y = (rTierNo.Y + Program.gGeneral.DMaxTiers * ch + rHatchCover.Height +
                        (Program.gGeneral.HMaxTiers - t - 1) * ch);

                    if (style != BayControlStyle.Vessel && Program.gOption.DisplayActualCntrHeight == true)
                    {
                        rect.Y = rect.Y + ch;
                    }

                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;
                    g.DrawString(Program.gBay[bidx].HTierInf[t].No, sfont, Brushes.Black, rect, fmt);
                }
            }

            //DeckRow No
            if (sfont != null)
            {
                // Deck row strip: the number at the top, the stacking weight in the middle and the
                // lashing force at the bottom of the three-line strip.
                rect.Y = rDeckRowNo.Y;
                rect.Width = cw;
                rect.Height = rDeckRowNo.Height;

                for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                {
                    rect.X = rDeckRowNo.X + r * cw;
                    fmt.Alignment = StringAlignment.Center;
                    // Deck row numbers appear in any non-Bay style, or in Bay style when all row
                    // details or row numbers are enabled.
                    if (style != BayControlStyle.Bay
                        || Program.gOption.RowDisplayModeAll == true || Program.gOption.RowNoVisible == true)
                    {
                        String strRownum = Program.gBay[bidx].DRowInf[r].No.Trim();
                        if (strRownum != "")
                        {
                            fmt.LineAlignment = StringAlignment.Near;
                            g.DrawString(strRownum, sfont, Brushes.Black, rect, fmt);
                        }
                    }

                    if (style == BayControlStyle.Bay)
                    {
                        if (Program.gOption.RowDisplayModeAll == true || Program.gOption.StackingWeightVisible == true)
                        {
                            if (Program.gBay[bidx].DRowInf[r].No.Trim() != "")
                            {
                                // The remaining stacking weight is shown times ten and truncated.
                                // 2.37 shows 23 in blue, -1.25 shows -12 in red, and -0.05
                                // truncates to 0 and shows in blue.
                                int sw = (int)(10 * Program.gBay[bidx].DStkWgt[r].RmdWgt);
                                fmt.LineAlignment = StringAlignment.Center;
                                if (sw >= 0)
                                {
                                    g.DrawString(sw.ToString(), sfont, Brushes.Blue, rect, fmt);
                                }
                                else
                                {
                                    g.DrawString(sw.ToString(), sfont, Brushes.Red, rect, fmt);
                                }
                            }
                        }

                        if (Program.gOption.RowDisplayModeAll == true || Program.gOption.ClearanceVisible == true)
                        {
                            if (Program.gBay[bidx].DRowInf[r].No.Trim() != "")
                            {
                                // Lashing force is printed rounded to a whole number, and 100 or
                                // more is red. Because the colour test uses the unrounded value,
                                // 99.6 prints as 100 yet stays blue.
                                double ff = Program.gBay[bidx].DRowInf[r].LashingForce();
                                String sfoce = ff.ToString("0");
                                fmt.LineAlignment = StringAlignment.Far;
                                fmt.FormatFlags = StringFormatFlags.NoWrap;
                                if (ff >= 100)
                                    g.DrawString(sfoce, sfont, Brushes.Red, rect, fmt);
                                else
                                    g.DrawString(sfoce, sfont, Brushes.Blue, rect, fmt);
                            }
                        }
                    }
                }
            }

            //HoldRow No
            if (sfont != null)
            {
                // The hold row strip uses the hatch row offsets so that the labels sit under their
                // hold cells.
                rect.Y = rHoldRowNo.Y;
                rect.Width = cw;
                rect.Height = rHoldRowNo.Height;

                for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                {
                    int hidx = Program.gGeneral.GetHatchIndex(bidx);
                    rect.X = rHoldRowNo.X + (int)(Program.gHatch[hidx].HRowClr[r] * cw);
                    fmt.Alignment = StringAlignment.Center;
                    // Hold row numbers show when RowNoVisible is set or outside Bay style.
                    if (Program.gOption.RowNoVisible == true || style != BayControlStyle.Bay)
                    {
                        String strRownum = Program.gBay[bidx].HRowInf[r].No.Trim();
                        if (strRownum != "")
                        {
                            fmt.LineAlignment = StringAlignment.Near;

                            g.DrawString(strRownum, sfont, Brushes.Black, rect, fmt);
                        }
                    }

                    if (style == BayControlStyle.Bay)
                    {
                        // Hold stacking weights also appear when the registry settings string has
                        // "1" at index 8; a string of 8 characters or fewer never enables them.
                        if (Program.gOption.RowDisplayModeAll == true || Program.gOption.StackingWeightVisible == true
                            || (strSett != null && strSett.Length > 8 && strSett.Substring(8, 1) == "1"))
                        {
                            if (Program.gBay[bidx].HRowInf[r].No.Trim() != "")
                            {
                                int sw = (int)(10 * Program.gBay[bidx].HStkWgt[r].RmdWgt);
                                fmt.LineAlignment = StringAlignment.Center;
                                if (sw >= 0)
                                {
                                    g.DrawString(sw.ToString(), sfont, Brushes.Blue, rect, fmt);
                                }
                                else
                                {
                                    g.DrawString(sw.ToString(), sfont, Brushes.Red, rect, fmt);
                                }
                            }
                        }
                        // The hold clearance Cgclear goes at the bottom of the strip.
                        if (Program.gOption.RowDisplayModeAll == true || Program.gOption.ClearanceVisible == true)
                        {
                            if (Program.gBay[bidx].HRowInf[r].No.Trim() != "")
                            {
                                fmt.LineAlignment = StringAlignment.Far;
                                g.DrawString(Program.gBay[bidx].HRowInf[r].Cgclear.ToString(),
                                    sfont, Brushes.Black, rect, fmt);
                            }
                        }
                    }
                }
            }

            // The cursor is drawn last so it stays visible above the selection shading.
            DrawCursor(g);

        }

        /// <summary>
        /// Draws a red dashed outline one pixel outside the cursor cell of the main bay, only while
        /// the cursor is shown and both indexes are set.
        /// </summary>
        private void DrawCursor(Graphics g)
        {
            Rectangle rect = new Rectangle();
            if (isCursor == true)
            {
                if (cridx >= 0 && ctidx >= 0)
                {
                    rect = GetCellRect(BayIndex, cridx, ctidx, cdhidx);
                    rect.X = rect.X - 1;
                    rect.Y = rect.Y - 1;
                    rect.Width = rect.Width + 2;
                    rect.Height = rect.Height + 2;
                    Pen p = new Pen(Color.Red);
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawRectangle(p, rect);
                }
            }
        }

        /// <summary>
        /// Black cell border; the bay and index arguments are not read.
        /// </summary>
        private void DrawCell(Graphics g, int b, int r, int t, Rectangle rect)
        {
            g.DrawRectangle(Pens.Black, rect);
        }

        private void DrawVoidCell(Graphics g, int b, int r, int t, Rectangle rect)
        {
        }

        /// <summary>
        /// Blink pattern, drawn only in Vessel style with the Blinking option: a white inset and
        /// then a black inset one pixel further in, leaving a thin white line at the top and left.
        /// </summary>
        private void DrawBlinkedCell(Graphics g, Rectangle rect, CellInfo cinf)
        {
            if (style == BayControlStyle.Vessel)
            {
                if (Program.gOption.Blinking == true)
                {
                    if (cinf != null)
                    {
                        if (cinf.Blinked == true)
                        {
                            g.FillRectangle(Brushes.White, rect.Left + 1, rect.Top + 1, rect.Width - 2, rect.Height - 2);
                            g.FillRectangle(Brushes.Black, rect.Left + 2, rect.Top + 2, rect.Width - 3, rect.Height - 3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shades a selected cell with black at alpha 160 over what is already painted. cinf must
        /// be non-null here, unlike in DrawBlinkedCell, which checks it.
        /// </summary>
        private void DrawSelectedCell(Graphics g, Rectangle rect, CellInfo cinf)
        {
            if (cinf.Selected == true)
            {
                SolidBrush b = new SolidBrush(Color.FromArgb(160, 0, 0, 0));
                g.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Paints one container into its cell. Null draws nothing. Fill colours come from
        /// CellDisplayMode1, and what gets labelled depends on zoom. backBrush fills the cell and foreBrush draws
        /// marks and text.
        /// </summary>
        private void DrawCntr(Graphics g, Rectangle rect, Cntr c)
        {
            // A null container returns at once, leaving the empty cell as painted by the caller.
            if (c == null) return;

            String s = "";
            StringFormat fmt = new StringFormat();
            fmt.FormatFlags = StringFormatFlags.NoWrap;

            // The switch below always assigns backBrush and foreBrush. fBackBrush and fBaseBrush
            // keep white and black unless the second display mode overrides them.
            Brush backBrush;
            Brush fBackBrush = Brushes.White;
            Brush foreBrush;
            Brush fBaseBrush = Brushes.Black;
            switch (Program.gOption.CellDisplayMode1)
            {
                case CellDisplayMode1.Pol:
                    backBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POL.Trim(), Color.LightGray);
                    foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POL.Trim(), Color.Black);
                    break;
                case CellDisplayMode1.Operator:
                    backBrush = Program.gFunction.GetBackBrush(GetColorMode.Operator, c.Opr.Trim(), Color.LightGray);
                    foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Operator, c.Opr.Trim(), Color.Black);
                    break;
                case CellDisplayMode1.Destination:
                    backBrush = Program.gFunction.GetBackBrush(GetColorMode.Destination, c.FinalDestination.Trim(), Color.White);
                    foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Destination, c.FinalDestination.Trim(), Color.Black);
                    break;
                // Weight class mode colours by the class name when the weight is positive and a
                // class is found; otherwise it falls back to the POD colours, as the default case
                // does.
                case CellDisplayMode1.WeightClass:
                    if (c.Wgt > 0)
                    {
                        s = Program.gFunction.GetWeightClass(c.sysSize, c.Wgt);
                        if (s != "")
                        {
                            backBrush = Program.gFunction.GetBackBrush(GetColorMode.WeightClass, s.Trim(), Color.LightGray);
                            foreBrush = Program.gFunction.GetForeBrush(GetColorMode.WeightClass, s.Trim(), Color.Black);
                        }
                        else
                        {
                            backBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POD.Trim(), Color.LightGray);
                            foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POD.Trim(), Color.Black);
                        }
                    }
                    else
                    {
                        backBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POD.Trim(), Color.LightGray);
                        foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POD.Trim(), Color.Black);
                    }
                    break;
                default:
                    backBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POD.Trim(), Color.LightGray);
                    foreBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POD.Trim(), Color.Black);
                    break;
            }

            // background
            g.FillRectangle(backBrush, rect);

            //OverSlot
            if ((c.OverSlotHeight + c.OverSlotPort + c.OverSlotStarboard).Trim() != "")
            {
                // Over-slot frame: it starts as the cell inset by a quarter of cw on each side and
                // grows by one cell for each overhanging slot whose neighbour is in range. With cw
                // 16 and OverSlotPort 2, both rows in range, the frame moves left 32 and widens by
                // 32.
                int d = (int)(0.25 * cw);
                Rectangle r = new Rectangle();
                r.X = rect.X + d;
                r.Y = rect.Y + d;
                r.Width = rect.Width - 2 * d;
                r.Height = rect.Height - 2 * d;
                int oh = 0;
                int op = 0;
                int os = 0;

                // Over-slot text that is not numeric counts as zero, so the frame stays inside the
                // cell in that direction.
                if (Program.gFunction.IsNumber(c.OverSlotHeight) == true) { oh = int.Parse(c.OverSlotHeight); }
                if (Program.gFunction.IsNumber(c.OverSlotPort) == true) { op = int.Parse(c.OverSlotPort); }
                if (Program.gFunction.IsNumber(c.OverSlotStarboard) == true) { os = int.Parse(c.OverSlotStarboard); }

                if (op > 0)
                {
                    for (int i = 1; i <= op; i++)
                    {
                        int bidx = c.bidx;
                        int ridx = c.ridx - i;
                        int tidx = c.tidx;
                        int dhindx = c.dhidx == 0 ? 1 : 0;
                        if (IsOverSlotDrawable(bidx, ridx, tidx, (HoldDeck)dhindx) == true)
                        {
                            r.X -= cw;
                            r.Width += cw;
                        }
                    }
                }

                if (os > 0)
                {
                    for (int i = 1; i <= os; i++)
                    {
                        int bidx = c.bidx;
                        int ridx = c.ridx + i;
                        int tidx = c.tidx;
                        int dhindx = c.dhidx == 0 ? 1 : 0;
                        if (IsOverSlotDrawable(bidx, ridx, tidx, (HoldDeck)dhindx) == true)
                        {
                            r.Width += cw;
                        }
                    }
                }

                // Height overhang grows the frame upward, matching tiers that count from the
                // bottom.
                if (oh > 0)
                {
                    for (int i = 1; i <= oh; i++)
                    {
                        int bidx = c.bidx;
                        int ridx = c.ridx;
                        int tidx = c.tidx + i;
                        int dhindx = c.dhidx == 0 ? 1 : 0;
                        if (IsOverSlotDrawable(bidx, ridx, tidx, (HoldDeck)dhindx) == true)
                        {
                            r.Y -= ch;
                            r.Height += ch;
                        }
                    }
                }

                // The frame is drawn in the fill colour and 0.2 cw wide, e.g. 3 pixels at cw 16,
                // so it carries the container's colour into neighbouring cells.
                Pen p = new Pen(backBrush);
                p.Width = (int)(0.2 * cw);

                g.DrawRectangle(p, r);
            }

            // In Pod mode, a second discharge port fills the right half of the cell with its own
            // colour.
            if (Program.gOption.CellDisplayMode1 == CellDisplayMode1.Pod)
            {
                if (c.POD2.Trim() != "")
                {
                    Brush b2a = StowagePlanner.Classes.Comm.getBackColor(c.POD2, Brushes.LightGray);
                    Rectangle r2 = new Rectangle(rect.X + rect.Width / 2, rect.Y,
                        rect.Width / 2, rect.Height);
                    g.FillRectangle(b2a, r2);
                }
            }

            //Shift & POS
            if (Style != BayControlStyle.Vessel && zm >= 200)
            {
                // Outside Vessel style at zoom 200 or more, a shifted container or one with a POS
                // gets an ellipse in the POS colour, inset one pixel.
                if (c.Shifted == true || c.POS.Trim() != "")
                {
                    Brush bpos = StowagePlanner.Classes.Comm.getBackColor(c.POS, Brushes.LightGray);
                    Rectangle r2 = new Rectangle(rect.X + 1, rect.Y + 1,
                        rect.Width - 2, rect.Height - 2);
                    g.FillEllipse(bpos, r2);
                }
            }

            //40's Color
            if (zm > dzm)
            {
                // Above zoom 100, the second display mode paints the lower half in its own colour
                // and sets fBaseBrush, which is used later for the POL and size-type text.
                if (Program.gOption.CellDisplayMode2 != CellDisplayMode2.None)
                {
                    switch (Program.gOption.CellDisplayMode2)
                    {
                        case CellDisplayMode2.Operator:
                            fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.Operator, c.Opr.Trim(), Color.LightGray);
                            fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.Operator, c.Opr.Trim(), Color.Black);
                            break;
                        case CellDisplayMode2.Destination:
                            fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.Destination, c.FinalDestination.Trim(), Color.White);
                            fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.Destination, c.FinalDestination.Trim(), Color.Black);
                            break;
                        case CellDisplayMode2.WeightClass:
                            if (c.Wgt > 0)
                            {
                                s = Program.gFunction.GetWeightClass(c.sysSize, c.Wgt);
                                if (s != "")
                                {
                                    fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.WeightClass, s.Trim(), Color.LightGray);
                                    fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.WeightClass, s.Trim(), Color.Black);
                                }
                                else
                                {
                                    fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POD.Trim(), Color.LightGray);
                                    fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POD.Trim(), Color.Black);
                                }
                            }
                            else
                            {
                                fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POD.Trim(), Color.LightGray);
                                fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POD.Trim(), Color.Black);
                            }
                            break;
                        case CellDisplayMode2.DeliveryType:
                            fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.DeliveryType, c.DeliveryType.Trim(), Color.LightGray);
                            fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.DeliveryType, c.DeliveryType.Trim(), Color.Black);
                            break;
                        default:
                            fBackBrush = Program.gFunction.GetBackBrush(GetColorMode.Port, c.POL.Trim(), Color.LightGray);
                            fBaseBrush = Program.gFunction.GetForeBrush(GetColorMode.Port, c.POL.Trim(), Color.Black);
                            break;
                    }

                    //POL Display
                    float b = (float)rect.Height / 2f - 0.5f;
                    // The lower band is half the cell height less half a pixel, so a 14-pixel cell
                    // gets 6.5 pixels filled up from its bottom.
                    g.FillRectangle(fBackBrush, new RectangleF(
                        rect.X, rect.Y + rect.Height - b,
                        rect.Width, b));
                }
            }

            //Size40
            if (iBidx2 >= 0 && c.bidx == iBidx2)
            {
                // Containers that belong to the second bay index get a light gray diagonal from
                // bottom-left to top-right.
                Draw40Mark(g, rect);
            }

            // Above zoom 125, an over-stowage cross is drawn in the fore colour. A c.dhidx of 0
            // reads the deck cell, and any other value reads the hold cell.
            if (zm > 125)
            {
                //OverStowage
                if (c.dhidx == 0)
                {
                    if (Program.gBay[c.bidx].DCell[c.ridx, c.tidx].OverStowage == true)
                    {
                        DrawOverStowage(g, rect, new Pen(foreBrush));
                    }
                }
                else
                {
                    if (Program.gBay[c.bidx].HCell[c.ridx, c.tidx].OverStowage == true)
                    {
                        DrawOverStowage(g, rect, new Pen(foreBrush));
                    }
                }
            }

            // Between zoom 300 and 400, a bottom-left dot marks a container whose POL differs from
            // the profile's POL; a blank POL on either side skips it.
            if (zm >= 300 && zm <= 400)
            {
                if (c.POL.Trim() != "" && Program.gProfile.POL.Trim() != "")
                {
                    if (c.POL.Trim() != Program.gProfile.POL.Trim())
                    {
                        s = "•";
                        fmt.Alignment = StringAlignment.Near;
                        fmt.LineAlignment = StringAlignment.Far;
                        g.DrawString(s, sfont, foreBrush, rect, fmt);
                    }
                }
            }

            //Size800
            if (zm >= 800)
            {
                //ContainerWeight
                s = "";
                // Centre text at zoom 800 and up: the weight when positive, else WGG or Hi plus Ac
                // depending on the profile mode. A non-empty lashingData replaces all of them.
                if (c.Wgt > 0)
                {
                    s = c.Wgt.ToString();
                }
                else
                {
                    if (Program.gOption.ProfileDisplayMode == ProfileDisplayMode.WeightClass)
                    {
                        s = c.WGG;
                    }
                    else
                    {
                        s = c.Hi.Trim() + c.Ac.Trim();
                    }
                }
                if (c.lashingData != null && c.lashingData.Length > 0)
                    s = c.lashingData;
                if (s != "")
                {
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;
                    g.DrawString(s, sfont, foreBrush, rect, fmt);
                }
            }

            // Bay view zoom spells out the differing POL at the bottom-left, in fBaseBrush when a
            // second display mode is active.
            if (ZoomStyle == BayControlZoomStyle.P800_BayView)
            {
                if (c.POL.Trim() != "" && Program.gProfile.POL.Trim() != "")
                {
                    if (c.POL.Trim() != Program.gProfile.POL.Trim())
                    {
                        s = c.POL.Trim();
                        fmt.Alignment = StringAlignment.Near;
                        fmt.LineAlignment = StringAlignment.Far;
                        if (Program.gOption.CellDisplayMode2 == CellDisplayMode2.None)
                        {
                            g.DrawString(s, sfont, foreBrush, rect, fmt);
                        }
                        else
                        {
                            g.DrawString(s, sfont, fBaseBrush, rect, fmt);
                        }
                    }
                }
            }

            //Size1200
            //Draw IMDG Text
            if (sfont != null)
            {
                //Empty, RF or Special
                s = "";
                // Top-left letter: E for empty wins, then R when a temperature is set, else a
                // letter mapped from the special label; other labels draw nothing.
                if (c.FullEmpty == "E")
                {
                    s += c.FullEmpty;
                }
                else if (c.Temperature.Trim() != "")
                {
                    s += "R";
                }
                else
                {
                    switch (c.SpecialLable.Trim())
                    {
                        case "BB":
                            s += "B";
                            break;
                        case "AK":
                            s += "A";
                            break;
                        case "BN":
                            s += "N";
                            break;
                        case "DM":
                            s += "D";
                            break;
                    }
                }

                if (s != "")
                {
                    fmt.Alignment = StringAlignment.Near;
                    fmt.LineAlignment = StringAlignment.Near;
                    g.DrawString(s, sfont, foreBrush, rect, fmt);
                }

                //DG Class, ExtendStowageCategory
                if (c.lstIMDG != null && c.lstIMDG.Count > 0)
                {
                    // Top-centre: the class of the first IMDG entry plus its extended stowage
                    // category, underlined when there are further entries.
                    s = c.lstIMDG[0].DGClass.Trim() + GetExStowageCategory(c.lstIMDG[0].UNNo);
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Near;
                    if (c.lstIMDG.Count > 1)
                    {
                        g.DrawString(s, new Font(sfont, System.Drawing.FontStyle.Underline), foreBrush, rect, fmt);
                    }
                    else
                    {
                        g.DrawString(s, sfont, foreBrush, rect, fmt);
                    }
                }

                //Size & Type
                s = "";
                // Bottom-right: a size letter followed by a type letter, either of which may be
                // missing. sysSize 45 with type RF gives ZR, and type RF alone gives R.
                switch (c.sysSize)
                {
                    case "25":
                    case "43":
                        s += "H";
                        break;
                    case "45":
                    case "48":
                        s += "Z";
                        break;
                }
                switch (c.sysType)
                {
                    case "RF":
                        s += "R";
                        break;
                    case "OT":
                        s += "O";
                        break;
                    case "TK":
                        s += "T";
                        break;
                    case "FR":
                        s += "F";
                        break;
                    case "PF":
                        s += "P";
                        break;
                    case "OS":
                    case "OZ":
                        s += "S";
                        break;
                }
                if (s != "")
                {
                    fmt.Alignment = StringAlignment.Far;
                    fmt.LineAlignment = StringAlignment.Far;
                    if (Program.gOption.CellDisplayMode2 == CellDisplayMode2.None)
                    {
                        g.DrawString(s, sfont, foreBrush, rect, fmt);
                    }
                    else
                    {
                        g.DrawString(s, sfont, fBaseBrush, rect, fmt);
                    }
                }
            }

            //Size1600
            //OverDimension
            if (zm >= 800)
            {
                // At zoom 800 and up, over-dimension and remark markers go at the centre top,
                // right top, left middle, right middle and centre bottom, with a blank drawn where
                // a marker is absent.
                s = "";
                if (c.OverDimHeight.Trim() != "") s += "^"; else s += " ";
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Near;
                g.DrawString(s, sfont, foreBrush, rect, fmt);

                //Remark
                s = "";
                if (c.Remark != null && c.Remark.Trim() != "") s += "*"; else s += " ";
                fmt.Alignment = StringAlignment.Far;
                fmt.LineAlignment = StringAlignment.Near;
                g.DrawString(s, sfont, foreBrush, rect, fmt);

                s = "";
                if (c.OverDimPort.Trim() != "") s += "<"; else s += " ";
                fmt.Alignment = StringAlignment.Near;
                fmt.LineAlignment = StringAlignment.Center;
                g.DrawString(s, sfont, foreBrush, rect, fmt);

                s = "";
                if (c.OverDimStarboard.Trim() != "") s += ">"; else s += " ";
                fmt.Alignment = StringAlignment.Far;
                fmt.LineAlignment = StringAlignment.Center;
                g.DrawString(s, sfont, foreBrush, rect, fmt);

                s = "";
                // After and fore overhang share one marker.
                if (c.OverDimAfter.Trim() != "" || c.OverDimFore.Trim() != "") s += "v"; else s += " ";
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Far;
                g.DrawString(s, sfont, foreBrush, rect, fmt);
            }
        }

        /// <summary>
        /// Linear search of gIMDGClass by exact UN number. It returns the first match's category,
        /// or an empty string when nothing matches.
        /// </summary>
        String GetExStowageCategory(String p_sUnno)
        {
            for (int i = 0; i < Program.gIMDGClass.Length; i++)
            {
                if (Program.gIMDGClass[i].sUNNO.Equals(p_sUnno)) return Program.gIMDGClass[i].ExtendStowage;
            }
            return "";
        }

        private void DrawThroughCargo(Graphics g, Rectangle rect, Brush b)
        {
            Rectangle r = new Rectangle(rect.X + 2, rect.Y + rect.Height / 2, 3, 3);
            g.FillRectangle(b, r);
        }

        /// <summary>
        /// Cross inset by 0.4 of the cell pitch on each side; at cw 16 with cs 2, the 14-pixel cell
        /// gets a cross 2 pixels wide in its middle.
        /// </summary>
        private void DrawOccupied(Graphics g, Rectangle rect, Pen p)
        {
            int dw = (int)(0.4 * cw);
            int dh = (int)(0.4 * ch);
            g.DrawLine(p, rect.X + dw, rect.Y + dh, rect.X + rect.Width - dw, rect.Y + rect.Height - dh);
            g.DrawLine(p, rect.X + dw, rect.Y + rect.Height - dh, rect.X + rect.Width - dw, rect.Y + dh);
        }

        /// <summary>
        /// The diagonal runs across the full cell rectangle from the bottom-left corner to the
        /// top-right.
        /// </summary>
        private void Draw40Mark(Graphics g, Rectangle rect)
        {
            g.DrawLine(Pens.LightGray,
                rect.X, rect.Y + rect.Height,
                rect.X + rect.Width, rect.Y);
        }

        /// <summary>
        /// Circle inset 2 pixels inside the cell.
        /// </summary>
        private void DrawChecked(Graphics g, Rectangle rect, Pen p)
        {
            g.DrawEllipse(p, rect.X + 2, rect.Y + 2, rect.Width - 4, rect.Height - 4);
        }

        /// <summary>
        /// Corner-to-corner cross inset 2 pixels, larger than the occupied cross.
        /// </summary>
        private void DrawOverStowage(Graphics g, Rectangle rect, Pen p)
        {
            g.DrawLine(p, rect.X + 2, rect.Y + 2, rect.X + rect.Width - 2, rect.Y + rect.Height - 2);
            g.DrawLine(p, rect.X + 2, rect.Y + rect.Height - 2, rect.X + rect.Width - 2, rect.Y + 2);
        }

        #endregion "Paint"

        #region "MousEvent"

        /// <summary>
        /// Hit test for one point. It searches the deck and then the hold of the main bay, then
        /// those of the second bay, and returns the first cell with a blank slot and a container
        /// whose rectangle contains the point, with that rectangle in screen coordinates. If
        /// nothing is hit it returns null, and empty cells are never hit.
        /// </summary>
        private SelectedCell GetSelectedCell(int X, int Y)
        {
            SelectedCell sc = null;
            // The point is made a 1 by 1 rectangle so that Rectangle.IntersectsWith can test it.
            Rectangle p = new Rectangle(X, Y, 1, 1);
            Rectangle rect = new Rectangle(0, 0, cw - cs, ch - cs);

            int b = BayIndex;
            int bi = BayIndex2;

            if (b >= 0)
            {
                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                    {
                        if (Program.gBay[b].DCell[r, t].Slot.Trim() == "")
                        {
                            if (Program.gBay[b].DCntr[r, t] != null)
                            {
                                rect = GetCellRect(b, r, t, HoldDeck.Deck);
                                if (rect.IntersectsWith(p))
                                {
                                    sc = new SelectedCell();
                                    sc.bidx = b;
                                    sc.ridx = r;
                                    sc.tidx = t;
                                    sc.dhidx = HoldDeck.Deck;
                                    sc.rect = this.RectangleToScreen(rect);

                                    return sc;
                                }
                            }
                        }
                    }
                }
                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                    {
                        if (Program.gBay[b].HCell[r, t].Slot.Trim() == "")
                        {
                            if (Program.gBay[b].HCntr[r, t] != null)
                            {
                                rect = GetCellRect(b, r, t, HoldDeck.Hold);
                                if (rect.IntersectsWith(p))
                                {
                                    sc = new SelectedCell();
                                    sc.bidx = b;
                                    sc.ridx = r;
                                    sc.tidx = t;
                                    sc.dhidx = HoldDeck.Hold;
                                    sc.rect = this.RectangleToScreen(rect);

                                    return sc;
                                }
                            }
                        }
                    }
                }
            }

            // The second bay is searched only when the main bay has no hit.
            if (bi >= 0)
            {
                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                    {
                        if (Program.gBay[bi].DCell[r, t].Slot.Trim() == "")
                        {
                            if (Program.gBay[bi].DCntr[r, t] != null)
                            {
                                rect = GetCellRect(bi, r, t, HoldDeck.Deck);
                                if (rect.IntersectsWith(p))
                                {
                                    sc = new SelectedCell();
                                    sc.bidx = bi;
                                    sc.ridx = r;
                                    sc.tidx = t;
                                    sc.dhidx = HoldDeck.Deck;
                                    sc.rect = this.RectangleToScreen(rect);

                                    return sc;
                                }
                            }
                        }
                    }
                }
                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                    {
                        if (Program.gBay[bi].HCell[r, t].Slot.Trim() == "")
                        {
                            if (Program.gBay[bi].HCntr[r, t] != null)
                            {
                                rect = GetCellRect(bi, r, t, HoldDeck.Hold);
                                if (rect.IntersectsWith(p))
                                {
                                    sc = new SelectedCell();
                                    sc.bidx = bi;
                                    sc.ridx = r;
                                    sc.tidx = t;
                                    sc.dhidx = HoldDeck.Hold;
                                    sc.rect = this.RectangleToScreen(rect);

                                    return sc;
                                }
                            }
                        }
                    }
                }
            }
            return sc;
        }

        /// <summary>
        /// Collects every drawable cell, empty or not, whose rectangle meets the dragged region,
        /// hold cells first and then deck, with rectangles in screen coordinates. Only one bay is
        /// scanned.
        /// </summary>
        private List<SelectedCell> GetSelectedCellList(Point sPoint, Point ePoint)
        {
            List<SelectedCell> cells = new List<SelectedCell>();
            // Normalises two corners into a rectangle: start (50,40) and end (20,10) give X 20, Y
            // 10, width 30 and height 30.
            Rectangle RegionRect = new Rectangle(0, 0, Math.Abs(ePoint.X - sPoint.X), Math.Abs(ePoint.Y - sPoint.Y));

            if (sPoint.X <= ePoint.X)
            {
                RegionRect.X = sPoint.X;
            }
            else
            {
                RegionRect.X = ePoint.X;
            }

            if (sPoint.Y <= ePoint.Y)
            {
                RegionRect.Y = sPoint.Y;
            }
            else
            {
                RegionRect.Y = ePoint.Y;
            }

            Rectangle rect = new Rectangle(0, 0, cw - cs, ch - cs);

            // With a second bay and SizeMarkMode Size40, the second bay is scanned instead of the
            // main one.
            int b = BayIndex;
            if (BayIndex2 >= 0)
            {
                if (Program.gOption.SizeMarkMode == SizeMarkMode.Size40)
                {
                    b = BayIndex2;
                }
            }
            if (b >= 0)
            {
                for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                    {
                        if (Program.gBay[b].HCell[r, t].Slot.Trim() == "")
                        {

                            rect = GetCellRect(b, r, t, HoldDeck.Hold);
                            // IntersectsWith uses strict comparisons, so a zero-size region from a
                            // click without movement still meets the cell it lies inside, and the
                            // click selects that one cell.
                            if (rect.IntersectsWith(RegionRect))
                            {
                                SelectedCell c = new SelectedCell();
                                c.bidx = b;
                                c.ridx = r;
                                c.tidx = t;
                                c.dhidx = HoldDeck.Hold;
                                c.rect = this.RectangleToScreen(rect);

                                cells.Add(c);
                            }
                        }
                    }
                }

                for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                {
                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                    {
                        if (Program.gBay[b].DCell[r, t].Slot.Trim() == "")
                        {
                            rect = GetCellRect(b, r, t, HoldDeck.Deck);
                            if (rect.IntersectsWith(RegionRect))
                            {
                                SelectedCell c = new SelectedCell();
                                c.bidx = b;
                                c.ridx = r;
                                c.tidx = t;
                                c.dhidx = HoldDeck.Deck;
                                c.rect = this.RectangleToScreen(rect);

                                cells.Add(c);
                            }
                        }
                    }
                }
            }

            return cells;
        }

        /// <summary>
        /// Information mode hit-tests containers at once. Other modes start a rubber-band drag, and
        /// a press while a drag is already running is ignored.
        /// </summary>
        private void BayControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (Program.gOption.JobMode == JobMode.Information)
            {
                SelectedCell c = GetSelectedCell(e.X, e.Y);
                if (c != null)
                {
                    if (CellSelectStartEvent != null)
                    {
                        CellSelectStartEvent(c, e);
                    }
                }

            }
            else
            {
                if (isDrag == false)
                {
                    startPoint = e.Location;
                    Control c = (Control)sender;

                    startPoint = e.Location;
                    // The frame starts 1 by 1 at the screen position of the press; MouseMove
                    // erases and redraws it.
                    theRectangle = new Rectangle(c.PointToScreen(startPoint), new Size(1, 1));
                    isDrag = true;
                }
            }
        }

        /// <summary>
        /// Erases the previous frame by drawing it again, then draws the new one from the anchor to
        /// the pointer, clamped to the control's bounds. Width or height go negative when dragging
        /// up or left.
        /// </summary>
        private void BayControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDrag == true)
            {
                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                Point pp = e.Location;

                if (e.X < 0) pp.X = 0;
                if (e.Y < 0) pp.Y = 0;
                if (e.X > Width) pp.X = Width;
                if (e.Y > Height) pp.Y = Height;

                int w = pp.X - startPoint.X;
                int h = pp.Y - startPoint.Y;
                Control c = (Control)sender;
                theRectangle = new Rectangle(c.PointToScreen(startPoint), new Size(w, h));

                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
            }
        }

        private void BayControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets the shared gDialogResult before the handlers run and again after them.
            Program.gDialogResult = new UserMessageBoxResult();

            // Raised on every release, including in Information mode, where no drag runs.
            if (CellSelectEndEvent != null)
            {
                CellSelectEndEvent(sender, e);
            }

            if (isDrag == true)
            {
                // Erases the last frame before clearing it. The region is then built from the
                // unclamped release point in client coordinates.
                ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, FrameStyle.Dashed);
                theRectangle = new Rectangle(0, 0, 0, 0);
                isDrag = false;

                Point ep = e.Location;
                List<SelectedCell> lc = GetSelectedCellList(startPoint, ep);

                if (lc.Count > 0)
                {
                    if (CellSelectedEvent != null)
                    {
                        CellSelectedEvent(lc, e);
                    }
                }
            }

            Program.gDialogResult = new UserMessageBoxResult();
        }

        /// <summary>
        /// A plain double click only raises an event in Vessel style.
        /// </summary>
        private void BayControl_DoubleClick(object sender, EventArgs e)
        {
            if (Style == BayControlStyle.Vessel)
            {
                if (DblClickEvent != null)
                {
                    DblClickEvent(sender, e);
                }
            }
        }

        /// <summary>
        /// In Bay style and Plan mode, a double click hit-tests containers through GetSelectedCell
        /// and raises CellDblClickEvent only on a hit.
        /// </summary>
        private void BayControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Style == BayControlStyle.Bay)
            {
                if (Program.gOption.JobMode == JobMode.Plan)
                {
                    SelectedCell c = GetSelectedCell(e.X, e.Y);
                    if (c != null)
                    {
                        if (CellDblClickEvent != null)
                        {
                            CellDblClickEvent(c, e);
                        }
                    }
                }
            }
        }

        private void BayControl_MouseClick(object sender, MouseEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Releases the designer components, then the base control.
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
        /// Designer setup: a white background, double buffering so that each full Redraw is
        /// composed off screen, and the paint, mouse and double click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Name = "BayControl";
            this.Size = new System.Drawing.Size(222, 227);
            this.DoubleClick += new System.EventHandler(this.BayControl_DoubleClick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BayControl_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BayControl_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BayControl_MouseDoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BayControl_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BayControl_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BayControl_MouseUp);
            this.ResumeLayout(false);
        }

    }

}
