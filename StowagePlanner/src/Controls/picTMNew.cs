/*
 * Draws a vertical strength chart: frame positions run up the plot by distance, and moment values
 * run sideways from a centre axis. The chart holds two dotted red allowable curves from bulkhead
 * TmSeaPos and TmSeaNeg, plus solid red dTors and blue dHeel curves per frame. GraphMode can add
 * an overlay of hatch container-weight bars or tank fill boxes. picTMNew_Paint fixes a 30-pixel
 * margin, sets the plot fields, renders drawGraph into an off-screen bitmap and copies it to the
 * control, while RadioChange switches the overlay and repaints. All data comes from shared state
 * on Program, and nothing is drawn until at least one frame exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace StowagePlanner.Controls
{
    /// <summary>
    /// Picture box that paints its own chart; the four public plot fields must be set before
    /// drawGraph runs, which picTMNew_Paint does on every paint.
    /// </summary>
    public class picTMNew : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Top-left corner and size of the plot area in pixels; for a 400x300 control
        /// picTMNew_Paint sets AngleX and AngleY to 30, GraphWid to 340 and GraphHgt to 240.
        /// </summary>
        public float AngleX, AngleY, GraphWid, GraphHgt;
        /// <summary>
        /// Overlay choice read by the switch in drawGraph: 0 draws none, 1 draws hatch weight bars,
        /// 2 draws tank fills, and any other value draws no overlay.
        /// </summary>
        private int GraphMode;
        /// <summary>
        /// Magnitudes of the allowable values for bulkheads that match a frame; cleared and rebuilt
        /// at the start of each drawGraph call and used to choose the horizontal scale.
        /// </summary>
        List<float> AllowP = new List<float>();
        List<float> AllowM = new List<float>();
        /// <summary>
        /// Per-container weight that feeds the mMax figure in the hatch overlay.
        /// </summary>
        float Max20Weight = 20.00F;
        private System.ComponentModel.IContainer components = null;

        public picTMNew()
        {        

            InitializeComponent();
        }

        /// <summary>
        /// Stores the overlay mode, then calls Refresh so the control repaints at once with the new
        /// overlay.
        /// </summary>
        public void RadioChange(int _GraphMode)
        {
            GraphMode = _GraphMode;
            Refresh();
        }

        private void picTM_Paint(object sender, PaintEventArgs e)
        {        }
        public void drawGraph(Graphics g)
        {
            // With no frames there is no distance range to scale against, so the whole chart is
            // skipped.
            if (Program.gGeneral.NoFrame > 0)
            {
                float iStartX, iStartY, iGridX, iGridY, iMaxX, iMaxY, vGridX, vGridY;
                Font msFont = new Font("Tahoma", 7);
                Font msFont2 = new Font("Tahoma", 8, FontStyle.Bold);
                SizeF msSize;

                // One slot per bulkhead plus a start point and an end point on the centre axis.
                PointF[] Points = new PointF[Program.gGeneral.NoBlkHead + 2];
                Pen pen = new Pen(Brushes.Red, 1);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                
                // Pixels per unit of distance between the first and last frame; 240 px over a span
                // of 120 gives 2 px per unit. iGridY places every row vertically.
                iGridX = GraphWid / (Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist - Program.gStability.gFrame[0].Dist);
                iGridY = GraphHgt / (Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist - Program.gStability.gFrame[0].Dist);

                // Only bulkheads whose frame number, rounded to three decimals, equals a frame's
                // FmNo are collected.
                AllowP.Clear();
                AllowM.Clear();
                for (int i = 0; i < Program.gGeneral.NoBlkHead; i++)
                {
                    for (int iF = 0; iF < Program.gGeneral.NoFrame; iF++)
                    {
                        if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[iF].FmNo)
                        {
                            AllowP.Add(Math.Abs(Program.gStability.gBlkHead[i].TmSeaPos));
                            AllowM.Add(Math.Abs(Program.gStability.gBlkHead[i].TmSeaNeg));
                        }
                    }
                }
                // After the ascending sort, index 0 holds the smallest magnitude in each list.
                AllowP.Sort();
                AllowM.Sort();

                
                float max = 0;
                float quater = 0;

                // max becomes the larger of the two smallest magnitudes; both lists need at least
                // one entry, since indexing an empty List throws.
                if (Math.Abs(AllowP[0]) <= Math.Abs(AllowM[0]))
                {
                    max = AllowM[0];
                }
                else
                {
                    max = AllowP[0];
                }

                // The nested branches select the largest of max, maxTMvalue and maxHeelingvalue;
                // for 80000, 60000 and 90000 the limit is 90000. It is padded by 10% and half the
                // plot width then covers it, and quater, a quarter of the padded limit, spaces the
                // ticks.
                if (max <= Program.gFrmTM.maxTMvalue)
                {
                    if (Program.gFrmTM.maxTMvalue <= Program.gFrmTM.maxHeelingvalue)
                    {
                        vGridY = (float)(GraphHgt / 2 / (Program.gFrmTM.maxHeelingvalue * 1.10F));
                        vGridX = (float)(GraphWid / 2 / (Program.gFrmTM.maxHeelingvalue * 1.10F));
                        quater = (float)((Program.gFrmTM.maxHeelingvalue * 1.10F) / 4);
                    }
                    else
                    {
                        vGridY = (float)(GraphHgt / 2 / (Program.gFrmTM.maxTMvalue * 1.10F));
                        vGridX = (float)(GraphWid / 2 / (Program.gFrmTM.maxTMvalue * 1.10F));
                        quater = (float)((Program.gFrmTM.maxTMvalue * 1.10F) / 4);
                    }
                }
                else
                {
                    if (max <= Program.gFrmTM.maxHeelingvalue)
                    {
                        vGridY = (float)(GraphHgt / 2 / (Program.gFrmTM.maxHeelingvalue * 1.10F));
                        vGridX = (float)(GraphWid / 2 / (Program.gFrmTM.maxHeelingvalue * 1.10F));
                        quater = (float)((Program.gFrmTM.maxHeelingvalue * 1.10F) / 4);
                    }
                    else
                    {
                        vGridY = (float)(GraphHgt / 2 / (max * 1.10F));
                        vGridX = (float)(GraphWid / 2 / (max * 1.10F));
                        quater = (float)((max * 1.10F) / 4);
                    }
                }

                

                // iMaxX is the horizontal centre, the zero line every curve and bar is measured
                // from. A distance d is drawn at height AngleY + GraphHgt - d*iGridY throughout.
                iStartX = AngleX - Program.gStability.gFrame[0].Dist * iGridX;
                iStartY = AngleY + GraphHgt / 2;
                iMaxX = AngleX + GraphWid / 2;
                iMaxY = AngleY - Program.gStability.gFrame[0].Dist * iGridY;
                switch (GraphMode)
                {
                    case 0:
                        break;
                    case 1:
                        float mMax;
                        mMax = (Program.gGeneral.DMaxTiers * Program.gGeneral.DMaxTiers + Program.gGeneral.HMaxTiers * Program.gGeneral.HMaxTiers) * Max20Weight * 2;
                        float mGridY2 = GraphHgt / 2 / (mMax * 1.10F);
                        float[] BayWgt2 = new float[Program.gGeneral.NoHatches];
                        float[] NFrameHa2 = new float[Program.gGeneral.NoHatches];
                        float[] EFrameHa2 = new float[Program.gGeneral.NoHatches];
                        float[] NDisHa2 = new float[Program.gGeneral.NoHatches];
                        float[] EDisHa2 = new float[Program.gGeneral.NoHatches];
                        int CntHa2 = 0;
                        // Adds deck (DCntr) and hold (HCntr) container weights of each bay into
                        // BayWgt2[CntHa2]. The index advances only when the next bay has a
                        // different HatchNo, so consecutive bays of one hatch share a total. This
                        // needs bays grouped by hatch and no more groups than NoHatches.
                        for (int i = 0; i < Program.gGeneral.NoBays; i++)
                        {
                            if (i < Program.gGeneral.NoBays - 1)
                            {
                                if (Program.gBay[i].HatchNo == Program.gBay[i + 1].HatchNo)
                                {
                                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                                    {
                                        for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                                        {
                                            if (Program.gBay[i].DCntr[r, t] != null)
                                            {
                                                BayWgt2[CntHa2] += Program.gBay[i].DCntr[r, t].Wgt;
                                            }
                                        }
                                    }
                                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                                    {
                                        for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                                        {
                                            if (Program.gBay[i].HCntr[r, t] != null)
                                            {
                                                BayWgt2[CntHa2] += Program.gBay[i].HCntr[r, t].Wgt;
                                            }
                                        }
                                    }
                                }

                                else
                                {
                                    for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                                    {
                                        for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                                        {
                                            if (Program.gBay[i].DCntr[r, t] != null)
                                            {
                                                BayWgt2[CntHa2] += Program.gBay[i].DCntr[r, t].Wgt;
                                            }
                                        }
                                    }
                                    for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                                    {
                                        for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                                        {
                                            if (Program.gBay[i].HCntr[r, t] != null)
                                            {
                                                BayWgt2[CntHa2] += Program.gBay[i].HCntr[r, t].Wgt;
                                            }
                                        }
                                    }
                                    CntHa2++;
                                }
                            }
                            else if (i == Program.gGeneral.NoBays - 1)
                            {
                                for (int r = 0; r < Program.gGeneral.DMaxRows; r++)
                                {
                                    for (int t = 0; t < Program.gGeneral.DMaxTiers; t++)
                                    {
                                        if (Program.gBay[i].DCntr[r, t] != null)
                                        {
                                            BayWgt2[CntHa2] += Program.gBay[i].DCntr[r, t].Wgt;
                                        }
                                    }
                                }
                                for (int r = 0; r < Program.gGeneral.HMaxRows; r++)
                                {
                                    for (int t = 0; t < Program.gGeneral.HMaxTiers; t++)
                                    {
                                        if (Program.gBay[i].HCntr[r, t] != null)
                                        {
                                            BayWgt2[CntHa2] += Program.gBay[i].HCntr[r, t].Wgt;
                                        }
                                    }
                                }
                            }

                        }
                        // Records for each hatch group the fore frame of its first bay and the aft
                        // frame of its last bay, splitting wherever HatchNo changes between
                        // neighbouring bays.
                        CntHa2 = 0;
                        NFrameHa2[0] = Program.gBay[0].DFrFrame;
                        for (int i = 1; i < Program.gGeneral.NoBays; i++)
                        {
                            if (Program.gBay[i - 1].HatchNo != Program.gBay[i].HatchNo)
                            {
                                EFrameHa2[CntHa2] = Program.gBay[i - 1].DAfFrame;
                                NFrameHa2[CntHa2 + 1] = Program.gBay[i].DFrFrame;
                                CntHa2++;
                            }
                        }
                        EFrameHa2[CntHa2] = Program.gBay[Program.gGeneral.NoBays - 1].DAfFrame;
                        // Turns those frame numbers into distances by exact match with FmNo; a
                        // frame number with no match leaves its distance at 0.
                        for (int i = 0; i < Program.gGeneral.NoHatches; i++)
                        {
                            for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                            {
                                if (NFrameHa2[i] == Program.gStability.gFrame[j].FmNo) NDisHa2[i] = Program.gStability.gFrame[j].Dist;
                                if (EFrameHa2[i] == Program.gStability.gFrame[j].FmNo) EDisHa2[i] = Program.gStability.gFrame[j].Dist;

                            }
                        }
                        Font msFont4 = new Font("Tahoma", 7);
                     
                        int bayno2 = Program.gGeneral.NoHatches;
                        // Draws hatches from last to first and labels them NoHatches down to 1,
                        // just right of the centre axis.
                        for (int i = Program.gGeneral.NoHatches-1; i >= 0; i--)
                        {
                            float EX = iStartX + EDisHa2[i] * iGridX;
                            // Each bar starts on the centre axis and grows to the right.
                            EX = iMaxX;
                            float NY = iStartY - BayWgt2[i] * mGridY2;
                            NY = AngleY + (GraphHgt - NDisHa2[i] * iGridY);
                            float Width = NDisHa2[i] - EDisHa2[i];
                            // Bar length in pixels is one hundredth of the hatch weight, so 2400
                            // gives 24 px.
                            Width = BayWgt2[i] * 0.01F;
                            float Height = BayWgt2[i] * mGridY2;
                            // The bar spans the hatch vertically between its fore and aft
                            // distances, and has positive height only when the fore distance is
                            // the larger.
                            Height = (NDisHa2[i] - EDisHa2[i]) * iGridY;
                            g.FillRectangle(Brushes.RoyalBlue, EX, NY , Width, Height);
                            g.DrawString(bayno2.ToString("00"), msFont4, Brushes.Black, iMaxX + g.MeasureString("00", msFont4).Width, AngleY + (GraphHgt - NDisHa2[i] * iGridY));
                            bayno2--;
                        }
                        break;

                    case 2: //Tank
                        float vGridH = (float)(GraphHgt / Program.gGeneral.VWidth * 0.9f);
                        float[] iTmpX = new float[Program.gGeneral.NoTanks];
                        float[] jTmpX = new float[Program.gGeneral.NoTanks];
                        float[] iTmp = new float[Program.gGeneral.NoTanks];
                        float[] jTmp = new float[Program.gGeneral.NoTanks];
                        float[] TmpX = new float[Program.gGeneral.NoTanks];
                        float[] TmpMidH = new float[Program.gGeneral.NoTanks];
                        float[] TankDensity = new float[Program.gGeneral.NoTanks];  //Tank Density
                        float[] TmpAirH = new float[Program.gGeneral.NoTanks];   //AirH
                        for (int i=Program.gGeneral.NoTanks-1; i>=0; i--)
                        {
                            iTmpX[i] = Program.gTank[i].x1;
                            jTmpX[i] = Program.gTank[i].x2;
                            iTmp[i] = Program.gTank[i].y1;
                            jTmp[i] = Program.gTank[i].y2;
                            TmpX[i] = jTmpX[i] - iTmpX[i];
                            TmpMidH[i] = (float)(GraphHgt * (Program.gTank[i].MidPrt - Program.gTank[i].MidStb) * 0.01F);  // 실제 탱크 폭
                            // Fill fraction from the volume percentage rounded to a whole number,
                            // so 75.4 gives 0.75.
                            TankDensity[i] = 0.01F * (float)Math.Round(Program.gTank[i].VolumeP, 0); //Volume percent
                            TmpAirH[i] = (1 - TankDensity[i]) * TmpMidH[i];
                            //G Render
                            float x1 = (float)(AngleX + GraphWid * (50 - Program.gTank[i].MidPrt) * 0.01F);
                            // Top edge comes from the tank's x2 distance, and the box height is
                            // its x2 - x1 span scaled by iGridY.
                            float x2 = (AngleY) + (GraphHgt - jTmpX[i] * iGridY);
                            float x3 = (float)(GraphWid * (Program.gTank[i].MidPrt - Program.gTank[i].MidStb) * 0.01F);
                            float x4 = (jTmpX[i] - iTmpX[i]) * iGridY;
                            // x5 is the empty part: with a 40 px box and fill 0.75 it is 10 px, so
                            // green fills the lower 30 px while the outline covers the whole tank.
                            float x5 = x4 - (x4 * TankDensity[i]);
                            g.FillRectangle(Brushes.MediumSeaGreen, x1, x2 + x5, x3, x4 - x5);
                            g.DrawRectangle(new Pen(Brushes.Green), x1, x2, x3, x4);
                        }
                        break;
                }


                // Thick grey centre axis, the zero line for all horizontal values.
                g.DrawLine(new Pen(Brushes.DarkGray, 2), iMaxX, AngleY, iMaxX, iMaxY + GraphHgt);

                g.DrawRectangle(new Pen(Brushes.LightGray), AngleX, AngleY, GraphWid, GraphHgt);
                
                
                // X축
                for (int i = 0; i < 4; i++)
                {
                    // Ticks at quarter steps of the padded limit on both sides, labelled in
                    // thousands and truncated; quater 27500 gives 27, 55 and 82 on each side. Step
                    // 0 draws a single "0" above the axis.
                    msSize = g.MeasureString(((int)(quater * i)).ToString().Trim(), msFont);
                    if (i == 0)
                    {
                        g.DrawString("0", msFont, Brushes.Black, iMaxX - msSize.Width / 2, iMaxY - msSize.Height * 1.5F);
                    }
                    else
                    {
                        g.DrawString(((int)(quater * 1.0 * i * 0.001)).ToString().Trim(), msFont, Brushes.Black, iMaxX - quater * vGridX * i - msSize.Height / 2, iMaxY - msSize.Height * 1.5F);
                        g.DrawLine(new Pen(Brushes.DarkGray), iMaxX - quater * vGridX * i, AngleY - 3, iMaxX - quater * vGridX * i, AngleY + 3);
                        g.DrawString(((int)(quater * 1.0 * i * 0.001)).ToString().Trim(), msFont, Brushes.Black, iMaxX + quater * vGridX * i - msSize.Height / 2, iMaxY - msSize.Height * 1.5F);
                        g.DrawLine(new Pen(Brushes.DarkGray), iMaxX + quater * vGridX * i, AngleY - 3, iMaxX + quater * vGridX * i, AngleY + 3);

                        // "(Unit : K)" is drawn once, using the width of "PORT (+)" to place it
                        // near the top-left corner.
                        if (i == 3)
                        {
                            msSize = g.MeasureString("PORT (+)", msFont);
                            g.DrawString("(Unit : K)", msFont, Brushes.Black, AngleX - msSize.Width / 2, AngleY - msSize.Height * 1.0F);
                        }
                    }
                }
                // Side captions: left of the axis is port, where positive values land, and right
                // is starboard. They are measured with the regular font but drawn bold.
                msSize = g.MeasureString("PORT (+)", msFont);
                g.DrawString("PORT (+)", msFont2, Brushes.Black, AngleX - msSize.Width / 2, AngleY - msSize.Height * 2);

                msSize = g.MeasureString("STBD (-)", msFont);
                g.DrawString("STBD (-)", msFont2, Brushes.Black, AngleX + GraphWid - msSize.Width / 2, AngleY - msSize.Height * 2);

                // Positive allowable curve: starts on the axis at the bottom, passes each matched
                // bulkhead at TmSeaPos*vGridX left of the axis at its frame distance, and ends on
                // the axis at the last frame's distance.
                Points[0] = new PointF(iMaxX, AngleY + GraphHgt);
                for (int i = Program.gGeneral.NoBlkHead - 1; i >= 0; i--)
                {
                    for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        {
                            Points[i + 1] = new PointF(iMaxX - Program.gStability.gBlkHead[i].TmSeaPos * vGridX, AngleY + GraphHgt - iGridY * Program.gStability.gFrame[j].Dist);
                            AllowP.Add(Program.gStability.gBlkHead[i].TmSeaPos);
                        }
                    }
                }
                Points[Program.gGeneral.NoBlkHead + 1] = new PointF(iMaxX, AngleY + GraphHgt - iGridY * Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist);
                g.DrawLines(pen, Points);


                // Same path for TmSeaNeg, reusing Points, where a negative value lands right of
                // the axis; slots change only for bulkheads that match a frame.
                Points[0] = new PointF(iMaxX, AngleY + GraphHgt);
                for (int i = Program.gGeneral.NoBlkHead - 1; i >= 0; i--)
                {
                    for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        if (Math.Round(Program.gStability.gBlkHead[i].FmNo, 3) == Program.gStability.gFrame[j].FmNo)
                        {
                            Points[i + 1] = new PointF(iMaxX - Program.gStability.gBlkHead[i].TmSeaNeg * vGridX, AngleY + GraphHgt - iGridY * Program.gStability.gFrame[j].Dist);
                            AllowM.Add(Program.gStability.gBlkHead[i].TmSeaNeg);
                        }
                    }
                }
                Points[Program.gGeneral.NoBlkHead + 1] = new PointF(iMaxX, AngleY + GraphHgt - iGridY * Program.gStability.gFrame[Program.gGeneral.NoFrame - 1].Dist);
                g.DrawLines(pen, Points);

                // Frame
                Pen pen2 = new Pen(Brushes.Black, 0.5F);
                pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Labels each bulkhead frame at the right edge and draws a dotted line across the
                // plot at its distance; here the frame number must match exactly, without the
                // rounding used for the curves.
                for (int i = Program.gGeneral.NoBlkHead - 1; i >= 0; i--)
                {
                    for (int j = 0; j < Program.gGeneral.NoFrame; j++)
                    {
                        if (Program.gStability.gFrame[j].FmNo == Program.gStability.gBlkHead[i].FmNo)
                        {
                            float fSize = Program.gStability.gFrame[j].Dist;
                            // Only the text height is used, to centre the label on its line.
                            msSize = g.MeasureString(fSize.ToString("000"), msFont);
                            g.DrawString(Program.gStability.gBlkHead[i].FmNo.ToString("0"), msFont, Brushes.Black, AngleX + GraphWid + 5, AngleY + (GraphHgt - iGridY * fSize) - (msSize.Height / 2));
                            g.DrawLine(pen2, AngleX, AngleY + (GraphHgt - iGridY * fSize), AngleX + GraphWid, AngleY + (GraphHgt - iGridY * fSize));
                        }

                    }
                }

                // dTors per frame in solid red and dHeel in blue, placed with the same scale and
                // sign as the allowable curves.
                Pen pen3 = new Pen(Brushes.Red, 1.5F);
                PointF[] Points3 = new PointF[Program.gGeneral.NoFrame];

                for (int i = Program.gGeneral.NoFrame - 1; i >= 0; i--)
                {
                    Points3[i] = new PointF(iMaxX - Convert.ToSingle(Program.gStability.dTors[i]) * vGridX, AngleY + (GraphHgt - iGridY * Program.gStability.gFrame[i].Dist));
                }
                g.DrawLines(pen3, Points3);

                Pen pen4 = new Pen(Brushes.Blue, 1.5F);
                PointF[] Points4 = new PointF[Program.gGeneral.NoFrame];

                for (int i = Program.gGeneral.NoFrame - 1; i >= 0; i--)
                {
                    Points4[i] = new PointF(iMaxX - Convert.ToSingle(Program.gStability.dHeel[i]) * vGridX, AngleY + (GraphHgt - iGridY * Program.gStability.gFrame[i].Dist));
                }
                g.DrawLines(pen4, Points4);
            }
        }

        private void picTMNew_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn into an off-screen bitmap and copied in one call, so the screen
            // shows only the finished picture.
            Bitmap tempbmp = new Bitmap(this.Width, this.Height);

            Graphics g = Graphics.FromImage(tempbmp);

            // Text is drawn without antialiasing and snapped to whole pixels.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TextContrast = 0;

            // 30-pixel margins leave room for the captions above the plot and the frame labels to
            // its right.
            AngleX = 30;
            AngleY = 30;
            GraphWid = this.Width - (AngleX * 2);
            GraphHgt = this.Height - (AngleY * 2);


            drawGraph(g);

            // The bitmap's Graphics is released before the copy, and the bitmap itself after it.
            g.Dispose();
            e.Graphics.DrawImageUnscaled(tempbmp, 0, 0);
            tempbmp.Dispose();

        }

        /// <summary>
        /// Releases components only on an explicit Dispose call, not from a finalizer.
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
        /// Hooks picTMNew_Paint to the Paint event; it is the only handler wired up, so all drawing
        /// runs through it.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picTMNew_Paint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
