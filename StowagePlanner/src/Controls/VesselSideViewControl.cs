/*
 * Draws a fixed-scale side view of the vessel from the global hatch, bay and container tables in
 * Program. In the Visibility style it also draws a draft line, a sight line and the blind-length
 * figures from Program.gVis. The constructor runs InitSize once, which turns the margin and
 * spacing fields into pixel origins (sxs, sxm, sxb, cy, by, syd, syh) and sets Width and Height.
 * Paint then calls Redraw, which places each bay label and tier cell through GetBayRect and
 * GetCellRect and colors occupied cells via GetCellCntr. Layout is read from Program.gGeneral only
 * at construction, so later changes to hatch or tier counts do not change the size or the origins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;
using StowagePlanner.Properties;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// Hatches are laid out from the bow aft: hatch 0 sits just left of the bow image, and each
    /// higher index moves one hatch pitch (hw + hs = 31 px) toward the stern.
    /// </summary>
    public class VesselSideViewControl : UserControl
    {
        /// <summary>
        /// Chooses what Redraw adds on top of the cells; only VesselSideViewStyle.Visibility adds
        /// anything, and the setter does not repaint, so a change shows on the next paint.
        /// </summary>
        VesselSideViewStyle style = VesselSideViewStyle.GeneralArrangement;
        public VesselSideViewStyle Style
        {
            get { return style; }
            set { style = value; }
        }

        #region variables
        /// <summary>
        /// hw is the cell width for bays whose Size is not "2", hh the height of one tier, hs the
        /// gap between hatches, and bw the cell width for Size "2" bays, half of hw so two fit in
        /// one hatch.
        /// </summary>
        int hw = 28;
        int hh = 5;
        int hs = 3;
        int bw = 14;

        /// <summary>
        /// tm is also the height of the bay-number band at the top, and bm leaves room below the
        /// hull for the two rows of visibility text.
        /// </summary>
        int lm = 10;
        int rm = 10;
        int tm = 30;
        int bm = 30;

        /// <summary>
        /// Offsets below tm for the deck line and the bulkhead line; InitSize adds tm to give cy =
        /// 90 and by = 146.
        /// </summary>
        int dcy = 60;  //upper deck
        int dby = 116; //upper hold

        /// <summary>
        /// InitSize overwrites these four values from the margins and tier counts before any paint.
        /// </summary>
        int cy = 60;		// deck line y-coordinate
        int by = 116;		// bulkhead line y-coordinate
        int syd = 58;       // top of sight box
        int syh = 62;       // hold tier for sight box
        /// <summary>
        /// Widths reserved for the bow, middle and stern images; ws and wm offset the image
        /// origins, and all three add to the total width.
        /// </summary>
        int wb = 22;
        int wm = 34;
        int ws = 38;

        /// <summary>
        /// Left x of the stern, middle and bow images; sxb is also the point from which every
        /// cell's x is counted aft.
        /// </summary>
        int sxb = 0;
        int sxm = 0;
        int sxs = 0;

        /// <summary>
        /// th is also the base for the draft-line y and for the text rows in the visibility
        /// overlay.
        /// </summary>
        int tw = 0;
        int th = 117;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public VesselSideViewControl()
        {
            InitializeComponent();

            InitSize();
        }
        /// <summary>
        /// Example with NoHatches = 10 and BgHatch = 4: tw = 114 + 9 × 31 = 393, sxs = 10, sxm = 48
        /// + (10 − 4 − 1) × 31 = 203, sxb = 203 + 34 + 4 × 31 = 361, so the middle image separates
        /// the 4 hatches forward of it from the 6 aft of it.
        /// </summary>
        private void InitSize()
        {
            cy = tm + dcy;
            by = tm + dby;

            // Deck tiers stack upward from syd, 2 px above the deck line; hold tiers stack upward
            // from syh, which is pushed down one tier height per hold tier (with HMaxTiers = 8,
            // syh = 92 + 40 = 132).
            syd = cy - 2;
            syh = cy + 2;

            if (Program.gGeneral.HMaxTiers > 0) syh += Program.gGeneral.HMaxTiers * hh;

            tw = lm + ws + wm + wb + rm;
            // Each hatch after the first adds one pitch; with no hatches the width is just the
            // margins plus the three image widths, 114 px.
            if (Program.gGeneral.NoHatches > 0) tw += (Program.gGeneral.NoHatches - 1) * (hw + hs);

            // 146 + 1 + 30 = 177 px.
            th = by + 1 + bm;

            sxs = lm;
            sxm = sxs + ws;
            // With BgHatch zero the middle image follows the stern image directly and sxb lands at
            // 82.
            if (Program.gGeneral.BgHatch > 0) sxm += (Program.gGeneral.NoHatches - Program.gGeneral.BgHatch - 1) * (hw + hs);
            sxb = sxm + wm;
            sxb += Program.gGeneral.BgHatch * (hw + hs);

            Width = tw;
            Height = th;
        }
        /// <summary>
        /// Wired to Paint in InitializeComponent; all drawing goes through Redraw.
        /// </summary>
        void VesselSideViewControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Redraw(g);
        }
        /// <summary>
        /// Draws in this order: hull images, deck and bulkhead lines, each hatch's labels and
        /// cells, then the visibility overlay, so later items paint over earlier ones.
        /// </summary>
        void Redraw(Graphics g)
        {
            Font f = new Font("Tahoma", 8.25f);
            Font f2 = new Font("Tahoma", 7.0f);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            Image iStern = Resources.VesselStern;
            Image iMiddle = Resources.VesselMiddle;
            Image iBow = Resources.VesselBow;
            g.DrawImage(iStern, sxs, tm);
            g.DrawImage(iMiddle, sxm, tm);
            g.DrawImage(iBow, sxb, tm);

            //----- vessel deck & hold bulkhead AT DEEPTANK
            g.DrawLine(Pens.Black, sxs + ws, cy, sxb, cy);	// for vessel deck
            g.DrawLine(Pens.Black, sxs + ws, by, sxb, by);	// for bulkhead

            // tiers & rows
            if (Program.gGeneral.NoHatches > 0)
            {
                for (int i = 0; i < Program.gGeneral.NoHatches; i++)
                {
                    // A hatch with no sub-bays draws nothing, not even a label.
                    if (Program.gHatch[i].SubBayCount > 0)
                    {
                        BayInfo[] arBay = new BayInfo[Program.gHatch[i].SubBayCount];
                        // With one or two sub-bays the order is kept; with three or more,
                        // positions 0, 1 and 2 receive SubBay 0, 2 and 1.
                        if (Program.gHatch[i].SubBayCount < 3)
                        {
                            for (int j = 0; j < Program.gHatch[i].SubBayCount; j++)
                            {
                                arBay[j] = Program.gHatch[i].SubBay[j];
                            }
                        }
                        else
                        {
                            arBay[0] = Program.gHatch[i].SubBay[0];
                            arBay[1] = Program.gHatch[i].SubBay[2];
                            arBay[2] = Program.gHatch[i].SubBay[1];
                        }
                        for (int j = 0; j < Program.gHatch[i].SubBayCount; j++)
                        {
                            // j is the position after reordering, and it is what GetBayRect and
                            // GetCellRect receive as the sub-bay index, so it decides whether a
                            // Size "2" bay moves to the forward half of the hatch.
                            int bidx = arBay[j].bidx;
                            Rectangle rect = GetBayRect(i, j, bidx);
                            // Size "2" labels are blue and bottom-aligned in the top band, all
                            // others red and centered, so the two kinds sit at different heights.
                            if (Program.gBay[bidx].Size == "2")
                            {
                                format.LineAlignment = StringAlignment.Far;
                                g.DrawString(Program.gBay[bidx].BayNo, f2, Brushes.Blue, rect, format);
                            }
                            else
                            {
                                format.LineAlignment = StringAlignment.Center;
                                g.DrawString(Program.gBay[bidx].BayNo, f2, Brushes.Red, rect, format);
                            }

                            if (Program.gGeneral.DMaxTiers > 0)
                            {
                                for (int k = 0; k < Program.gGeneral.DMaxTiers; k++)
                                {
                                    // A tier with a blank No is skipped, so only defined tiers get
                                    // an outline.
                                    if (Program.gBay[bidx].DTierInf[k].No.Trim() != "")
                                    {
                                        rect = GetCellRect(i, j, bidx, k, HoldDeck.Deck);
                                        Cntr cntr = GetCellCntr(bidx, k, HoldDeck.Deck);
                                        // Occupied cells are filled with the port color for the
                                        // container's POD, with LightGray as the fallback; empty
                                        // cells get only the outline.
                                        if (cntr != null)
                                        {
                                            Brush brush = Program.gFunction.GetBackBrush(GetColorMode.Port, cntr.POD.Trim(), Color.LightGray);
                                            g.FillRectangle(brush, rect);
                                        }
                                        g.DrawRectangle(Pens.Black, rect);
                                    }
                                }
                            }
                            if (Program.gGeneral.HMaxTiers > 0)
                            {
                                for (int k = 0; k < Program.gGeneral.HMaxTiers; k++)
                                {
                                    if (Program.gBay[bidx].HTierInf[k].No.Trim() != "")
                                    {
                                        rect = GetCellRect(i, j, bidx, k, HoldDeck.Hold);
                                        Cntr cntr = GetCellCntr(bidx, k, HoldDeck.Hold);
                                        if (cntr != null)
                                        {
                                            Brush brush = Program.gFunction.GetBackBrush(GetColorMode.Port, cntr.POD.Trim(), Color.LightGray);
                                            g.FillRectangle(brush, rect);
                                        }
                                        g.DrawRectangle(Pens.Black, rect);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #region Visibility Mark
            if (Style == VesselSideViewStyle.Visibility)
            {
                Pen pen = new Pen(Color.Blue, 2);
                Point ptd = new Point();
                Point pta = new Point();

                ptd.X = 0;
                // Draft is scaled by (by − cy)/VDepth and measured up from th − bm, 1 px below the
                // bulkhead line; DraftA sets the y at x = 0 and DraftF the y at x = tw.
                ptd.Y = th - bm - (int)((by - cy) / Program.gGeneral.VDepth * Program.gVis.DraftA);
                pta.X = tw;
                pta.Y = th - bm - (int)((by - cy) / Program.gGeneral.VDepth * Program.gVis.DraftF);
                g.DrawLine(pen, ptd, pta);

                // The pen is red only when InvisibleLength is above IMOReq; a value equal to it
                // draws black.
                if (Program.gVis.InvisibleLength > Program.gVis.IMOReq)
                    pen = new Pen(Color.Red, 2);
                else
                    pen = new Pen(Color.Black, 2);

                // Maps the checked bay back to its hatch and sub-bay, so the highlight lands on
                // that bay's deck tier MaxTier − 1.
                int hidx = Program.gGeneral.GetHatchIndex(Program.gVis.BayIdx);
                int sidx = Program.gGeneral.GetHatchSubBayIndex(hidx, Program.gVis.BayIdx);

                Rectangle rect = GetCellRect(hidx, sidx, Program.gVis.BayIdx, Program.gVis.MaxTier - 1, HoldDeck.Deck);

                g.DrawRectangle(pen, rect);
                // The sight line runs from a point 3 px inside the right edge of the middle image,
                // 18 px below the top margin, to the top-right corner of the checked cell.
                ptd.X = sxm + wm - hs;
                ptd.Y = tm + 18;
                pta.X = rect.X + rect.Width;
                pta.Y = rect.Y;
                g.DrawLine(pen, ptd, pta);

                string str = "";
                str = "Blind Length = " + Program.gVis.InvisibleLength.ToString("0.0") + "m , ";
                // The blind length is also red when negative; the pen above reacts only to values
                // above IMOReq.
                if (Program.gVis.InvisibleLength > Program.gVis.IMOReq || Program.gVis.InvisibleLength < 0)
                {
                    g.DrawString(str, f, Brushes.Red, lm, th - bm + 2);
                }
                else
                {
                    g.DrawString(str, f, Brushes.Black, lm, th - bm + 2);
                }
                str = "IMO Req. = " + Program.gVis.IMOReq.ToString("0.0") + "m , ";
                str = str + "Panama Req. = " + Program.gVis.PanamaReq.ToString("0.0") + "m , ";
                str = str + "Suez Req. = " + Program.gVis.SuezReq.ToString("0.0") + "m";
                // Starts 130 px right of the first text on the same row; the row 15 px lower lists
                // the checked bay, tier and drafts.
                g.DrawString(str, f, Brushes.Black, lm + 130, th - bm + 2);

                str = "Checked Bay = " + Program.gBay[Program.gVis.BayIdx].BayNo + " , ";
                str = str + "Max Tier = " + Program.gVis.MaxTier.ToString("00") + " , ";
                str = str + "Draft Aft. = " + Program.gVis.DraftA.ToString("0.0") + "m , ";
                str = str + "Draft Fwd. = " + Program.gVis.DraftF.ToString("0.0") + "m";
                g.DrawString(str, f, Brushes.Black, lm, th - bm + 2 + 15);
            }
            #endregion

        }
        /// <summary>
        /// Example with sxb = 361 and BgHatch = 4: hatch 0 gives x = 330, and hatch 4 gives 361 − 5
        /// × 31 − 34 = 172, because hatches from BgHatch aft also skip the middle image width. A
        /// Size "2" bay is 14 px wide, and in a hatch with more than one sub-bay index 0 moves
        /// right by 14. y rises 5 px per tidx from syd or syh, so deck tier 0 spans 83–88.
        /// </summary>
        private Rectangle GetCellRect(int hidx, int sidx, int bidx, int tidx, HoldDeck dhidx)
        {
            Rectangle rect = new Rectangle();
            rect.X = sxb;
            rect.X -= (hidx + 1) * (hw + hs);
            if (hidx >= Program.gGeneral.BgHatch)
            {
                rect.X -= wm;
            }
            if (Program.gBay[bidx].Size == "2")
            {
                if (Program.gHatch[hidx].SubBayCount > 1)
                {
                    if (sidx == 0) rect.X += bw;
                }
            }
            rect.Y = dhidx == HoldDeck.Deck ? syd : syh;
            rect.Y -= (tidx + 1) * hh;

            rect.Width = Program.gBay[bidx].Size == "2" ? bw : hw;
            rect.Height = hh;
            return rect;
        }
        /// <summary>
        /// Uses the same x and width rules as GetCellRect, so each label lines up over its cells,
        /// but the box fills the whole top band (y from 0 to tm).
        /// </summary>
        private Rectangle GetBayRect(int hidx, int sidx, int bidx)
        {
            Rectangle rect = new Rectangle();
            rect.X = sxb;
            rect.X -= (hidx + 1) * (hw + hs);
            if (hidx >= Program.gGeneral.BgHatch)
            {
                rect.X -= wm;
            }
            if (Program.gBay[bidx].Size == "2")
            {
                if (Program.gHatch[hidx].SubBayCount > 1)
                {
                    if (sidx == 0) rect.X += bw;
                }
            }
            rect.Y = 0;

            rect.Width = Program.gBay[bidx].Size == "2" ? bw : hw;
            rect.Height = tm;
            return rect;
        }
        /// <summary>
        /// Scans the rows of one tier from the highest index down to 0, looks only at cells whose
        /// Slot is blank, and returns the first non-null container. It returns null when no row
        /// qualifies or when the row count is zero.
        /// </summary>
        private Cntr GetCellCntr(int bidx, int tidx, HoldDeck dhidx)
        {
            Cntr cntr = null;
            int maxTiers = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxTiers : Program.gGeneral.HMaxTiers;
            int maxRows = dhidx == HoldDeck.Deck ? Program.gGeneral.DMaxRows : Program.gGeneral.HMaxRows;
            if (maxRows > 0)
            {
                for (int i = maxRows - 1; i >= 0; i--)
                {
                    CellInfo cellinfo = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCell[i, tidx] : Program.gBay[bidx].HCell[i, tidx];
                    if (cellinfo.Slot.Trim() == "")
                    {
                        cntr = dhidx == HoldDeck.Deck ? Program.gBay[bidx].DCntr[i, tidx] : Program.gBay[bidx].HCntr[i, tidx];
                        if (cntr != null) break;
                    }
                }
            }
            return cntr;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Sets a white background, double buffering and the Paint hookup; InitSize in the
        /// constructor replaces the 224×150 size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VesselSideViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Name = "VesselSideViewControl";
            this.Size = new System.Drawing.Size(224, 150);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VesselSideViewControl_Paint);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
