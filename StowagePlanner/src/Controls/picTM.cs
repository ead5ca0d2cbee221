/*
 * Renders a chart along the ship's length into a PictureBox. The paint handler sizes a plot area
 * inside fixed margins and hands an offscreen Graphics to drawGraph, which reads the shared
 * Program.gGeneral, gStability, gBay, gTank and gFrmTM state. Frame distances set the horizontal
 * scale. The largest of the bulkhead allowable moments and the two gFrmTM maxima sets one vertical
 * scale, symmetric about a centre zero axis with positive values upward. Depending on the mode
 * chosen through RadioChange, hatch weight bars or tank fill boxes are drawn first, followed by
 * the axes, the positive and negative allowable curves, the bulkhead markers, and the torsion and
 * heel curves on top.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// Keeps only the mode and the layout figures of the last paint. Every value drawn is read from
    /// the Program globals at paint time, so a change there shows only after the next repaint.
    /// </summary>
    public class picTM : PictureBox
    {
        /// <summary>
        /// Selects the overlay drawn under the curves: 0 none, 1 hatch weight bars, 2 tank fill
        /// boxes. Any other value draws the same as 0. Set through RadioChange.
        /// </summary>
        private int GraphMode ;

        /// <summary>
        /// Absolute positive and negative allowable moments of the bulkheads that sit on a frame,
        /// cleared and refilled on each drawGraph call. After sorting, their first items feed the
        /// vertical scale.
        /// </summary>
        private List<float> AllowP = new List<float>();
        private List<float> AllowM = new List<float>();

        /// <summary>
        /// Weight assumed for every 20-foot container when the hatch bar scale is worked out in
        /// mode 1.
        /// </summary>
        private float Max20Weight = 20.0f;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Left/right and top/bottom margins in pixels, reset to 60 and 25 on every paint. They are
        /// public and drawGraph reads them, so a direct call to drawGraph uses the values of the
        /// last paint.
        /// </summary>
        public float AngleX;
        public float AngleY;
        /// <summary>
        /// Plot area size: the control size less both margins on each axis. For a 600 by 350
        /// control this is 480 by 300.
        /// </summary>
        public float GraphWid;
        public float GraphHgt;

        public picTM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the new overlay mode and calls Refresh, which invalidates the control and
        /// repaints it at once, so the chart has changed before this method returns.
        /// </summary>
        public void RadioChange(int _GraphMode)
        {
            GraphMode = _GraphMode;

            this.Refresh();
        }

        /// <summary>
        /// Draws the whole chart into a bitmap of the control's size and copies it to the screen in
        /// one step, so a half-drawn chart is never shown.
        /// </summary>
        private void picTM_Paint(object sender, PaintEventArgs e)
        {
            Bitmap image = new Bitmap(Width, Height); // 그림

            Graphics g = Graphics.FromImage(image); // 그림 지점
            // Renders text grid-fitted to pixels without antialiasing, so the 7 and 8 point labels
            // stay crisp.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            AngleX = 60.0f;                  // 가로 축 값에 대한 레이블 공간
            AngleY = 25.0f;                   // 세로 축 값에 대한 레이블 공간

            GraphWid = this.Width - AngleX * 2;  
            GraphHgt = this.Height - AngleY * 2;

            drawGraph(g);

            // A new Graphics and bitmap are made on every paint, so both are disposed here once
            // drawing and copying are done.
            g.Dispose();

            e.Graphics.DrawImageUnscaled(image, 0, 0);
            image.Dispose();
        }


       /// <summary>
       /// Draws every layer in order onto g, using the margins and plot size set by the last paint.
       /// Later layers cover earlier ones, so the bars or tanks sit beneath the axes and curves.
       /// Needs at least two frames with different distances, and at least one bulkhead whose frame
       /// number matches a frame.
       /// </summary>
       public void drawGraph(Graphics g)                  // Strength Moment Graph
        {
            // With no frames there is nothing to scale against, so the painted bitmap stays empty.
            if (Program.gGeneral.NoFrame <= 0) return;

            float AXScl, AYScl, GPosX, GPosY, GWidScl, GHgtScl ;
            Font AxisFont  = new Font("Tahoma", 7.0f);
            Font TitleFont = new Font("Tahoma", 8.0f, FontStyle.Bold);
            SizeF Size ;

            // One slot per bulkhead, plus a start point and an end point pinned to the zero axis
            // at the two ends of the plot. The same array is reused for the negative curve.
            PointF[]  _point = new PointF[Program.gGeneral.NoBlkHead +2];      

            Pen pen = new Pen(Brushes.Red, 1.0f );
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Pixels per unit of frame distance, so the first frame lands on the left margin and
            // the last on the right edge. With frames from -5 to 235 and a 480 pixel plot, the
            // scale is 2.
            GWidScl = GraphWid / (Program.gStability.gFrame[Program.gGeneral.NoFrame-1].Dist - Program.gStability.gFrame[0].Dist );

            AllowP.Clear();
            AllowM.Clear();
            // Bulkhead frame numbers are rounded to three decimals before the exact compare, while
            // frame numbers are compared as stored. A bulkhead with no matching frame adds
            // nothing.
            for (int bly = 0; bly < Program.gGeneral.NoBlkHead; bly++)
            {
                for (int fry = 0; fry < Program.gGeneral.NoFrame; fry++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[bly].FmNo, 3) == Program.gStability.gFrame[fry].FmNo)
                    {
                        AllowP.Add(Math.Abs(Program.gStability.gBlkHead[bly].TmSeaPos));
                        AllowM.Add(Math.Abs(Program.gStability.gBlkHead[bly].TmSeaNeg));
                    }
                }
            }
            // The ascending sort puts the smallest absolute value of each list at index 0.
            AllowP.Sort();
            AllowM.Sort();

            float sSum = 0.0f;

            // sSum ends up as the larger of the two smallest magnitudes: with AllowP starting at
            // 800 and AllowM at 1200, sSum is 1200. Index 0 needs both lists to be non-empty.
            if (Math.Abs(AllowP[0]) <= Math.Abs(AllowM[0])) 
            {
                sSum = AllowM[0];
            }
            else
            {
                sSum = AllowP[0];
            }

            // In every branch below, sAllow times GHgtScl works out to one eighth of GraphHgt, so
            // the three ticks on each side of the axis sit at fixed pixel spacing whatever the
            // data.
            float sAllow = 0.0f;


            // The vertical scale uses the largest of sSum, maxTMvalue and maxHeelingvalue, plus 10%
            // headroom, over half the plot height. For example, GraphHgt 300 and a larger maximum
            // of 1000 give 150 / 1100, about 0.136 px per unit. sAllow, the tick step, is then
            // 275.
            if (sSum <= Program.gFrmTM.maxTMvalue)
            {
                // On a tie, maxHeelingvalue is chosen, which gives the same scale either way.
                if (Program.gFrmTM.maxTMvalue <= Program.gFrmTM.maxHeelingvalue)  
                {
                    GHgtScl = (GraphHgt / 2) / ((float)Program.gFrmTM.maxHeelingvalue * 1.1f);
                    sAllow = (float)Program.gFrmTM.maxHeelingvalue * 1.1f / 4;
                }
                else
                {
                    GHgtScl = (GraphHgt / 2) / ((float)Program.gFrmTM.maxTMvalue * 1.1f);
                    sAllow = (float)Program.gFrmTM.maxTMvalue * 1.1f / 4;
                }
            }
            else
            {
                if (sSum <= Program.gFrmTM.maxHeelingvalue)                          
                {
                    GHgtScl = (GraphHgt / 2) / ((float)Program.gFrmTM.maxHeelingvalue * 1.1f);
                    sAllow = (float)Program.gFrmTM.maxHeelingvalue * 1.1f / 4;
                }
                else
                {
                    GHgtScl = (GraphHgt / 2) / (sSum * 1.1f);
                    sAllow = sSum * 1.1f / 4;
                }
            }

            // Data Plot

            AXScl = AngleX ;
            AYScl = AngleY;

            // Horizontal origin shifted so that GPosX + Dist * GWidScl maps the first frame
            // exactly to AngleX. Continuing the example, GPosX is 60 + 5 * 2 = 70.
            GPosX = AXScl - Program.gStability.gFrame[0].Dist * GWidScl;
            // Zero axis halfway down the plot. Values above zero go up toward PORT (+) and values
            // below go down toward STBD (-).
            GPosY = AYScl + GraphHgt / 2;

            if (GraphMode == 0)
            {                               // nothing
            }

            else if (GraphMode == 1)                    // Hatch Weight Bar Graph 
            {
                // Capacity used to scale the bars: the squares of the deck and hold tier limits,
                // times 20 per container, times two. With DMaxTiers 4 and HMaxTiers 6 this is (16
                // + 36) * 20 * 2 = 2080.
                float MAX_TEU25 = (Program.gGeneral.DMaxTiers * Program.gGeneral.DMaxTiers +
                               Program.gGeneral.HMaxTiers * Program.gGeneral.HMaxTiers) * Max20Weight * 2;     // 모든 컨테이너 20'' 기준 해치당 최대 무게
                // The bars have their own weight scale; the moment curves and axis ticks keep
                // the moment scale.
                float WgtScl = (GraphHgt / 2) / (MAX_TEU25 * 1.1f);     // 1.1f는 여분 ( y축 위아래 10% 여분을 둘 것임 ) 

                // Per-hatch arrays indexed by a hatch counter, not by HatchNo. The number of hatch
                // groups found in gBay must not exceed NoHatches.
                float[] TotWgt = new float[Program.gGeneral.NoHatches];
                float[] FBay = new float[Program.gGeneral.NoHatches];
                float[] LBay = new float[Program.gGeneral.NoHatches];
                float[] FrPos = new float[Program.gGeneral.NoHatches];
                float[] LaPos = new float[Program.gGeneral.NoHatches];

                // Index of the hatch being filled. It moves on only after the last bay of a run of
                // bays sharing one HatchNo.
                int h = 0 ;

                // Every bay adds the weights of its occupied deck (DCntr) and hold (HCntr) slots
                // to TotWgt[h]. The branches differ only in whether h advances afterwards. Hatches
                // are formed from consecutive bays, so two runs with the same HatchNo separated by
                // another hatch become two hatches.
                for (int by = 0; by < Program.gGeneral.NoBays; by++)
                {            
                    if (by < Program.gGeneral.NoBays - 1)
                    {
                        if (Program.gBay[by].HatchNo == Program.gBay[by + 1].HatchNo)
                        {
                            for (int tr = 0; tr < Program.gGeneral.DMaxRows; tr++)      // 갑판 테스트
                            {
                                for (int ti = 0; ti < Program.gGeneral.DMaxTiers; ti++)
                                {
                                    // Empty slots hold null and are skipped.
                                    if (Program.gBay[by].DCntr[tr, ti] != null)
                                    {
                                        TotWgt[h] = TotWgt[h] + Program.gBay[by].DCntr[tr, ti].Wgt;
                                    }
                                }
                            }

                            for (int tr = 0; tr < Program.gGeneral.HMaxRows; tr++)      // 현측 테스트
                            {
                                for (int ti = 0; ti < Program.gGeneral.HMaxTiers; ti++)
                                {
                                    if (Program.gBay[by].HCntr[tr, ti] != null)
                                    {
                                        TotWgt[h] = TotWgt[h] + Program.gBay[by].HCntr[tr, ti].Wgt;
                                    }
                                }
                            }
                        }
                        else
                        {

                            for (int tr = 0; tr < Program.gGeneral.DMaxRows; tr++)      // 갑판 테스트
                            {
                                for (int ti = 0; ti < Program.gGeneral.DMaxTiers; ti++)
                                {
                                    if (Program.gBay[by].DCntr[tr, ti] != null)
                                    {
                                        TotWgt[h] = TotWgt[h] + Program.gBay[by].DCntr[tr, ti].Wgt;
                                    }
                                }
                            }

                            for (int tr = 0; tr < Program.gGeneral.HMaxRows; tr++)      // 현측 테스트
                            {
                                for (int ti = 0; ti < Program.gGeneral.HMaxTiers; ti++)
                                {
                                    if (Program.gBay[by].HCntr[tr, ti] != null)
                                    {
                                        TotWgt[h] = TotWgt[h] + Program.gBay[by].HCntr[tr, ti].Wgt;
                                    }
                                }
                            }
                            // The next bay belongs to a different hatch.
                            h = h + 1;
                        }

                    }
                    else if (by == Program.gGeneral.NoBays - 1)
                    {
                        // The last bay has no successor to compare with, so it always closes into
                        // the current hatch.
                        for (int tr = 0; tr < Program.gGeneral.DMaxRows; tr++)      // 갑판 테스트
                        {
                            for (int ti = 0; ti < Program.gGeneral.DMaxTiers; ti++)
                            {
                                if (Program.gBay[by].DCntr[tr, ti] != null)
                                {
                                    TotWgt[h] = TotWgt[h] + Program.gBay[by].DCntr[tr, ti].Wgt;
                                }
                            }
                        }

                        for (int tr = 0; tr < Program.gGeneral.HMaxRows; tr++)      // 현측 테스트
                        {
                            for (int ti = 0; ti < Program.gGeneral.HMaxTiers; ti++)
                            {
                                if (Program.gBay[by].HCntr[tr, ti] != null)
                                {
                                    TotWgt[h] = TotWgt[h] + Program.gBay[by].HCntr[tr, ti].Wgt;
                                }
                            }
                        }
                    }
                }

                h = 0;
                // Frame range of each hatch: FBay takes the forward frame of its first bay and
                // LBay the aft frame of its last bay. The split falls at the same HatchNo changes
                // used for the weights.
                FBay[0] = Program.gBay[0].DFrFrame;
                for (int by = 1; by < Program.gGeneral.NoBays; by++)
                {
                    if (Program.gBay[by - 1].HatchNo != Program.gBay[by].HatchNo)
                    {
                        LBay[h] = Program.gBay[by - 1].DAfFrame;
                        FBay[h + 1] = Program.gBay[by].DFrFrame;
                        h = h + 1 ;
                    }
                }
                LBay[h] = Program.gBay[Program.gGeneral.NoBays - 1].DAfFrame;

                // Converts frame numbers to distances by exact match against gFrame. A frame
                // number that is not found leaves the distance at 0.
                for (int hh = 0; hh < Program.gGeneral.NoHatches; hh++)
                {
                    for (int fr = 0; fr < Program.gGeneral.NoFrame; fr++)
                    {
                        if (FBay[hh] == Program.gStability.gFrame[fr].FmNo)
                        {
                            FrPos[hh] = Program.gStability.gFrame[fr].Dist;
                        }
                        if (LBay[hh] == Program.gStability.gFrame[fr].FmNo)
                        {
                            LaPos[hh] = Program.gStability.gFrame[fr].Dist;
                        }

                    }
                }

                Font NoFont = new Font("Tahoma", 7.0f);

                int tel = 0;
                for (int dt = 0; dt < Program.gGeneral.NoHatches; dt++)        // 데이터 값 표시 (텍스트와 Bar)
                {
                    // Each bar spans from the aft frame distance to the forward one, so a positive
                    // width needs FrPos above LaPos. It rises from the zero axis by the hatch
                    // weight on its own scale. With a 300 pixel plot, WgtScl is 150 / 2288, about
                    // 0.066, so a hatch of 1000 gives a bar about 66 pixels high.
                    float sx = GPosX + LaPos[dt] * GWidScl;
                    float sy = GPosY - TotWgt[dt] * WgtScl;
                    float mx = (FrPos[dt] - LaPos[dt]) * GWidScl;
                    float my = TotWgt[dt] * WgtScl;

                    g.FillRectangle(Brushes.RoyalBlue, sx, sy, mx, my );

                    tel = tel + 1;
                    // Hatch labels count from 01 in hatch order and sit one and a half text
                    // heights above the zero axis, at the bar's aft edge.
                    g.DrawString(tel.ToString("00"), NoFont, Brushes.Black, GPosX + LaPos[dt] * GWidScl, GPosY - g.MeasureString("0", NoFont).Height * 1.5f);

                }
            }

            else if (GraphMode == 2)    //  Tankage plan
            {
                float MAX_VOL = (float)(GraphHgt / Program.gGeneral.VWidth * 0.9f );     // 0.9f는 여분 ( x축 양쪽의 10% 여분을 둘 것임 ) 

                float[] x1 = new float[Program.gGeneral.NoTanks] ;      // single tank 용
                float[] x2 = new float[Program.gGeneral.NoTanks];
                float[] y1 = new float[Program.gGeneral.NoTanks];
                float[] y2 = new float[Program.gGeneral.NoTanks];        
                float[] pct = new float[Program.gGeneral.NoTanks];        
                float[] Wth = new float[Program.gGeneral.NoTanks];
                float[] Hgt = new float[Program.gGeneral.NoTanks];

                // Each tank is a box from x1 to x2 along the ship, placed vertically by its MidPrt
                // and MidStb percentages of the plot height.
                for (int tk = 0; tk < Program.gGeneral.NoTanks; tk++)
                {
                    x1[tk] = Program.gTank[tk].x1;
                    x2[tk] = Program.gTank[tk].x2;
                    y1[tk] = Program.gTank[tk].y1;
                    y2[tk] = Program.gTank[tk].y2;

                    Wth[tk] = x2[tk] - x1[tk];
                    Hgt[tk] = (this.Height - AngleY*2) * ((float)Program.gTank[tk].MidPrt - (float)Program.gTank[tk].MidStb) * 0.01f ;

                    pct[tk] = 0.01f * (float)Math.Round(Program.gTank[tk].VolumeP,0);
                    
                    float CorX = GPosX + x1[tk] * GWidScl;
                    // At MidPrt 50 the box top is the top margin, and a lower MidPrt moves it down
                    // by that share of the plot. With a 300 pixel plot, MidPrt 20 and MidStb -10,
                    // the top is AngleY + 90 and the height is 90.
                    float CorY = AngleY + (float)((this.Height-AngleY*2) * (50-Program.gTank[tk].MidPrt) * 0.01f) ;
                    float RecW = (x2[tk] - x1[tk]) * GWidScl;
                     float RecH = (this.Height - AngleY * 2) * ((float)Program.gTank[tk].MidPrt - (float)Program.gTank[tk].MidStb) * 0.01f;
                     // Fill uses VolumeP rounded to a whole percent, and PctH is the empty part at
                     // the top. VolumeP 62.4 gives 0.62, so a 90 pixel box has 34.2 pixels empty
                     // and 55.8 filled from the bottom.
                     float PctH = RecH - RecH * pct[tk];

                        g.FillRectangle(Brushes.MediumSeaGreen, CorX, CorY + PctH, RecW, RecH - PctH);
                        // The outline is drawn after the fill so the full tank size stays visible
                        // at any fill level.
                        g.DrawRectangle(new Pen(Brushes.Green), CorX, CorY, RecW, RecH);
                }

            }


            // Thick zero axis drawn across the plot, then a light border around the whole plot
            // area.
            g.DrawLine(new Pen(Brushes.DarkGray, 2), AngleX - 0, AngleY + GraphHgt / 2,
                                        AngleX - 0 + GraphWid, AngleY + GraphHgt / 2);               // Axis
            g.DrawRectangle(new Pen(Brushes.LightGray), AngleX, AngleY, GraphWid, GraphHgt);

            // Y-axis
            for (int i = 0; i < 4; i++)
            {
                // Four passes: pass 0 writes the single 0 at the axis, and passes 1 to 3 write a
                // label and tick mark above and below it. The measured size only centres the text
                // vertically.
                Size = g.MeasureString(((int)(sAllow * ((float)i))).ToString().Trim(), AxisFont);

                if (i == 0)
                {
                    g.DrawString("0", AxisFont, Brushes.Black,
                                  AngleX - 25.0f, AngleY + GraphHgt / 2 - Size.Height / 2);  // X-axis 중앙에 " 0"
                }
                else
                {
                    // Labels show the tick value in thousands, truncated to an integer, to match
                    // (Unit : K). With sAllow 27500 the labels read 27, 55 and 82.
                    g.DrawString(((int)(sAllow*1* (float)i*0.001)).ToString().Trim(), AxisFont, Brushes.Black,
                                 AngleX - 25.0f, AngleY + GraphHgt / 2 - sAllow * GHgtScl * (float)i - Size.Height / 2);
                    g.DrawLine(new Pen(Brushes.DarkGray),
                                  AngleX - 3, AngleY + GraphHgt / 2 - sAllow * GHgtScl * (float)i,
                                  AngleX + 3, AngleY + GraphHgt / 2 - sAllow * GHgtScl * (float)i);

                    g.DrawString(((int)(sAllow*1 * (float)i*0.001)).ToString().Trim(), AxisFont, Brushes.Black,
                                AngleX - 25.0f, AngleY + GraphHgt / 2 + sAllow * GHgtScl * (float)i - Size.Height / 2);

                    g.DrawLine(new Pen(Brushes.DarkGray),
                                AngleX - 3, AngleY + GraphHgt / 2 + sAllow * GHgtScl * (float)i,
                                AngleX + 3, AngleY + GraphHgt / 2 + sAllow * GHgtScl * (float)i);

                    // The unit caption is drawn once, on the last pass, beside the top of the
                    // plot.
                    if (i == 3)
                    {
                        Size = g.MeasureString("PORT (+)", AxisFont);
                        g.DrawString("(Unit : K)", AxisFont, Brushes.Black,
                                     AngleX - Size.Width * 1.2f, AngleY); // Y-axis Title
                    }
                }
            }
            // Both side titles are placed using the width of PORT (+) in the axis font, though
            // drawn in the bold title font. Port sits above the plot and starboard below it.
            Size = g.MeasureString("PORT (+)", AxisFont);
            g.DrawString("PORT (+)", TitleFont, Brushes.Black,
                         AngleX - Size.Width * 1.2f, AngleY - Size.Height * 1.2f); // Y-axis Title

            g.DrawString("STBD (-)", TitleFont, Brushes.Black,
                         AngleX - Size.Width * 1.2f, AngleY + GraphHgt + Size.Height * 0.2f); // Y-axis Title

            // Positive allowable curve: it starts on the zero axis at the first frame, passes each
            // bulkhead's TmSeaPos at its frame, and ends on the axis at the right plot edge.
            // Values are plotted as stored, not as the absolute values used for the scale.
            _point[0] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[0].Dist, AngleY + GraphHgt / 2);

            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo,3) == Program.gStability.gFrame[j].FmNo)
                    {
                        _point[i + 1] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[j].Dist,
                                            AngleY + GraphHgt / 2 - Program.gStability.gBlkHead[i].TmSeaPos * GHgtScl);
                        AllowP.Add(Program.gStability.gBlkHead[i].TmSeaPos);
                    }
                }
            }

            _point[Program.gGeneral.NoBlkHead + 1] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[0].Dist + GraphWid,
                                                                AngleY + GraphHgt / 2);                  // 지점을 배의 길이와 일치시키기 위함

            g.DrawLines(pen, _point);

            // The negative curve reuses _point, overwriting both end points and the bulkhead
            // slots, and is drawn with the same dotted red pen.
            _point[0] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[0].Dist, AngleY + GraphHgt / 2);

            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        _point[i + 1] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[j].Dist,
                                            AngleY + GraphHgt / 2 - Program.gStability.gBlkHead[i].TmSeaNeg * GHgtScl);
                        AllowM.Add(Program.gStability.gBlkHead[i].TmSeaNeg);
                    }
                }
            }

            _point[Program.gGeneral.NoBlkHead + 1] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[0].Dist + GraphWid,
                                                                AngleY + GraphHgt / 2);                  // 지점을 배의 길이와 일치시키기 위함

            g.DrawLines(pen, _point);

            Pen    BlkLine = new Pen(Brushes.Black, 0.5f);
            BlkLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Marks each bulkhead with its frame number under the plot and a dotted vertical line
            // from the plot top to 3 pixels below the bottom. This match compares frame numbers
            // exactly, without rounding. The label is centred by the width of the distance text,
            // not of the frame number drawn.
            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Program.gStability.gFrame[j].FmNo == Program.gStability.gBlkHead[i].FmNo)
                    {
                        float  Pos = Program.gStability.gFrame[j].Dist;
                        Size = g.MeasureString(Pos.ToString("0"), AxisFont);

                        g.DrawString(Program.gStability.gBlkHead[i].FmNo.ToString("0"), AxisFont, Brushes.Black,
                                     GPosX + GWidScl * Pos - Size.Width/2 , GPosY + GraphHgt / 2 + 5); 

                        g.DrawLine(BlkLine, GPosX + GWidScl *  Pos, GPosY - GraphHgt / 2,
                                              GPosX + GWidScl * Pos, GPosY + 3 + GraphHgt / 2);
                    }
                }
            }


            // Torsion curve in solid red, one point per frame from dTors, on the same moment scale
            // as the allowable curves. dTors needs at least NoFrame entries.
            Pen torsionPen = new Pen(Brushes.Red, 1.5f);
            PointF[] torsionPoints = new PointF[Program.gGeneral.NoFrame];
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                torsionPoints[i] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[i].Dist,
                                            AngleY + GraphHgt / 2 - GHgtScl * (float)Program.gStability.dTors[i]);

            }
            g.DrawLines(torsionPen, torsionPoints);

            // Heel curve in blue from dHeel, drawn last so it lies on top of every other layer.
            Pen heelPen = new Pen(Brushes.Blue, 1.5f);
            PointF[] heelPoints = new PointF[Program.gGeneral.NoFrame];
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                heelPoints[i] = new PointF(GPosX + GWidScl * Program.gStability.gFrame[i].Dist,
                                            AngleY + GraphHgt / 2 - GHgtScl * (float)Program.gStability.dHeel[i]);

            }
            g.DrawLines(heelPen, heelPoints);

        }

        /// <summary>
        /// Releases designer components, if any, before the PictureBox's own cleanup.
        /// </summary>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // picTM
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picTM_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
