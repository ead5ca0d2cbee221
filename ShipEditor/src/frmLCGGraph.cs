/*
 * Draws a scaled side view of the ship's bays on a white picture box that fills the form, using
 * the ship, frame and bay data held in Program. Each paint builds the picture in an offscreen
 * bitmap. paintFrame draws dashed frame lines with labels, paintAxis draws the metre scale, and
 * paintLCGD and paintLCGH draw the deck and hold rows; the bitmap is then copied to the screen.
 * The helpers share the layout fields and each recomputes them from the current picture box size.
 * Call order still matters, because paintLCGD and paintLCGH place their row labels using the
 * startX last set by paintAxis. Resizing the form forces a full repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace ShipEditor
{
    public partial class frmLCGGraph : Form
    {
        /// <summary>
        /// The 12-point font is used only for the "Deck" and "Hold" row labels through this.tFont.
        /// Each drawing method declares a local 8-point tFont that hides this field.
        /// </summary>
        Font tFont = new Font("Tahoma", 12);
        /// <summary>
        /// These are shared layout values, rewritten by every drawing method. fCont is the
        /// pixels-per-metre factor, vesselWidth / fLoa.
        /// </summary>
        float gapX, gapY, vesselWidth, vesselHeight, fCont, zeroFrDis, cntrVessel, startX, startY, bayNoWidth;

        public frmLCGGraph()
        {
            InitializeComponent();

            this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.Text = "LCG Graph" + " - " + Program.gShip.sVCode;
            // Needs at least one frame loaded. zeroFrDis is subtracted from every frame distance
            // so that the first frame lands at gapX.
            zeroFrDis = Program.gFrame[0].fDist;
            // Half of fLbp is added to each bay's stored deck or hold value before it is converted
            // to pixels.
            cntrVessel = Program.gShip.fLbp / 2;
        }

        //=================== DRAW =================
        private void paintVessel(Graphics dc)
        {
            // Width and Height are ints, so the division truncates before the result becomes a
            // float: a width of 992 gives gapX 49 and vesselWidth 882.
            gapX = picLCGG.Width / 20;
            gapY = picLCGG.Height / 20;
            vesselWidth = gapX * 18;
            vesselHeight = gapY;

            Pen penG = new Pen(Color.Black);
            dc.DrawRectangle(penG, gapX, gapY, vesselWidth, vesselHeight);
        }

        private void paintAxis(Graphics dc)
        {
            gapX = picLCGG.Width / 20;
            gapY = picLCGG.Height / 20;
            vesselWidth = gapX * 18;
            // With vesselWidth 882 and an fLoa of 200, fCont is 4.41 pixels per metre.
            fCont = vesselWidth / Program.gShip.fLoa;
            vesselHeight = gapY;
            // The first frame's distance in pixels is subtracted from every tick. Metre m then
            // lands at gapX + (m - zeroFrDis) * fCont, the same mapping the frame lines and bay
            // boxes use.
            startX = Program.gFrame[0].fDist * fCont;

            float height1 = 5, height2 = 2;
            float hwidth;
            int final = 10, middle = 5;

            Font tFont = new Font("Tahoma", 8);
            SolidBrush b = new SolidBrush(Color.Black);
            Pen penS = new Pen(Color.Black);
            Pen penB = new Pen(Color.Black, 2);
            // The baseline sits four gaps above the bottom: a height of 566 gives gapY 28 and
            // startY 454.
            startY = picLCGG.Height - gapY * 4;

            dc.DrawLine(penB, gapX, startY, picLCGG.Width - gapX, startY);

            // Draws a labelled tick every final (10) metres, 5 px each side of the baseline. With
            // an fLoa of 200 the loop runs for i = 0..19 and labels 0 to 190.
            for (int i = 0; i < Program.gShip.fLoa / final; i++)
            {
                // The label's width is measured so the number can be centred under its tick.
                hwidth = dc.MeasureString((final * i).ToString(), tFont).Width;
                dc.DrawLine(penB, gapX - startX + vesselWidth * final / Program.gShip.fLoa * i, startY - height1, gapX - startX + vesselWidth * final / Program.gShip.fLoa * i, startY + height1);
                dc.DrawString((final * i).ToString(), tFont, b, gapX - startX + vesselWidth * final / Program.gShip.fLoa * i - hwidth / 2, startY + height1 + 1);
            }
            // Draws minor ticks every middle (5) metres, 2 px each side. At multiples of 10 they
            // fall under the major ticks.
            for (int i = 0; i < Program.gShip.fLoa / middle; i++)
            {
                dc.DrawLine(penS, gapX - startX + vesselWidth * middle / Program.gShip.fLoa * i, startY - height2, gapX - startX + vesselWidth * middle / Program.gShip.fLoa * i, startY + height2);
            }
            // The unit label goes at the pixel for fLoa metres, the right end of the scaled
            // length.
            dc.DrawString("(m)", tFont, Brushes.Black, gapX - startX + vesselWidth, startY + height1);
        }

        private void paintFrame(Graphics dc)
        {
            float height, width;
            int moveHeight, horlines;
            System.Collections.ArrayList oriList = new System.Collections.ArrayList();
            System.Collections.ArrayList distList = new System.Collections.ArrayList();
            System.Collections.ArrayList disFrList = new System.Collections.ArrayList();
            gapX = picLCGG.Width / 20;
            gapY = picLCGG.Height / 20;
            vesselWidth = gapX * 18;
            vesselHeight = gapY * 4;
            fCont = vesselWidth / Program.gShip.fLoa;
            moveHeight = 15;
            horlines = 2;

            Font tFont = new Font("Tahoma", 8);
            SolidBrush b = new SolidBrush(Color.Black);
            Pen penD = new Pen(Color.LightGray);
            penD.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

            // Gathers both deck frame numbers of every bay, so the list holds two entries per bay.
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                oriList.Add(Program.gBay[i].fDAfFrame);
                oriList.Add(Program.gBay[i].fDFrFrame);
            }

            // Sorting places equal frame numbers next to each other, which the single-pass dedupe
            // below depends on.
            oriList.Sort();

            int n = 0;
            // With no bays oriList is empty, so no frame line is drawn.
            if (oriList.Count > 0)
                disFrList.Add(oriList[n]);

            // Keeps a value only if it differs from the last kept one: 10, 10, 14, 18, 18 becomes
            // 10, 14, 18. The unboxing casts require the stored values to be boxed floats.
            for (int i = 0; i < oriList.Count; i++)
            {
                if ((float)disFrList[n] != (float)oriList[i])
                {
                    disFrList.Add(oriList[i]);
                    n++;
                }
            }

            // Looks up each distinct frame number among the first iNoFrame frames by fFmNo. The
            // loop at 180 reads distList by the same index as disFrList, so each number is
            // expected to match exactly one frame.
            for (int i = 0; i < disFrList.Count; i++)
            {
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    if ((float)disFrList[i] == Program.gFrame[j].fFmNo)
                    {
                        distList.Add(Program.gFrame[j].fDist);
                    }
                }
            }

            startY = gapY;
            // The dashed lines run from the top gap down to the axis baseline that paintAxis uses.
            height = picLCGG.Height - gapY * 4;

            // Deck and Hold BN.
            for (int i = 0; i < disFrList.Count; i++)
            {
                // Converts the frame's distance to pixels, measured from the first frame.
                startX = gapX + ((float)distList[i] - zeroFrDis) * fCont;
                width = dc.MeasureString(disFrList[i].ToString(), tFont).Width;
                dc.DrawLine(penD, startX, startY, startX, height);
                // Labels alternate between two rows 15 px apart (horlines, moveHeight) so
                // neighbouring numbers do not overlap. Even indices sit at startY / 2 and odd ones
                // 15 px lower.
                dc.DrawString(disFrList[i].ToString(), tFont, b, startX - width / 2, startY / 2 + moveHeight * (i % horlines));
            }
        }
        
        private void paintLCGD(Graphics dc)
        {
            float vStart, vEnd, hStart, hHeight, vWidth, lcgdPos, dotWidth, rectX, rectWidth;
            int moveH = 15;

            // Initialize
            System.Collections.ArrayList oriList = new System.Collections.ArrayList();
            System.Collections.ArrayList endList = new System.Collections.ArrayList();
            System.Collections.ArrayList lcgdList = new System.Collections.ArrayList();
            System.Collections.ArrayList snoList = new System.Collections.ArrayList();
            System.Collections.ArrayList oriList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList endList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList lcgdList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList snoList45Ft = new System.Collections.ArrayList();

            oriList.Clear(); endList.Clear(); lcgdList.Clear(); snoList.Clear();
            oriList45Ft.Clear(); endList45Ft.Clear(); lcgdList45Ft.Clear(); snoList45Ft.Clear();

            gapX = picLCGG.Width / 20;
            gapY = picLCGG.Height / 20;
            vesselWidth = gapX * 18;
            vesselHeight = gapY * 4;
            fCont = vesselWidth / Program.gShip.fLoa;

            Font tFont = new Font("Tahoma", 8); 
            SolidBrush brushDeck = new SolidBrush(Color.Black);
            SolidBrush brushDeck45Ft = new SolidBrush(Color.Red);
            Pen penD = new Pen(Color.Black);

            // Get position
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    if (Program.gBay[i].fDAfFrame == Program.gFrame[j].fFmNo)
                    {
                        if (Program.gBay[i].sSize == "2")
                        {
                            oriList.Add(Program.gFrame[j].fDist);
                            lcgdList.Add(Program.gBay[i].fLcgdeck);
                            snoList.Add(Program.gBay[i].sBayNo);
                        }
                        else
                        {
                            oriList45Ft.Add(Program.gFrame[j].fDist);
                            lcgdList45Ft.Add(Program.gBay[i].fLcgdeck);
                            snoList45Ft.Add(Program.gBay[i].sBayNo);
                        }
                    }

                    if (Program.gBay[i].fDFrFrame == Program.gFrame[j].fFmNo)
                    {
                        if (Program.gBay[i].sSize == "2")
                        {
                            endList.Add(Program.gFrame[j].fDist);
                        }
                        else
                        {
                            endList45Ft.Add(Program.gFrame[j].fDist);
                        }
                    }
                }
            }

            // Draw a granphic
            hHeight = gapY * 2 + vesselHeight;
            // hHeight is 6 * gapY and hStart is one gap lower. With gapY 28 these are 168 and 196,
            // and vWidth is 14. Size "2" bays use the lower row and the others the upper one.
            hStart = hHeight + gapY;
            vWidth = gapY / 2;
            dotWidth = 4;

            // endList[i] is paired with oriList[i] by position. This relies on each bay adding one
            // start and one end distance in the same loop order.
            for (int i = 0; i < oriList.Count; i++)
            {
                vStart = (float)oriList[i];
                vEnd = (float)endList[i];
                // Example: an fLcgdeck of -5 with cntrVessel 90, zeroFrDis 0, fCont 4.41 and gapX
                // 49 places the dot at 85 * 4.41 + 49 = 423.85.
                lcgdPos = ((float)lcgdList[i] + cntrVessel - zeroFrDis) * fCont + gapX;
                bayNoWidth = dc.MeasureString(((string)snoList[i]), tFont).Width;

                // The box spans the pixel positions of the bay's start and end frame distances,
                // using the same mapping as the frame lines.
                rectX = (vStart - zeroFrDis) * fCont + gapX; rectWidth = (vEnd - vStart) * fCont;

                // 1. Form Rectangles
                dc.DrawRectangle(penD, rectX, hStart, rectWidth, vWidth);

                // 2. Draw EllipseStrike.  
                dc.FillEllipse(brushDeck, lcgdPos - dotWidth / 2, hStart + vWidth / 2, dotWidth, dotWidth);

                // 3. Park the spots. 
                dc.DrawString(((string)snoList[i]), tFont, brushDeck, lcgdPos - bayNoWidth / 2, gapY * 2);
            }

            // Non-"2" bays are drawn one gap higher, with red dots. Their bay numbers are red and
            // raised moveH (15) px above the black ones at gapY * 2.
            for (int i = 0; i < oriList45Ft.Count; i++)
            {
                vStart = (float)oriList45Ft[i];
                vEnd = (float)endList45Ft[i];
                lcgdPos = ((float)lcgdList45Ft[i] + cntrVessel - zeroFrDis) * fCont + gapX;
                bayNoWidth = dc.MeasureString(((string)snoList45Ft[i]), tFont).Width;

                rectX = (vStart - zeroFrDis) * fCont + gapX; rectWidth = (vEnd - vStart) * fCont;

                // 1. Form Rectangles
                dc.DrawRectangle(penD, rectX, hHeight, rectWidth, vWidth);

                // 2. Draw EllipseStrike.  
                dc.FillEllipse(brushDeck45Ft, lcgdPos - dotWidth / 2, hHeight + vWidth / 2, dotWidth, dotWidth);

                // 3. Park the spots. 
                dc.DrawString(((string)snoList45Ft[i]), tFont, brushDeck45Ft, lcgdPos - bayNoWidth / 2, gapY * 2 - moveH);
            }

            // startX here is the value paintAxis left, the first frame's offset in pixels, so this
            // call must come after paintAxis.
            dc.DrawString("Deck", this.tFont, brushDeck, startX + vesselWidth, hStart - gapY / 2);
        }

        private void paintLCGH(Graphics dc)
        {
            float vStart, vEnd, hStart, hHeight, vWidth, lcghPos, dotWidth, rectX, rectWidth;

            // Initialize
            System.Collections.ArrayList oriList = new System.Collections.ArrayList();
            System.Collections.ArrayList endList = new System.Collections.ArrayList();
            System.Collections.ArrayList lcghList = new System.Collections.ArrayList();
            System.Collections.ArrayList snoList = new System.Collections.ArrayList();
            System.Collections.ArrayList oriList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList endList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList lcghList45Ft = new System.Collections.ArrayList();
            System.Collections.ArrayList snoList45Ft = new System.Collections.ArrayList();

            oriList.Clear(); endList.Clear(); lcghList.Clear(); snoList.Clear();
            oriList45Ft.Clear(); endList45Ft.Clear(); lcghList45Ft.Clear(); snoList45Ft.Clear();

            gapX = picLCGG.Width / 20;
            gapY = picLCGG.Height / 20;
            vesselWidth = gapX * 18; 
            vesselHeight = gapY * 4;
            fCont = vesselWidth / Program.gShip.fLoa;

            Font tFont = new Font("Tahoma", 8);
            SolidBrush brushHold = new SolidBrush(Color.Black);
            SolidBrush brushHold45Ft = new SolidBrush(Color.Red);
            Pen penH = new Pen(Color.Black);

            // Get position
            for (int i = 0; i < Program.gShip.iNoBays; i++)
            {
                // Same matching as the deck graph, but using each bay's hold frame numbers and its
                // fLcghold value.
                for (int j = 0; j < Program.gShip.iNoFrame; j++)
                {
                    if (Program.gBay[i].fHAfFrame == Program.gFrame[j].fFmNo)
                    {
                        if (Program.gBay[i].sSize == "2")
                        {
                            oriList.Add(Program.gFrame[j].fDist);
                            lcghList.Add(Program.gBay[i].fLcghold);
                            snoList.Add(Program.gBay[i].sBayNo);
                        }
                        else
                        {
                            oriList45Ft.Add(Program.gFrame[j].fDist);
                            lcghList45Ft.Add(Program.gBay[i].fLcghold);
                            snoList45Ft.Add(Program.gBay[i].sBayNo);
                        }
                    }

                    if (Program.gBay[i].fHFrFrame == Program.gFrame[j].fFmNo)
                    {
                        if (Program.gBay[i].sSize == "2")
                        {
                            endList.Add(Program.gFrame[j].fDist);
                        }
                        else
                        {
                            endList45Ft.Add(Program.gFrame[j].fDist);
                        }
                    }
                }
            }

            // Draw a granphic
            hHeight = gapY * 2 + vesselHeight * 2;
            // The hold rows start at gapY * 2 + vesselHeight * 2, which is 10 * gapY (280 for a
            // gapY of 28). That is four gaps below the deck rows, and no bay numbers are drawn
            // here.
            hStart = hHeight + gapY;
            vWidth = gapY / 2;
            dotWidth = 4;

            // As with the deck, endList[i] is paired with oriList[i] by position.
            for (int i = 0; i < oriList.Count; i++)
            {
                vStart = (float)oriList[i];
                vEnd = (float)endList[i];
                lcghPos = ((float)lcghList[i] + cntrVessel - zeroFrDis) * fCont + gapX;

                rectX = (vStart - zeroFrDis) * fCont + gapX; 
                rectWidth = (vEnd - vStart) * fCont;

                // 1. Form Rectangles
                dc.DrawRectangle(penH, rectX, hStart, rectWidth, vWidth);

                // 2. Draw EllipseStrike.  
                dc.FillEllipse(brushHold, lcghPos - dotWidth / 2, hStart + vWidth / 2, dotWidth, dotWidth);
            }

            // Non-"2" hold bays take the upper row with red dots.
            for (int i = 0; i < oriList45Ft.Count; i++)
            {
                vStart = (float)oriList45Ft[i];
                vEnd = (float)endList45Ft[i];
                lcghPos = ((float)lcghList45Ft[i] + cntrVessel - zeroFrDis) * fCont + gapX;

                rectX = (vStart - zeroFrDis) * fCont + gapX;
                rectWidth = (vEnd - vStart) * fCont;

                // 1. Form Rectangles
                dc.DrawRectangle(penH, rectX, hHeight, rectWidth, vWidth);

                // 2. Draw EllipseStrike.  
                dc.FillEllipse(brushHold45Ft, lcghPos - dotWidth / 2, hHeight + vWidth / 2, dotWidth, dotWidth);
            }

            // Like the deck label, this uses the startX set by paintAxis.
            dc.DrawString("Hold", this.tFont, brushHold, startX + vesselWidth, hStart - gapY / 2);
        }

        private void picLCGG_Paint(object sender, PaintEventArgs e)
        {
            // Everything is drawn into a bitmap the size of the control and then copied in one
            // step, so partial drawing does not appear on screen.
            Bitmap tBitmap = new Bitmap(picLCGG.Width, picLCGG.Height);
            Graphics dc = Graphics.FromImage(tBitmap);

            // Uses single-bit, grid-fitted text with contrast 0 for the small labels.
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;

            // paintAxis must run before paintLCGD and paintLCGH, because it leaves startX at the
            // first frame's offset, which they use to place their labels.
            paintFrame(dc);
            paintAxis(dc);
            paintLCGD(dc);
            paintLCGH(dc);

            // The Graphics is released before the bitmap is drawn, and the bitmap is disposed only
            // after it has been drawn.
            dc.Dispose();
            e.Graphics.DrawImageUnscaled(tBitmap, 0, 0);
            tBitmap.Dispose();
        }

        private void frmLCGGraph_Resize(object sender, EventArgs e)
        {
            // Refresh invalidates the form and repaints it at once. The docked picture box has
            // already taken the new size, so the layout is recomputed from it.
            this.Refresh();
        }

    }
}
