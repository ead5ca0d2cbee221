/*
 * Draws a line graph of the damage-constant table on a white panel, plotting each entry's minimum
 * G.M (fMinGM, vertical) against its displacement (fDisp, horizontal). On every paint,
 * checkAndAssignVar copies Program.gShip.iNoDmgCon entries from Program.gDmgCon into two parallel
 * lists. drawBaseGraph then sets the plot size from the panel size and calls assignMaxMin.
 * assignMaxMin finds the data range, picks a grid step and works out a pixel-per-unit scale for
 * each axis. drawBaseGraph uses those fields to place the origin and draw the axes, ticks, grid
 * and title, and drawEachGraph plots the points with the same origin and scale.
 */
#region + Imported Namespaces
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using FarPoint.Win.Spread.DrawingSpace;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
#endregion

namespace ShipEditor
{
	public class frmDmgConGraph : Form
	{
		#region + Local Variables
		private System.ComponentModel.IContainer components;
		private Panel pnlGraph;
		/// <summary>
		/// Margins in pixels between the panel edges and the plot rectangle, which is drawn from
		/// (left, top) with size XaxisLength by YaxisLength.
		/// </summary>
		private int top = 70;
		private int bottom = 50;
		private int left = 70;
		private int right = 90;
		private int leftToText;
		private int textToBottom;
		private int textToYaxis = 20;
		/// <summary>
		/// Plot width and height in pixels, recomputed from the panel size at the start of every
		/// drawBaseGraph call; for the default 688x620 panel these are 528 and 500.
		/// </summary>
		private int XaxisLength;
		private int YaxisLength;

		private float minY;
		private float maxY;
		private float minX;
		private float maxX;

		/// <summary>
		/// Grid step in data units for each axis, chosen in assignMaxMin from the largest absolute
		/// value on that axis.
		/// </summary>
		private float unitX;
		private float unitY;

		/// <summary>
		/// Extent of each axis in data units on the positive side (Max) and the negative side
		/// (Min), both stored as magnitudes.
		/// </summary>
		private float unitMaxX;
		private float unitMaxY;

		private float unitMinX;
		private float unitMinY;

		/// <summary>
		/// Pixels per data unit on each axis, so a data value v lies v * gap pixels from the
		/// origin.
		/// </summary>
		private float variableXGap;
		private float variableYGap;

		/// <summary>
		/// Pixel coordinates of the data origin (0,0) inside the panel.
		/// </summary>
		private float originXPoint;
		private float originYPoint;

		private string graphLabel;
		private string YaxisLabel;
		private string XaxisLabel;

		/// <summary>
		/// Parallel lists of Y values (fMinGM) and X values (fDisp); index i of each belongs to the
		/// same table entry, and values are read back through ToString and float.Parse.
		/// </summary>
		private ArrayList tempVariable;
		private ArrayList tempXvar;
		private int dataLength;
		private string varText;
		private int textLength;
		private float ftextLength;
		#endregion

		#region + Constructor
		public frmDmgConGraph()
		{
			InitializeComponent();

			this.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);

			// Fills the lists once at construction; the paint handler refills them before every
			// draw.
			checkAndAssignVar();
		}
		#endregion

		#region + Drawing Base Graph
		/// <summary>
		/// Lays out and draws everything except the data: axes through the origin, tick marks with
		/// labels, dotted horizontal grid lines, the border rectangle and the title. Sets
		/// originXPoint and originYPoint, which drawEachGraph reads afterwards.
		/// </summary>
		private void drawBaseGraph(System.Drawing.Graphics dc)
		{
			#region Variables
			Pen pen;
			FontFamily fontfamily;
			Font font;
			
			fontfamily = new FontFamily("Tahoma");
			font = new Font(fontfamily, 8);

			pen = new Pen(Color.Black, 1);

			SizeF pos = dc.MeasureString("13000", font, int.MaxValue, StringFormat.GenericTypographic);

			XaxisLength = pnlGraph.Width - left - right;
			YaxisLength = pnlGraph.Height - top - bottom;

			leftToText = left - (int)pos.Width - textToYaxis;
			textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

			pen.DashStyle = DashStyle.Solid;
			pen.Color = Color.Black;
			#endregion

			#region Around Data
			// assignMaxMin divides the axis lengths computed just above, so this call must stay
			// after them; when the table is null, the range and scale fields keep their previous
			// values.
			if (Program.gDmgCon != null)
			{
				assignMaxMin();
			}
			#endregion

			#region Checking Y min,max
			// Puts the X axis at the bottom when every Y is non-negative and at the top when every
			// Y is negative. Otherwise it sits unitMaxY units below the top edge, so positive
			// values fill the space above it.
			if (maxY != minY)
			{
				if (maxY >= 0 && minY >= 0)
				{
					originYPoint = top + YaxisLength;
				}
				else if (maxY >= 0 && minY < 0)
				{
					// Example: unitMaxY 3, unitMinY 2 and YaxisLength 500 give a gap of 100, so
					// the axis lands 300 px below top.
					originYPoint = top + (unitMaxY * variableYGap);
				}
				else if (maxY < 0 && minY < 0)
				{
					originYPoint = top;
				}
			}
			else if (maxY == minY)
			{
				if (maxY >= 0 && minY >= 0)
				{
					originYPoint = top + YaxisLength;
				}
				else if (maxY < 0 && minY < 0)
				{
					originYPoint = top;
				}
			}

			dc.DrawLine(pen, left, originYPoint, left + XaxisLength, originYPoint);
			#endregion

			#region Checking X min, max
			// Mirrors the Y logic horizontally: the origin is at the left edge for non-negative X,
			// at the right edge for all-negative X, and unitMinX units in from the left for mixed
			// signs.
			if (maxX != minX)
			{
				if (maxX >= 0 && minX >= 0)
				{
					originXPoint = left;
				}
				else if (maxX >= 0 && minX < 0)
				{
					originXPoint = left + (unitMinX * variableXGap);
				}
				else if (maxX < 0 && minX < 0)
				{
					originXPoint = left + XaxisLength;
				}
			}
			else if (maxX == minX)
			{
				if (maxX >= 0 && minX >= 0)
				{
					originXPoint = left;
				}
				else if (maxX < 0 && minX < 0)
				{
					originXPoint = left + XaxisLength;
				}
			}

			dc.DrawLine(pen, originXPoint, top, originXPoint, top + YaxisLength);
			#endregion

			#region Drawing Grids
			pos = dc.MeasureString("0", font, int.MaxValue, StringFormat.GenericTypographic);
			dc.DrawString("0", font, Brushes.Black, originXPoint - pos.Width - 5, originYPoint - (font.Height / 2));
			#region Down Direction Grid
			// X ticks run along the bottom edge of the plot, not along the zero line, starting
			// with i = 0 at the origin. Example: unitMaxX 150 and unitX 10 give ticks labelled 0
			// to 140.
			for (int i = 0; i < (unitMaxX / unitX); i++)
			{
				dc.DrawLine(pen, originXPoint + (i * variableXGap * unitX), top + YaxisLength - 5, originXPoint + (i * variableXGap * unitX), top + YaxisLength + 5);
				dc.DrawString((i * unitX).ToString(), font, Brushes.Black, originXPoint + (i * variableXGap * unitX) - pos.Width, top + YaxisLength + 5);
			}
			#endregion

			#region Left Direction Grid
			// Y ticks start at one step above the origin, since the origin already carries the "0"
			// label. Their labels are right-aligned against the left margin rather than beside the
			// origin.
			for (int i = 0; i < (unitMaxY / unitY); i++)
			{
				pos = dc.MeasureString(((i + 1) * unitY).ToString(), font, int.MaxValue, StringFormat.GenericTypographic);
				dc.DrawLine(pen, originXPoint - 5, originYPoint - ((i + 1) * variableYGap * unitY), originXPoint + 5, originYPoint - ((i + 1) * variableYGap * unitY));
				dc.DrawString(((i + 1) * unitY).ToString(), font, Brushes.Black, left - pos.Width - 7, originYPoint - ((i + 1) * variableYGap * unitY) - (font.Height / 2));
			}
			#endregion

			#region Up Direction Grid
			if (Math.Min(maxX, minX) < 0)
			{
				// Runs (unitMinX / unitX) - 1 times, drawing ticks at -unitX, -2*unitX and so on
				// to the left of the origin.
				for (int i = 0; i < ((unitMinX / unitX) - 1); i++)
				{
					dc.DrawLine(pen, originXPoint - ((i + 1) * variableXGap * unitX), top + YaxisLength - 5, originXPoint - ((i + 1) * variableXGap * unitX), top + YaxisLength + 5);
					dc.DrawString((-(i + 1) * unitX).ToString(), font, Brushes.Black, originXPoint - ((i + 1) * variableXGap * unitX), top + YaxisLength + 5);
				}
			}
			#endregion

			#region Right Check Grid
			if (Math.Min(maxY, minY) < 0)
			{
				for (int i = 0; i < (unitMinY / unitY); i++)
				{
					pos = dc.MeasureString((-(i + 1) * unitY).ToString(), font, int.MaxValue, StringFormat.GenericTypographic);
					dc.DrawLine(pen, originXPoint - 5, originYPoint + ((i + 1) * variableYGap * unitY), originXPoint + 5, originYPoint + ((i + 1) * variableYGap * unitY));
					dc.DrawString((-(i + 1) * unitY).ToString(), font, Brushes.Black, left - pos.Width - 7, originYPoint + ((i + 1) * variableYGap * unitY) - (font.Height / 2));
				}
			}
			#endregion
			#endregion

			#region Labelling Axis
			pos = dc.MeasureString(YaxisLabel, font, int.MaxValue, StringFormat.GenericTypographic);
			dc.DrawString(YaxisLabel, font, Brushes.Black, originXPoint - pos.Width, top - font.Height - 15);
			dc.DrawString(XaxisLabel, font, Brushes.Black, left + XaxisLength, top + YaxisLength + font.Height);
			#endregion

			#region Grids Internal
			// Dotted light-gray lines extend each Y tick across the full plot width; only
			// horizontal grid lines are drawn.
			pen.DashStyle = DashStyle.Dot;
			pen.Color = Color.LightGray;
			#region Grids
			for (int i = 0; i < (unitMaxY / unitY); i++)
			{
				dc.DrawLine(pen, left - 3, originYPoint - ((i + 1) * variableYGap * unitY), left + XaxisLength, originYPoint - ((i + 1) * variableYGap * unitY));
			}

			if (Math.Min(maxY, minY) < 0)
			{
				for (int i = 0; i < (unitMinY / unitY); i++)
				{
					dc.DrawLine(pen, left - 3, originYPoint + ((i + 1) * variableYGap * unitY), left + XaxisLength, originYPoint + ((i + 1) * variableYGap * unitY));
				}
			}
			#endregion
			#endregion

			#region Graph Rectangle
			pen.DashStyle = DashStyle.Solid;
			pen.Width = 2;
			pen.Color = Color.Black;
			dc.DrawRectangle(pen, left, top, XaxisLength, YaxisLength);
			#endregion

			#region Label Graph
			pos = dc.MeasureString(graphLabel, font, Int32.MaxValue, StringFormat.GenericTypographic);
			dc.DrawString(graphLabel, new Font(fontfamily, 12, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - pos.Width) / 2, top / 3);
			#endregion
		}
		#endregion

		#region + Assign min,max values
		/// <summary>
		/// Scans both lists for their minimum and maximum, picks a grid step per axis from the
		/// magnitude of the larger bound, and rounds each side's extent up to whole steps. It then
		/// divides the axis length by the total extent to get pixels per unit, so XaxisLength and
		/// YaxisLength must already be set.
		/// </summary>
		private void assignMaxMin()
		{
			// Seeds the bounds from entry 0, so the lists need at least one entry; an empty
			// ArrayList throws on this index.
			minY = float.Parse(tempVariable[0].ToString());
			maxY = float.Parse(tempVariable[0].ToString());
			minX = float.Parse(tempXvar[0].ToString());
			maxX = float.Parse(tempXvar[0].ToString());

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

			#region ,,,grid x decides
			// Example: bounds of 150 and 20 give max(|ceil|) = 150, which falls in the <= 999
			// band, so unitX = 10. The X and Y step tables differ from the 1000 band upward (500
			// against 100).
			if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) <= 99)
			{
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
				unitX = 5000;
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
			#endregion

			#region ,,,grid y decides
			if (Math.Max(Math.Abs(Math.Ceiling(maxY)), Math.Abs(Math.Ceiling(minY))) <= 99)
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
			#endregion

			// Below 10 the extents are the ceilings of the bound magnitudes, e.g. maxX 7.2 gives
			// 8. Otherwise each bound is rounded up to a whole number of steps, e.g. 150 / 10 = 15
			// steps, giving 150.
			if (Math.Max(Math.Abs(Math.Ceiling(maxX)), Math.Abs(Math.Ceiling(minX))) < 10)
			{
				unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));
				unitMinX = (float)Math.Ceiling(Math.Abs(minX));
			}
			else
			{
				varText = Math.Abs(maxX).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(maxX) / unitX;
				unitMaxX = (float)Math.Ceiling(ftextLength);
				unitMaxX = unitMaxX * unitX; // decide grid

				#region Y min
				varText = Math.Abs(minX).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minX) / unitX;
				unitMinX = (float)Math.Ceiling(ftextLength);
				unitMinX = unitMinX * unitX;
				#endregion
			}

			// When every Y is negative, the positive extent is zero and only the negative side is
			// sized.
			if (Math.Max(Math.Ceiling(maxY), Math.Ceiling(minY)) < 0)
			{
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
				// The Y extent gets one extra step of headroom above the rounded value. Example:
				// maxY 150 with unitY 10 gives (15 + 1) * 10 = 160.
				unitMaxY = (float)Math.Ceiling(ftextLength) + 1;
				unitMaxY = unitMaxY * unitY;

				#region Y min
				varText = Math.Abs(minY).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minY) / unitY;
				unitMinY = (float)Math.Ceiling(ftextLength) + 1;
				unitMinY = unitMinY * unitY;
				#endregion
			}

			#region Calculation of variable gap of X,Y
			// Pixels per unit are the axis length divided by the extent on the sides in use.
			// Example: YaxisLength 500 and a Y range of 0.5 to 2.3 give extent 3 and about 166.7
			// px per unit.
			if (maxX != minX)
			{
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
				if (maxX >= 0 && minX >= 0)
				{
					variableXGap = XaxisLength / unitMaxX;
				}
				else if (maxX < 0 && minX < 0)
				{
					variableXGap = XaxisLength / unitMinX;
				}
			}


			if (maxY != minY)
			{
				if (maxY >= 0 && minY >= 0)
				{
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
				if (maxY >= 0 && minY >= 0)
				{
					variableYGap = YaxisLength / unitMaxY;
				}
				else if (maxY < 0 && minY < 0)
				{
					variableYGap = YaxisLength / unitMinY;
				}
			}
			#endregion
		}
		#endregion

		#region Drawing each graph
		/// <summary>
		/// Maps each entry to pixels as originX + x * variableXGap and originY - y * variableYGap;
		/// Y is subtracted because screen coordinates grow downward.
		/// </summary>
		private void drawEachGraph(System.Drawing.Graphics dc)
		{
			#region Variables
			FontFamily fontfamily;
			Font font;

			fontfamily = new FontFamily("Tahoma");
			font = new Font(fontfamily, 8);
			#endregion

			#region Loop to draw variables
			// Joins consecutive entries in list order, not sorted by X; with n entries it draws n
			// - 1 segments.
			for (int i = 0; i < dataLength - 1; i++)
			{
				dc.DrawLine(new Pen(Color.Blue), originXPoint + (float.Parse(tempXvar[i].ToString()) * variableXGap), originYPoint - (float.Parse(tempVariable[i].ToString()) * variableYGap), originXPoint + (float.Parse(tempXvar[i + 1].ToString()) * variableXGap), originYPoint - (float.Parse(tempVariable[i + 1].ToString()) * variableYGap));
			}
			for (int i = 0; i < dataLength; i++)
			{
				// A 4x4 dot is drawn centred on each data point, offset by 2 px in each direction.
				dc.FillEllipse(Brushes.Blue, originXPoint + (float.Parse(tempXvar[i].ToString()) * variableXGap) - 2, originYPoint - (float.Parse(tempVariable[i].ToString()) * variableYGap) - 2, 4, 4);
			}
			#endregion
		}
		#endregion

		#region Calculation of array sizes
		/// <summary>
		/// Rebuilds both lists from the global tables and sets the fixed title and axis captions;
		/// the count comes from Program.gShip.iNoDmgCon.
		/// </summary>
		private void checkAndAssignVar()
		{
			tempVariable = new ArrayList();
			tempXvar = new ArrayList();

			dataLength = Program.gShip.iNoDmgCon;
			for (int i = 0; i < dataLength; i++)
			{
				tempVariable.Add(Program.gDmgCon[i].fMinGM);
				tempXvar.Add(Program.gDmgCon[i].fDisp);
			}
			graphLabel = "Damage Constant";
			YaxisLabel = "Min G.M";
			XaxisLabel = "Displacemnet(kt)";
				
		}
		#endregion

		#region + Events
		/// <summary>
		/// Reloads the data before drawing so the graph reflects the current table. Base-graph
		/// drawing must come first because it sets the origin and scale that the data plot uses.
		/// </summary>
		private void pnlGraph_Paint(object sender, PaintEventArgs e)
		{
			System.Drawing.Graphics dc = e.Graphics;

			#region variable calculation
			checkAndAssignVar();
			#endregion

			drawBaseGraph(dc);		// drawing base graph
			drawEachGraph(dc);
		}

		/// <summary>
		/// Recomputes the range with the axis lengths stored by the last paint, then repaints the
		/// form and the panel; the paint recomputes the axis lengths from the new panel size.
		/// </summary>
		private void frmDmgConGraph_Resize(object sender, EventArgs e)
		{
			checkAndAssignVar();
			if (Program.gDmgCon != null)
			{
				assignMaxMin();
			}
			this.Refresh();
			pnlGraph.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region + Windows Form Designer generated code
		/// <summary>
		/// The panel is docked to fill the form, so its size follows the form's and drives the plot
		/// dimensions. Its Paint event and the form's Resize event are the only two entry points
		/// that trigger drawing.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlGraph = new System.Windows.Forms.Panel();
			this.SuspendLayout();

			#region Graph Panel
			pnlGraph.BackColor = System.Drawing.Color.White;
			pnlGraph.Dock = DockStyle.Fill;
			pnlGraph.Location = new System.Drawing.Point(0, 0);
			pnlGraph.Name = "pnlGraph";
			pnlGraph.Size = new System.Drawing.Size(688, 620);
			pnlGraph.TabIndex = 0;
			pnlGraph.Paint += new PaintEventHandler(pnlGraph_Paint);
			#endregion

			#region Forms
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(688, 620);
			this.Controls.Add(this.pnlGraph);
			this.Name = "frmDmgConGraph";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "       ";
			this.Resize += new System.EventHandler(frmDmgConGraph_Resize);

			this.ResumeLayout(false);
			#endregion
		}
		#endregion
	}
}
