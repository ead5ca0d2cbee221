/*
 * Draws a graph of the vertical centre of gravity (VCG) of every tier in every bay of the current
 * ship, plotted against longitudinal distance, on a panel that fills the form. The constructor
 * runs setData once to group the global bay list by hatch and to collect the distinct deck and
 * hold tier numbers. Each paint renders into an off-screen bitmap by calling paintFrame, paintBay,
 * drawHatchBayNo and drawAxis in that order. paintFrame recomputes the shared layout and scale
 * fields from the current panel size, and the later steps read them; paintBay also creates the
 * font the last two steps use. Resizing the form or panel forces a repaint, so the layout follows
 * the window size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ShipEditor.Classes;
using System.Collections;

namespace ShipEditor
{
    public class frmVCGGraph : Form
    {
        /// <summary>
        /// Plot area width and height in pixels. vesselH is the vertical data range (highest
        /// top-deck VCG plus 5), so vesselHeight / vesselH gives pixels per unit of VCG.
        /// </summary>
        float vesselWidth,vesselHeight,vesselH;
        /// <summary>
        /// fCont is pixels per unit of length (plot width over LOA). zeroFrDis is the distance of
        /// the first frame record; it is subtracted from every distance so that frame lands at
        /// startX.
        /// </summary>
        float fCont, zeroFrDis;
        float fTcgMin, fTcgMax;
        /// <summary>
        /// Left and top pixel edges of the plot area, recomputed on each paint from the panel size.
        /// </summary>
        float startX, startY;
        float bridgeGap;
        float captionHeight , captionWidth , hatchHeight;
        int iNoHatchs, iNoBays;
        /// <summary>
        /// Number of bays assigned to each hatch, indexed by hatch position. The drawing code
        /// handles counts of 3 and 2 specially and treats any other count as a single bay in slot
        /// 0.
        /// </summary>
        int[] hatchBayCount;
        /// <summary>
        /// Deck plus hold tier slots. It is used to size hatchHeight, which pushes startY down.
        /// </summary>
        int iTiers;
        /// <summary>
        /// Diameter in pixels of each VCG dot.
        /// </summary>
        float iElipseWidth;
        /// <summary>
        /// Y pixel of VCG zero, the bottom edge of the plot area.
        /// </summary>
        float zeroPos;
        BayInfo[][] hatchWiseBayinfo;
        /// <summary>
        /// Distinct tier numbers: index 0 holds deck tiers and index 1 holds hold tiers.
        /// </summary>
        ArrayList[] alTiers;
        /// <summary>
        /// Created by paintBay and read by drawHatchBayNo and drawAxis, so paintBay must run before
        /// them.
        /// </summary>
        Font drawFont;
        /// <summary>
        /// Left x of each bay's dot column. paintBay fills it and then sorts it in descending
        /// order.
        /// </summary>
        float[] bayPosX;
        /// <summary>
        /// Vertical offset above startY that places the frame labels.
        /// </summary>
        float strGap;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlVCGG;
        
        public frmVCGGraph()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.Text = "VCG Graph - " + Program.gShip.sVCode;
            // Counts are read once here, and setData sizes its arrays from them.
            iNoHatchs = Program.gShip.iNoHatches;
            iNoBays = Program.gShip.iNoBays;
            setData();
        }
        public void setData()
        {
            // Counts bays per hatch by matching each bay's hatch number against the two-digit form
            // of the hatch index plus one. For example, index 0 matches "01" and index 11 matches
            // "12".
            hatchBayCount = new int[iNoHatchs];
            string sBayNo;
            for (int i = 0; i < iNoHatchs; i++)
            {
                sBayNo = (i + 1).ToString("00");
                hatchBayCount[i] = 0;
                for (int j = 0; j < iNoBays; j++)
                {
                    if (Program.gBay[j].sHatchNo == sBayNo)
                    {
                        hatchBayCount[i]++;
                    }
                }
            }
            hatchWiseBayinfo = new BayInfo[iNoHatchs][];
            
            // Fills each hatch's slots from consecutive positions in the global bay list. Bays
            // must therefore be stored grouped by hatch in hatch order for the counts and slices
            // to line up.
            int k = 0;
            for (int i = 0; i < iNoHatchs; i++)
            {
                hatchWiseBayinfo[i] = new BayInfo[hatchBayCount[i]];
                for (int j = 0; j < hatchBayCount[i]; j++)
                {
                    hatchWiseBayinfo[i][j] = Program.gBay[k++];
                }
            }
            bayPosX = new float[Program.gShip.iNoBays];
            // The first frame record's distance becomes the origin for every x position.
            zeroFrDis = Program.gFrame[0].fDist;
            iTiers = Program.gShip.iDMaxTiers + Program.gShip.iHMaxTiers;
            alTiers = new ArrayList[2];
            alTiers[0] = new ArrayList();
            alTiers[1] = new ArrayList();
            // Walks bays from last to first, so a tier number's list position reflects its first
            // appearance in that order. Blank tier numbers are skipped, and repeated numbers are
            // added only once.
            for (int i = Program.gShip.iNoBays-1 ; i >= 0; i--)
            {
                for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                {
                    if (Program.gBay[i].dTierInf[j].sNo.Trim() != "" && !alTiers[0].Contains(Program.gBay[i].dTierInf[j].sNo))
                        alTiers[0].Add(Program.gBay[i].dTierInf[j].sNo);
                }
                for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                {
                    if (Program.gBay[i].hTierInf[j].sNo.Trim() != "" && !alTiers[1].Contains(Program.gBay[i].hTierInf[j].sNo))
                        alTiers[1].Add(Program.gBay[i].hTierInf[j].sNo);
                }
            }
        }
        /// <summary>
        /// Recomputes the layout and scale fields from the panel size. It then draws a dashed
        /// vertical line and a label at each distinct frame where a bay starts or ends.
        /// </summary>
        private void paintFrame(Graphics dc)
        {
            float framePosX;
            float height;
            float sfWid;
            float fTxtPosY;
            ArrayList framesPosX = new ArrayList();
            ArrayList frameNo = new ArrayList();
            ArrayList framesUniqueNo = new ArrayList();
            captionHeight = 15;
            captionWidth = 10;
            iElipseWidth = 4;

            // Splits the width into one column per hatch plus three. One column becomes the left
            // margin startX, and the plot width leaves the same margin on the right.
            captionWidth = pnlVCGG.Width / (Program.gShip.iNoHatches + 3);
            hatchHeight = (pnlVCGG.Height - captionHeight * 4) / (iTiers + 3);
            bridgeGap = captionWidth;
            startX = captionWidth;
            // The top of the plot sits below three caption heights plus one hatch row, which
            // leaves room for the frame and bay-number labels.
            startY = captionHeight * 3 + hatchHeight + 4;
            framesPosX.Clear();
            vesselWidth = pnlVCGG.Width - startX * 2;
            // The vertical range is the highest VCG in the top deck tier slot (index iDMaxTiers -
            // 1) across all bays, plus 5 units of headroom. For example, a top of 38.2 gives a
            // vesselH of 43.2.
            float maxVcg = 0;
            for (int i = 0; i < Program.gShip.iNoBays;i++)
            {
                if (Program.gBay[i].dTierInf[Program.gShip.iDMaxTiers - 1].fVcg >= maxVcg)
                    maxVcg = Program.gBay[i].dTierInf[Program.gShip.iDMaxTiers - 1].fVcg;
            }
            vesselH = maxVcg+5;
            // Leaves 60 pixels below the baseline, where drawAxis writes the x-axis numbers.
            vesselHeight = pnlVCGG.Height - startY - 60;
            zeroPos = startY + vesselHeight;
            // Pixels per unit of length. For example, an 800-pixel plot and an LOA of 200 give 4,
            // so a distance 50 beyond the first frame lands 200 pixels right of startX.
            fCont = vesselWidth / Program.gShip.fLoa;
            strGap = captionHeight * 2 + 4;
            Font font = new Font("Tahoma",8);
         
            Pen drawPen = new Pen(Color.LightGray);
            drawPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            // Gathers the aft and fore frame numbers of every bay.
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                framesPosX.Add(Program.gBay[i].fDAfFrame);
                framesPosX.Add(Program.gBay[i].fDFrFrame);
            }
            // After sorting, equal values sit together, so comparing each value with the last kept
            // one drops repeats. For example, 10, 10, 14, 14, 18 keeps 10, 14, 18. The first
            // element is read before the loop, so at least one bay is required.
            framesPosX.Sort();
            int j = 0;
            framesUniqueNo.Add(framesPosX[j]);
            for (int i = 0; i < framesPosX.Count; i++)
            {
                if (Convert.ToSingle(framesUniqueNo[j]) != Convert.ToSingle(framesPosX[i])) 
                {
                    framesUniqueNo.Add(framesPosX[i]);
                    j++;
                }
            }

            // Converts each unique frame number to its distance through the frame table. frameNo
            // receives those distances in the same order as framesUniqueNo.
            for (int i = 0; i < framesUniqueNo.Count; i++)
            {
                for (int k = 0; k < Program.gShip.iNoFrame; k++)
                {
                    if (Convert.ToSingle(framesUniqueNo[i]) == Program.gFrame[k].fFmNo)
                    {
                        frameNo.Add(Program.gFrame[k].fDist);
                    }
                }
            }
            for (int i = Program.gShip.iNoBays - 1; i >=0; i--)
            {
                if (Program.gBay[i].dRowInf[0].fTcg >= fTcgMax)
                {
                    fTcgMax = Program.gBay[i].dRowInf[0].fTcg;
                }
                if (Program.gBay[i].dRowInf[Program.gShip.iDMaxRows - 1].fTcg <= fTcgMin)
                {
                    fTcgMin = Program.gBay[i].dRowInf[Program.gShip.iDMaxRows - 1].fTcg;
                }
            }
            // Labels alternate between two rows to keep close frames from overlapping: even
            // entries sit two text heights above startY - strGap, odd entries one height. Each
            // dashed line starts just below its label and runs down to the baseline.
            for (int i = 0; i < framesUniqueNo.Count; i++)
            {
                sfWid = dc.MeasureString(framesPosX[i].ToString(), font).Width;
                framePosX = startX + ((float)frameNo[i] - zeroFrDis) * fCont;
                // Despite its name, this holds the label's left x, which centres the label on the
                // line.
                height = framePosX-sfWid/2;
                fTxtPosY = startY - strGap;
                if (i % 2 == 0)
                    fTxtPosY = fTxtPosY - dc.MeasureString(framesPosX[i].ToString(), font).Height * 2;
                else
                    fTxtPosY = fTxtPosY - dc.MeasureString(framesPosX[i].ToString(), font).Height;

                dc.DrawLine(drawPen, framePosX, fTxtPosY + dc.MeasureString(framesPosX[i].ToString(), font).Height, framePosX, zeroPos);
                dc.DrawString(framesUniqueNo[i].ToString(), font, Brushes.Black, height, fTxtPosY);
            }
        }
        /// <summary>
        /// Returns the distance of the first frame record whose number equals frameNumber. It
        /// returns 0 when no record matches, which places that edge at the x of distance 0.
        /// </summary>
        private float getDist(float frameNumber)
        {
            float dist = 0;
            for (int i = 0; i < Program.gFrame.Length; i++)
            {
                if (Program.gFrame[i].fFmNo == frameNumber)
                {
                    dist = Program.gFrame[i].fDist;
                    break;
                }
            }
            return dist;
        }
        /// <summary>
        /// Plots one dot per non-blank deck and hold tier at column lPos. Its height is the tier's
        /// VCG scaled by vesselHeight / vesselH; for example, 400 pixels over a range of 40 put a
        /// VCG of 12 at 120 pixels above zeroPos. Subtracting half the dot width centres the dot on
        /// that height.
        /// </summary>
        private void drawTierDots(Graphics dc, BayInfo bay, float lPos, Brush brush)
        {
            float dotPosY;
            for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
            {
                if (bay.dTierInf[j].sNo.Trim() != "")
                {
                    dotPosY = zeroPos - bay.dTierInf[j].fVcg * (vesselHeight / vesselH) - iElipseWidth / 2;
                    dc.FillEllipse(brush, lPos, dotPosY, iElipseWidth, iElipseWidth);
                }
            }
            for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
            {
                if (bay.hTierInf[j].sNo.Trim() != "")
                {
                    dotPosY = zeroPos - bay.hTierInf[j].fVcg * (vesselHeight / vesselH) - iElipseWidth / 2;
                    dc.FillEllipse(brush, lPos, dotPosY, iElipseWidth, iElipseWidth);
                }
            }
        }
        /// <summary>
        /// Shades each bay's span between its aft and fore frames and plots its tier dots. It then
        /// joins the dots of each tier number across bays into a polyline labelled at both ends.
        /// Hatches are walked from last to first, and each bay's dot column is appended to bayPosX.
        /// </summary>
        private void paintBay(Graphics dc)
        {
            float lPos, recWidth, recPosX, recPosY;
            int bayIdx = 0;
            int k = 0;
            BayInfo bay;
            drawFont = new Font("Tahoma", 8);
            for (int h = Program.gShip.iNoHatches - 1; h >= 0; h--)
            {
                // In a three-bay hatch, slots 2 and 0 are shaded pink and green with black dots.
                // Slot 1 gets no shading and red dots, drawn after the other two so they appear on
                // top.
                if (hatchBayCount[h] == 3)
                {
                    for (int n = 0; n < 2; n++)
                    {
                        if (n == 0)
                            bayIdx = 2;
                        else
                            bayIdx = 0;
                        bay = hatchWiseBayinfo[h][bayIdx];
                        // The rectangle spans the aft to fore frame distances. lPos is its
                        // midpoint less half a dot width, which is the left edge of the dot
                        // column.
                        recPosX = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                        recWidth = (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont;
                        lPos = recPosX + recWidth / 2 - iElipseWidth / 2;
                        bayPosX[k++] = lPos;
                        recPosY = startY;
                        if (n == 0)
                            dc.FillRectangle(Brushes.LightPink, recPosX, recPosY, recWidth, vesselHeight);
                        else
                            dc.FillRectangle(Brushes.LightGreen, recPosX, recPosY, recWidth, vesselHeight);
                        drawTierDots(dc, bay, lPos, Brushes.Black);
                    }
                    // Red dots for the middle slot are placed at its own span's midpoint.
                    bay = hatchWiseBayinfo[h][1];
                    recPosX = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                    recWidth = (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont;
                    lPos = recPosX + recWidth / 2 - iElipseWidth / 2;
                    bayPosX[k++] = lPos;
                    drawTierDots(dc, bay, lPos, Brushes.Red);
                }
                else if (hatchBayCount[h] == 2)
                {
                    // In a two-bay hatch, slot 1 is shaded green and slot 0 pink, both with black
                    // dots.
                    for (int n = 0; n < 2; n++)
                    {
                        if (n == 0)
                            bayIdx = 1;
                        else
                            bayIdx = 0;
                        bay = hatchWiseBayinfo[h][bayIdx];
                        recPosX = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                        recWidth = (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont;
                        lPos = recPosX + recWidth / 2 - iElipseWidth / 2;
                        bayPosX[k++] = lPos;
                        recPosY = startY;
                        if (n == 1)
                            dc.FillRectangle(Brushes.LightPink, recPosX, recPosY, recWidth, vesselHeight);
                        else
                            dc.FillRectangle(Brushes.LightGreen, recPosX, recPosY, recWidth, vesselHeight);
                        drawTierDots(dc, bay, lPos, Brushes.Black);
                    }
                }
                else
                {
                    // Any other count draws slot 0 alone, pink when its size is "2" and green
                    // otherwise, with red dots.
                    bay = hatchWiseBayinfo[h][0];
                    recPosX = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                    recWidth = (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont;
                    lPos = recPosX + recWidth / 2 - iElipseWidth / 2;
                    bayPosX[k++] = lPos;
                    recPosY = startY;
                    if (bay.sSize == "2")
                        dc.FillRectangle(Brushes.LightPink, recPosX, recPosY, recWidth, vesselHeight);
                    else
                        dc.FillRectangle(Brushes.LightGreen, recPosX, recPosY, recWidth, vesselHeight);
                    drawTierDots(dc, bay, lPos, Brushes.Red);
                }
            }
            // Sorting in descending order makes bayPosX[i] the i-th column from the right. The
            // joining loops pair it with gBay[i], so they rely on the global bay list running from
            // the largest x to the smallest.
            Array.Sort(bayPosX);
            Array.Reverse(bayPosX);
            // joining dots
            ArrayList dX;
            ArrayList dY;
            string sTier;
            float finalPosX,finalPosY;
            // For each deck tier number, collects the dot centre of every bay that has that tier,
            // in bay order, then draws a segment between each pair of consecutive points.
            for (int t = 0; t < alTiers[0].Count; t++)
            {
                dX = new ArrayList();
                dY = new ArrayList();
                sTier = "";
                for (int i = 0; i < iNoBays; i++)
                {
                    for (int j = 0; j < Program.gShip.iDMaxTiers; j++)
                    {
                        if (alTiers[0][t].ToString() == Program.gBay[i].dTierInf[j].sNo)
                        {
                            sTier = alTiers[0][t].ToString();
                            dX.Add((bayPosX[i] + iElipseWidth / 2).ToString());
                            dY.Add((startY + vesselHeight - Program.gBay[i].dTierInf[j].fVcg * (vesselHeight / vesselH)).ToString());
                        }
                    }
                }
                // The tier label is written twice: up and to the left of the last point, and up
                // and to the right of the first point.
                if (sTier != "")
                {
                    finalPosX = Convert.ToSingle(dX[dX.Count - 1]) - dc.MeasureString(sTier, drawFont).Width;
                    finalPosY = Convert.ToSingle(dY[dY.Count - 1]) - dc.MeasureString(sTier, drawFont).Height;
                    dc.DrawString(sTier, drawFont, Brushes.Black, finalPosX, finalPosY);

                    finalPosX = Convert.ToSingle(dX[0]);
                    finalPosY = Convert.ToSingle(dY[0]) - dc.MeasureString(sTier, drawFont).Height;
                    dc.DrawString(sTier, drawFont, Brushes.Black, finalPosX, finalPosY);
                }
                for (int i = 0; i < dX.Count - 1; i++)
                {
                    dc.DrawLine(new Pen(Brushes.Black), Convert.ToSingle(dX[i]), Convert.ToSingle(dY[i]),
                        Convert.ToSingle(dX[i + 1]), Convert.ToSingle(dY[i + 1]));
                }
            }
            // Hold tiers follow the same steps, but their labels have their top at the point's
            // height, so they hang below the line rather than sit above it.
            for (int t = 0; t < alTiers[1].Count; t++)
            {
                dX = new ArrayList();
                dY = new ArrayList();
                sTier = "";
                for (int i = 0; i < iNoBays; i++)
                {
                    for (int j = 0; j < Program.gShip.iHMaxTiers; j++)
                    {
                        if (alTiers[1][t].ToString() == Program.gBay[i].hTierInf[j].sNo)
                        {
                            sTier = alTiers[1][t].ToString();
                            dX.Add((bayPosX[i] + iElipseWidth / 2).ToString());
                            dY.Add((startY + vesselHeight - Program.gBay[i].hTierInf[j].fVcg * (vesselHeight / vesselH)).ToString());
                        }
                    }
                }
                if (sTier != "")
                {

                    finalPosX = Convert.ToSingle(dX[dX.Count - 1]) - dc.MeasureString(sTier, drawFont).Width;
                    finalPosY = Convert.ToSingle(dY[dY.Count - 1]) ;
                    dc.DrawString(sTier, drawFont, Brushes.Black, finalPosX, finalPosY);
                    finalPosX = Convert.ToSingle(dX[0]);
                    finalPosY = Convert.ToSingle(dY[0]) ;
                    dc.DrawString(sTier, drawFont, Brushes.Black, finalPosX, finalPosY);
                }
                for (int i = 0; i < dX.Count - 1; i++)
                {
                    dc.DrawLine(new Pen(Brushes.Black), Convert.ToSingle(dX[i]), Convert.ToSingle(dY[i]),
                        Convert.ToSingle(dX[i + 1]), Convert.ToSingle(dY[i + 1]));
                }

            }
            
        }
      
        /// <summary>
        /// Writes each bay number centred over its span. Rows follow the dot colours from paintBay:
        /// red labels go two text heights above startY, black labels one height. Red is used for
        /// the middle slot of a three-bay hatch or a lone bay whose size is not "2".
        /// </summary>
        private void drawHatchBayNo(Graphics dc)
        {
            float x, y, posX;
            string sBayNo;
            Brush brush;
            BayInfo bay;
            for (int h = iNoHatchs - 1; h >= 0; h--)
            {
                if (hatchBayCount[h] == 3)
                {
                    for (int j = 2; j >= 0; j--)
                    {
                        bay = hatchWiseBayinfo[h][j];
                        sBayNo = bay.sBayNo;
                        if (j == 1)
                        {
                            y = startY - 2 - (int)dc.MeasureString(sBayNo.Trim(), drawFont).Height * 2;
                            brush = Brushes.Red;
                        }
                        else
                        {
                            y = startY - 2 - (int)dc.MeasureString(sBayNo.Trim(), drawFont).Height;
                            brush = Brushes.Black;
                        }
                        x = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                        // Centres the label by taking half the span width and subtracting half the
                        // text width.
                        posX = x + (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont / 2 - dc.MeasureString(sBayNo, drawFont).Width / 2;
                        dc.DrawString(sBayNo.Trim(), drawFont, brush, posX, y);
                    }
                }
                else if (hatchBayCount[h] == 2)
                {
                    for (int j = 1; j >= 0; j--)
                    {
                        bay = hatchWiseBayinfo[h][j];
                        sBayNo = bay.sBayNo;
                        x = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                        posX = x + (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont / 2 - dc.MeasureString(sBayNo, drawFont).Width / 2;
                        y = startY - 2 - (int)dc.MeasureString(sBayNo.Trim(), drawFont).Height;
                        dc.DrawString(sBayNo.Trim(), drawFont, Brushes.Black, posX, y);
                    }
                }
                else
                {
                    bay = hatchWiseBayinfo[h][0];
                    sBayNo = bay.sBayNo;
                    if (bay.sSize == "2")
                    {
                        y = startY - 2 - (int)dc.MeasureString(sBayNo.Trim(), drawFont).Height;
                        brush = Brushes.Black;
                    }
                    else
                    {
                        y = startY - 2 - (int)dc.MeasureString(sBayNo.Trim(), drawFont).Height * 2;
                        brush = Brushes.Red;
                    }
                    x = startX + (getDist(bay.fDAfFrame) - zeroFrDis) * fCont;
                    posX = x + (getDist(bay.fDFrFrame) - getDist(bay.fDAfFrame)) * fCont / 2 - dc.MeasureString(sBayNo, drawFont).Width / 2;
                    dc.DrawString(sBayNo.Trim(), drawFont, brush, posX, y);
                }
            }
        }
     
        /// <summary>
        /// Draws the x axis along the baseline and the y axis from the baseline up to startY, each
        /// with minor and labelled ticks. The x axis runs from 5 units aft of the last bay's aft
        /// frame to LOA less the first frame's distance.
        /// </summary>
        private void drawAxis(Graphics dc)
        {
            float framPosX = Program.gBay[iNoBays - 1].fDAfFrame;
            float startDist = 0, stopDist = 0;
            float startAxsX=0, stoptAxsX=0;            
            float startAxsY=0, stoptAxsY=0;
            
            float TScaleX, TScaleY;
            // startDist stays 0 when the last bay's aft frame number is not in the frame table.
            for (int i = 0; i < Program.gFrame.Length; i++)
            {
                if(Program.gFrame[i].fFmNo==framPosX)
                   startDist = Program.gFrame[i].fDist-5;
            }
            stopDist = Program.gShip.fLoa - Program.gFrame[0].fDist;

            startAxsX = startX + (startDist - zeroFrDis) * fCont;
            stoptAxsX = startX + (stopDist - zeroFrDis) * fCont;
            stoptAxsY = startY;
            startAxsY = zeroPos;

            dc.DrawLine(new Pen(Brushes.Black, 2), startAxsX, startAxsY, stoptAxsX - 8, startAxsY + 2);
            dc.DrawLine(new Pen(Brushes.Black, 2), startAxsX, startAxsY, startAxsX, stoptAxsY);

            // Number of whole 10-unit steps along the axis.
            int noMaxX = (int)((stopDist - startDist) / 10);
            int xBegFactor=0;
            float smallMajorX = 0;
            string nums;

            // Finds the first multiple of 10 at or above the truncated start. For example, a start
            // of 23.4 truncates to 23 and gives 30.
            for (int i = 0; ; i++)
            {
                if ((i+(int)startDist) % 10 == 0)
                {
                    xBegFactor = i+(int)startDist;
                    break;
                }
            }
            // Finds the first multiple of 5 at or above the truncated start, so the same start of
            // 23.4 gives 25.
            for (int i = 0; ; i++)
            {
                if ((i + (int)startDist) % 5 == 0)
                {
                    smallMajorX = i + (int)startDist;
                    break;
                }
            }
            // Minor ticks fall every 5 units from smallMajorX, twice as many as the 10-unit steps.
            // For example, a start of 23.4 and a stop of 180 give a noMaxX of 15, so there are 30
            // ticks from 25 to 170.
            for (int i = 0; i < noMaxX*2; i++)
            {

                TScaleX = startX + (smallMajorX + 5 * i - zeroFrDis) * fCont;
                dc.DrawLine(new Pen(Brushes.DarkGray), TScaleX, startAxsY - 4, TScaleX, startAxsY + 4);
            }
            // Labelled ticks fall every 10 units from xBegFactor, noMaxX - 1 of them. In the
            // example that is 30 to 160, and the unit label then goes one step further, at 170.
            for (int i = 0; i < noMaxX - 1; i++)
            {
                TScaleX = startX + (xBegFactor + 10 * i - zeroFrDis) * fCont;
                dc.DrawLine(new Pen(Brushes.Black), TScaleX, startAxsY - 5, TScaleX, startAxsY + 5);
                nums = Convert.ToString(xBegFactor + 10 * i);
                TScaleX = startX + (xBegFactor + 10 * i - zeroFrDis) * fCont - dc.MeasureString(nums, drawFont).Width / 2;
                TScaleY = startAxsY + 5 + 2;
                dc.DrawString(nums, drawFont, Brushes.Black, TScaleX, TScaleY);
            }
            TScaleX = startX + (xBegFactor + 10 * (noMaxX - 1) - zeroFrDis) * fCont;
            TScaleY = startAxsY + 5 + 2;
            dc.DrawString("(m)", drawFont, Brushes.Black, TScaleX + 4, TScaleY);

            // Minor y ticks fall at every unit of VCG from the baseline upward, as long as they
            // stay at or below startY on screen.
            for (int i = 0; ;i++)
            {
                TScaleX = startAxsX;
                TScaleY = zeroPos - i * (vesselHeight / vesselH);
                if (!(TScaleY >= stoptAxsY))
                    break;
                dc.DrawLine(new Pen(Brushes.DarkGray), TScaleX - 5, TScaleY, TScaleX + 5, TScaleY);
            }
            // Labelled y ticks fall every 5 units. The loop exits on the first tick above startY,
            // leaving TScaleX and TScaleY at that spot, which places the unit label just above the
            // top of the axis.
            for (int i = 0; ; i++)
            {
                TScaleX = startAxsX;                
                TScaleY = zeroPos - i * 5 * (vesselHeight / vesselH);
                if (TScaleY >= stoptAxsY)
                    dc.DrawLine(new Pen(Brushes.Black), TScaleX - 5, TScaleY, TScaleX + 5, TScaleY);
                else
                    break;
                nums = Convert.ToString(i * 5);
                TScaleX = startAxsX - 5 - dc.MeasureString(nums, drawFont).Width;
                TScaleY = TScaleY - dc.MeasureString(nums, drawFont).Height / 2;
                dc.DrawString(nums, drawFont, Brushes.Black, TScaleX, TScaleY);
            }
            dc.DrawString("(m)", drawFont, Brushes.Black, TScaleX - 5 - dc.MeasureString("(m)", drawFont).Width, TScaleY - 4);
        }
        /// <summary>
        /// Both the form's and the panel's Resize events call this, so the graph is redrawn with
        /// the layout recomputed for the new size.
        /// </summary>
        private void frmVCGGraph_Resize(object sender, EventArgs e)
        {
            this.pnlVCGG.Refresh();
        }
        /// <summary>
        /// Draws into a bitmap the size of the panel and copies it to the screen in one call. The
        /// call order matters: paintFrame sets the layout fields, and paintBay creates drawFont and
        /// fills bayPosX before the last two steps use them.
        /// </summary>
        private void pnlVCGG_Paint(System.Object sender , System.Windows.Forms.PaintEventArgs e)
        {
            Bitmap mapScreen = new Bitmap(pnlVCGG.Width, pnlVCGG.Height);
            Graphics dc = Graphics.FromImage(mapScreen);
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;
            paintFrame(dc);
            paintBay(dc);
            drawHatchBayNo(dc);
            drawAxis(dc);        
            // The bitmap's graphics is released before the image is copied, and the bitmap itself
            // after.
            dc.Dispose();                                     
            e.Graphics.DrawImageUnscaled(mapScreen, 0, 0);
            mapScreen.Dispose();
        }
        
        /// <summary>
        /// Disposes the designer components when disposing is true, then calls the base Form's
        /// Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlVCGG = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlVCGG
            // 
            this.pnlVCGG.BackColor = System.Drawing.Color.White;
            this.pnlVCGG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlVCGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVCGG.Location = new System.Drawing.Point(0, 0);
            this.pnlVCGG.Name = "pnlVCGG";
            this.pnlVCGG.Size = new System.Drawing.Size(992, 566);
            this.pnlVCGG.TabIndex = 0;
            this.pnlVCGG.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVCGG_Paint);
            this.pnlVCGG.Resize += new System.EventHandler(this.frmVCGGraph_Resize);
            // 
            // frmVCGGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.pnlVCGG);
            this.Name = "frmVCGGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VCG Graph";
            this.Resize += new System.EventHandler(this.frmVCGGraph_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
