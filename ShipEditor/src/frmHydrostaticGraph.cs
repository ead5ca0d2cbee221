/*
 * Plots one hydrostatic quantity against draft on a panel, using the ship data in Program.gShip
 * and Program.gHydro. The checked radio button picks which column of each hydrostatic row goes
 * into tempVariable, and fDraft always goes into tempXvar as its partner. assignMaxMin then turns
 * the extremes of both lists into tick steps, axis spans and pixel-per-unit scales. Each paint of
 * the panel runs checkAndAssignVar, drawBaseGraph and drawEachGraph in that order, and
 * drawBaseGraph reruns assignMaxMin after resizing the axes, so every plotted value is derived
 * again on each paint. The radio, resize and toolbar handlers only recompute ranges and force a
 * repaint, and all shared state lives in the form's fields.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ShipEditor
{
    public partial class frmHydrostaticGraph : Form
    {
        /// <summary>
        /// Loads the KB column against draft so the lists hold data before any radio button is
        /// checked. iNoHydro sets how many rows of Program.gHydro are read, so gHydro must hold at
        /// least that many entries.
        /// </summary>
        public frmHydrostaticGraph()
        {
            InitializeComponent();

            Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

            tempVariable = new ArrayList();
            tempXvar = new ArrayList();

            dataLength = Program.gShip.iNoHydro;
            for (int i = 0; i < dataLength; i++)
            {
                tempVariable.Add(Program.gHydro[i].fKb);
                tempXvar.Add(Program.gHydro[i].fDraft);
            }
        }

        #region Graph attribute

        // Top, bottom, left, right of graphing rectangle in pixels
        int top = 70;
        int bottom = 50;
        int left = 100;
        /// <summary>
        /// With these margins the plot area is the panel width minus 170 and the panel height minus
        /// 120. For example, a 751 x 619 panel gives a 581 x 499 pixel area.
        /// </summary>
        int right = 70;

        // Indents
        int textToYaxis = 20;

        // Legend
        int legendInsideGap = 3;    // Gap of legend in vertical
        int legendLine = 10;        // Line for matching with data line
        int rightToLegend = 10;     // Gap between right of graphic area and begining of legend

        int leftToText;
        int textToBottom;

        #region Length definition in horizontal
        int XaxisLength;    // XaxisLength = Xaxis of graphing area
        int YaxisLength;    // YaxisLength = Yaxis of graphin area
        #endregion

        #region Range Definition

        float minY;         // minY = Minimum in vertical data
        float maxY;         // maxY = Maximum in vertical data

        float minX;         // minX = Minimum in X axis data
        float maxX;         // maxX = Maximum in X axis data

        float unitX;        // unitX = Unit which has its relationship with the range of data in X axis data
        float unitY;        // unitY = Unit which has its relationship with the range of data in vertical data

        // Definition of measurement of graph in horizontal and vertical area
        float unitMaxX;
        /// <summary>
        /// Axis spans in data units, rounded up from the extremes by assignMaxMin. unitMaxX and
        /// unitMaxY cover the positive side, unitMinX and unitMinY cover the size of the negative
        /// side, and the tick loops count steps up to them.
        /// </summary>
        float unitMaxY;
        float unitMinX;
        float unitMinY;

        /// <summary>
        /// Pixels per one data unit, found by dividing the axis length by the total span. A value v
        /// is drawn at origin + v * gap horizontally and at origin - v * gap vertically, because
        /// screen Y grows downward.
        /// </summary>
        float variableXGap;     // variableXGap = length of x axis / unit maximum
        float variableYGap;     // variableYGap = lenght of y axid / unit maximum
        #endregion

        /// <summary>
        /// Pixel position of data zero on each axis, set in drawBaseGraph from the sign of the
        /// data. Every tick, grid line and plotted point is measured from it.
        /// </summary>
        float originXPoint;     // Original point
        float originYPoint;     // Original point

        string graphLabel;   // Graph Label for Vertical Label
        string YaxisLabel;   // Label of Vertical Label
        string XaxisLabel;   // Label of X axis Label

        string tempLegend1;  // String variable for legend of graphed data

        #region Legend Area Definition
        int legendWidth;
        int legendHeight;
        /// <summary>
        /// Vertical offset added to each y coordinate drawn by drawLegend; with its default of zero
        /// the legend box lines up with the top margin.
        /// </summary>
        int minusLegend;    // Variable for Multiple Graphs
        #endregion

        #region temp variable and Xaxis variable for connect between lines

        /// <summary>
        /// Parallel lists: entry i of tempVariable is plotted against entry i of tempXvar.
        /// checkAndAssignVar replaces both together, and dataLength holds their common count.
        /// </summary>
        ArrayList tempVariable;
        ArrayList tempXvar;
        #endregion

        // Data number which will be graphed
        int dataLength;
        string varText;
        int textLength;
        float ftextLength;
        #endregion

        #region GraphView function

        // Draw Base Graph
        public void drawBaseGraph(Graphics dc)
        {
            #region Setting size
            // Splits the form width between panel and group box. For example, a 913-pixel form and
            // a 132-pixel box give a 751-pixel panel, and the box is centred in the 30 pixels left
            // over at Left 766.
            pnlGraph.Width = this.Width - groupBox.Width - 30;
            groupBox.Left = pnlGraph.Width + (this.Width - pnlGraph.Width - groupBox.Width) / 2;
            groupBox.Top = 30;
            #endregion

            #region  Local variables setting
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);
            Pen pen = new Pen(Color.Black, 1);

            // Measure string in fixed font type and size
            SizeF stringSize = dc.MeasureString("13000", font, Int32.MaxValue, StringFormat.GenericTypographic);

            // Setting Data of Range in X axis and Y axis
            XaxisLength = pnlGraph.Width - left - right;
            // Both lengths must be set before assignMaxMin below divides them by the spans to get
            // the pixel scales, so each paint picks up the panel's current size.
            YaxisLength = pnlGraph.Height - top - bottom;

            // Setting left-side coordinate and bottom coordinate
            leftToText = left - (int)stringSize.Width - textToYaxis;
            textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

            // Setting pen and color
            pen.DashStyle = DashStyle.Solid;
            pen.Color = Color.Black;
            #endregion

            // Assinging Max and Min
            if (Program.gHydro != null)
            {
                // Recomputes ranges and scales from the current lists and the lengths just set.
                // When gHydro is null, the values left by the last call stay in use.
                assignMaxMin();
            }

            // Calculate Original Point of Y
            #region Calculate original point of Y-axis
            if (maxY != minY) // if data is not fault, then this procedure is executed.
            {
                // graphing format is 1 + positive region case
                if (maxY >= 0 && minY >= 0)
                {
                    // All values are non-negative, so zero sits on the bottom edge of the plot
                    // area.
                    originYPoint = top + YaxisLength;
                }
                // graphing format is 2 + negative and positive 
                else if (maxY >= 0 && minY < 0)
                {
                    // Mixed signs: the positive span is laid off downward from the top edge. For
                    // example, unitMaxY 30, unitMinY 20 and a 500-pixel axis give 10 pixels per
                    // unit, which puts zero 300 pixels below top.
                    originYPoint = top + unitMaxY * variableYGap;

                }
                // graphing format is 3
                else if (maxY < 0 && minY < 0)
                {
                    // All values are negative, so zero sits on the top edge and the data grows
                    // downward from it.
                    originYPoint = top;
                }
            }
            else if (maxY == minY)  // if data has no range, this procedure is executed. ex) x=5, y=5~5
            {
                // graphing format is 1
                if (maxY >= 0 && minY >= 0)
                {
                    // With a single Y value the mixed-sign case cannot occur, so only the two
                    // one-sided placements are needed.
                    originYPoint = top + YaxisLength;
                }
                //grahphing format is 3
                else if (maxY < 0 && minY < 0)
                {
                    originYPoint = top;
                }
            }
            #endregion
            // Horizontal zero line across the full plot width, at the height chosen above.
            dc.DrawLine(pen, left, originYPoint, left + XaxisLength, originYPoint);

            // Calculate Original point of X-axis
            #region Calculate original point of Xaxis
            if (maxX != minX) // if data is not fault, then this procedure is executed.
            {
                // Data is positive
                if (maxX >= 0 && minX >= 0)
                {
                    originXPoint = left;
                }
                // Mixting Data
                else if (maxX >= 0 && minX < 0)
                {
                    // Mixed signs: the negative span sits left of zero. For example, unitMinX 5 at
                    // 20 pixels per unit puts zero 100 pixels right of the left margin.
                    originXPoint = left + unitMinX * variableXGap;
                }
                // Negative Data
                else if (maxX < 0 && minX < 0)
                {
                    // All values are negative, so zero sits on the right edge of the plot area.
                    originXPoint = left + XaxisLength;
                }
            }
            else if (maxX == minX) // if data has no range, this procedure is executed. ex) x=5, y=5~5
            {
                // Positive Data
                if (maxX >= 0 && minX >= 0)
                {
                    originXPoint = left;
                }
                // Negative Data
                else if (maxX < 0 && minX < 0)
                {
                    originXPoint = left + XaxisLength;
                }
            }
            #endregion
            // Vertical zero line over the full plot height, at the position chosen above.
            dc.DrawLine(pen, originXPoint, top, originXPoint, top + YaxisLength);

            // draw the original point : "0" of graph
            stringSize = dc.MeasureString("0", font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The single "0" label sits just left of where the two zero lines cross and is centred
            // on the horizontal one.
            dc.DrawString("0", font, Brushes.Black, originXPoint - stringSize.Width - 5, originYPoint - font.Height / 2);

            #region draw measurement of graph in horizontal and vertical area
            // draw X axis measurement 
            for (int i = 0; i < unitMaxX / unitX; i++)
            {
                // Ticks run from zero in steps of unitX up to unitMaxX and are drawn across the
                // bottom edge of the plot, not on the zero line. Each label is shifted left by
                // stringSize, which at this point holds the width of "0".
                dc.DrawLine(pen, originXPoint + i * variableXGap * unitX, top + YaxisLength - 5, originXPoint + i * variableXGap * unitX, top + YaxisLength + 5);
                dc.DrawString((i * unitX).ToString(), font, Brushes.Black, originXPoint + i * variableXGap * unitX - stringSize.Width, top + YaxisLength + 5);
            }

            // draw Y axis measurement;
            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                // Y ticks start one step above zero because zero is already labelled. Each label
                // is measured on its own, so its right edge lands 7 pixels left of the plot's left
                // margin.
                stringSize = dc.MeasureString(((i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                dc.DrawLine(pen, originXPoint - 5, originYPoint - (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint - (i + 1) * variableYGap * unitY);
                dc.DrawString(((i + 1) * unitY).ToString(), font, Brushes.Black, left - stringSize.Width - 7, originYPoint - (i + 1) * variableYGap * unitY - font.Height / 2);
            }

            // draw negative measurement of x axis
            if (Math.Min(maxX, minX) < 0)
            {
                // Negative X ticks go leftward from zero, and the loop count is unitMinX / unitX -
                // 1. So with unitMinX 5 and unitX 1, labels -1 to -4 are drawn.
                for (int i = 0; i < unitMinX / unitX - 1; i++)
                {
                    dc.DrawLine(pen, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength - 5, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength + 5);
                    dc.DrawString((-(i + 1) * unitX).ToString(), font, Brushes.Black, originXPoint - (i + 1) * variableXGap * unitX, top + YaxisLength + 5);
                }
            }
            // draw negative measurement of Y axix
            if (Math.Min(maxY, minY) < 0)
            {
                // Negative Y ticks mirror the positive ones below zero and continue down to
                // unitMinY.
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    stringSize = dc.MeasureString((-(i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                    dc.DrawLine(pen, originXPoint - 5, originYPoint + (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint + (i + 1) * variableYGap * unitY);
                    dc.DrawString((-(i + 1) * unitY).ToString(), font, Brushes.Black, left - stringSize.Width - 7, originYPoint + (i + 1) * variableYGap * unitY - font.Height / 2);
                }
            }
            #endregion

            #region draw Label
            // draw Graph label on Y axis
            stringSize = dc.MeasureString(YaxisLabel, font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The Y-axis label is right-aligned to the vertical zero line and raised above the top
            // margin by one text height plus 15 pixels.
            dc.DrawString(YaxisLabel, font, Brushes.Black, originXPoint - stringSize.Width, top - font.Height - 15);

            // draw X axis label
            dc.DrawString(XaxisLabel, font, Brushes.Black, left + XaxisLength, top + YaxisLength + font.Height);
            #endregion

            // draw Grid Line
            pen.DashStyle = DashStyle.Dot;
            pen.Color = Color.LightGray;
            // Dotted light-gray grid lines sit at each positive Y tick height and start 3 pixels
            // left of the plot edge.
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

            // draw Rectangle around the graph
            pen.DashStyle = DashStyle.Solid;
            // The 2-pixel border is drawn after the grid, so it lies over the grid line ends.
            pen.Width = 2.0f;
            pen.Color = Color.Black;
            dc.DrawRectangle(pen, left, top, XaxisLength, YaxisLength);

            // draw Graph Label
            stringSize = dc.MeasureString(graphLabel, font, Int32.MaxValue, StringFormat.GenericTypographic);
            // The title is drawn in 12-point bold at a third of the top margin. Its horizontal
            // position comes from the width measured in the 8-point font.
            dc.DrawString(graphLabel, new Font(fontFamily, 12, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - stringSize.Width) / 2, top / 3);
        }

        // Draw Graph Legend
        public void drawLegend(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);
            Pen pen = new Pen(Color.Black, 1);

            // Measure string in fixed font type and size
            SizeF stringSize = dc.MeasureString("Volume", font, Int32.MaxValue, StringFormat.GenericTypographic);

            // Box width is three gaps plus the width of "Volume" plus the sample line; height is
            // two gaps plus one text line. With a gap of 3 and a line of 10, the width is 19
            // pixels plus the measured text.
            legendWidth = legendInsideGap * 3 + (int)stringSize.Width + legendLine;
            legendHeight = legendInsideGap * 2 + font.Height;

            // The box sits rightToLegend pixels past the plot area, inside the right margin, and
            // is shifted down by minusLegend.
            dc.DrawRectangle(pen, left + XaxisLength + rightToLegend, top + minusLegend, legendWidth, legendHeight);
            // The 8-pixel blue stroke matches the plot line colour and is centred vertically on
            // the legend's text line.
            dc.DrawLine(new Pen(Brushes.Blue, 8), left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap + font.Height / 2 + minusLegend, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap + font.Height / 2 + minusLegend);
            dc.DrawString(tempLegend1, font, Brushes.Black, left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap + minusLegend);
        }

        // Drawing Status Main Function
        public void drawEachGraph(Graphics dc)
        {
            // local variable
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8);

            // graphing selected hydrostatic data
            for (int i = 0; i < dataLength - 1; i++)
            {
                // Joins consecutive samples in list order, so the curve follows the row order of
                // gHydro rather than sorted draft; n samples give n - 1 segments. For example, a
                // draft of 4 at 20 pixels per metre lands 80 pixels right of originXPoint.
                dc.DrawLine(new Pen(Color.Blue), originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVariable[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap, originYPoint - float.Parse(tempVariable[i + 1].ToString()) * variableYGap);
            }

            for (int i = 0; i < dataLength; i++)
            {
                // Marks every sample, including a lone one that has no segment. The -2 offsets
                // centre the 4 x 4 ellipse on the data point.
                dc.FillEllipse(Brushes.Blue, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVariable[i].ToString()) * variableYGap - 2, 4, 4);
            }
        }

        #endregion

        #region Related with Coordinate

        // Assign range of min and max
        public void assignMaxMin()
        {
            // Needs at least one entry in each list, since index 0 seeds the extremes; an empty
            // ArrayList makes this indexer throw ArgumentOutOfRangeException.
            minY = float.Parse(tempVariable[0].ToString());
            maxY = float.Parse(tempVariable[0].ToString());
            minX = float.Parse(tempXvar[0].ToString());
            maxX = float.Parse(tempXvar[0].ToString());
            for (int i = 0; i < tempVariable.Count; i++)
            {
                if (float.Parse(tempVariable[i].ToString()) < minY)
                    minY = float.Parse(tempVariable[i].ToString());
                if (float.Parse(tempVariable[i].ToString()) > maxY)
                    maxY = float.Parse(tempVariable[i].ToString());
            }

            for (int i = 0; i < tempXvar.Count; i++)
            {
                if (float.Parse(tempXvar[i].ToString()) < minX)
                    minX = float.Parse(tempXvar[i].ToString());
                if (float.Parse(tempXvar[i].ToString()) > maxX)
                    maxX = float.Parse(tempXvar[i].ToString());
            }

            // Measurement in X-axis : Line
            if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 99)
            {
                // The tick step grows with the largest magnitude after rounding up: up to 99 gives
                // 1, up to 999 gives 10, up to 9999 gives 500, then powers of ten. For example, a
                // maximum draft of 12.3 rounds up to 13 and gets unitX 1.
                unitX = 1;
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
                unitX = 100000;
            }
            else
            {
                unitX = 1000000;
            }

            // Measurement in X-axis : Measurement
            if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) < 10)
            {
                // Below 10, the spans are just the magnitudes rounded up, so maxX 7.2 gives
                // unitMaxX 8.
                unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));
                unitMinX = (float)Math.Ceiling(Math.Abs(minX));
            }
            else
            {
                varText = Math.Abs(maxX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX) / unitX;
                // Otherwise the magnitude is rounded up to a whole number of ticks. For example,
                // maxX 1234 with unitX 500 gives ceil(2.468) = 3, so unitMaxX is 1500.
                unitMaxX = (float)Math.Ceiling(ftextLength);
                unitMaxX *= unitX;

                varText = Math.Abs(minX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX) / unitX;
                unitMinX = (float)Math.Ceiling(ftextLength);
                unitMinX *= unitX;
            }
            // Measurement in Y-axis : Line
            if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 1)
            {
                // Magnitudes that round up to at most 1 get a 0.1 step. The other bands follow the
                // X rules, except that Y uses 100 where X uses 500.
                unitY = 0.1F;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 99)
            {
                unitY = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 999)
            {
                unitY = 10;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 9999)
            {
                unitY = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 99999)
            {
                unitY = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 999999)
            {
                unitY = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 9999999)
            {
                unitY = 100000;
            }
            else
            {
                unitY = 1000000;
            }

            // Measurement in Y-axis : Measurement
            if (Math.Max(Math.Ceiling(maxY), Math.Ceiling(minY)) < 0)
            {
                // Both extremes must round up below zero for this branch. Because ceil(-0.5) is 0,
                // values between -1 and 0 fall through to the next branch.
                unitMaxY = 0;
                unitMinY = (float)Math.Ceiling(Math.Abs(minY));
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) < 10)
            {
                unitMaxY = (float)Math.Ceiling(Math.Abs(maxY));
                unitMinY = (float)Math.Ceiling(Math.Abs(minY));
            }
            else
            {
                varText = Math.Abs(maxY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY) / unitY;
                // Larger Y spans get one extra tick of headroom above the rounded value. For
                // example, maxY 8432 with unitY 100 gives (85 + 1) x 100 = 8600.
                unitMaxY = (float)Math.Ceiling(ftextLength) + 1;
                unitMaxY *= unitY;

                varText = Math.Abs(minY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY) / unitY;
                unitMinY = (float)Math.Ceiling(ftextLength) + 1;
                unitMinY *= unitY;
            }

            // Set variable gap for x axis
            if (maxX != minX)
            {
                // positive data
                if (maxX >= 0 && minX >= 0)
                {
                    // For all-positive data the positive span fills the whole axis. For example,
                    // 581 pixels over unitMaxX 13 gives about 44.7 pixels per unit.
                    variableXGap = XaxisLength / unitMaxX;
                }
                // mixed data
                else if (maxX >= 0 && minX < 0)
                {
                    // Mixed signs: both spans share the axis, matching the origin placed unitMinX
                    // units in from the left.
                    variableXGap = XaxisLength / (unitMaxX + unitMinX);
                }
                // negative data
                else if (maxX < 0 && minX < 0)
                {
                    variableXGap = XaxisLength / unitMinX;
                }
            }
            else if (maxX == minX)
            {
                // positive data
                if (maxX >= 0 && minX >= 0)
                {
                    variableXGap = XaxisLength / unitMaxX;
                }
                // negative data
                else if (maxX < 0 && minX < 0)
                {
                    variableXGap = XaxisLength / unitMinX;
                }
            }

            // Set variable gap for <= 0 : Max, Max : Min, Min : = 0 only for different case of y axis
            if (maxY != minY)
            {
                // graphing format is 1
                if (maxY >= 0 && minY >= 0)
                {
                    // The Y scale tests the same three sign cases as originYPoint in
                    // drawBaseGraph, so scale and origin always agree on which layout applies.
                    variableYGap = YaxisLength / unitMaxY;
                }
                // graphing format is 2
                else if (maxY >= 0 && minY < 0)
                {
                    variableYGap = YaxisLength / (unitMaxY + unitMinY);
                }
                // graphing format is 3
                else if (maxY < 0 && minY < 0)
                {
                    variableYGap = YaxisLength / unitMinY;
                }
            }
            else if (maxY == minY)
            {
                // graphing format is 1
                if (maxY >= 0 && minY >= 0)
                {
                    variableYGap = YaxisLength / unitMaxY;
                }
                // grahphing format is 3
                else if (maxY < 0 && minY < 0)
                {
                    variableYGap = YaxisLength / unitMinY;
                }
            }
        }

        // Check radio button for status(checked state)
        public void checkAndAssignVar()
        {
            // Checks the buttons in a fixed order (KB, displacement, KMT, LCB, LCF, MTC, TPC,
            // Volume, CB) and loads only the first checked one. If none is checked, the lists and
            // labels keep their previous values, and YaxisLabel stays null until some button has
            // been checked.
            XaxisLabel = "Draft(m)";
            if (rbtKB.Checked)
            {
                YaxisLabel = rbtKB.Text;

                // New lists are built on every call, so no samples from an earlier selection or
                // row count remain. The Y value comes from the chosen column, and X is fDraft in
                // every branch.
                tempVariable = new ArrayList();
                tempXvar = new ArrayList();

                dataLength = Program.gShip.iNoHydro;
                for (int i = 0; i < dataLength; i++)
                {
                    tempVariable.Add(Program.gHydro[i].fKb);
                    tempXvar.Add(Program.gHydro[i].fDraft);
                }
            }
            else if (rbtDrft.Checked)
            {
                // Uses a fixed label here rather than the button caption "Displacement(kt)".
                YaxisLabel = "Displacement";

                tempVariable = new ArrayList();
                tempXvar = new ArrayList();

                dataLength = Program.gShip.iNoHydro;
                for (int i = 0; i < dataLength; i++)
                {
                    tempVariable.Add(Program.gHydro[i].fDisp);
                    tempXvar.Add(Program.gHydro[i].fDraft);
                }
            }
            else if (rbtKMT.Checked)
            {
                YaxisLabel = rbtKMT.Text;

                if (rbtKMT.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fKmt);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtLCB.Checked)
            {
                YaxisLabel = rbtLCB.Text;

                if (rbtLCB.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fLcb);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtLCF.Checked)
            {
                YaxisLabel = rbtLCF.Text;

                if (rbtLCF.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fLcf);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtMTC.Checked)
            {
                YaxisLabel = rbtMTC.Text;

                if (rbtMTC.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fMtc);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtTPC.Checked)
            {
                YaxisLabel = rbtTPC.Text;

                if (rbtTPC.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fTpc);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtVolume.Checked)
            {
                YaxisLabel = rbtVolume.Text;

                if (rbtVolume.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;

                    tempXvar = new ArrayList();

                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fVol);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }
            else if (rbtCB.Checked)
            {
                YaxisLabel = rbtCB.Text;

                if (rbtCB.Checked)
                {
                    tempVariable = new ArrayList();

                    dataLength = Program.gShip.iNoHydro;
                    tempXvar = new ArrayList();
                    for (int i = 0; i < dataLength; i++)
                    {
                        tempVariable.Add(Program.gHydro[i].fCb);
                        tempXvar.Add(Program.gHydro[i].fDraft);
                    }
                }
            }

            // The title and the legend text both reuse the Y-axis label.
            tempLegend1 = YaxisLabel;
            graphLabel = YaxisLabel;
        }
        #endregion

        // Event handler ===============================
        #region Status
        private void rbtKB_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons sharing the group box raise CheckedChanged on both the cleared and the
            // newly set button, so this runs twice per switch. The repaint then reruns
            // checkAndAssignVar in the Paint handler.
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            // Refresh repaints the panel at once, which runs pnlHydrostatic_Paint and lays the
            // graph out again.
            pnlGraph.Refresh();
        }
        private void rbtDrft_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtKMT_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtLCB_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtLCF_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtMTC_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtTPC_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        private void rbtVolume_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
        #endregion

        /// <summary>
        /// The assignMaxMin call here still uses the old axis lengths. The new size only takes
        /// effect when drawBaseGraph recomputes the lengths and reruns assignMaxMin during the
        /// repaint.
        /// </summary>
        private void frmGraph_Resize(object sender, EventArgs e)
        {
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            this.Refresh();
            pnlGraph.Refresh();
        }

      
        /// <summary>
        /// Order matters: the lists must be chosen before drawBaseGraph derives ranges from them,
        /// and drawEachGraph uses the origin and scales that drawBaseGraph leaves in the fields.
        /// </summary>
        private void pnlHydrostatic_Paint(object sender, PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            checkAndAssignVar();
            drawBaseGraph(dc);
            drawEachGraph(dc);
        }

        private void utbHydrostaticGraphMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Only the toolbar's Refresh key is handled; any other key falls through the
                // switch with no effect.
                case "Refresh":
                    if (Program.gHydro != null)
                    {
                        assignMaxMin();
                    }

                    this.Refresh();
                    pnlGraph.Refresh();
                    break;
            }
        }

        private void rbtCB_CheckedChanged(object sender, EventArgs e)
        {
            checkAndAssignVar();
            if (Program.gHydro != null)
            {
                assignMaxMin();
            }
            pnlGraph.Refresh();
        }
    }
}
