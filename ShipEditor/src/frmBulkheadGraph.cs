/*
 * Draws a line chart of shearing force, bending moment or torsional moment values per bulkhead
 * against the distance of each bulkhead's frame, with data taken from Program.gShip,
 * Program.gBlkHead and Program.gFrame. The three radio buttons choose which family of four series
 * (Sea and HBR, positive and negative) checkAndAssignVar loads into the tempVar lists. Every paint
 * of pnlGraph runs checkAndAssignVar and then drawBaseGraph. drawBaseGraph sizes the axes and
 * calls assignMaxMin to set ranges, tick steps and pixel scales. drawEachGraph and drawLegend then
 * read the origin and scale fields that pass left behind. Resizing, switching series or pressing
 * the toolbar Refresh button recomputes the ranges and repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace ShipEditor
{
    public partial class frmBulkheadGraph : Form
    {
        /// <summary>
        /// Pixel margins between the edges of pnlGraph and the plot rectangle; the wider right
        /// margin leaves room for the legend box drawn by drawLegend.
        /// </summary>
        private int top = 70;
        private int bottom = 50;
        private int left = 70;
        private int right = 100;
        /// <summary>
        /// Width and height of the plot rectangle in pixels, recomputed from pnlGraph's size at the
        /// start of each drawBaseGraph pass; assignMaxMin divides these to get the pixel scales.
        /// </summary>
        private int XaxisLength;
        private int YaxisLength;
        private int textToYaxis = 20;
        /// <summary>
        /// Smallest and largest data values found by assignMaxMin; Y spans all four series
        /// together, X spans the frame distances, and both stay 0 until data has been seen.
        /// </summary>
        private float minY;
        private float maxY;
        private float minX;
        private float maxX;
        private int leftToText;
        private int textToBottom;
        /// <summary>
        /// Legend layout in pixels: padding inside the legend box, length of each colour swatch,
        /// and the gap between the plot's right edge and the box.
        /// </summary>
        private int legendInsideGap = 3;
        private int legendLine = 10;
        private int rightToLegend = 10;
        /// <summary>
        /// Tick step in data units for each axis, chosen from a fixed tier table by the magnitude
        /// of the data.
        /// </summary>
        private int unitX;
        private int unitY;
        /// <summary>
        /// Axis extents in data units on each side of zero: the largest absolute value rounded up
        /// to whole steps plus one spare step, or just rounded up when every value is below 10 in
        /// size.
        /// </summary>
        private float unitMaxX;
        private float unitMaxY;
        private float unitMinX;
        private float unitMinY;
        /// <summary>
        /// Pixels per data unit; a value v maps to originXPoint + v * variableXGap across and
        /// originYPoint - v * variableYGap down, since screen Y grows downward.
        /// </summary>
        private float variableXGap;
        private float variableYGap;
        /// <summary>
        /// Pixel positions of the zero lines, set in drawBaseGraph and read by drawEachGraph for
        /// every point.
        /// </summary>
        private float originXPoint;
        private float originYPoint;
        /// <summary>
        /// Texts for the title, axis captions and the four legend entries; checkAndAssignVar sets
        /// them to match the selected series.
        /// </summary>
        private string graphLabel;
        private string YaxisLabel;
        private string XaxisLabel;
        private string tempLegend1;
        private string tempLegend2;
        private string tempLegend3;
        private string tempLegend4;
        private int legendWidth;
        private int legendHeight;

        /// <summary>
        /// tempVariable holds all four series flattened together so one scan in assignMaxMin finds
        /// a Y range covering every curve; tempXvar holds frame distances; tempVar1 to tempVar4
        /// each hold one series in bulkhead order.
        /// </summary>
        private ArrayList tempVariable;
        private ArrayList tempXvar;
        private ArrayList tempVar1;
        private ArrayList tempVar2;
        private ArrayList tempVar3;
        private ArrayList tempVar4;
        /// <summary>
        /// Number of bulkheads to plot; drawEachGraph uses it as the point count for every series.
        /// </summary>
        private int dataLength;
        private string varText;
        private int textLength;
        /// <summary>
        /// Scratch value in assignMaxMin: an absolute extreme divided by the tick step, before
        /// rounding up.
        /// </summary>
        private float ftextLength;
        //--------------------------------------------------

        public frmBulkheadGraph()
        {
            // InitializeComponent must run first so the radio buttons and panel exist before they
            // are read below.
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_MELVOTIX_PATH);

            // Shear force is the default selection; the designer already checks this button as
            // well.
            rbtSF.Checked = true;
            // These labels are provisional: every paint calls checkAndAssignVar first, which
            // overwrites them, so the drawn title reads Shearing Force rather than this short
            // text.
            graphLabel = "S.F.";
            YaxisLabel = "S.F.";
            XaxisLabel = "Distance(m)";
            tempLegend1 = "S.F.Sea(+)";
            tempLegend2 = "S.F.Sea(-)";
            tempLegend3 = "S.F.HBR(+)";
            tempLegend4 = "S.F.HBR(-)";

            //loop through default variables-----------------
            if (rbtSF.Checked)
            {
                // Fresh lists give the form data before its first paint; the same loading is
                // repeated in checkAndAssignVar's shear-force branch.
                tempVariable = new ArrayList();
                tempVar1 = new ArrayList();
                tempVar2 = new ArrayList();
                tempVar3 = new ArrayList();
                tempVar4 = new ArrayList();
                tempXvar = new ArrayList();
                dataLength = Program.gShip.iNoBlkHead;

                // Each bulkhead adds one value to each series list and four values to
                // tempVariable, so tempVariable ends with 4 * dataLength entries.
                for (int i = 0; i < dataLength; i++)
                {
                    tempVar1.Add(Program.gBlkHead[i].fShrfSeaPos);
                    tempVar2.Add(Program.gBlkHead[i].fShrfSeaNeg);
                    tempVar3.Add(Program.gBlkHead[i].fShrFHbrPos);
                    tempVar4.Add(Program.gBlkHead[i].fShrFHbrNeg);

                    tempVariable.Add(Program.gBlkHead[i].fShrfSeaPos);
                    tempVariable.Add(Program.gBlkHead[i].fShrfSeaNeg);
                    tempVariable.Add(Program.gBlkHead[i].fShrFHbrPos);
                    tempVariable.Add(Program.gBlkHead[i].fShrFHbrNeg);
                }

                // Looks up each bulkhead's frame number among all frames and records that frame's
                // distance as the X coordinate. A bulkhead matching no frame adds nothing and one
                // matching several adds several, so tempXvar lines up with the series only when
                // each bulkhead matches exactly one frame.
                for (int i = 0; i < Program.gShip.iNoBlkHead; i++)
                {
                    for (int k = 0; k < Program.gShip.iNoFrame; k++)
                    {
                        if (Program.gBlkHead[i].fFmNo == Program.gFrame[k].fFmNo)
                        {
                            tempXvar.Add(Program.gFrame[k].fDist);
                        }
                    }
                }
            }

            //-------------------------------------------------
        }
        /// <summary>
        /// Lays out the form, computes the plot rectangle and scales, then draws axes, ticks,
        /// labels, grid, border and title onto dc. It must run before drawEachGraph and drawLegend
        /// because it sets originXPoint, originYPoint, XaxisLength and the scale fields they read.
        /// </summary>
        public void drawBaseGraph(Graphics dc)
        {
            //按pnlGraph的高寬來,這樣當pnlGraph RESIZE時,GRAPH不會太小
            pnlGraph.Width = this.Width - groupBox.Width - 30;
            // Centres the group box in the strip left to the right of the panel; with a form width
            // of 1040 and group box width 78, the panel gets 932 and the box's left edge is 932 +
            // (1040 - 932 - 78) / 2 = 947.
            groupBox.Left = pnlGraph.Width + (this.Width - pnlGraph.Width - groupBox.Width) / 2;
            groupBox.Top = 30;

            // Tick labels and captions use 8-point Tahoma; the measured width of "13000" serves as
            // a sample of a wide tick label.
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);
            Pen pen = new Pen(Color.Black, 1);
            SizeF sizef = dc.MeasureString("13000", font, Int32.MaxValue, StringFormat.GenericTypographic);
            //原點
            XaxisLength = pnlGraph.Width - left - right;
            // With pnlGraph 932 by 511, the plot rectangle is 932 - 70 - 100 = 762 pixels wide and
            // 511 - 70 - 50 = 391 tall.
            YaxisLength = pnlGraph.Height - top - bottom;
            leftToText = left - (int)sizef.Width - textToYaxis;
            textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

            // The same pen is restyled for the axes, then the dotted grid, then the border, so
            // each section sets its style before drawing.
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            //畫X Y軸
            assignMaxMin();

            // assignMaxMin is called above only after the axis lengths are set, because its pixel
            // scales divide those lengths. The X axis sits at the bottom for non-negative data, at
            // the top for all-negative data, and unitMaxY * variableYGap pixels below the top for
            // mixed data: with extents 300 above and 200 below zero on a 391-pixel axis, the scale
            // is 0.782 and the axis lies at 70 + 300 * 0.782, about 304.6.
            if (maxY != minY)
            {
                //正y值
                if (maxY >= 0 && minY >= 0)
                {
                    originYPoint = top + YaxisLength;
                }
                //有正有負y值
                else if (maxY >= 0 && minY < 0)
                {
                    originYPoint = top + unitMaxY * variableYGap;
                }
                //負y值
                else if (maxY < 0 && minY < 0)
                {
                    originYPoint = top;
                }

            }
            else if (maxY == minY)
            {
                //正y值
                if (maxY >= 0 && minY >= 0)
                {
                    // When all values are equal, zero counts as non-negative here, so the X axis
                    // goes to the bottom.
                    originYPoint = top + YaxisLength;
                }
                //負y值
                else if (maxY < 0 && minY < 0)
                {
                    originYPoint = top;
                }
            }
            //----------------------------
            dc.DrawLine(pen, left, originYPoint, left + XaxisLength, originYPoint);//x軸

            // The Y axis is placed the same way: at the left for non-negative distances, at the
            // right for all-negative ones, and unitMinX * variableXGap pixels in from the left
            // when distances straddle zero.
            if (maxX != minX)
            {
                //正x值
                if (maxX >= 0 && minX >= 0)
                {
                    originXPoint = left;
                }
                //有正有負x值
                else if (maxX >= 0 && minX < 0)
                {
                    originXPoint = left + unitMinX * variableXGap;
                }
                //負x值
                else if (maxX < 0 && minX < 0)
                {
                    originXPoint = left + XaxisLength;
                }

            }
            else if (maxX == minX)
            {
                //正x值
                if (maxX >= 0 && minX >= 0)
                {
                    originXPoint = left;
                }
                //負x值
                else if (maxX < 0 && minX < 0)
                {
                    originXPoint = left + XaxisLength;
                }
            }
            //------------------------

            dc.DrawLine(pen, originXPoint, top, originXPoint, top + YaxisLength);//y軸

            //寫0
            sizef = dc.MeasureString(0.ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The single 0 label sits just left of the origin, vertically centred on it; its
            // measured width is also reused as the left shift of the X tick labels below.
            dc.DrawString(0.ToString(), font, Brushes.Black, originXPoint - sizef.Width - 5, originYPoint - font.Height / 2);

            //畫x drawing
            for (int i = 0; i < (unitMaxX / unitX); i++)
            {
                // X ticks run from zero upward in steps of unitX and sit on the bottom edge of the
                // plot, not on the X axis. With maxX 150, unitX is 10 and unitMaxX 160, so i runs
                // 0 to 15 and labels 0 to 150 are drawn.
                dc.DrawLine(pen, originXPoint + i * variableXGap * unitX, top + YaxisLength - 5, originXPoint + i * variableXGap * unitX, top + YaxisLength + 5);
                dc.DrawString((i * unitX).ToString(), font, Brushes.Black, originXPoint + i * variableXGap * unitX - sizef.Width, top + YaxisLength + 5);
            }

            //畫y drawing
            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                // Positive Y ticks start one step above zero, with labels right-aligned 7 pixels
                // left of the plot and centred on the tick; unitMaxY 300 with unitY 50 draws 50
                // through 300, the last on the top edge.
                sizef = dc.MeasureString(((i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                dc.DrawLine(pen, originXPoint - 5, originYPoint - (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint - (i + 1) * variableYGap * unitY);
                dc.DrawString(((i + 1) * unitY).ToString(), font, Brushes.Black, left - sizef.Width - 7, originYPoint - (i + 1) * variableYGap * unitY - font.Height / 2);
            }

            //if x has minus
            if (Math.Min(maxX, minX) < 0)
            {
                //畫x negative drawing
                for (int i = 0; i < (unitMinX / unitX) - 1; i++)
                {
                    // Negative X ticks stop one step before the padded extent: unitMinX 40 with
                    // unitX 10 gives labels -10, -20 and -30.
                    dc.DrawLine(pen, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength - 5, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength + 5);
                    dc.DrawString((-(i + 1) * unitX).ToString(), font, Brushes.Black, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength + 5);
                }
            }

            //if y has minus
            if (Math.Min(maxY, minY) < 0)
            {
                //畫y negative drawing
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    // Negative Y ticks go down the full padded extent, so unitMinY 200 with unitY
                    // 50 draws -50 to -200, the last on the bottom edge.
                    sizef = dc.MeasureString((-(i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                    dc.DrawLine(pen, originXPoint - 5, originYPoint + (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint + (i + 1) * variableYGap * unitY);
                    dc.DrawString((-(i + 1) * unitY).ToString(), font, Brushes.Black, left - sizef.Width - 7, originYPoint + (i + 1) * variableYGap * unitY - font.Height / 2);
                }
            }
            //----------------------------------
            //Label of Axis
            sizef = dc.MeasureString(YaxisLabel, font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The Y caption sits above the plot, right-aligned to the Y axis; the X caption starts
            // at the plot's right end, below the bottom edge.
            dc.DrawString(YaxisLabel, font, Brushes.Black, originXPoint - sizef.Width, top - font.Height - 15);
            dc.DrawString(XaxisLabel, font, Brushes.Black, left + XaxisLength, top + YaxisLength + font.Height);
            //-------------------------------------------------


            //主刻度之間的格線
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // Dotted light grey grid lines repeat each Y tick across the plot, starting 3 pixels
            // left of it, above zero and, for negative data, below zero.
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                dc.DrawLine(pen, left - 3, originYPoint - (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint - (i + 1) * variableYGap * unitY);
            }

            if (Math.Min(maxY, minY) < 0)
            {
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    dc.DrawLine(pen, left - 3, originYPoint + (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint + (i + 1) * variableYGap * unitY);
                }
            }

            //畫邊界
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The 2-pixel border is drawn after the grid, so it stays on top of the dotted lines
            // where they meet the plot edges.
            pen.Width = 2;
            pen.Color = Color.Black;
            dc.DrawRectangle(pen, left, top, XaxisLength, YaxisLength);

            //圖上加標題

            sizef = dc.MeasureString(graphLabel, font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The title is drawn in 12-point bold at one third of the top margin, about 23 pixels
            // down, with its left edge at half of the panel width less the measured text width and
            // the left margin.
            dc.DrawString(graphLabel, new Font(fontFamily, 12, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - sizef.Width - left) / 2, top / 3);

        }
        /// <summary>
        /// Draws a boxed legend in the right margin just past the plot, with four rows whose
        /// colours match the four curves from drawEachGraph. It reads XaxisLength, so it must run
        /// after drawBaseGraph in the same paint.
        /// </summary>
        public void drawLegend(Graphics dc)
        {
            //編legend
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);
            Pen pen = new Pen(Color.Black, 1);

            // The box width comes from a sample label plus three paddings and one swatch: with
            // padding 3 and swatch 10, width = 9 + text width + 10; the height fits four text rows
            // and five paddings, 15 + 4 * font height.
            SizeF sizef = dc.MeasureString(" T.M.SEA(+) ", font, Int32.MaxValue, StringFormat.GenericTypographic);
            legendWidth = legendInsideGap * 3 + (int)sizef.Width + legendLine;
            legendHeight = legendInsideGap * 5 + font.Height * 4;

            dc.DrawRectangle(pen, left + XaxisLength + rightToLegend, top, legendWidth, legendHeight);
            // Row k (0 to 3) has its text top at top + (k + 1) * 3 + k * font height and its
            // 8-pixel swatch about half a font height lower, centring the swatch on the text. Red,
            // blue, purple and dark green map to tempVar1 to tempVar4.
            dc.DrawLine(new Pen(Brushes.Red, 8), left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap + font.Height / 2, left + XaxisLength + rightToLegend + legendInsideGap + legendLine, top + legendInsideGap + font.Height / 2);
            dc.DrawString(tempLegend1, font, Brushes.Black, legendInsideGap * 2 + left + XaxisLength + rightToLegend + legendLine, top + legendInsideGap);
            dc.DrawLine(new Pen(Brushes.Blue, 8), left + XaxisLength + rightToLegend + legendInsideGap, top + 2 * legendInsideGap + 3 * font.Height / 2, left + XaxisLength + rightToLegend + legendInsideGap + legendLine, top + 2 * legendInsideGap + 3 * font.Height / 2);
            dc.DrawString(tempLegend2, font, Brushes.Black, legendInsideGap * 2 + left + XaxisLength + rightToLegend + legendLine, top + 2 * legendInsideGap + font.Height);
            dc.DrawLine(new Pen(Brushes.Purple, 8), left + XaxisLength + rightToLegend + legendInsideGap, top + 3 * legendInsideGap + 5 * font.Height / 2, left + XaxisLength + rightToLegend + legendInsideGap + legendLine, top + 3 * legendInsideGap + 5 * font.Height / 2);
            dc.DrawString(tempLegend3, font, Brushes.Black, legendInsideGap * 2 + left + XaxisLength + rightToLegend + legendLine, top + 3 * legendInsideGap + font.Height * 2);
            dc.DrawLine(new Pen(Brushes.DarkGreen, 8), left + XaxisLength + rightToLegend + legendInsideGap, top + 4 * legendInsideGap + 7 * font.Height / 2, left + XaxisLength + rightToLegend + legendInsideGap + legendLine, top + 4 * legendInsideGap + 7 * font.Height / 2);
            dc.DrawString(tempLegend4, font, Brushes.Black, legendInsideGap * 2 + left + XaxisLength + rightToLegend + legendLine, top + 4 * legendInsideGap + font.Height * 3);
        }
        /// <summary>
        /// Finds the data ranges, picks tick steps and padded extents, and turns them into pixels
        /// per unit using XaxisLength and YaxisLength. Those lengths come from the latest
        /// drawBaseGraph pass, so a call made outside a paint uses the previous layout until the
        /// next paint recomputes everything.
        /// </summary>
        public void assignMaxMin()
        {
            // With either list empty, the previous minimum and maximum stay in place, which are 0
            // before any data has been seen.
            if (tempVariable.Count != 0 && tempXvar.Count != 0)
            {
                // Values are stored boxed in ArrayLists, so each one is turned into text and
                // parsed back to float before comparing.
                minY = float.Parse(tempVariable[0].ToString());
                maxY = float.Parse(tempVariable[0].ToString());
                minX = float.Parse(tempXvar[0].ToString());
                maxX = float.Parse(tempXvar[0].ToString());
                //找出最大最小值
                for (int i = 0; i < tempVariable.Count; i++)
                {
                    if (float.Parse(tempVariable[i].ToString()) < minY)
                    {
                        minY = float.Parse(tempVariable[i].ToString());
                    }
                    if (float.Parse(tempVariable[i].ToString()) > maxY)
                    {
                        maxY = float.Parse(tempVariable[i].ToString());
                    }
                }

                for (int i = 0; i < tempXvar.Count; i++)
                {
                    if (float.Parse(tempXvar[i].ToString()) < minX)
                    {
                        minX = float.Parse(tempXvar[i].ToString());
                    }
                    if (float.Parse(tempXvar[i].ToString()) > maxX)
                    {
                        maxX = float.Parse(tempXvar[i].ToString());
                    }
                }
            }

            //決定unitX
            if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 99)
            {
                // Tick step tiers go by the larger absolute value of the rounded-up extremes: up
                // to 99 uses 5, up to 999 uses 10, then 500, 1000, 10000, 500000 and finally
                // 1000000. Distances from 0 to 150 give 150, so unitX is 10.
                unitX = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 999)
            {
                unitX = 10;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 9999)
            {
                unitX = 500;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 99999)
            {
                unitX = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 999999)
            {
                unitX = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 9999999)
            {
                unitX = 500000;
            }
            else
            {
                unitX = 1000000;
            }

            //決定unitMaxX&unitMinX
            if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) < 10)
            {
                // Below 10 in size the extents are only rounded up, with no padding and not
                // necessarily a multiple of unitX: maxX 7 gives unitMaxX 7.
                unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));
                unitMinX = (float)Math.Ceiling(Math.Abs(minX));
            }
            else
            {
                // Otherwise each extent becomes whole steps plus one spare step: maxX 150 with
                // unitX 10 gives (ceil(15) + 1) * 10 = 160, and minX 0 gives (0 + 1) * 10 = 10.
                varText = Math.Abs(maxX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX) / unitX;
                unitMaxX = (float)Math.Ceiling(ftextLength) + 1;
                unitMaxX *= unitX;

                varText = Math.Abs(minX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX) / unitX;
                unitMinX = (float)Math.Ceiling(ftextLength) + 1;
                unitMinX *= unitX;

            }

            //決定unitY
            if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 99)
            {
                // The Y tiers differ from the X ones from 100 upward: 50, 500, 1000, 50000,
                // 100000, then 1000000. Values from -120 to 230 give 230, so unitY is 50.
                unitY = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 999)
            {
                unitY = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 9999)
            {
                unitY = 500;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 99999)
            {
                unitY = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 999999)
            {
                unitY = 50000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 9999999)
            {
                unitY = 100000;
            }
            else
            {
                unitY = 1000000;
            }


            //決定unitMaxY&unitMinY
            if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) < 10)
            {
                unitMaxY = (float)Math.Ceiling(Math.Abs(maxY));
                unitMinY = (float)Math.Ceiling(Math.Abs(minY));
            }
            else
            {
                // Same padding as for X: maxY 230 gives (ceil(4.6) + 1) * 50 = 300 and minY -120
                // gives (ceil(2.4) + 1) * 50 = 200.
                varText = Math.Abs(maxY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY) / unitY;
                unitMaxY = (float)Math.Ceiling(ftextLength) + 1;
                unitMaxY *= unitY;

                varText = Math.Abs(minY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY) / unitY;
                unitMinY = (float)Math.Ceiling(ftextLength) + 1;
                unitMinY *= unitY;

            }

            //決定variableXGap
            if (maxX != minX)
            {
                // Pixels per unit divide the axis length by the span actually shown: the positive
                // extent only, both extents, or the negative extent only. A 762-pixel axis over
                // unitMaxX 160 gives about 4.76 pixels per unit.
                if (maxX >= 0 && minX >= 0)
                {
                    variableXGap = XaxisLength / unitMaxX;
                }
                else if (maxX >= 0 && minX < 0)
                {
                    variableXGap = XaxisLength / (unitMaxX + unitMinX);
                }

                else if (maxX < 0 && minX < 0)
                {
                    variableXGap = XaxisLength / unitMinX;
                }
            }

            else if (maxX == minX)
            {
                // When all distances are equal, a value of 0 leaves a scale of 0, putting every
                // point on the Y axis; a non-zero value scales by its own extent.
                if (maxX > 0 && minX > 0)
                {
                    variableXGap = XaxisLength / unitMaxX;
                }
                else if (maxX < 0 && minX < 0)
                {
                    variableXGap = XaxisLength / unitMinX;
                }
                else if (maxX == 0 && minX == 0)
                {
                    variableXGap = 0;
                }

            }
            //決定variableYGap
            if (maxY != minY)
            {
                if (maxY >= 0 && minY >= 0)
                {
                    // With the earlier example, 391 / (300 + 200) gives 0.782 pixels per unit, so
                    // a value of 230 is drawn about 180 pixels above the X axis.
                    variableYGap = YaxisLength / unitMaxY;
                }
                else if (maxY >= 0 && minY < 0)
                {
                    variableYGap = YaxisLength / (unitMaxY + unitMinY);
                }

                else if (maxY < 0 && minY < 0)
                {
                    variableYGap = YaxisLength / unitMinY;
                }

            }
            else if (maxY == minY)
            {
                // As for X, equal Y values of 0 give a scale of 0 and collapse every point onto
                // the X axis.
                if (maxY > 0 && minY > 0)
                {
                    variableYGap = YaxisLength / unitMaxY;
                }
                else if (maxY < 0 && minY < 0)
                {
                    variableYGap = YaxisLength / unitMinY;
                }
                else if (maxY == 0 && minY == 0)
                {
                    variableYGap = 0;
                }
            }

            //-----------------------------
        }
        /// <summary>
        /// Plots each of the four series as a polyline through consecutive bulkheads, then a dot at
        /// every point, using the origin and scales from drawBaseGraph. Points are read by index,
        /// so tempXvar must hold at least dataLength distances in the same order as the series.
        /// </summary>
        public void drawEachGraph(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);

            // Lines join point i to point i + 1, so fewer than two bulkheads draw no lines; a
            // single bulkhead still gets its dot.
            for (int i = 0; i < dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Red), originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar1[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap, originYPoint - float.Parse(tempVar1[i + 1].ToString()) * variableYGap);
            }

            for (int i = 0; i < dataLength; i++)
            {
                // Dots are offset by 2 pixels each way so the 4-pixel circle is centred on the
                // data point.
                dc.FillEllipse(Brushes.Red, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar1[i].ToString()) * variableYGap - 2, 4, 4);
            }

            // The same line-then-dot pattern repeats in blue, purple and dark green; later series
            // paint over earlier ones where they overlap.
            for (int i = 0; i < dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Blue), originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar2[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap, originYPoint - float.Parse(tempVar2[i + 1].ToString()) * variableYGap);
            }

            for (int i = 0; i < dataLength; i++)
            {
                dc.FillEllipse(Brushes.Blue, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar2[i].ToString()) * variableYGap - 2, 4, 4);
            }

            for (int i = 0; i < dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Purple), originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar3[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap, originYPoint - float.Parse(tempVar3[i + 1].ToString()) * variableYGap);
            }

            for (int i = 0; i < dataLength; i++)
            {
                dc.FillEllipse(Brushes.Purple, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar3[i].ToString()) * variableYGap - 2, 4, 4);
            }

            for (int i = 0; i < dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.DarkGreen), originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar4[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap, originYPoint - float.Parse(tempVar4[i + 1].ToString()) * variableYGap);
            }

            for (int i = 0; i < dataLength; i++)
            {
                dc.FillEllipse(Brushes.DarkGreen, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar4[i].ToString()) * variableYGap - 2, 4, 4);
            }

        }

        /// <summary>
        /// Each repaint reloads the data for the selected series, then draws the frame, the curves
        /// and the legend; drawBaseGraph must come first because it sets the layout and scale
        /// fields the other two read.
        /// </summary>
        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            Graphics dc = e.Graphics;

            checkAndAssignVar();
            drawBaseGraph(dc);
            drawEachGraph(dc);
            drawLegend(dc);
        }
        /// <summary>
        /// Recomputes the ranges and repaints both the form and the panel; the panel's paint also
        /// resizes pnlGraph to the new form width.
        /// </summary>
        private void frmBulkheadGraph_Resize(object sender, EventArgs e)
        {
            assignMaxMin();
            this.Refresh();
            pnlGraph.Refresh();
        }
        /// <summary>
        /// Rebuilds the six data lists and the labels from Program.gBlkHead for whichever radio
        /// button is checked, then fills tempXvar with frame distances. When a button is checked,
        /// its branch recreates every list, so repeated calls do not pile up old values.
        /// </summary>
        public void checkAndAssignVar()
        {
            // The bulkhead count is read again on every call, so a change to
            // Program.gShip.iNoBlkHead shows on the next paint.
            dataLength = Program.gShip.iNoBlkHead;
            //依哪個被選擇變數
            //--------------
            if (rbtBM.Checked == true)
            {
                graphLabel = "Bending Moment";
                YaxisLabel = "B.M.";
                tempLegend1 = "B.M.Sea(+)";
                tempLegend2 = "B.M.Sea(-)";
                tempLegend3 = "B.M.HBR(+)";
                tempLegend4 = "B.M.HBR(-)";


                tempVariable = new ArrayList();
                tempVar1 = new ArrayList();
                tempVar2 = new ArrayList();
                tempVar3 = new ArrayList();
                tempVar4 = new ArrayList();
                tempXvar = new ArrayList();

                for (int i = 0; i < dataLength; i++)
                {
                    tempVar1.Add(Program.gBlkHead[i].fBmSeaPos);
                    tempVar2.Add(Program.gBlkHead[i].fBmSeaNeg);
                    tempVar3.Add(Program.gBlkHead[i].fBmHbrPos);
                    tempVar4.Add(Program.gBlkHead[i].fBmHbrNeg);

                    tempVariable.Add(Program.gBlkHead[i].fBmSeaPos);
                    tempVariable.Add(Program.gBlkHead[i].fBmSeaNeg);
                    tempVariable.Add(Program.gBlkHead[i].fBmHbrPos);
                    tempVariable.Add(Program.gBlkHead[i].fBmHbrNeg);
                }

            }
            else if (rbtTM.Checked == true)
            {
                graphLabel = "Torsional Moment";
                YaxisLabel = "T.M.";
                tempLegend1 = "T.M.Sea(+)";
                tempLegend2 = "T.M.Sea(-)";
                tempLegend3 = "T.M.HBR(+)";
                tempLegend4 = "T.M.HBR(-)";



                tempVariable = new ArrayList();
                tempVar1 = new ArrayList();
                tempVar2 = new ArrayList();
                tempVar3 = new ArrayList();
                tempVar4 = new ArrayList();
                tempXvar = new ArrayList();

                for (int i = 0; i < dataLength; i++)
                {
                    tempVar1.Add(Program.gBlkHead[i].fTmSeaPos);
                    tempVar2.Add(Program.gBlkHead[i].fTmSeaNeg);
                    tempVar3.Add(Program.gBlkHead[i].fTmHbrPos);
                    tempVar4.Add(Program.gBlkHead[i].fTmHbrNeg);

                    tempVariable.Add(Program.gBlkHead[i].fTmSeaPos);
                    tempVariable.Add(Program.gBlkHead[i].fTmSeaNeg);
                    tempVariable.Add(Program.gBlkHead[i].fTmHbrPos);
                    tempVariable.Add(Program.gBlkHead[i].fTmHbrNeg);
                }
            }
            else if (rbtSF.Checked == true)
            {
                graphLabel = "Shearing Force";
                YaxisLabel = "S.F.";
                tempLegend1 = "S.F.Sea(+)";
                tempLegend2 = "S.F.Sea(-)";
                tempLegend3 = "S.F.HBR(+)";
                tempLegend4 = "S.F.HBR(-)";


                tempVariable = new ArrayList();
                tempVar1 = new ArrayList();
                tempVar2 = new ArrayList();
                tempVar3 = new ArrayList();
                tempVar4 = new ArrayList();
                tempXvar = new ArrayList();

                for (int i = 0; i < dataLength; i++)
                {
                    tempVar1.Add(Program.gBlkHead[i].fShrfSeaPos);
                    tempVar2.Add(Program.gBlkHead[i].fShrfSeaNeg);
                    tempVar3.Add(Program.gBlkHead[i].fShrFHbrPos);
                    tempVar4.Add(Program.gBlkHead[i].fShrFHbrNeg);

                    tempVariable.Add(Program.gBlkHead[i].fShrfSeaPos);
                    tempVariable.Add(Program.gBlkHead[i].fShrfSeaNeg);
                    tempVariable.Add(Program.gBlkHead[i].fShrFHbrPos);
                    tempVariable.Add(Program.gBlkHead[i].fShrFHbrNeg);
                }
            }

            // The X data does not depend on the selection; it is rebuilt after the branch into the
            // freshly created tempXvar.
            XaxisLabel = "Distance(m)";
            for (int i = 0; i < Program.gShip.iNoBlkHead; i++)
            {
                for (int k = 0; k < Program.gShip.iNoFrame; k++)
                {
                    if (Program.gBlkHead[i].fFmNo == Program.gFrame[k].fFmNo)
                    {
                        tempXvar.Add(Program.gFrame[k].fDist);
                    }
                }
            }
        }

        /// <summary>
        /// Each radio handler reads the Checked flags rather than its sender, so the result does
        /// not depend on which button raised the event. pnlGraph.Refresh repaints at once, and that
        /// paint reloads and rescales again using the current layout.
        /// </summary>
        private void rbtSF_CheckedChanged(object sender, EventArgs e)
        {


            checkAndAssignVar();
            assignMaxMin();
            pnlGraph.Refresh();
        }

        private void rbtBM_CheckedChanged(object sender, EventArgs e)
        {

            checkAndAssignVar();
            assignMaxMin();
            pnlGraph.Refresh();

        }


        private void rbtTM_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            assignMaxMin();
            pnlGraph.Refresh();
        }

        /// <summary>
        /// The Refresh key matches the key of the toolbar button created in the designer; any other
        /// key does nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Refresh":
                    {
                        this.assignMaxMin();
                        this.Refresh();
                        pnlGraph.Refresh();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


    }
}
