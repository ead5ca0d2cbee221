/*
 * Draws a scaled plan view of the ship from Program's global tables, with six overlays (all
 * frames, Bonjean frames, bulkhead frames, deadweight areas, hatch bays and tanks), each turned on
 * by a check box hosted on the toolbar. picVslTDV's Paint handler renders into an off-screen
 * bitmap by calling the hull method and then every overlay method in a fixed order, and each
 * overlay method draws nothing unless its own box is checked. The layout fields are shared state
 * that every method rewrites from the picture box's current size before use, so no method depends
 * on which one ran before it. Frame-based overlays place x by a frame's distance from the first
 * frame times a pixels-per-unit rate over fLoa, while tanks use their stored positions directly.
 * Check box changes and form resizes only trigger a repaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ShipEditor
{
    /// <summary>
    /// Form showing a scaled plan view of the ship in picVslTDV. Ship length runs left to right and
    /// the centreline lies horizontally at mid-height. Every overlay reads Program's global ship
    /// tables afresh on each paint.
    /// </summary>
    public class frmVesselTopDownView : Form
    {
        int totalSize;

        /// <summary>
        /// Left margin in pixels. The hull's flat end and the first frame both sit at this x.
        /// </summary>
        float gapX;
        /// <summary>
        /// Top margin in pixels. The hull's top and bottom edges lie gapY inside the control.
        /// </summary>
        float gapY;

        /// <summary>
        /// The x at which the straight hull sides end and the bow arc begins.
        /// </summary>
        float vesselWidth;
        /// <summary>
        /// On-screen hull breadth. Tanks map fVWidth onto this many pixels.
        /// </summary>
        float vesselHeight;
        /// <summary>
        /// Depth of the bow arc in pixels, 2/10 of the picture box width.
        /// </summary>
        float arcWidth;
        /// <summary>
        /// Vertical spacing in pixels between label rows. With iNoWriteStr at 4, labels cycle
        /// through y = 0, 10, 20 and 30.
        /// </summary>
        int iStringHegiht;
        /// <summary>
        /// Number of label rows before the stagger wraps back to the top.
        /// </summary>
        int iNoWriteStr;

        /// <summary>
        /// Holds the toolbar manager, so Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmVesselTopDownView_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVesselTopDownView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVesselTopDownView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVesselTopDownView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmVesselTopDownView_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Docked to fill its panel, so its size follows the form and every layout value is derived
        /// from it.
        /// </summary>
        private System.Windows.Forms.PictureBox picVslTDV;
        private System.Windows.Forms.GroupBox grbFacil;
        /// <summary>
        /// Each of these six check boxes gates one overlay. The paint method tests Checked itself,
        /// and the box's CheckedChanged handler repaints picVslTDV.
        /// </summary>
        private System.Windows.Forms.CheckBox chkDeadWgt;
        private System.Windows.Forms.CheckBox chkHatch;
        private System.Windows.Forms.CheckBox chkTank;
        private System.Windows.Forms.GroupBox grbFrame;
        private System.Windows.Forms.CheckBox chkBulk;
        private System.Windows.Forms.CheckBox chkBonjean;
        private System.Windows.Forms.CheckBox chkAFrm;

        /// <summary>
        /// Loads the icon, sets the label spacing and primes the layout fields. The paint methods
        /// recompute those fields anyway.
        /// </summary>
        public frmVesselTopDownView()
        {

            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.totalSize = 15;
            this.iStringHegiht = 10;
            this.iNoWriteStr = 4;

            // These divide the control's int size as integers, so fractions are dropped before the
            // float store. At 872 x 503 this gives gapX = 21, gapY = 50, arcWidth = 174,
            // vesselWidth = 677 and vesselHeight = 403. Every paint method recomputes them from
            // the current size.
            this.gapX = this.picVslTDV.Width / 40;
            this.gapY = this.picVslTDV.Height / 10;


            // The multiply comes before the integer divide, so only one truncation happens. At 872
            // px this is 1744 / 10 = 174.
            this.arcWidth = (this.picVslTDV.Width * 2) / 10;

            // This leaves gapX free to the right of the bow. The drawable length from gapX to
            // Width - gapX is therefore vesselWidth + arcWidth - gapX, which is 830 px at 872 px
            // and is the span every length rate divides by fLoa.
            this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
            this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;
        }
 
        /// <summary>
        /// Draws the hull with straight sides from gapX to vesselWidth and a flat end at gapX. A
        /// half-ellipse bow runs from vesselWidth out to Width - gapX, so the left and right
        /// margins match.
        /// </summary>
        private void paintVessel(Graphics dc)
        {
            // Recomputed here so the hull follows the picture box's current size rather than its
            // size at construction.
            this.gapX = this.picVslTDV.Width / 40;
            this.gapY = this.picVslTDV.Height / 10;


            this.arcWidth = (this.picVslTDV.Width * 2) / 10;

            this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
            this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

            Pen pn = new Pen(Color.Black);
            Pen pnBaseLine = new Pen(Color.LightGray);
            dc.DrawLine(pn, this.gapX, this.gapY, this.vesselWidth, this.gapY); //TOP
            dc.DrawLine(pn, this.gapX, this.picVslTDV.Height - this.gapY, this.vesselWidth, this.picVslTDV.Height - this.gapY);//BTM
            dc.DrawLine(pn, this.gapX, this.gapY, this.gapX, this.picVslTDV.Height - this.gapY);//STBD
            // The rectangle is centred on x = vesselWidth and is 2 * arcWidth wide. Sweeping 180
            // degrees from 270 draws only its right half, which meets the top and bottom lines at
            // their ends.
            RectangleF arcBow = new RectangleF(this.vesselWidth - this.arcWidth, this.gapY, this.arcWidth * 2, this.vesselHeight);
            dc.DrawArc(pn, arcBow, 270, 180);

            // Height / 2 equals gapY + vesselHeight / 2, so this is the same centre the deadweight
            // and hatch boxes are centred on.
            dc.DrawLine(pnBaseLine, 0, this.picVslTDV.Height / 2, this.picVslTDV.Width, this.picVslTDV.Height / 2); //BaseLine
        }


        /// <summary>
        /// Draws a dash-dot vertical line for each of the first iNoFrame entries in gFrame, with no
        /// labels. A line's x is gapX plus the frame's distance beyond the first frame, times the
        /// length rate.
        /// </summary>
        private void paintFrame(Graphics dc)
        {
            // When All Frame is off, the method returns without touching the layout fields.
            if (this.chkAFrm.Checked == true)
            {
                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;


                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                float dRate;
                float dFrameX, dFrameY, dTempStrLen;

                // Pixels per unit of ship length, mapping the span from gapX to Width - gapX onto
                // fLoa. With the sizes above this is (677 + 174 - 21) / fLoa = 830 / fLoa.
                dRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;

                // Positions are measured from the first frame so that it lands on gapX. gFrame
                // must hold at least one entry whenever this overlay is on.
                float dBaseFrm = Program.gFrame[0].fDist;

                Font fnt = new Font("Tahoma", 8);
                SolidBrush sbr = new SolidBrush(Color.Gainsboro);
                Pen pn = new Pen(Color.Gainsboro);
                pn.DashStyle = DashStyle.DashDot;
                // The loop bound comes from gShip.iNoFrame, not from gFrame itself, so the two
                // must agree.
                for (int i = 0; i < Program.gShip.iNoFrame; i++)
                {
                    // Example with fLoa 200 and dRate 830 / 200 = 4.15: a frame 50 units beyond
                    // the first lands at x = 21 + 50 * 4.15 = 228.5. A frame at fLoa beyond the
                    // first lands at 21 + 830 = 851, which is Width - gapX.
                    dFrameX = Program.gFrame[i].fDist;
                    dFrameY = Program.gFrame[i].fFmNo;

                    dTempStrLen = dc.MeasureString(dFrameY.ToString(), fnt).Width;

                    // Lines start iStringHegiht above the hull top and run to the bottom of the
                    // control.
                    dc.DrawLine(pn, this.gapX + (dFrameX - dBaseFrm) * dRate, this.gapY - this.iStringHegiht,
                        this.gapX + (dFrameX - dBaseFrm) * dRate, this.picVslTDV.Height);
                }
            }
        }
        /// <summary>
        /// Draws each tank as a black rectangle. Unlike the frame-based overlays, x uses fMidBtm
        /// and fMidPrt scaled directly, with no first-frame offset subtracted.
        /// </summary>
        private void paintTank(Graphics dc)
        {
            if (this.chkTank.Checked == true)
            {
                Pen pn = new Pen(Color.Black);
                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;

                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                float dTankX, dTankY, dTankWidth, dTankHeight;
                float dWidthRate, dHieghtRate;

                dWidthRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;
                // Breadth scale, mapping fVWidth onto vesselHeight. At 403 px and fVWidth 40 this
                // is 10.075 px per unit.
                dHieghtRate = this.vesselHeight / Program.gShip.fVWidth;

                for (int i = 0; i < Program.gShip.iNoTanks; i++)
                {
                    // Lengthwise start of the box: fMidBtm scaled by the length rate, shifted by
                    // the left margin.
                    dTankX = Program.gTank[i].fMidBtm * dWidthRate + this.gapX;
                    // The terms simplify to centreline + fMidTop * dHieghtRate, so the box's top
                    // edge sits fMidTop from the centreline. Example with fMidTop -5, fMidStb 5
                    // and rate 10.075: y = 251.5 - 50.375 = 201.125, and the height is 100.75.
                    dTankY = (Program.gTank[i].fMidStb + Program.gTank[i].fMidTop) / 2 * dHieghtRate
                            + this.gapY + this.vesselHeight / 2
                            - ((Program.gTank[i].fMidStb - Program.gTank[i].fMidTop) / 2 * dHieghtRate);

                    // Equals (fMidPrt - fMidBtm) * dWidthRate, since gapX cancels.
                    dTankWidth = Program.gTank[i].fMidPrt * dWidthRate + this.gapX - dTankX;
                    dTankHeight = (Program.gTank[i].fMidStb - Program.gTank[i].fMidTop) * dHieghtRate;

                    dc.DrawRectangle(pn, dTankX, dTankY, dTankWidth, dTankHeight);
                }
            }
        }


        /// <summary>
        /// Draws each deadweight area as a dark orange box. Lengthwise it spans the area's aft and
        /// forward frames, and it is centred on the centreline.
        /// </summary>
        private void paintDeadWgt(Graphics dc)
        {
            if (this.chkDeadWgt.Checked == true)
            {
                Pen pn = new Pen(Color.DarkOrange);

                // Offsets from the first frame in ship-length units. All of them are filled by
                // frame lookup before any box is drawn.
                float[] dDeadWgtX = new float[Program.gShip.iNoDeadWgt];
                float dDeadWgtY;
                float[] dDeadWgtWidth = new float[Program.gShip.iNoDeadWgt];

                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;


                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                float dDeadWgtHeight;
                float dWidthRate, dHieghtRate;

                // gFrame[0] is read even when there are no deadweight areas, so gFrame must be
                // non-empty whenever this overlay is on.
                float dBaseFrm = Program.gFrame[0].fDist;

                dWidthRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;
                dHieghtRate = this.vesselHeight / Program.gShip.fVWidth;

                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    // Frame numbers are matched by exact float equality. If no frame matches
                    // fAfFrame, dDeadWgtX[i] stays 0 and the box starts at the first frame.
                    for (int j = 0; j < Program.gShip.iNoFrame; j++)
                    {
                        if (Program.gDeadWgt[i].fAfFrame == Program.gFrame[j].fFmNo)
                        {
                            dDeadWgtX[i] = Program.gFrame[j].fDist - dBaseFrm;
                        }
                        // The width uses dDeadWgtX[i] as found so far. It is right only when the
                        // aft frame's entry comes before the forward frame's entry in gFrame.
                        if (Program.gDeadWgt[i].fFrFrame == Program.gFrame[j].fFmNo)
                        {
                            // Example with the first frame at distance 0, the aft frame at 10 and
                            // the forward frame at 25: the offset is 10 and the width is 15 units,
                            // which is 62.25 px at rate 4.15.
                            dDeadWgtWidth[i] = Program.gFrame[j].fDist - dBaseFrm - dDeadWgtX[i];
                        }
                    }
                }

                for (int i = 0; i < Program.gShip.iNoDeadWgt; i++)
                {
                    // Each later area is 20 px shorter and stays centred on the centreline, so
                    // overlapping areas show as nested boxes. At vesselHeight 403, area 0 is 201.5
                    // px tall and area 1 is 181.5 px.
                    dDeadWgtHeight = this.vesselHeight / 2 - 20 * i;
                    // Example at vesselHeight 403: area 0 is 201.5 px tall and starts at 50 +
                    // 201.5 - 100.75 = 150.75. The height reaches zero or below once 20 * i is at
                    // least vesselHeight / 2, which is from area 11 on at this size.
                    dDeadWgtY = this.gapY + this.vesselHeight / 2 - dDeadWgtHeight / 2;

                    dc.DrawRectangle(pn, dDeadWgtX[i] * dWidthRate + this.gapX, dDeadWgtY, dDeadWgtWidth[i] * dWidthRate, dDeadWgtHeight);
                }
            }
        }

        /// <summary>
        /// Draws each hatch bay as a dark green box spanning its aft and forward frames lengthwise.
        /// The box is centred on the centreline.
        /// </summary>
        private void paintHatch(Graphics dc)
        {
            if (this.chkHatch.Checked == true)
            {
                Pen pn = new Pen(Color.DarkGreen);

                // Offsets from the first frame in ship-length units, sized by iNoBays and filled
                // before drawing. gFrame[0] is read below, so gFrame must be non-empty.
                float[] dBayX = new float[Program.gShip.iNoBays];
                float dBayY;
                float[] dBayWidth = new float[Program.gShip.iNoBays];

                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;


                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                float dBayHeight;
                float dWidthRate, dHieghtRate;

                float dBaseFrm = Program.gFrame[0].fDist;

                dWidthRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;
                dHieghtRate = this.vesselHeight / Program.gShip.fVWidth;
                // All bays share one height, 4/5 of the on-screen breadth. That is taller than any
                // deadweight box, which is at most half.
                dBayHeight = this.vesselHeight * 4 / 5;

                for (int i = 0; i < Program.gShip.iNoBays; i++)
                {
                    // Same matching rules as the deadweight areas. Frame numbers must match
                    // exactly, a missing aft frame leaves 0, and the aft frame must come first in
                    // gFrame.
                    for (int j = 0; j < Program.gShip.iNoFrame; j++)
                    {
                        if (Program.gBay[i].fDAfFrame == Program.gFrame[j].fFmNo)
                        {
                            dBayX[i] = Program.gFrame[j].fDist - dBaseFrm;
                        }
                        if (Program.gBay[i].fDFrFrame == Program.gFrame[j].fFmNo)
                        {
                            dBayWidth[i] = Program.gFrame[j].fDist - dBaseFrm - dBayX[i];
                        }
                    }
                }

                for (int i = 0; i < Program.gShip.iNoBays; i++)
                {
                    // This is the same for every bay. At vesselHeight 403 the box is 322.4 px tall
                    // and starts at 251.5 - 161.2 = 90.3.
                    dBayY = this.gapY + this.vesselHeight / 2 - dBayHeight / 2;

                    dc.DrawRectangle(pn, dBayX[i] * dWidthRate + this.gapX, dBayY, dBayWidth[i] * dWidthRate, dBayHeight);
                }
            }
        }


        /// <summary>
        /// Draws a red dash-dot line and a frame-number label for each bulkhead whose frame number
        /// is found in gFrame. The line's position comes from the matching frame's distance.
        /// </summary>
        private void paintBulkFrameNo(Graphics dc)
        {
            if (this.chkBulk.Checked == true)
            {
                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;


                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                float dRate;
                float dFrameX, dFrameY, dTempStrLen;

                dRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;

                float dBaseFrm = Program.gFrame[0].fDist;

                Font fnt = new Font("Tahoma", 8);
                SolidBrush sbr = new SolidBrush(Color.Red);
                Pen pn = new Pen(Color.Red);
                pn.DashStyle = DashStyle.DashDot;
                // i counts bulkheads, not drawn lines. A label's row therefore follows its
                // bulkhead's index even when earlier bulkheads matched no frame.
                for (int i = 0; i < Program.gShip.iNoBlkHead; i++)
                {
                    // Every matching entry is drawn, so a frame number listed twice in gFrame
                    // gives the bulkhead two lines and two labels.
                    for (int j = 0; j < Program.gShip.iNoFrame; j++)
                    {
                        // A bulkhead whose frame number matches no frame gets neither line nor
                        // label.
                        if (Program.gBlkHead[i].fFmNo == Program.gFrame[j].fFmNo)
                        {
                            dFrameX = Program.gFrame[j].fDist;
                            // The label shows the bulkhead's own frame number, which equals the
                            // matched frame's number.
                            dFrameY = Program.gBlkHead[i].fFmNo;

                            // The measured width centres the label on the line. A 20 px label on a
                            // line at x 228.5 starts at 218.5. Bulkhead 5 uses row 5 % 4 = 1, so
                            // its label is drawn at y = 10.
                            dTempStrLen = dc.MeasureString(dFrameY.ToString(), fnt).Width;

                            // Unlike paintFrame, the line starts a fixed 10 px above the hull top
                            // rather than iStringHegiht above it. Both are 10 px at present.
                            dc.DrawLine(pn, this.gapX + (dFrameX - dBaseFrm) * dRate, this.gapY - 10,
                                this.gapX + (dFrameX - dBaseFrm) * dRate, this.picVslTDV.Height);
                            // The label is centred on its line. Rows cycle every iNoWriteStr
                            // entries, so neighbouring numbers sit at different heights.
                            dc.DrawString(dFrameY.ToString(), fnt, sbr,
                                this.gapX + (dFrameX - dBaseFrm) * dRate - dTempStrLen / 2, iStringHegiht * (i % this.iNoWriteStr));
                        }
                    }
                }    
            }
        }


        /// <summary>
        /// Draws a black dash-dot line and a label for each frame that has at least one Bonjean
        /// entry, meaning iNoBonj &gt; 0.
        /// </summary>
        private void paintBonjeanFrame(Graphics dc)
        {

            if (this.chkBonjean.Checked == true)
            {
                float dRate;
                float dFrameX, dFrameY, dTempStrLen;

                // Parallel lists, where one index in both refers to the same frame.
                System.Collections.ArrayList dBonjFrmX = new
                    System.Collections.ArrayList();
                System.Collections.ArrayList dBonjFrmY = new
                    System.Collections.ArrayList();

                this.gapX = this.picVslTDV.Width / 40;
                this.gapY = this.picVslTDV.Height / 10;


                this.arcWidth = (this.picVslTDV.Width * 2) / 10;

                this.vesselWidth = this.picVslTDV.Width - this.arcWidth - this.gapX;
                this.vesselHeight = this.picVslTDV.Height - this.gapY * 2;

                dRate = (this.vesselWidth + this.arcWidth - this.gapX) / Program.gShip.fLoa;

                float dBaseFrm = Program.gFrame[0].fDist;

                Font fnt = new Font("Tahoma", 8);
                SolidBrush sbr = new SolidBrush(Color.Black);
                Pen pn = new Pen(Color.Black);
                pn.DashStyle = DashStyle.DashDot;
                // The first pass collects qualifying frames in gFrame order and the second pass
                // draws them. Label rows therefore follow a frame's position in this filtered
                // list, not its index in gFrame.
                for (int i = 0; i < Program.gShip.iNoFrame; i++)
                {
                    if (Program.gFrame[i].iNoBonj > 0)
                    {
                        dBonjFrmY.Add(Program.gFrame[i].fFmNo);
                        dBonjFrmX.Add(Program.gFrame[i].fDist);
                    }
                }

                for (int i = 0; i < dBonjFrmX.Count; i++)
                {
                    // The (float) unboxing only succeeds when fDist and fFmNo were boxed as float.
                    // Any other stored type throws InvalidCastException.
                    dFrameX = (float)dBonjFrmX[i];
                    dFrameY = (float)dBonjFrmY[i];

                    dTempStrLen = dc.MeasureString(dFrameY.ToString(), fnt).Width;
                    // Same placement as the other frame lines: gapX plus the offset from the first
                    // frame times dRate, starting 10 px above the hull top.
                    dc.DrawLine(pn, this.gapX + (dFrameX - dBaseFrm) * dRate, this.gapY - 10,
                        this.gapX + (dFrameX - dBaseFrm) * dRate, this.picVslTDV.Height);
                    dc.DrawString(dFrameY.ToString(), fnt, sbr,
                        this.gapX + (dFrameX - dBaseFrm) * dRate - dTempStrLen / 2, iStringHegiht * (i % this.iNoWriteStr));

                }
            }
        }

        private void frmVesselTotalView_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Refresh repaints the picture box at once, so the overlay follows the new check state.
        /// </summary>
        private void chkAFrm_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        private void chkBonjean_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        private void chkBulk_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        private void chkDeadWgt_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }
        private void chkHatch_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        private void chkTank_CheckedChanged(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        private void frmVesselTotalView_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Drawing goes to an off-screen bitmap first and is copied in one step, so a half-drawn
        /// picture never shows. The bitmap is sized to the whole form, which is at least as large
        /// as the picture box.
        /// </summary>
        private void picVslTDV_Paint(object sender, PaintEventArgs e)
        {
            // A fresh bitmap is made on each paint. Both it and g are disposed once the copy is
            // done.
            Bitmap bufferImg = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bufferImg);

            // Aliased text keeps label edges from blending with the bitmap's transparent
            // background before it is copied onto the white control.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            // This order sets the stacking. The hull goes first, then frame lines, then the boxes,
            // with tanks drawn on top.
            this.paintVessel(g);
            this.paintFrame(g);
            this.paintBonjeanFrame(g);
            this.paintBulkFrameNo(g);
            this.paintDeadWgt(g);
            this.paintHatch(g);
            this.paintTank(g);
            g.Dispose();
            // The bitmap is copied at 0,0 without scaling. Because it is sized to the form, only
            // the part inside the picture box shows.
            e.Graphics.DrawImageUnscaled(bufferImg, 0, 0);
            bufferImg.Dispose();
        }

        private void picVslTDV_Paint_1(object sender, PaintEventArgs e)
        {
            Bitmap bufferImg = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bufferImg);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            this.paintVessel(g);
            if(this.chkAFrm.Checked == true)
            {
                this.paintFrame(g);
            }
            if (this.chkBonjean.Checked == true)
            {
                this.paintBonjeanFrame(g);
            }
            if (this.chkBulk.Checked == true)
            {
                this.paintBulkFrameNo(g);
            }
            if (this.chkDeadWgt.Checked == true)
            {
                this.paintDeadWgt(g);
            }
            if (this.chkHatch.Checked == true)
            {
                this.paintHatch(g);
            }
            if (this.chkTank.Checked == true)
            {
                this.paintTank(g);
            }
            g.Dispose();
            e.Graphics.DrawImageUnscaled(bufferImg, 0, 0);
        }

        /// <summary>
        /// Wired to the form's Resize. The repaint recomputes every size-derived field from the
        /// picture box's new size.
        /// </summary>
        private void frmVesselTopDownView_Resize(object sender, EventArgs e)
        {
            this.picVslTDV.Refresh();
        }

        /// <summary>
        /// Disposes the designer container, including the toolbar manager, when disposing is true,
        /// then lets the base form clean up.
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
        /// Builds the layout: a fill panel holding picVslTDV and two group boxes of check boxes,
        /// with the group boxes hosted on one locked toolbar by control-container tools.
        /// picVslTDV.Paint goes to picVslTDV_Paint, the form's Resize goes to
        /// frmVesselTopDownView_Resize, and each check box's CheckedChanged goes to its own
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool3");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVesselTopDownView));
            Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool1 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("MaskedEditTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StateButtonTool1", "");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool3");
            this.frmVesselTopDownView_Fill_Panel = new System.Windows.Forms.Panel();
            this.grbFacil = new System.Windows.Forms.GroupBox();
            this.chkDeadWgt = new System.Windows.Forms.CheckBox();
            this.chkHatch = new System.Windows.Forms.CheckBox();
            this.chkTank = new System.Windows.Forms.CheckBox();
            this.grbFrame = new System.Windows.Forms.GroupBox();
            this.chkBulk = new System.Windows.Forms.CheckBox();
            this.chkBonjean = new System.Windows.Forms.CheckBox();
            this.chkAFrm = new System.Windows.Forms.CheckBox();
            this.picVslTDV = new System.Windows.Forms.PictureBox();
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.frmVesselTopDownView_Fill_Panel.SuspendLayout();
            this.grbFacil.SuspendLayout();
            this.grbFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVslTDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // frmVesselTopDownView_Fill_Panel
            // 
            this.frmVesselTopDownView_Fill_Panel.Controls.Add(this.grbFacil);
            this.frmVesselTopDownView_Fill_Panel.Controls.Add(this.grbFrame);
            this.frmVesselTopDownView_Fill_Panel.Controls.Add(this.picVslTDV);
            this.frmVesselTopDownView_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmVesselTopDownView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmVesselTopDownView_Fill_Panel.Location = new System.Drawing.Point(0, 41);
            this.frmVesselTopDownView_Fill_Panel.Name = "frmVesselTopDownView_Fill_Panel";
            this.frmVesselTopDownView_Fill_Panel.Size = new System.Drawing.Size(872, 503);
            this.frmVesselTopDownView_Fill_Panel.TabIndex = 0;
            // 
            // grbFacil
            // 
            this.grbFacil.BackColor = System.Drawing.Color.Transparent;
            this.grbFacil.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.grbFacil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grbFacil.Controls.Add(this.chkDeadWgt);
            this.grbFacil.Controls.Add(this.chkHatch);
            this.grbFacil.Controls.Add(this.chkTank);
            this.grbFacil.Location = new System.Drawing.Point(473, 130);
            this.grbFacil.Name = "grbFacil";
            this.grbFacil.Size = new System.Drawing.Size(224, 37);
            this.grbFacil.TabIndex = 15;
            this.grbFacil.TabStop = false;
            // 
            // chkDeadWgt
            // 
            this.chkDeadWgt.AutoSize = true;
            this.chkDeadWgt.Location = new System.Drawing.Point(6, 14);
            this.chkDeadWgt.Name = "chkDeadWgt";
            this.chkDeadWgt.Size = new System.Drawing.Size(85, 17);
            this.chkDeadWgt.TabIndex = 13;
            this.chkDeadWgt.Text = "DeadWeight";
            this.chkDeadWgt.UseVisualStyleBackColor = true;
            this.chkDeadWgt.CheckedChanged += new System.EventHandler(this.chkDeadWgt_CheckedChanged);
            // 
            // chkHatch
            // 
            this.chkHatch.AutoSize = true;
            this.chkHatch.Location = new System.Drawing.Point(104, 14);
            this.chkHatch.Name = "chkHatch";
            this.chkHatch.Size = new System.Drawing.Size(54, 17);
            this.chkHatch.TabIndex = 12;
            this.chkHatch.Text = "Hatch";
            this.chkHatch.UseVisualStyleBackColor = true;
            this.chkHatch.CheckedChanged += new System.EventHandler(this.chkHatch_CheckedChanged);
            // 
            // chkTank
            // 
            this.chkTank.AutoSize = true;
            this.chkTank.Location = new System.Drawing.Point(171, 14);
            this.chkTank.Name = "chkTank";
            this.chkTank.Size = new System.Drawing.Size(49, 17);
            this.chkTank.TabIndex = 11;
            this.chkTank.Text = "Tank";
            this.chkTank.UseVisualStyleBackColor = true;
            this.chkTank.CheckedChanged += new System.EventHandler(this.chkTank_CheckedChanged);
            // 
            // grbFrame
            // 
            this.grbFrame.BackColor = System.Drawing.Color.Transparent;
            this.grbFrame.BackgroundImage = ShipEditor.Properties.Resources.Top_BG;
            this.grbFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grbFrame.Controls.Add(this.chkBulk);
            this.grbFrame.Controls.Add(this.chkBonjean);
            this.grbFrame.Controls.Add(this.chkAFrm);
            this.grbFrame.Location = new System.Drawing.Point(267, 233);
            this.grbFrame.Name = "grbFrame";
            this.grbFrame.Size = new System.Drawing.Size(311, 37);
            this.grbFrame.TabIndex = 14;
            this.grbFrame.TabStop = false;
            // 
            // chkBulk
            // 
            this.chkBulk.AutoSize = true;
            this.chkBulk.Location = new System.Drawing.Point(206, 14);
            this.chkBulk.Name = "chkBulk";
            this.chkBulk.Size = new System.Drawing.Size(102, 17);
            this.chkBulk.TabIndex = 10;
            this.chkBulk.Text = "Bulkhead Frame";
            this.chkBulk.UseVisualStyleBackColor = true;
            this.chkBulk.CheckedChanged += new System.EventHandler(this.chkBulk_CheckedChanged);
            // 
            // chkBonjean
            // 
            this.chkBonjean.AutoSize = true;
            this.chkBonjean.Location = new System.Drawing.Point(95, 14);
            this.chkBonjean.Name = "chkBonjean";
            this.chkBonjean.Size = new System.Drawing.Size(98, 17);
            this.chkBonjean.TabIndex = 9;
            this.chkBonjean.Text = "Bonjean Frame";
            this.chkBonjean.UseVisualStyleBackColor = true;
            this.chkBonjean.CheckedChanged += new System.EventHandler(this.chkBonjean_CheckedChanged);
            // 
            // chkAFrm
            // 
            this.chkAFrm.AutoSize = true;
            this.chkAFrm.Location = new System.Drawing.Point(16, 14);
            this.chkAFrm.Name = "chkAFrm";
            this.chkAFrm.Size = new System.Drawing.Size(70, 17);
            this.chkAFrm.TabIndex = 8;
            this.chkAFrm.Text = "All Frame";
            this.chkAFrm.UseVisualStyleBackColor = true;
            this.chkAFrm.CheckedChanged += new System.EventHandler(this.chkAFrm_CheckedChanged);
            // 
            // picVslTDV
            // 
            this.picVslTDV.BackColor = System.Drawing.Color.White;
            this.picVslTDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picVslTDV.Location = new System.Drawing.Point(0, 0);
            this.picVslTDV.Name = "picVslTDV";
            this.picVslTDV.Size = new System.Drawing.Size(872, 503);
            this.picVslTDV.TabIndex = 13;
            this.picVslTDV.TabStop = false;
            this.picVslTDV.Paint += new System.Windows.Forms.PaintEventHandler(this.picVslTDV_Paint);
            // 
            // _frmVesselTopDownView_Toolbars_Dock_Area_Left
            // 
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.Name = "_frmVesselTopDownView_Toolbars_Dock_Area_Left";
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 503);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            controlContainerTool4.ControlName = "grbFrame";
            controlContainerTool4.InstanceProps.IsFirstInGroup = true;
            controlContainerTool4.InstanceProps.Width = 311;
            controlContainerTool5.ControlName = "grbFacil";
            controlContainerTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool4,
            controlContainerTool5});
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            ultraToolbar1.Settings.Appearance = appearance21;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            maskedEditTool1.SharedProps.Caption = "MaskedEditTool1";
            stateButtonTool1.SharedProps.Caption = "StateButtonTool1";
            controlContainerTool1.SharedProps.Caption = "ControlContainerTool1";
            controlContainerTool1.SharedProps.Width = 339;
            controlContainerTool2.ControlName = "grbFrame";
            controlContainerTool2.SharedProps.Caption = "ControlContainerTool2";
            controlContainerTool2.SharedProps.Width = 311;
            controlContainerTool3.ControlName = "grbFacil";
            controlContainerTool3.SharedProps.Caption = "ControlContainerTool3";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            maskedEditTool1,
            stateButtonTool1,
            controlContainerTool1,
            controlContainerTool2,
            controlContainerTool3});
            // 
            // _frmVesselTopDownView_Toolbars_Dock_Area_Right
            // 
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(872, 41);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.Name = "_frmVesselTopDownView_Toolbars_Dock_Area_Right";
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 503);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmVesselTopDownView_Toolbars_Dock_Area_Top
            // 
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.Name = "_frmVesselTopDownView_Toolbars_Dock_Area_Top";
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(872, 41);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmVesselTopDownView_Toolbars_Dock_Area_Bottom
            // 
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 544);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.Name = "_frmVesselTopDownView_Toolbars_Dock_Area_Bottom";
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(872, 0);
            this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmVesselTopDownView
            // 
            this.ClientSize = new System.Drawing.Size(872, 544);
            this.Controls.Add(this.frmVesselTopDownView_Fill_Panel);
            this.Controls.Add(this._frmVesselTopDownView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmVesselTopDownView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmVesselTopDownView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmVesselTopDownView_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "frmVesselTopDownView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Vessel Top-Down View";
            this.Resize += new System.EventHandler(this.frmVesselTopDownView_Resize);
            this.frmVesselTopDownView_Fill_Panel.ResumeLayout(false);
            this.grbFacil.ResumeLayout(false);
            this.grbFacil.PerformLayout();
            this.grbFrame.ResumeLayout(false);
            this.grbFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVslTDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
