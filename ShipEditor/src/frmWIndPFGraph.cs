/*
 * Draws a line chart of one wind table column against draft inside pnlGraph, on a form with a
 * Tables radio group and a Refresh toolbar button. Each paint of the panel runs three steps in a
 * fixed order. checkAndAssignVar copies the chosen column and the drafts from Program.gWind into
 * two parallel lists. drawBaseGraph sizes the panel, computes the axis lengths, calls assignMaxMin
 * for the scaling, then places the origin and draws the axes. drawEachGraph plots the points.
 * These methods pass results to each other only through instance fields, so lengths must come
 * before scaling, and scaling and origin before the series. The radio and toolbar handlers compute
 * their own scaling before asking for a repaint, and the repaint computes it again.
 */
namespace ShipEditor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Plots one wind table column against draft on pnlGraph. The radio buttons choose the column,
    /// and every paint rebuilds the data lists and the axis scaling from Program.gWind.
    /// </summary>
    public class frmWIndPFGraph : Form
    {
        /// <summary>
        /// Pixel position of data zero inside pnlGraph. drawBaseGraph sets it from the sign case of
        /// each range, and drawEachGraph measures every point from it.
        /// </summary>
        private float originYPoint;
        private float originXPoint;
        private int leftToText;
        private int textToBottom;
        /// <summary>
        /// Size of the plot frame in pixels. Both stay 0 until the first drawBaseGraph call sets
        /// them, so any scaling computed earlier has zero pixel gaps.
        /// </summary>
        private int XaxisLength;
        private int YaxisLength;
        /// <summary>
        /// Range of the current series, with Y the chosen column and X the draft. assignMaxMin
        /// seeds these from entry 0 and widens them over both lists.
        /// </summary>
        private float minY;
        private float maxY;
        private float minX;
        private float maxX;
        /// <summary>
        /// Tick step in data units per axis. unitMaxX/unitMinX are the positive and negative
        /// extents rounded up to that step, and variableXGap/variableYGap are pixels per data unit.
        /// </summary>
        private float unitX;
        private float unitY;
        private float unitMaxX;
        private float unitMaxY;
        private float unitMinX;
        private float unitMinY;
        private float variableXGap;
        private float variableYGap;
        /// <summary>
        /// Plot margins in pixels inside pnlGraph. The axes frame runs from (left, top) to (Width -
        /// right, Height - bottom).
        /// </summary>
        private int top = 70;
        private int bottom = 50;
        private int left = 100;
        private int right = 70;
        private int textToYaxis = 20;
        private string graphLabel;
        private string YaxisLabel;
        private string XaxisLabel;
        private string tempLegend1;
        private int legendInsideGap = 3;
        private int legendLine = 10;
        private int rightToLegend = 10;
        private int legendWidth;
        private int legendHeight;
        private int minusLegend;
        /// <summary>
        /// Parallel lists holding boxed values, where entry i of each comes from row i of
        /// Program.gWind. Every reader converts an entry back through ToString, so both lists need
        /// numeric content. dataLength is the row count that drawEachGraph loops over.
        /// </summary>
        private ArrayList tempVariable;
        private ArrayList tempXvar;
        private int dataLength;
        private string varText;
        private int textLength;
        private float ftextLength;
        private IContainer components;
        /// <summary>
        /// Hosts the single toolbar and its btnRefresh tool. The four dock areas hold that toolbar
        /// on the form edges, and the top area is 23 px high.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Panel frmWIndPFGraph_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmWIndPFGraph_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmWIndPFGraph_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmWIndPFGraph_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmWIndPFGraph_Toolbars_Dock_Area_Bottom;
        private Panel pnlGraph;
        private GroupBox groupBox;
        private RadioButton rbtLWL;
        private RadioButton rbtHeelLever;
        private RadioButton rbtWindArea;

        public frmWIndPFGraph()
        {
            // Runs first so that the radio buttons and pnlGraph exist before any handler or paint
            // can touch them.
            this.InitializeComponent();
            base.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            this.tempVariable = new ArrayList();
            // These lists are the default series until checkAndAssignVar finds a checked button
            // and builds new ones. The Y label stays unset until then.
            this.tempXvar = new ArrayList();
            // Loads the wind area column as the default series. Program.gWind must hold at least
            // iNoWind rows.
            this.dataLength = Program.gShip.iNoWind;
            for (int i = 0; i < this.dataLength; i++)
            {
                this.tempVariable.Add(Program.gWind[i].sWindArea);
                this.tempXvar.Add(Program.gWind[i].fDraft);
            }
        }

        /// <summary>
        /// Sets the data range, tick step, rounded extents and pixels per unit for both axes. It
        /// divides XaxisLength and YaxisLength, which only drawBaseGraph sets. Called before the
        /// first paint, it works with zero lengths, but the next paint recomputes everything. Needs
        /// at least one row, because index 0 seeds min and max.
        /// </summary>
        private void assignMaxMin()
        {
            // Each entry goes through its text form, so it must parse as a float in the current
            // culture.
            this.minY = float.Parse(this.tempVariable[0].ToString());
            this.maxY = float.Parse(this.tempVariable[0].ToString());
            this.minX = float.Parse(this.tempXvar[0].ToString());
            this.maxX = float.Parse(this.tempXvar[0].ToString());
            // The loop starts again at index 0, which only compares the seed value with itself. A
            // single row therefore gives equal minimum and maximum.
            for (int i = 0; i < this.tempVariable.Count; i++)
            {
                if (float.Parse(this.tempVariable[i].ToString()) < this.minY)
                {
                    this.minY = float.Parse(this.tempVariable[i].ToString());
                }
                if (float.Parse(this.tempVariable[i].ToString()) > this.maxY)
                {
                    this.maxY = float.Parse(this.tempVariable[i].ToString());
                }
            }
            for (int j = 0; j < this.tempXvar.Count; j++)
            {
                if (float.Parse(this.tempXvar[j].ToString()) < this.minX)
                {
                    this.minX = float.Parse(this.tempXvar[j].ToString());
                }
                if (float.Parse(this.tempXvar[j].ToString()) > this.maxX)
                {
                    this.maxX = float.Parse(this.tempXvar[j].ToString());
                }
            }
            // Tick step by magnitude of the larger end. Ceiling comes before Abs, so -99.5 counts
            // as 99. Example: drafts up to 12.3 give ceiling 13, which is at most 99, so unitX =
            // 1.
            if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 99.0)
            {
                this.unitX = 1f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 999.0)
            {
                this.unitX = 10f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 9999.0)
            {
                // The X axis uses 500 in this band, where the Y axis uses 100.
                this.unitX = 500f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 99999.0)
            {
                this.unitX = 1000f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 999999.0)
            {
                this.unitX = 10000f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) <= 9999999.0)
            {
                this.unitX = 100000f;
            }
            else
            {
                this.unitX = 1000000f;
            }
            // Below 10, the extents are just the ceilings. Example: maxX 7.2 gives unitMaxX 8.
            if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxX)), Math.Abs(Math.Ceiling((double) this.minX))) < 10.0)
            {
                this.unitMaxX = System.Convert.ToSingle(Math.Ceiling(Math.Abs((double) this.maxX)));
                this.unitMinX = System.Convert.ToSingle(Math.Ceiling(Math.Abs((double) this.minX)));
            }
            else
            {
                // The rounding depends only on ftextLength. With maxX 12.3, unitX 1 and
                // ftextLength 12.3, the result is ceil 13 times 1, so 13.
                this.varText = Math.Abs(this.maxX).ToString();
                this.textLength = this.varText.Length;
                // Rounds the extent up to a whole number of steps. Example: maxX 12.3 with unitX 1
                // gives 13. maxX 456 with unitX 10 gives ceil(45.6) = 46, so 460.
                this.ftextLength = Math.Abs(this.maxX) / this.unitX;
                this.unitMaxX = System.Convert.ToSingle(Math.Ceiling((double) this.ftextLength));
                this.unitMaxX *= this.unitX;
                this.varText = Math.Abs(this.minX).ToString();
                this.textLength = this.varText.Length;
                this.ftextLength = Math.Abs(this.minX) / this.unitX;
                this.unitMinX = System.Convert.ToSingle(Math.Ceiling((double) this.ftextLength));
                this.unitMinX *= this.unitX;
            }
            // Uses the same magnitude bands as X, except that 1000 to 9999 gives 100 here.
            // Example: maxY 1234.5 has ceiling 1235, which is above 999 and at most 9999, so unitY
            // is 100.
            if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 99.0)
            {
                this.unitY = 1f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 999.0)
            {
                this.unitY = 10f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 9999.0)
            {
                this.unitY = 100f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 99999.0)
            {
                this.unitY = 1000f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 999999.0)
            {
                this.unitY = 10000f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) <= 9999999.0)
            {
                this.unitY = 100000f;
            }
            else
            {
                this.unitY = 1000000f;
            }
            // When every value is negative, the Y axis runs from 0 downward only, so there is no
            // positive extent.
            if (Math.Max(Math.Ceiling((double) this.maxY), Math.Ceiling((double) this.minY)) < 0.0)
            {
                this.unitMaxY = 0f;
                this.unitMinY = System.Convert.ToSingle(Math.Ceiling(Math.Abs((double) this.minY)));
            }
            else if (Math.Max(Math.Abs(Math.Ceiling((double) this.maxY)), Math.Abs(Math.Ceiling((double) this.minY))) < 10.0)
            {
                this.unitMaxY = System.Convert.ToSingle(Math.Ceiling(Math.Abs((double) this.maxY)));
                this.unitMinY = System.Convert.ToSingle(Math.Ceiling(Math.Abs((double) this.minY)));
            }
            else
            {
                this.varText = Math.Abs(this.maxY).ToString();
                this.textLength = this.varText.Length;
                this.ftextLength = Math.Abs(this.maxY) / this.unitY;
                // Y gets one extra step of headroom above the data, which X does not. Example:
                // maxY 1234.5 with unitY 100 gives (ceil(12.345) + 1) * 100 = 1400.
                this.unitMaxY = System.Convert.ToSingle(Math.Ceiling((double) this.ftextLength)) + 1f;
                this.unitMaxY *= this.unitY;
                this.varText = Math.Abs(this.minY).ToString();
                this.textLength = this.varText.Length;
                // unitMinY is built from the size of minY whatever its sign. Only the negative Y
                // branches here and in drawBaseGraph read it, so a positive minY only sets an
                // unread value.
                this.ftextLength = Math.Abs(this.minY) / this.unitY;
                this.unitMinY = System.Convert.ToSingle(Math.Ceiling((double) this.ftextLength)) + 1f;
                this.unitMinY *= this.unitY;
            }
            // Pixels per data unit on X. The positive range spans 0 to unitMaxX. The mixed range
            // spans -unitMinX to unitMaxX. The negative range spans -unitMinX to 0.
            if (this.maxX != this.minX)
            {
                if ((this.maxX >= 0f) && (this.minX >= 0f))
                {
                    // Pixels per data unit. Example: XaxisLength 500 and unitMaxX 13 give about
                    // 38.46 px per metre of draft.
                    this.variableXGap = ((float) this.XaxisLength) / this.unitMaxX;
                }
                else if ((this.maxX >= 0f) && (this.minX < 0f))
                {
                    // With mixed signs, the axis length is shared by both extents, so the origin
                    // sits inside the plot.
                    this.variableXGap = ((float) this.XaxisLength) / (this.unitMaxX + this.unitMinX);
                }
                else if ((this.maxX < 0f) && (this.minX < 0f))
                {
                    this.variableXGap = ((float) this.XaxisLength) / this.unitMinX;
                }
            }
            else if (this.maxX == this.minX)
            {
                if ((this.maxX >= 0f) && (this.minX >= 0f))
                {
                    this.variableXGap = ((float) this.XaxisLength) / this.unitMaxX;
                }
                else if ((this.maxX < 0f) && (this.minX < 0f))
                {
                    this.variableXGap = ((float) this.XaxisLength) / this.unitMinX;
                }
            }
            // Example with mixed signs: maxY 30 and minY -12 give unitY 1, unitMaxY 31 and
            // unitMinY 13. With YaxisLength 466 the gap is 466 / 44, about 10.59 px per unit.
            if (this.maxY != this.minY)
            {
                if ((this.maxY >= 0f) && (this.minY >= 0f))
                {
                    this.variableYGap = ((float) this.YaxisLength) / this.unitMaxY;
                }
                else if ((this.maxY >= 0f) && (this.minY < 0f))
                {
                    this.variableYGap = ((float) this.YaxisLength) / (this.unitMaxY + this.unitMinY);
                }
                else if ((this.maxY < 0f) && (this.minY < 0f))
                {
                    this.variableYGap = ((float) this.YaxisLength) / this.unitMinY;
                }
            }
            else if (this.maxY == this.minY)
            {
                if ((this.maxY >= 0f) && (this.minY >= 0f))
                {
                    this.variableYGap = ((float) this.YaxisLength) / this.unitMaxY;
                }
                else if ((this.maxY < 0f) && (this.minY < 0f))
                {
                    this.variableYGap = ((float) this.YaxisLength) / this.unitMinY;
                }
            }
        }

        /// <summary>
        /// Rebuilds the series lists from the checked radio button. Draft is always X. If no button
        /// is checked, the lists and labels keep their previous values.
        /// </summary>
        private void checkAndAssignVar()
        {
            this.XaxisLabel = "Draft(m)";
            // Each branch builds new lists instead of clearing the old ones. It also rereads
            // iNoWind, so a changed row count shows up on the next paint.
            if (this.rbtWindArea.Checked)
            {
                this.YaxisLabel = this.rbtWindArea.Text;
                this.tempVariable = new ArrayList();
                this.tempXvar = new ArrayList();
                this.dataLength = Program.gShip.iNoWind;
                for (int j = 0; j < this.dataLength; j++)
                {
                    this.tempVariable.Add(Program.gWind[j].sWindArea);
                    this.tempXvar.Add(Program.gWind[j].fDraft);
                }
            }
            else if (this.rbtLWL.Checked)
            {
                this.YaxisLabel = this.rbtLWL.Text;
                this.tempVariable = new ArrayList();
                this.tempXvar = new ArrayList();
                this.dataLength = Program.gShip.iNoWind;
                for (int i = 0; i < this.dataLength; i++)
                {
                    this.tempVariable.Add(Program.gWind[i].sLwl);
                    this.tempXvar.Add(Program.gWind[i].fDraft);
                }
            }
            else if (this.rbtHeelLever.Checked)
            {
                this.YaxisLabel = this.rbtHeelLever.Text;
                this.tempVariable = new ArrayList();
                this.tempXvar = new ArrayList();
                this.dataLength = Program.gShip.iNoWind;
                for (int k = 0; k < this.dataLength; k++)
                {
                    this.tempVariable.Add(Program.gWind[k].sHeellever);
                    this.tempXvar.Add(Program.gWind[k].fDraft);
                }
            }
            // The legend text and the chart title both follow the Y axis label.
            this.tempLegend1 = this.YaxisLabel;
            this.graphLabel = this.YaxisLabel;
        }

        /// <summary>
        /// Lays out the panel, computes the axis lengths and scaling, then draws axes, ticks,
        /// labels, grid and frame. It must run before drawEachGraph, which uses the origin and gaps
        /// set here.
        /// </summary>
        private void drawBaseGraph(Graphics dc)
        {
            // The graph panel takes the form width minus the group box and 30 px. The group box is
            // centred in the remaining strip. Example: a form 880 wide with a 132 wide box gives a
            // panel 718 wide and a box left of 718 + 15 = 733.
            this.pnlGraph.Width = (base.Width - this.groupBox.Width) - 30;
            // The strip right of the panel is base.Width minus the panel width. The box is offset
            // by half of what is left after its own width. The division by 1 has no effect.
            this.groupBox.Left = this.pnlGraph.Width + ((((base.Width - this.pnlGraph.Width) - this.groupBox.Width) / 2) / 1);
            this.groupBox.Top = 30;
            FontFamily family = new FontFamily("Tahoma");
            Font font = new Font(family, 8f);
            Pen pen = new Pen(System.Drawing.Color.Black, 1f);
            // Width of a five-digit label, used to reserve room left of the Y axis.
            SizeF ef = dc.MeasureString("13000", font, 0x7fffffff, StringFormat.GenericTypographic);
            // Example: a 718 by 586 panel gives XaxisLength 718 - 100 - 70 = 548 and YaxisLength
            // 586 - 70 - 50 = 466.
            this.XaxisLength = (this.pnlGraph.Width - this.left) - this.right;
            this.YaxisLength = (this.pnlGraph.Height - this.top) - this.bottom;
            // leftToText and textToBottom depend on the measured "13000" width and the font
            // height. Nothing else in this class reads them.
            this.leftToText = (this.left - ((int) ef.Width)) - this.textToYaxis;
            this.textToBottom = ((this.pnlGraph.Height - this.bottom) + this.textToYaxis) + font.Height;
            pen.DashStyle = DashStyle.Solid;
            pen.Color = System.Drawing.Color.Black;
            // Without wind data, the scaling from the previous call, or zeros, is reused.
            if (Program.gWind != null)
            {
                this.assignMaxMin();
            }
            if (this.maxY != this.minY)
            {
                if ((this.maxY >= 0f) && (this.minY >= 0f))
                {
                    // All values at or above zero put the X axis on the bottom edge. Mixed signs
                    // put it unitMaxY * gap below the top, so positive values lie above it. All
                    // negative values put it on the top edge.
                    this.originYPoint = ((float) this.top) + this.YaxisLength;
                }
                else if ((this.maxY >= 0f) && (this.minY < 0f))
                {
                    // Continuing the mixed Y example: 70 + 31 * 10.59 puts the X axis about 398 px
                    // down. The 31 positive units fill the frame above it and the 13 negative
                    // units fill the frame below it.
                    this.originYPoint = ((float) this.top) + (this.unitMaxY * this.variableYGap);
                }
                else if ((this.maxY < 0f) && (this.minY < 0f))
                {
                    this.originYPoint = this.top;
                }
            }
            else if (this.maxY == this.minY)
            {
                if ((this.maxY >= 0f) && (this.minY >= 0f))
                {
                    this.originYPoint = ((float) this.top) + this.YaxisLength;
                }
                else if ((this.maxY < 0f) && (this.minY < 0f))
                {
                    this.originYPoint = this.top;
                }
            }
            // Drawn at originYPoint, so it marks Y = 0, not necessarily the frame bottom.
            dc.DrawLine(pen, (float) this.left, this.originYPoint, (float) (this.left + this.XaxisLength), this.originYPoint);
            // Places the vertical axis at data X = 0. All drafts at or above zero put it on the
            // left edge. Mixed signs put it unitMinX * gap right of the left edge. All negative
            // drafts put it on the right edge.
            if (this.maxX != this.minX)
            {
                if ((this.maxX >= 0f) && (this.minX >= 0f))
                {
                    this.originXPoint = this.left;
                }
                else if ((this.maxX >= 0f) && (this.minX < 0f))
                {
                    // Example: unitMinX 3, unitMaxX 10 and XaxisLength 548 give a gap of 548 / 13,
                    // about 42.15, so the origin sits about 126 px right of the left margin.
                    this.originXPoint = ((float) this.left) + (this.unitMinX * this.variableXGap);
                }
                else if ((this.maxX < 0f) && (this.minX < 0f))
                {
                    this.originXPoint = ((float) this.left) + this.XaxisLength;
                }
            }
            else if (this.maxX == this.minX)
            {
                if ((this.maxX >= 0f) && (this.minX >= 0f))
                {
                    this.originXPoint = this.left;
                }
                else if ((this.maxX < 0f) && (this.minX < 0f))
                {
                    this.originXPoint = ((float) this.left) + this.XaxisLength;
                }
            }
            // Screen y grows downward, so positive Y values are subtracted from originYPoint
            // throughout.
            dc.DrawLine(pen, this.originXPoint, (float) this.top, this.originXPoint, (float) (this.top + this.YaxisLength));
            ef = dc.MeasureString("0", font, 0x7fffffff, StringFormat.GenericTypographic);
            // Zero is labelled once here. The Y tick loops below start at one step.
            dc.DrawString("0", font, Brushes.Black, (this.originXPoint - ef.Width) - 5f, this.originYPoint - (font.Height / 2));
            // X ticks and labels sit on the frame bottom, not on the X axis line. Labels shift
            // left by the width of "0" measured above, since ef still holds that size.
            for (int i = 0; i < (this.unitMaxX / this.unitX); i++)
            {
                dc.DrawLine(pen, this.originXPoint + ((((float) i) * this.variableXGap) * this.unitX), (float) ((this.top + this.YaxisLength) - 5), this.originXPoint + ((((float) i) * this.variableXGap) * this.unitX), (float) ((this.top + this.YaxisLength) + 5));
                dc.DrawString((i * this.unitX).ToString(), font, Brushes.Black, (this.originXPoint + ((((float) i) * this.variableXGap) * this.unitX)) - ef.Width, (float) ((this.top + this.YaxisLength) + 5));
            }
            // Labels run from one step up to unitMaxY. Example: 1400 / 100 gives 14 ticks from 100
            // to 1400, and the last falls on the frame top. The tick marks sit on the Y axis, but
            // the labels are right-aligned 7 px left of the frame.
            for (int j = 0; j < (this.unitMaxY / this.unitY); j++)
            {
                ef = dc.MeasureString(((j + 1) * this.unitY).ToString(), font, 0x7fffffff, StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originXPoint - 5f, this.originYPoint - (((j + 1) * this.variableYGap) * this.unitY), this.originXPoint + 5f, this.originYPoint - (((j + 1) * this.variableYGap) * this.unitY));
                dc.DrawString(((j + 1) * this.unitY).ToString(), font, Brushes.Black, (this.left - ef.Width) - 7f, (this.originYPoint - (((j + 1) * this.variableYGap) * this.unitY)) - (font.Height / 2));
            }
            if (Math.Min(this.maxX, this.minX) < 0f)
            {
                // Negative X ticks step leftward from the origin. The count is the negative extent
                // in steps minus one.
                for (int k = 0; k < ((this.unitMinX / this.unitX) - 1f); k++)
                {
                    dc.DrawLine(pen, this.originXPoint - ((((float) (k + 1)) * this.variableXGap) * this.unitX), (float) ((this.top + this.YaxisLength) - 5), this.originXPoint - ((((float) (k + 1)) * this.variableXGap) * this.unitX), (float) ((this.top + this.YaxisLength) + 5));
                    dc.DrawString((-(k + 1) * this.unitX).ToString(), font, Brushes.Black, this.originXPoint - ((((float) (k + 1)) * this.variableXGap) * this.unitX), (float) ((this.top + this.YaxisLength) + 5));
                }
            }
            if (Math.Min(this.maxY, this.minY) < 0f)
            {
                // Unlike negative X, this runs the full count, so the last tick lands on the frame
                // bottom. In the mixed example that is 13 ticks, from -1 to -13.
                for (int m = 0; m < (this.unitMinY / this.unitY); m++)
                {
                    ef = dc.MeasureString((-(m + 1) * this.unitY).ToString(), font, 0x7fffffff, StringFormat.GenericTypographic);
                    // Negative Y ticks are added to originYPoint because they lie below the axis.
                    dc.DrawLine(pen, this.originXPoint - 5f, this.originYPoint + (((m + 1) * this.variableYGap) * this.unitY), this.originXPoint + 5f, this.originYPoint + (((m + 1) * this.variableYGap) * this.unitY));
                    dc.DrawString((-(m + 1) * this.unitY).ToString(), font, Brushes.Black, (this.left - ef.Width) - 7f, (this.originYPoint + (((m + 1) * this.variableYGap) * this.unitY)) - (font.Height / 2));
                }
            }
            ef = dc.MeasureString(this.YaxisLabel, font, 0x7fffffff, StringFormat.GenericTypographic);
            // The axis name is right-aligned to the Y axis line and sits a font height plus 15 px
            // above the frame.
            dc.DrawString(this.YaxisLabel, font, Brushes.Black, this.originXPoint - ef.Width, (float) ((this.top - font.Height) - 15));
            // The X axis name starts at the right frame edge, one font height below the frame
            // bottom.
            dc.DrawString(this.XaxisLabel, font, Brushes.Black, (float) (this.left + this.XaxisLength), (float) ((this.top + this.YaxisLength) + font.Height));
            // The dotted grid starts 3 px left of the frame, at each Y tick, above and below zero.
            pen.DashStyle = DashStyle.Dot;
            pen.Color = System.Drawing.Color.LightGray;
            for (int n = 0; n < (this.unitMaxY / this.unitY); n++)
            {
                dc.DrawLine(pen, (float) (this.left - 3), this.originYPoint - (((n + 1) * this.variableYGap) * this.unitY), (float) (this.left + this.XaxisLength), this.originYPoint - (((n + 1) * this.variableYGap) * this.unitY));
            }
            if (Math.Min(this.maxY, this.minY) < 0f)
            {
                for (int tick = 0; tick < (this.unitMinY / this.unitY); tick++)
                {
                    dc.DrawLine(pen, (float) (this.left - 3), this.originYPoint + (((tick + 1) * this.variableYGap) * this.unitY), (float) (this.left + this.XaxisLength), this.originYPoint + (((tick + 1) * this.variableYGap) * this.unitY));
                }
            }
            // The 2 px frame is drawn after the grid, so it covers the grid line ends.
            pen.DashStyle = DashStyle.Solid;
            pen.Width = 2f;
            pen.Color = System.Drawing.Color.Black;
            dc.DrawRectangle(pen, this.left, this.top, this.XaxisLength, this.YaxisLength);
            ef = dc.MeasureString(this.graphLabel, font, 0x7fffffff, StringFormat.GenericTypographic);
            // The title is centred on the panel width using the size measured just above. It sits
            // at top / 3, which is 23 px with the default margin.
            dc.DrawString(this.graphLabel, new Font(family, 12f, FontStyle.Bold), Brushes.Black, ((this.pnlGraph.Width - ef.Width) / 2f) / 1f, (float) (this.top / 3));
        }

        /// <summary>
        /// Joins the points in list order and marks each one. Rows must already be ordered by draft
        /// to get a single curve. With one row, only the dot is drawn.
        /// </summary>
        private void drawEachGraph(Graphics dc)
        {
            FontFamily family = new FontFamily("Tahoma");
            new Font(family, 8f);
            // Each segment joins row i to row i + 1. Any row beyond the lengths of the two lists
            // would fail here, so dataLength must match them, as checkAndAssignVar and the
            // constructor ensure.
            for (int i = 0; i < (this.dataLength - 1); i++)
            {
                // Data to screen. Example: originXPoint 100, gap 38.46 and draft 5 give x = 292.3.
                dc.DrawLine(new Pen(System.Drawing.Color.Blue), this.originXPoint + (System.Convert.ToSingle(this.tempXvar[i].ToString()) * this.variableXGap), this.originYPoint - (System.Convert.ToSingle(this.tempVariable[i].ToString()) * this.variableYGap), this.originXPoint + (System.Convert.ToSingle(this.tempXvar[i + 1].ToString()) * this.variableXGap), this.originYPoint - (System.Convert.ToSingle(this.tempVariable[i + 1].ToString()) * this.variableYGap));
            }
            // This uses the same mapping as the lines, so each dot sits on a segment end. A
            // negative value moves the dot below originYPoint.
            for (int j = 0; j < this.dataLength; j++)
            {
                // A 4 px dot centred on the point, hence the 2 px offset.
                dc.FillEllipse(Brushes.Blue, (this.originXPoint + (System.Convert.ToSingle(this.tempXvar[j].ToString()) * this.variableXGap)) - 2f, (this.originYPoint - (System.Convert.ToSingle(this.tempVariable[j].ToString()) * this.variableYGap)) - 2f, 4f, 4f);
            }
        }

        /// <summary>
        /// Draws a boxed key to the right of the plot frame, with a 10 px thick blue sample line
        /// and tempLegend1 beside it. The box width comes from the measured word "Volume" plus
        /// three inner gaps and the line length, not from the legend text itself.
        /// </summary>
        private void drawLegend(Graphics dc)
        {
            FontFamily family = new FontFamily("Tahoma");
            Font font = new Font(family, 8f);
            Pen pen = new Pen(System.Drawing.Color.Black, 1f);
            SizeF ef = dc.MeasureString("Volume", font, 0x7fffffff, StringFormat.GenericTypographic);
            this.legendWidth = ((this.legendInsideGap * 3) + ((int) ef.Width)) + this.legendLine;
            this.legendHeight = (this.legendInsideGap * 2) + font.Height;
            // minusLegend shifts the whole key down from the frame top. The box, line and text all
            // add it, so they move together.
            dc.DrawRectangle(pen, this.left + this.XaxisLength + this.rightToLegend, this.top + this.minusLegend, this.legendWidth, this.legendHeight);
            dc.DrawLine(new Pen(Brushes.Blue, 8f), (float) (((this.left + this.XaxisLength) + this.rightToLegend) + this.legendInsideGap), (float) ((((this.top + this.legendInsideGap) + (font.Height / 2)) + this.minusLegend) / 1), (float) (((((this.left + this.XaxisLength) + this.rightToLegend) + this.legendInsideGap) + this.legendLine) / 1), (float) ((((this.top + this.legendInsideGap) + (font.Height / 2)) + this.minusLegend) / 1));
            dc.DrawString(this.tempLegend1, font, Brushes.Black, (float) (((this.left + this.XaxisLength) + (this.rightToLegend + (this.legendInsideGap * 2))) + this.legendLine), (float) ((this.top + this.legendInsideGap) + this.minusLegend));
        }

        /// <summary>
        /// components owns the toolbar manager, which was created with it. Disposing it here
        /// releases the toolbar along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnlGraph is docked left in the fill panel with its Paint handler. The
        /// Tables group box holds the three radio buttons, each wired to its CheckedChanged
        /// handler, and none is checked here. The toolbar manager carries one toolbar whose only
        /// tool has the key btnRefresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tool = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.frmWIndPFGraph_Fill_Panel = new Panel();
            this.groupBox = new GroupBox();
            this.rbtLWL = new RadioButton();
            this.rbtHeelLever = new RadioButton();
            this.rbtWindArea = new RadioButton();
            this.pnlGraph = new Panel();
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.frmWIndPFGraph_Fill_Panel.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.ultraToolbarsManager1).BeginInit();
            base.SuspendLayout();
            this.frmWIndPFGraph_Fill_Panel.Controls.Add(this.groupBox);
            this.frmWIndPFGraph_Fill_Panel.Controls.Add(this.pnlGraph);
            this.frmWIndPFGraph_Fill_Panel.Cursor = Cursors.Default;
            this.frmWIndPFGraph_Fill_Panel.Dock = DockStyle.Fill;
            this.frmWIndPFGraph_Fill_Panel.Location = new System.Drawing.Point(0, 0x17);
            this.frmWIndPFGraph_Fill_Panel.Name = "frmWIndPFGraph_Fill_Panel";
            this.frmWIndPFGraph_Fill_Panel.Size = new System.Drawing.Size(0x363, 0x24a);
            this.frmWIndPFGraph_Fill_Panel.TabIndex = 0;
            this.groupBox.Controls.Add(this.rbtLWL);
            this.groupBox.Controls.Add(this.rbtHeelLever);
            this.groupBox.Controls.Add(this.rbtWindArea);
            this.groupBox.Location = new System.Drawing.Point(0x2d8, 6);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(0x84, 0x56);
            this.groupBox.TabIndex = 20;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Tables";
            this.rbtLWL.AutoSize = true;
            this.rbtLWL.Location = new System.Drawing.Point(6, 0x2a);
            this.rbtLWL.Name = "rbtLWL";
            this.rbtLWL.Size = new System.Drawing.Size(0x2f, 0x10);
            this.rbtLWL.TabIndex = 0x19;
            this.rbtLWL.TabStop = true;
            this.rbtLWL.Text = "LWL";
            this.rbtLWL.UseVisualStyleBackColor = true;
            this.rbtLWL.CheckedChanged += new EventHandler(this.rbtLWL_CheckedChanged);
            this.rbtHeelLever.AutoSize = true;
            this.rbtHeelLever.Location = new System.Drawing.Point(6, 0x41);
            this.rbtHeelLever.Name = "rbtHeelLever";
            this.rbtHeelLever.Size = new System.Drawing.Size(0x53, 0x10);
            this.rbtHeelLever.TabIndex = 0x18;
            this.rbtHeelLever.TabStop = true;
            this.rbtHeelLever.Text = "Heel Lever";
            this.rbtHeelLever.UseVisualStyleBackColor = true;
            this.rbtHeelLever.CheckedChanged += new EventHandler(this.rbtHeelLever_CheckedChanged);
            this.rbtWindArea.AutoSize = true;
            this.rbtWindArea.Location = new System.Drawing.Point(6, 20);
            this.rbtWindArea.Name = "rbtWindArea";
            this.rbtWindArea.Size = new System.Drawing.Size(80, 0x10);
            this.rbtWindArea.TabIndex = 0x11;
            this.rbtWindArea.TabStop = true;
            this.rbtWindArea.Text = "Wind Area";
            this.rbtWindArea.UseVisualStyleBackColor = true;
            this.rbtWindArea.CheckedChanged += new EventHandler(this.rbtWindArea_CheckedChanged);
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.BorderStyle = BorderStyle.Fixed3D;
            this.pnlGraph.Dock = DockStyle.Left;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(0x2d2, 0x24a);
            this.pnlGraph.TabIndex = 0;
            this.pnlGraph.Paint += new PaintEventHandler(this.pnlGraph_Paint);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0x17);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.Name = "_frmWIndPFGraph_Toolbars_Dock_Area_Left";
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0x24a);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            appearance.ImageBackground = ShipEditor.Properties.Resources.Top_BG;
            this.ultraToolbarsManager1.Appearance = appearance;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            tool.DockedColumn = 0;
            tool.DockedRow = 0;
            tool.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool2 });
            tool.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { tool });
            appearance2.Image = ShipEditor.Properties.Resources.refresh1;
            tool3.SharedProps.AppearancesSmall.Appearance = appearance2;
            tool3.SharedProps.Caption = "Refresh";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool3 });
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(0x363, 0x17);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.Name = "_frmWIndPFGraph_Toolbars_Dock_Area_Right";
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0x24a);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.Name = "_frmWIndPFGraph_Toolbars_Dock_Area_Top";
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(0x363, 0x17);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 0x261);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.Name = "_frmWIndPFGraph_Toolbars_Dock_Area_Bottom";
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(0x363, 0);
            this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x363, 0x261);
            base.Controls.Add(this.frmWIndPFGraph_Fill_Panel);
            base.Controls.Add(this._frmWIndPFGraph_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._frmWIndPFGraph_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._frmWIndPFGraph_Toolbars_Dock_Area_Top);
            base.Controls.Add(this._frmWIndPFGraph_Toolbars_Dock_Area_Bottom);
            base.Name = "frmWIndPFGraph";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Wind Pressure Force Graph";
            this.frmWIndPFGraph_Fill_Panel.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.ultraToolbarsManager1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The lists are rebuilt, then the base graph sets lengths, scaling and origin, and only
        /// then the series is drawn from them.
        /// </summary>
        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            // The lists and labels come first because drawBaseGraph measures YaxisLabel and
            // graphLabel and scales from the lists.
            this.checkAndAssignVar();
            this.drawBaseGraph(dc);
            this.drawEachGraph(dc);
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing and the button gaining the check, so a
        /// switch redraws twice. The assignMaxMin result is recomputed during the repaint anyway.
        /// </summary>
        private void rbtHeelLever_CheckedChanged(object sender, EventArgs e)
        {
            this.checkAndAssignVar();
            if (Program.gWind != null)
            {
                this.assignMaxMin();
            }
            this.pnlGraph.Refresh();
        }

        private void rbtLWL_CheckedChanged(object sender, EventArgs e)
        {
            // Same path as the Heel Lever handler. Which series loads depends on the checked
            // button, not on which handler fires.
            this.checkAndAssignVar();
            if (Program.gWind != null)
            {
                this.assignMaxMin();
            }
            this.pnlGraph.Refresh();
        }

        private void rbtWindArea_CheckedChanged(object sender, EventArgs e)
        {
            // Same path again. The wind area list this builds replaces the one from the
            // constructor with an equal copy, reread from Program.gWind.
            this.checkAndAssignVar();
            if (Program.gWind != null)
            {
                this.assignMaxMin();
            }
            this.pnlGraph.Refresh();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string key;
            // Only the refresh button is handled. The toolbar tool key must match "btnRefresh".
            if (((key = e.Tool.Key) != null) && (key == "btnRefresh"))
            {
                if (Program.gWind != null)
                {
                    this.assignMaxMin();
                }
                // Refreshing the form also invalidates and redraws its child controls. The panel
                // is therefore painted by this call and again by the next one, and both times it
                // rebuilds the lists and scaling from Program.gWind.
                this.Refresh();
                this.pnlGraph.Refresh();
            }
        }
    }
}
