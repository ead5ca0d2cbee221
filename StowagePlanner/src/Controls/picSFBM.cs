/*
 * Draws a ship's longitudinal strength chart in a PictureBox: shear force and bending moment
 * curves, their limit lines, bulkhead frame markers and an optional overlay chosen by GraphMode.
 * The Paint handler sizes the plot area from the control size, then drawGraph renders into an
 * off-screen bitmap. That bitmap is copied to the screen in one step. Frame positions, bulkhead
 * data, bays, tanks and SF/BM results come from shared state under Program. The Stress arrays feed
 * only the per-bulkhead bar overlay in mode 3. RadioChange switches the overlay and repaints at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace StowagePlanner.Controls
{
    public class picSFBM : PictureBox
    {
        /// <summary>
        /// Stores the four caller arrays by reference, so later changes the caller makes to them
        /// show on the next paint. Mode 3 reads index 0 to NoBlkHead-1 of each, so every array must
        /// be at least that long.
        /// </summary>
        public void Stress(double[] _seaSF, double[] _portSF, double[] _seaBM, double[] _portBM)
        { 
            seaSF = _seaSF;
            portSF = _portSF;
            seaBM = _seaBM;
            portBM = _portBM;
        }

        /// <summary>
        /// Left and top margins in pixels. picSFBM_Paint overwrites them on every paint (50 and
        /// 25), so values set from outside do not persist.
        /// </summary>
        public float AngleX;
        public float AngleY;
        /// <summary>
        /// Plot area size in pixels, recomputed on every paint from the control size and the
        /// margins. drawGraph uses these instead of the control size.
        /// </summary>
        public float GraphWid;
        public float GraphHgt;
        /// <summary>
        /// Per-slot weight used to build the hatch weight scale in mode 1.
        /// </summary>
        float Max20Weight = 20f;
        /// <summary>
        /// 0 draws no overlay, 1 draws hatch weight bars, 2 draws tank fill boxes, 3 draws
        /// per-bulkhead SF/BM bars. Any other value also draws no overlay.
        /// </summary>
        int GraphMode;
        /// <summary>
        /// Set only by the three-argument constructor. drawGraph takes its scale maxima from
        /// Program.gFrmSFBM, not from these.
        /// </summary>
        float maxSFValue, maxBMValue;
        /// <summary>
        /// Shared text format for the axis labels. Its alignment is set again on each drawGraph
        /// call, before the labels are drawn.
        /// </summary>
        StringFormat sf = new StringFormat();
        /// <summary>
        /// Sized from Program.gGeneral.NoBlkHead at construction, so that count must already be
        /// loaded when the control is created. Stress later replaces these with the caller's
        /// arrays.
        /// </summary>
        double[] seaSF = new double[Program.gGeneral.NoBlkHead], portSF = new double[Program.gGeneral.NoBlkHead];
        double[] seaBM = new double[Program.gGeneral.NoBlkHead], portBM = new double[Program.gGeneral.NoBlkHead];
        private IContainer components = null;

        public picSFBM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the scale maxima and the starting overlay mode. Like the parameterless
        /// constructor, it wires the Paint handler through InitializeComponent.
        /// </summary>
        public picSFBM(float _maxSFValue, float _maxBMvalue, int _GraphMode)
        {
            InitializeComponent();

            maxSFValue = _maxSFValue;
            maxBMValue = _maxBMvalue;
            GraphMode = _GraphMode;
        }

        /// <summary>
        /// Refresh invalidates the control and repaints it at once, so the new overlay shows before
        /// this method returns.
        /// </summary>
        public void RadioChange(int _GraphMode)
        {
            GraphMode = _GraphMode;
            this.Refresh();
        }

        /// <summary>
        /// Renders into a bitmap the size of the control, then copies it to the screen unscaled, so
        /// the partly drawn chart never shows.
        /// </summary>
        private void picSFBM_Paint(object sender, PaintEventArgs e)
        {
            Bitmap dBuffer = new Bitmap(this.Width, this.Height);
            Graphics dG = Graphics.FromImage(dBuffer);
            dG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dG.TextContrast = 0;
            
            AngleX = 50f;
            AngleY = 25f;

            // Leaves 50 px on the left for the SF labels and 75 px on the right for the BM labels
            // and the Hogging/Sagging text. A 625×250 control gives a 500×200 plot.
            GraphWid = this.Width - AngleX - AngleX * 1.5f;
            GraphHgt = this.Height - AngleY * 2f;

            drawGraph(dG);

            dG.Dispose();

            e.Graphics.DrawImageUnscaled(dBuffer, 0, 0);
            dBuffer.Dispose();
        }

        public void drawGraph(Graphics g)
        {
            // With no frames there is no length scale, and the frame lookups below would index
            // outside gFrame.
            if (Program.gGeneral.NoFrame <= 0) return;

            float x0, y0;
            float p, q;
            Font fnt = new Font("Tahoma", 7);
            Font fnt2 = new Font("Tahoma", 8, FontStyle.Bold);
            SizeF b;
            Pen SeaLine = new Pen(System.Drawing.Brushes.Blue, 1.0f);
            SeaLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Pen PortLine = new Pen(System.Drawing.Brushes.Red, 1.0f);
            PortLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            //(p = 1m(x) 대응 pixel , q = 1t (y) 대응 pixel)
           
            p = GraphWid / (Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist - Program.gStability.gFrame[0].Dist);
            // q is pixels per shear-force unit. The 1.1 factor makes the maximum reach about 91%
            // of the half height, leaving headroom above the peak.
            q = GraphHgt / 2f / (Program.gFrmSFBM.maxSFvalue * 1.1f);

            x0 = AngleX;
            y0 = AngleY;

            // x is the pixel position of Dist 0, so a frame at Dist d is drawn at x + d·p. With
            // first Dist -5, x0 = 50 and p = 2.5, x = 62.5, and the first frame lands on x0. y is
            // the vertical middle, the zero line.
            float x = x0 - Program.gStability.gFrame[0].Dist * p;
            float y = y0 + GraphHgt / 2f;

            switch (GraphMode)//조회한 Data Graph로 작성
            {
                case 0:
                    break;
                case 1:
                    // Worst-case hatch weight used for the bar scale. With DMaxTiers 5 and
                    // HMaxTiers 8, the result is (25 + 64)·20·2 = 3560.
                    float MaxWgt = ((Program.gGeneral.DMaxTiers * Program.gGeneral.DMaxTiers + Program.gGeneral.HMaxTiers * Program.gGeneral.HMaxTiers) * Max20Weight) * 2;

                    float r = GraphHgt / 2f / (MaxWgt * 1.1f);

                    //Hatch Weight
                    float[] frmwgt = new float[Program.gGeneral.NoHatches];
                    float[] frmStart = new float[Program.gGeneral.NoHatches];
                    float[] frmwgtSt = new float[Program.gGeneral.NoHatches];
                    float[] frmwgtEnd = new float[Program.gGeneral.NoHatches];
                    float[] frmDist = new float[Program.gGeneral.NoHatches];
                    float[] frmDist2 = new float[Program.gGeneral.NoHatches];

                    int hatchCnt = 0;
                    // Sums the weight of every occupied deck and hold slot of each bay into the
                    // current hatch total. Empty slots are null and are skipped. The hatch index
                    // moves on only after a bay whose next bay has a different HatchNo. This works
                    // only if the bays of a hatch are contiguous and NoHatches is at least the
                    // number of HatchNo changes plus one.
                    for (int bayCnt = 0; bayCnt < Program.gGeneral.NoBays; bayCnt++)
                    {
                        // The last bay has no successor to compare, so it is handled in the branch
                        // below and always added to the current hatch.
                        if (bayCnt < Program.gGeneral.NoBays - 1)
                        {
                            if (Program.gBay[bayCnt].HatchNo == Program.gBay[(bayCnt + 1)].HatchNo)
                            {
                                for (int dRow = 0; dRow < Program.gGeneral.DMaxRows; dRow++)
                                {
                                    for (int dTier = 0; dTier < Program.gGeneral.DMaxTiers; dTier++)
                                    {
                                        if (Program.gBay[bayCnt].DCntr[dRow, dTier] != null)
                                        {
                                            frmwgt[hatchCnt] += Program.gBay[bayCnt].DCntr[dRow, dTier].Wgt;
                                        }
                                    }
                                }
                                for (int hRow = 0; hRow < Program.gGeneral.HMaxRows; hRow++)
                                {
                                    for (int hTier = 0; hTier < Program.gGeneral.HMaxTiers; hTier++)
                                    {
                                        if (Program.gBay[bayCnt].HCntr[hRow, hTier] != null)
                                        {
                                            frmwgt[hatchCnt] += Program.gBay[bayCnt].HCntr[hRow, hTier].Wgt;
                                        }
                                    }
                                }
                            }
                            else
                            {

                                for (int dRow = 0; dRow < Program.gGeneral.DMaxRows; dRow++)
                                {
                                    for (int dTier = 0; dTier < Program.gGeneral.DMaxTiers; dTier++)
                                    {
                                        if (Program.gBay[bayCnt].DCntr[dRow, dTier] != null)
                                        {
                                            frmwgt[hatchCnt] += Program.gBay[bayCnt].DCntr[dRow, dTier].Wgt;
                                        }
                                    }
                                }
                                for (int hRow = 0; hRow < Program.gGeneral.HMaxRows; hRow++)
                                {
                                    for (int hTier = 0; hTier < Program.gGeneral.HMaxTiers; hTier++)
                                    {
                                        if (Program.gBay[bayCnt].HCntr[hRow, hTier] != null)
                                        {
                                            frmwgt[hatchCnt] += Program.gBay[bayCnt].HCntr[hRow, hTier].Wgt;
                                        }
                                    }
                                }
                                // This bay was the last one of its hatch, so later bays go into
                                // the next total.
                                hatchCnt++;
                            }
                        }
                        else if (bayCnt == Program.gGeneral.NoBays - 1)
                        {
                            for (int dRow = 0; dRow < Program.gGeneral.DMaxRows; dRow++)
                            {
                                for (int dTier = 0; dTier < Program.gGeneral.DMaxTiers; dTier++)
                                {
                                    if (Program.gBay[bayCnt].DCntr[dRow, dTier] != null)
                                    {
                                        frmwgt[hatchCnt] += Program.gBay[bayCnt].DCntr[dRow, dTier].Wgt;
                                    }
                                }
                            }
                            for (int hRow = 0; hRow < Program.gGeneral.HMaxRows; hRow++)
                            {
                                for (int hTier = 0; hTier < Program.gGeneral.HMaxTiers; hTier++)
                                {
                                    if (Program.gBay[bayCnt].HCntr[hRow, hTier] != null)
                                    {
                                        frmwgt[hatchCnt] += Program.gBay[bayCnt].HCntr[hRow, hTier].Wgt;
                                    }
                                }
                            }
                        }
                    }
                    //Hatch Frame Start & End
                    hatchCnt = 0;
                    // A hatch starts at the fore frame of its first bay and ends at the aft frame
                    // of its last bay. The last hatch gets its end frame after the loop.
                    frmStart[0] = Program.gBay[0].DFrFrame;
                    for (int bayCnt = 1; bayCnt < Program.gGeneral.NoBays; bayCnt++)
                    {
                        if (Program.gBay[bayCnt - 1].HatchNo != Program.gBay[bayCnt].HatchNo)
                        {
                            frmwgtEnd[hatchCnt] = Program.gBay[bayCnt - 1].DAfFrame;
                            frmStart[hatchCnt + 1] = Program.gBay[bayCnt].DFrFrame;
                            hatchCnt++;
                        }
                    }
                    frmwgtEnd[hatchCnt] = Program.gBay[Program.gGeneral.NoBays - 1].DAfFrame;
                    // Turns the start and end frame numbers into distances by an exact FmNo match.
                    // A frame number that matches no frame leaves that distance at 0.
                    for (int frmCnt = 0; frmCnt < Program.gGeneral.NoHatches; frmCnt++)
                    {
                        for (int frm = 0; frm < Program.gGeneral.NoFrame; frm++)
                        {
                            if (frmStart[frmCnt] == Program.gStability.gFrame[frm].FmNo)
                            {
                                frmDist[frmCnt] = Program.gStability.gFrame[frm].Dist;
                            }
                            if (frmwgtEnd[frmCnt] == Program.gStability.gFrame[frm].FmNo)
                            {
                                frmDist2[frmCnt] = Program.gStability.gFrame[frm].Dist;
                            }
                        }
                    }
                    // Hatch Frame Weight Drawing
                    Font fnt_hw = new Font("Tahoma", 7);
                    // Labels are a running count from 01, not the bay HatchNo.
                    int iOD_S = 0;
                    for (int iFrm = 0; iFrm < Program.gGeneral.NoHatches; iFrm++)
                    {
                        // Each bar starts at the aft end distance and spans to the fore end,
                        // rising from the zero line by weight·r. Labels sit 1.5 text heights above
                        // the zero line at the bar's aft edge.
                        float x_frmwgt = x + (frmDist2[iFrm] * p);
                        float y_frmwgt = y - (frmwgt[iFrm] * r);
                        float w_frmwgt = (frmDist[iFrm] - frmDist2[iFrm]) * p;
                        float h_frmwgt = frmwgt[iFrm] * r;

                        g.FillRectangle(System.Drawing.Brushes.RoyalBlue, x_frmwgt, y_frmwgt, w_frmwgt, h_frmwgt);
                        
                        iOD_S = iOD_S + 1;
                        g.DrawString(iOD_S.ToString("00"), fnt_hw, System.Drawing.Brushes.Black, x + (frmDist2[iFrm] * p), y - (g.MeasureString("0", fnt_hw).Height * 1.5f));
                    }
                    break;
                case 2:
                    float s = GraphHgt / ((float)Program.gGeneral.VWidth) * 0.9f;

                    float[] tankX1 = new float[Program.gGeneral.NoTanks];
                    float[] tankX2 = new float[Program.gGeneral.NoTanks];
                    float[] tankY1 = new float[Program.gGeneral.NoTanks];
                    float[] tankY2 = new float[Program.gGeneral.NoTanks];
                    float[] tankLength = new float[Program.gGeneral.NoTanks];
                    float[] tankHeight = new float[Program.gGeneral.NoTanks];
                    float[] fillRatio = new float[Program.gGeneral.NoTanks];
                    float[] emptyHeight = new float[Program.gGeneral.NoTanks];

                    for (int i = 0; i < Program.gGeneral.NoTanks; i++)
                    {
                        tankX1[i] = Program.gTank[i].x1;
                        tankX2[i] = Program.gTank[i].x2;
                        tankY1[i] = Program.gTank[i].y1;
                        tankY2[i] = Program.gTank[i].y2;
                        tankLength[i] = tankX2[i] - tankX1[i];
                        // tankHeight treats MidPrt and MidStb as percentages of the plot height.
                        // The drawing below recomputes the same value as h_tv.
                        tankHeight[i] = (this.Height - (2f * AngleY)) * ((float)Program.gTank[i].MidPrt - (float)Program.gTank[i].MidStb) * 0.01f;
                        //TankView
                        fillRatio[i] = 0.01f * (float)Math.Round(Program.gTank[i].VolumeP, 0);
                        emptyHeight[i] = (1f - fillRatio[i]) * tankHeight[i];

                        float x_tv = x + (tankX1[i] * p);
                        // A MidPrt of 50 puts the tank top at the plot's top edge. MidPrt 20 on a
                        // 200 px plot gives y = 25 + 200·0.3 = 85.
                        float y_tv = AngleY + ((float)((this.Height - (AngleY * 2))) * ((50f - (float)Program.gTank[i].MidPrt) * 0.01f));
                        float w_tv = (tankX2[i] - tankX1[i]) * p;
                        float h_tv = ((float)(this.Height - (2f * AngleY))) * (((float)Program.gTank[i].MidPrt) - ((float)Program.gTank[i].MidStb)) * 0.01f;
                        // i_tv is the empty part at the top of the box. With h_tv 80 and a ratio
                        // of 0.75, it is 20, so the green fill runs from y_tv + 20 with a height
                        // of 60.
                        float i_tv = h_tv - (h_tv * fillRatio[i]);


                        // The fill covers only the filled lower part. The outline on the next line
                        // always frames the whole tank.
                        g.FillRectangle(System.Drawing.Brushes.MediumSeaGreen, x_tv, y_tv + i_tv, w_tv, h_tv - i_tv);
                        g.DrawRectangle(new Pen(System.Drawing.Brushes.Green), x_tv, y_tv, w_tv, h_tv);
                    }
                    break;
                case 3:
                    // Mode 3 values are scaled as percentages: 100 reaches the plot's top edge,
                    // and -100 its bottom edge.
                    r = GraphHgt / 2f / 100f;
                    float[] s_dot_seax = new float[Program.gGeneral.NoBlkHead];
                    float[] s_dot_seay = new float[Program.gGeneral.NoBlkHead];
                    float[] s_dot_portx = new float[Program.gGeneral.NoBlkHead];
                    float[] s_dot_porty = new float[Program.gGeneral.NoBlkHead];
                    float[] bm_dot_seax = new float[Program.gGeneral.NoBlkHead];
                    float[] bm_dot_seay = new float[Program.gGeneral.NoBlkHead];
                    float[] bm_dot_portx = new float[Program.gGeneral.NoBlkHead];
                    float[] bm_dot_porty = new float[Program.gGeneral.NoBlkHead];
                    // Bar width unit used for both the offsets and the widths of the four bars at
                    // each bulkhead.
                    float w_sfbm = GraphWid / 240f;

                    for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
                    {
                        for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                        {
                            // A bulkhead frame number is rounded to 3 decimals before it is
                            // compared with the frame list. A bulkhead with no matching frame
                            // keeps distance 0 and value 0.
                            if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                            {
                                s_dot_seax[i] = Program.gStability.gFrame[j].Dist;
                                s_dot_seay[i] = (float)Math.Round(seaSF[i]);
                                s_dot_portx[i] = Program.gStability.gFrame[j].Dist;
                                s_dot_porty[i] = (float)Math.Round(portSF[i]);
                                bm_dot_seax[i] = Program.gStability.gFrame[j].Dist;
                                bm_dot_seay[i] = (float)Math.Round(seaBM[i]);
                                bm_dot_portx[i] = Program.gStability.gFrame[j].Dist;
                                bm_dot_porty[i] = (float)Math.Round(portBM[i]);
                            }
                        }
                    }
                    for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
                    {
                        // Four adjacent bars per bulkhead, left to right: sea SF (blue), port SF
                        // (light blue), sea BM (red) and port BM (pink). Each is offset by one
                        // width unit from the bulkhead position.
                        g.FillRectangle(System.Drawing.Brushes.Blue, x + ((s_dot_seax[i] - w_sfbm * 2f) * p), y - (s_dot_seay[i] * r), w_sfbm * p, s_dot_seay[i] * r);
                        g.FillRectangle(System.Drawing.Brushes.LightBlue, x + ((s_dot_seax[i] - w_sfbm) * p), y - (s_dot_porty[i] * r), w_sfbm * p, s_dot_porty[i] * r);
                        g.FillRectangle(System.Drawing.Brushes.Red, x + (bm_dot_seax[i] * p), y - (bm_dot_seay[i] * r), w_sfbm * p, bm_dot_seay[i] * r);
                        g.FillRectangle(System.Drawing.Brushes.Pink, x + ((bm_dot_portx[i] + w_sfbm) * p), y - (bm_dot_porty[i] * r), w_sfbm * p, bm_dot_porty[i] * r);
                    }
                    break;
            }

            //X Line
            g.DrawLine(new Pen(System.Drawing.Brushes.Black), x0, y, x0 + GraphWid, y);//Frame Number Y0
            //Y Line
            g.DrawRectangle(new Pen(System.Drawing.Brushes.Black), x0, y0, GraphWid, GraphHgt);

            // Holds NoBlkHead + 2 points because both ends are anchored on the zero line at the
            // plot's left and right edges. The reused BM array has the same layout.
            PointF[] SfSeaPoint = new PointF[Program.gGeneral.NoBlkHead + 2];
            //Sea Side SF
            PointF[] BmSeaPoint = new PointF[Program.gGeneral.NoBlkHead + 2];
            //Sea Side BM
            //SF Line
            q = GraphHgt / 2f / (Program.gFrmSFBM.maxSFvalue * 1.1f);
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;
                        
            // Tick step: four steps span exactly half the plot height, because SFvalue·4·q =
            // GraphHgt/2. A maximum of 40000 gives a step of 11000 and labels 11, 22, 33 and 44 in
            // thousands.
            float SFvalue = Program.gFrmSFBM.maxSFvalue * 1.1f / 4f;

            for (int i = 0; i < 5; i++)
            {
                b = g.MeasureString(((int)(SFvalue * i)).ToString(), fnt);
                if (i == 0)
                {
                    b = g.MeasureString("0", fnt);
                    // Label boxes are 20 px wide and end 5 px left of the plot. The Far alignment
                    // set above right-aligns the text against the plot edge.
                    g.DrawString("0", fnt, System.Drawing.Brushes.Blue, new Rectangle((int)(x0 - 25), (int)(y - (b.Height * 0.5)), 20, (int)b.Height), sf);
                }
                else
                {
                    g.DrawString(((int)((float)(SFvalue * i) * 0.001)).ToString().Trim(), fnt, System.Drawing.Brushes.Blue, new Rectangle((int)(x0 - 25), (int)(y - (SFvalue * q * i) - (b.Height * 0.5)), 20, (int)b.Height), sf);
                    // Each tick is drawn one level below its label, so ticks fall at levels 0 to 3
                    // while the top label sits on the border.
                    g.DrawLine(new Pen(System.Drawing.Brushes.Black), x0 - 3.0f, y - SFvalue * q * ((float)(i - 1)), x0 + 3.0f, y - SFvalue * q * ((float)(i - 1)));
                }
            }
            //Sea Side 눈금
            for (int i = 1; i < 5; i++)
            {
                // The lowest slot shows the unit text instead of a -4 step label. It uses a wider
                // 50 px box that starts 50 px left of the plot.
                if (i == 4)
                {
                    b = g.MeasureString(((int)(SFvalue * -1f * (float)i)).ToString(), fnt);
                    g.DrawString("( Unit:K)", fnt, System.Drawing.Brushes.Blue, new Rectangle((int)(x0 - 50), (int)(y + (SFvalue * q * i) - (b.Height * 0.5)), 50, (int)b.Height), sf);
                }
                else
                {
                    b = g.MeasureString(((int)(SFvalue * -1f * (float)i)).ToString(), fnt);
                    g.DrawString(((int)((float)(SFvalue * -1.0f * (float)i) * 0.001)).ToString().Trim(), fnt, System.Drawing.Brushes.Blue, new Rectangle((int)(x0 - 25), (int)(y + (SFvalue * q * i) - (b.Height * 0.5)), 20, (int)b.Height), sf);
                    g.DrawLine(new Pen(System.Drawing.Brushes.Black), x0 - 3.0f, y + SFvalue * q * (float)i, x0 + 3f, y + SFvalue * q * (float)i);
                }
            }

            //SF Sea
            SfSeaPoint[0] = new PointF(x + p * Program.gStability.gFrame[0].Dist, y);
            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        SfSeaPoint[i + 1] = new PointF(x + p * Program.gStability.gFrame[j].Dist, y - (Program.gStability.gBlkHead[i].ShrfSeaPos * q));
                    }
                }
            }
            // The last point is the first frame's x plus the full width, which is the plot's right
            // edge, because the first frame maps to x0.
            SfSeaPoint[Program.gGeneral.NoBlkHead + 1] = new PointF(x + p * Program.gStability.gFrame[0].Dist + GraphWid, y);

            g.DrawLines(SeaLine, SfSeaPoint);

            //SF Sea (negative)
            SfSeaPoint[0] = new PointF(x + p * Program.gStability.gFrame[0].Dist, y);
            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        SfSeaPoint[i + 1] = new PointF(x + p * Program.gStability.gFrame[j].Dist, y - (Program.gStability.gBlkHead[i].ShrfSeaNeg * q));
                    }
                }
            }
            SfSeaPoint[Program.gGeneral.NoBlkHead + 1] = new PointF(x + p * Program.gStability.gFrame[0].Dist + GraphWid, y);

            g.DrawLines(SeaLine, SfSeaPoint);//Sea Side SF 

            //BM Line
            q = GraphHgt / 2f / (Program.gFrmSFBM.maxBMvalue * 1.1f);
            SFvalue = Program.gFrmSFBM.maxBMvalue * 1.1f / 4f;
            for (int i = 0; i < 6; i++)
            {
                b = g.MeasureString(((int)(SFvalue * i)).ToString(), fnt);
                if (i == 0)
                {
                    b = g.MeasureString("0", fnt);
                    // BM labels are red, on the right of the plot, in 25 px boxes that start 5 px
                    // past the border.
                    g.DrawString("0", fnt, System.Drawing.Brushes.Red, new Rectangle((int)(x0 + GraphWid + 5), (int)(y - (b.Height * 0.5)), 25, (int)b.Height), sf);
                }
                else if (i < 5)
                {
                    g.DrawString(((int)((float)(SFvalue * i) * 0.001)).ToString().Trim(), fnt, System.Drawing.Brushes.Red, new Rectangle((int)(x0 + GraphWid + 5), (int)(y - (SFvalue * q * i) - (b.Height * 0.5)), 25, (int)b.Height), sf);
                    g.DrawLine(new Pen(System.Drawing.Brushes.Black), x0 + GraphWid - 3.0f, y - SFvalue * q * ((float)(i - 1)), x0 + GraphWid + 3.0f, y - SFvalue * q * ((float)(i - 1)));
                }
                else
                {//BM X
                    // The sixth pass draws no number. It places "Hogging" above the plot's top
                    // edge on the BM side.
                    b = g.MeasureString("Hogging", fnt2);
                    g.DrawString("Hogging", fnt2, System.Drawing.Brushes.Black, x0 + GraphWid, y - (GraphHgt * 0.5f) - b.Height - 7);
                }
            }

            //Sea Side 눈금
            for (int i = 1; i < 6; i++)
            {
                if (i < 4)
                {
                    b = g.MeasureString(((int)(SFvalue * -1.0f * (float)i)).ToString(), fnt);
                    g.DrawString(((int)((float)(SFvalue * -1.0f * (float)i) * 0.001)).ToString().Trim(), fnt, System.Drawing.Brushes.Red, new Rectangle((int)(x0 + GraphWid + 5), (int)(y + (SFvalue * q * i) - (b.Height * 0.5)), 25, (int)b.Height), sf);
                    g.DrawLine(new Pen(System.Drawing.Brushes.Black), x0 + GraphWid - 3.0f, y + SFvalue * q * (float)i, x0 + GraphWid + 3f, y + SFvalue * q * (float)i);
                }
                else if (i == 4)
                {
                    b = g.MeasureString(((int)(SFvalue * -1f * (float)i)).ToString(), fnt);
                    // Drawn at a point rather than in a box, so the right alignment of sf does not
                    // apply here.
                    g.DrawString("(Unit:K)", fnt, System.Drawing.Brushes.Red, (int)(x0 + GraphWid + 5), (int)(y + (SFvalue * q * i) - (b.Height * 0.5)));
                }
                else
                {
                    b = g.MeasureString("Sagging", fnt2);
                    // "Sagging" sits 7 px below the plot's bottom edge, mirroring "Hogging" above.
                    g.DrawString("Sagging", fnt2, System.Drawing.Brushes.Black, x0 + GraphWid, y + (GraphHgt * 0.5f) + 7);
                }
            }
            //BM Sea
            BmSeaPoint[0] = new PointF(x + p * Program.gStability.gFrame[0].Dist, y);

            for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
            {
                for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                {
                    if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                    {
                        BmSeaPoint[i + 1] = new PointF(x + p * Program.gStability.gFrame[j].Dist, y - (Program.gStability.gBlkHead[i].BmSeaPos * q));
                    }
                }
            }
            BmSeaPoint[Program.gGeneral.NoBlkHead + 1] = new PointF(x + p * Program.gStability.gFrame[0].Dist + GraphWid, y);

            // Only the sea positive BM limit is drawn, as a dotted red line.
            g.DrawLines(PortLine, BmSeaPoint);

            //Axis Line (FrameNumber)
            Pen BulPen = new Pen(System.Drawing.Brushes.Black, 0.5f);
            BulPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Marks each bulkhead with a dotted vertical line over the full plot height, plus a 3
            // px tick below. Its frame number is printed under the plot. This match on FmNo is
            // exact, without the 3-decimal rounding used for the limit curves.
            for (int j = 0; j < Program.gGeneral.NoBlkHead; j++)
            {
                for (int i = 0; i < Program.gGeneral.NoFrame; i++)
                {
                    if (Program.gStability.gFrame[i].FmNo == Program.gStability.gBlkHead[j].FmNo)
                    {
                        float a = Program.gStability.gFrame[i].Dist;

                        // The centring offset comes from the measured width of the distance text,
                        // not the printed frame number.
                        b = g.MeasureString(a.ToString("0"), fnt);
                        g.DrawString(Program.gStability.gBlkHead[j].FmNo.ToString("0"), fnt, System.Drawing.Brushes.Black, x + p * a - b.Width / 2, y + GraphHgt / 2 + 5);
                        g.DrawLine(BulPen, x + p * a, y - GraphHgt / 2, x + p * a, y + 3 + GraphHgt / 2);
                    }
                }
            }

            Pen SeaSFPen = new Pen(System.Drawing.Brushes.Blue, 1.5f);
            Pen PortSFPen = new Pen(System.Drawing.Brushes.Red, 1.5f);
            PointF[] SeaSFDot = new PointF[Program.gGeneral.NoFrame];
            PointF[] PortSFDot = new PointF[Program.gGeneral.NoFrame];

            // The calculated curves span every frame, not just the bulkheads. q is set back to the
            // SF scale here because the BM section changed it. SFBM must hold at least NoFrame
            // entries.
            q = GraphHgt / 2f / (Program.gFrmSFBM.maxSFvalue * 1.1f);
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                SeaSFDot[i] = new PointF(x + p * Program.gStability.gFrame[i].Dist, y - (q * (float)(Program.gStability.SFBM[i].SF)));
            }
            // BM uses its own scale, so the SF and BM solid curves share the pixel area but not
            // the units. The red labels on the right read the BM curve.
            q = GraphHgt / 2f / (Program.gFrmSFBM.maxBMvalue * 1.1f);
            for (int i = 0; i < Program.gGeneral.NoFrame; i++)
            {
                PortSFDot[i] = new PointF(x + p * Program.gStability.gFrame[i].Dist, y - (q * (float)(Program.gStability.SFBM[i].BM)));
            }

            // Drawn last so the solid calculated curves lie over the dotted limits, the overlay
            // bars and the bulkhead lines.
            g.DrawLines(SeaSFPen, SeaSFDot);
            g.DrawLines(PortSFPen, PortSFDot);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The only wiring is the Paint handler. Without it, the control would show only the
        /// PictureBox's own background and image.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.Paint += new PaintEventHandler(this.picSFBM_Paint);
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
