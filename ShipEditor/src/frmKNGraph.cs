/*
 * Draws a KN line chart on a form panel, with one polyline and point markers for each of eight
 * angle columns, plotted against displacement. On each paint, checkAndAssignVar reloads the data
 * from Program.gKn into one list per angle. drawBaseGraph then measures the plot area and calls
 * assignMaxMin to find the data range, the tick steps and the pixel scale, and draws the axes,
 * ticks, grid, box and title. drawEachGraph plots the curves and drawLegend adds the colour key.
 * Those two read the origin, scale and axis-length fields that drawBaseGraph leaves behind, so it
 * must run first.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace ShipEditor
{
	/// <summary>
	/// Make graph about data.
	/// </summary>
	public class frmKNGraph : System.Windows.Forms.Form
	{
		//Declare Variable regarding to graph
		private int top = 70, bottom = 50, left = 60, right = 100;	//Frame realizing graph's area.
		private int leftToText, textToBottom;
		/// <summary>
		/// Set on every paint from the panel size minus the margins; the designer's 743×552 panel
		/// gives 583×432 pixels.
		/// </summary>
		private int XaxisLength, YaxisLength;						//Real Length of X and Y axis.
		private int textToYaxis = 20;
		/// <summary>
		/// These span all eight series together, so every curve shares one Y scale.
		/// </summary>
		private float minY, maxY, minX, maxX;						//Max and min value of X and Y axis.
		/// <summary>
		/// Tick step in data units, chosen in assignMaxMin from the size of the largest value.
		/// </summary>
		private int unitX, unitY;									//Distance between unit length.
		/// <summary>
		/// Rounded-up axis extents in data units; the min values are stored as positive magnitudes.
		/// </summary>
		private float unitMaxX, unitMaxY, unitMinX, unitMinY;		//Max and min of unit value.
		/// <summary>
		/// Pixels per data unit on each axis.
		/// </summary>
		private float variableXGap, variableYGap;					//Real distance between unit length.
		/// <summary>
		/// Pixel position of data value zero, which may lie inside the box or on one of its edges.
		/// </summary>
		private float originXPoint, originYPoint;					//Origin points depending on xAxis's min and max value.
		private string graphLabel, YaxisLabel, XaxisLabel;			//Name of graph, Yaxis and Xaxis.
		/// <summary>
		/// tempLegendN labels series tempVarN, which is fAngle[N-1].
		/// </summary>
		private string tempLegend1, tempLegend2, tempLegend3, tempLegend4, 
			tempLegend5, tempLegend6, tempLegend7, tempLegend8;		//Legend
		/// <summary>
		/// legendWidth and legendHeight are recomputed from font metrics in drawLegend.
		/// </summary>
		private int legendInsideGap = 3, legendWidth, legendHeight;	//Legend's distance.
		private int legendLine = 10, rightToLegend = 10;			//Line size of legend and legend's location.
		/// <summary>
		/// tempVariable holds all eight series flattened, eight entries per data row, and is read
		/// only to find the Y range.
		/// </summary>
		private ArrayList tempVariable, tempXvar;					//Arrays of Y values and X values.
		/// <summary>
		/// One list per fAngle column, each holding dataLength values in Program.gKn order.
		/// </summary>
		private ArrayList tempVar1, tempVar2, tempVar3, tempVar4,
			tempVar5, tempVar6, tempVar7, tempVar8;
		/// <summary>
		/// Taken from Program.gShip.iNoKnCurve and used as the point count of every series.
		/// </summary>
		private int dataLength;										//Number of data.
		private string varText;
		private int textLength;
		/// <summary>
		/// Holds |value| divided by the tick step before it is rounded up.
		/// </summary>
		private float ftextLength;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlGraph;
		/// <summary>
		/// Its ToolClick event carries the Refresh button.
		/// </summary>
		Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbKNGraphMenu;
		private System.Windows.Forms.Panel frmKNGraph_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNGraph_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNGraph_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNGraph_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmKNGraph_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Initialize the form and variables.
		/// </summary>
		#region Constructior
		public frmKNGraph()
		{
			InitializeComponent();
			// The icon is loaded from the file at Program.ICON_SHIP_EDITOR_PATH.
			Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
			// Fills the series once at construction. This needs Program.gShip set and Program.gKn
			// holding at least iNoKnCurve entries with eight fAngle values each.
			checkAndAssignVar();
		}
		#endregion

		/// <summary>
		/// Draw basic graph.
		/// Draw axis.
		/// Draw string in the proper location.
		/// Set scale depending on yMax, yMin,xMax and xMin.
		/// </summary>
		#region drawBaseGraph
		public void drawBaseGraph(Graphics dc)
		{
			// Tahoma 8 pt is used for the tick and axis labels; only the title switches to 12 pt
			// bold.
			FontFamily FF2 = new FontFamily("Tahoma");
			System.Drawing.Font SF2 = new System.Drawing.Font(FF2, 8, FontStyle.Regular);
			Pen LPen1 = new Pen(Color.Black, 1);

			// The axis lengths must be set before assignMaxMin runs, because it divides them by
			// the data span to get the pixel scale.
			XaxisLength = pnlGraph.Width - left - right;
			YaxisLength = pnlGraph.Height - top - bottom;

			SizeF syWidth = dc.MeasureString("13000", SF2, int.MaxValue, StringFormat.GenericTypographic);
			leftToText = left - (int)syWidth.Width - textToYaxis;
			textToBottom = pnlGraph.Height - bottom + textToYaxis + SF2.Height;

			LPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			LPen1.Color = Color.Black;
			
			// If Program.gKn is null, the range and scale from the previous call stay in the
			// fields.
			if(Program.gKn != null)
			{
				assignMaxMin();
			}

			/////////////////////Determine X and Y Origin Point/////////////////////
			if(maxY != minY)
			{
				// When all Y values are non-negative, zero sits on the bottom edge; when all are
				// negative, it sits on the top edge.
				if((maxY >= 0) && (minY >= 0))					//(+,+)
				{											
					originYPoint = (top + YaxisLength);		
				}
				else if((maxY >= 0) && (minY < 0))					//(+,-)
				{
					// When the range crosses zero, zero sits unitMaxY units below the top. With
					// unitMaxY 47 and a gap of about 8.47 px, that is 70 + 398 ≈ 468, leaving 4
					// units (about 34 px) below it for negative values.
					originYPoint = (top + unitMaxY * variableYGap);
				}
				else if((maxY < 0) && (minY < 0))					//(-,-)
				{
					originYPoint = top;										
				}
			}
			else if(maxY == minY)
			{
				// With equal values the mixed-sign case cannot occur, so only two branches are
				// needed.
				if((maxY >= 0) && (minY >= 0))					//(+,+)
				{
					originYPoint = (top + YaxisLength);
				}
				else if((maxY < 0) && (minY < 0))					//(-,-)
				{
					originYPoint = top;							//그래프의 Y축 원점위치는 그래프 맨 위쪽이 된다.
				}
			}

			//Draw X axis//
			dc.DrawLine(LPen1,left,originYPoint,left + XaxisLength,originYPoint);
			

			////////////////////Determine Y and X Origin Point//////////////////////
			if(maxX != minX)
			{
				// This mirrors the Y case: the Y axis goes on the left edge, on the right edge, or
				// unitMinX units in from the left.
				if((maxX >= 0) && (minX >= 0))					// (+,+)
				{
					originXPoint = left;
				}
				else if((maxX >= 0) && (minX < 0))					//(+,-)
				{
					// For example, with unitMinX 2000 and a gap of 0.05 px per unit, the Y axis
					// lands 100 px right of the box's left edge.
					originXPoint = left + unitMinX * variableXGap;
				}
				else if((maxX < 0) && (minX < 0))					//(-,-)
				{
					originXPoint = left + XaxisLength;
				}
			}
			else if(maxX == minX)
			{
				if((maxX >= 0) && (minX >= 0))					//(+,+)
				{
					originXPoint = left;
				}
				else if((maxX < 0) && (minX < 0))					//(-,-)
				{
					originXPoint = left + XaxisLength;
				}
			}
			
			//Draw Y axis//
			dc.DrawLine(LPen1,originXPoint,top,originXPoint,top + YaxisLength);


			//Draw Text Of X and Y axis on X axis and Y axis////////////////////
			SizeF objSize = dc.MeasureString("0", SF2, int.MaxValue, StringFormat.GenericTypographic);
			// Labels zero on the Y axis, to the left of the origin. The positive X loop below also
			// writes a 0 under the origin, since it starts at i = 0.
			dc.DrawString("0",SF2,Brushes.Black,originXPoint - objSize.Width - 5, originYPoint - (SF2.Height/2));

			// Positive X ticks run while i·unitX < unitMaxX. With unitMaxX 12000 and unitX 1000,
			// ticks fall at 0 to 11000, and the right edge gets no label.
			for(int i = 0; i < unitMaxX / (float)unitX; i++)
			{
				objSize = dc.MeasureString((i * unitX).ToString(), SF2, int.MaxValue, StringFormat.GenericTypographic);
				dc.DrawLine(LPen1,originXPoint + i * variableXGap * unitX, originYPoint - 5,originXPoint + i * variableXGap * unitX, originYPoint + 5);
				dc.DrawString((i * unitX).ToString(),SF2,Brushes.Black,originXPoint + i * variableXGap * unitX - objSize.Width/2, originYPoint + 5);
			}

			// Positive Y ticks start one step above zero. With unitMaxY 47 and unitY 1, the labels
			// run 1 to 47, the last on the box's top edge.
			for(int i = 0; i < unitMaxY / (float)unitY; i++)
			{
				objSize = dc.MeasureString(((i + 1) * unitY).ToString(), SF2, int.MaxValue, StringFormat.GenericTypographic);
				dc.DrawLine(LPen1,originXPoint - 5, originYPoint - (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint - (i + 1) * variableYGap * unitY);
				dc.DrawString(((i + 1) * unitY).ToString(),SF2,Brushes.Black,originXPoint - objSize.Width - 7, originYPoint - (i + 1) * variableYGap * unitY - (SF2.Height/2));
			}

			// Negative X ticks are drawn along the bottom edge of the box, not at the origin,
			// labelled −unitX, −2·unitX, and so on. The loop bound stops one step short of
			// unitMinX.
			if(Math.Min(maxX,minX) < 0)
			{
				for(int j = 0; j < (unitMinX / (float)unitX) - 1; j++)
				{
					dc.DrawLine(LPen1,originXPoint - (j + 1) * variableXGap * unitX, top + YaxisLength - 5, originXPoint - (j + 1) * variableXGap * unitX, top + YaxisLength + 5);
					dc.DrawString((-(j + 1) * unitX).ToString(),SF2,Brushes.Black,originXPoint - (j + 1) * variableXGap * unitX, top + YaxisLength + 5);
				}
			}
			// Negative Y ticks go below the origin, one per step, down to unitMinY.
			if(Math.Min(maxY,minY) < 0)
			{
				for(int j = 0; j < unitMinY / (float)unitY; j++)
				{
					objSize = dc.MeasureString((-(j + 1) * unitY).ToString(), SF2, int.MaxValue, StringFormat.GenericTypographic);
					dc.DrawLine(LPen1,originXPoint - 5, originYPoint + (j + 1) * variableYGap * unitY, originXPoint + 5, originYPoint + (j + 1) * variableYGap * unitY);
					dc.DrawString((-(j + 1) * unitY).ToString(),SF2,Brushes.Black,left - objSize.Width - 7, originYPoint + (j + 1)* variableYGap * unitY - (SF2.Height/2));
				}
			}
			// The Y axis label is right-aligned to the Y axis above the box; the X axis label
			// starts at the box's right edge, below it.
			objSize = dc.MeasureString(YaxisLabel, SF2, int.MaxValue, StringFormat.GenericTypographic);
			dc.DrawString(YaxisLabel,SF2,Brushes.Black,originXPoint - objSize.Width,top - SF2.Height - 15);
			dc.DrawString(XaxisLabel,SF2,Brushes.Black,left + XaxisLength, top + YaxisLength + SF2.Height);
			////////////////////////////////////////////////////////////////////

			//Draw Dotted axis//
			LPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			// Dotted grid lines sit at the same Y steps as the ticks, starting 3 px left of the
			// box.
			LPen1.Color = Color.LightGray;
			for(int i = 0; i < unitMaxY / (float)unitY; i++)
			{
				dc.DrawLine(LPen1,left - 3,originYPoint - (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint - (i + 1) * variableYGap * unitY);
			}
			if(Math.Min(maxY,minY) < 0)
			{
				for(int i = 0; i < unitMinY / (float)unitY; i++)
				{
					dc.DrawLine(LPen1,left - 3,originYPoint + (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint + (i + 1) * variableYGap * unitY);
				}
			}

			//Draw Box//
			LPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			// The box is drawn after the grid and axes so its 2 px border covers their ends.
			LPen1.Width = 2F;
			LPen1.Color = Color.Black;
			dc.DrawRectangle(LPen1,left, top, XaxisLength, YaxisLength);

			//Draw graph name//
			objSize = dc.MeasureString(graphLabel, SF2, int.MaxValue, StringFormat.GenericTypographic);
			// The title is centred across the panel, a third of the top margin down.
			dc.DrawString(graphLabel,new System.Drawing.Font(FF2,12,FontStyle.Bold),Brushes.Black,((pnlGraph.Width - objSize.Width)/2), top/3);
		}
		#endregion
		/// <summary>
		/// Draw legend in the proper location.
		/// </summary>
		#region drawLegend
		public void drawLegend(Graphics dc)
		{
			// The legend uses Arial, unlike the Tahoma axis text.
			FontFamily FF2 = new FontFamily("Arial");
			System.Drawing.Font SF2 = new System.Drawing.Font(FF2, 8, FontStyle.Regular);
			Pen LPen1 = new Pen(Color.Black, 1);

			// The width fits the sample text "00 ˚" plus the colour swatch and three gaps. The
			// height fits eight text rows, with a gap above each row and one below the last.
			SizeF sizeLegend = dc.MeasureString("00 ˚", SF2, int.MaxValue, StringFormat.GenericTypographic);
			legendWidth = legendInsideGap * 3 + (int)sizeLegend.Width + legendLine;
			legendHeight = legendInsideGap * 9 + SF2.Height * 8;
			
			// The box sits rightToLegend px to the right of the plot, inside the right margin,
			// level with the plot's top.
			dc.DrawRectangle(LPen1,left + XaxisLength + rightToLegend, top, legendWidth, legendHeight);
			
			//Draw Legend line//
			dc.DrawLine(new Pen(Brushes.Black,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap + SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap + SF2.Height/2);
			// Rows run from tempLegend8 (black) at the top down to tempLegend1 (red) at the
			// bottom, each colour matching the same-numbered series in drawEachGraph. Row n,
			// counting from 0 at the top, has its text at top + (n+1)·gap + n·H and its swatch at
			// top + (n+1)·gap + (2n+1)·H/2. With H 13 and gap 3, row 1 has its text at 89 and its
			// swatch at 95, using integer division.
			dc.DrawString(tempLegend8,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap);
			dc.DrawLine(new Pen(Brushes.Violet,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 2 + 3 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 2 + 3 * SF2.Height/2);
			dc.DrawString(tempLegend7,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 2 + SF2.Height);
			dc.DrawLine(new Pen(Brushes.DarkCyan,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 3 + 5 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 3 + 5 * SF2.Height/2);
			dc.DrawString(tempLegend6,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 3 + 2 * SF2.Height);
			dc.DrawLine(new Pen(Brushes.Orange,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 4 + 7 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 4 + 7 * SF2.Height/2);
			dc.DrawString(tempLegend5,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 4 + 3 * SF2.Height);
			dc.DrawLine(new Pen(Brushes.DarkGreen,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 5 + 9 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 5 + 9 * SF2.Height/2);
			dc.DrawString(tempLegend4,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 5 + 4 * SF2.Height);
			dc.DrawLine(new Pen(Brushes.Purple,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 6 + 11 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 6 + 11 * SF2.Height/2);
			dc.DrawString(tempLegend3,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 6 + 5 * SF2.Height);
			dc.DrawLine(new Pen(Brushes.Blue,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 7 + 13 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 7 + 13 * SF2.Height/2);
			dc.DrawString(tempLegend2,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 7 + 6 * SF2.Height);
			dc.DrawLine(new Pen(Brushes.Red,8),left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 8 + 15 * SF2.Height/2, legendLine + left + XaxisLength + rightToLegend + legendInsideGap, top + legendInsideGap * 8 + 15 * SF2.Height/2);
			dc.DrawString(tempLegend1,SF2,Brushes.Black,left + XaxisLength + rightToLegend + legendInsideGap * 2 + legendLine, top + legendInsideGap * 8 + 7 * SF2.Height);
		}
		#endregion

		/// <summary>
		/// Assign max and min. 
		/// Assign unit value of X depending on max-min value.
		/// Assign unit value of Y depending on max-min value.
		/// Assign unit max-min value of X depending on max-min value.
		/// Assign unit max-min value of Y depending on max-min value.
		/// variableGap : Unit gap value depending on draw area.
		/// </summary>
		#region assignMaxMin 
		public void assignMaxMin()
		{
			//Initialize the max and min value//
			minY = float.Parse(tempVariable[0].ToString());		maxY = float.Parse(tempVariable[0].ToString());
			// Seeds the extremes from the first element, so both lists must be non-empty; an empty
			// ArrayList throws ArgumentOutOfRangeException here.
			minX = float.Parse(tempXvar[0].ToString());			maxX = float.Parse(tempXvar[0].ToString());

			/////////////////////Find max value and min value//////////////////////
			for(int i=0;i<tempVariable.Count;i++)
			{
				// Values are parsed back from their string form. The Y range covers all eight
				// series at once.
				if(float.Parse(tempVariable[i].ToString()) < minY)  minY = float.Parse(tempVariable[i].ToString());
				if(float.Parse(tempVariable[i].ToString()) > maxY)  maxY = float.Parse(tempVariable[i].ToString());
			}

			for(int i=0;i<tempXvar.Count;i++)
			{
				if(float.Parse(tempXvar[i].ToString()) < minX)  minX = float.Parse(tempXvar[i].ToString());
				if(float.Parse(tempXvar[i].ToString()) > maxX)  maxX = float.Parse(tempXvar[i].ToString());
			}

			/////////////Find line between unit by depending on max/////////////
			if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 99)
				unitX = 5;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999)
				unitX = 50;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999)
				unitX = 500;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 99999)
				unitX = 1000;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999999)
				unitX = 10000;														 
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999999)
				unitX = 100000;
			else
				unitX = 1000000;

			// The tick step comes from the larger magnitude of the rounded-up extremes. For Y, up
			// to 99 gives 1, up to 999 gives 10, and so on. X uses the same bands with steps of 5,
			// 50, 500, then 1000 upward, so displacements up to 12000 give unitX 1000.
			if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 99)
				unitY = 1;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 999)
				unitY = 10;														
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 9999)
				unitY = 100;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 99999)
				unitY = 1000;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 999999)
				unitY = 10000;
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 9999999)
				unitY = 100000;
			else
				unitY = 1000000;

			////////////Assign unit max/min value by depending on max///////////
			if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) < 10)
			{
				// Below 10, the extents are just the rounded-up magnitudes (7.2 gives 8), not
				// multiples of the step.
				unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));	
				unitMinX = (float)Math.Ceiling(Math.Abs(minX));	
			}
			else
			{
				// Otherwise each extent is rounded up to a whole number of steps: maxX 11800 with
				// unitX 1000 gives 12000, and minX 2000 gives 2000.
				varText = Math.Abs(maxX).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(maxX)/(float)unitX;
				unitMaxX = (float)Math.Ceiling(ftextLength); //set max size - min size
				unitMaxX *= unitX;
				varText = Math.Abs(minX).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minX)/(float)unitX;
				unitMinX = (float)Math.Ceiling(ftextLength); //set max size - min size
				unitMinX *= unitX;
			}

			if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) < 10)
			{
				unitMaxY = (float)Math.Ceiling(Math.Abs(maxY));	
				unitMinY = (float)Math.Ceiling(Math.Abs(minY));	
			}
			else
			{
				// Y gets one extra step of headroom at each end: maxY 45.3 with unitY 1 gives 47,
				// and minY −3 gives 4.
				varText = Math.Abs(maxY).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(maxY)/(float)unitY;
				unitMaxY = (float)Math.Ceiling(ftextLength) + 1; //set max size - min size
				unitMaxY *= unitY;
				varText = Math.Abs(minY).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minY)/(float)unitY;
				unitMinY = (float)Math.Ceiling(ftextLength) + 1; //set max size - min size
				unitMinY *= unitY;
			}


			//////Determine the space between each units(variableGap).//////
			if(maxX != minX)
			{
				if((maxX >= 0) && (minX >= 0))					//(+,+)
				{													  
					// The gap is the axis pixel length divided by the span in data units, for
					// example 583 / 12000 ≈ 0.049 px per displacement unit.
					variableXGap = XaxisLength / unitMaxX;
				}
				else if((maxX >= 0) && (minX < 0))					//(+,-)
				{
					// A span crossing zero uses the sum of both extents, so zero falls at the
					// matching fraction of the axis.
					variableXGap = XaxisLength /(unitMaxX + unitMinX);				 
				}
				else if((maxX < 0) && (minX < 0))					//(-,-)
				{
					variableXGap = XaxisLength /unitMinX;	
				}
			}
			else if(maxX == minX)
			{
				// With equal values only the same-sign cases can occur.
				if((maxX >= 0) && (minX >= 0))					//(+,+)
				{
					variableXGap = XaxisLength / unitMaxX;
				}
				else if((maxX < 0) && (minX < 0))					//(-,-)
				{
					variableXGap = XaxisLength /unitMinX;	
				}
			}
		
			////////////////////////////////////////y axis///////////////////////////////////////////
			if(maxY != minY)
			{
				if((maxY >= 0) && (minY >= 0))					//(+,+)
				{											  
					// For example, 432 px over 47 units gives about 9.19 px per unit.
					variableYGap = YaxisLength / unitMaxY;
				}
				else if((maxY >= 0) && (minY < 0))					//(+,-)
				{
					// Crossing zero, 432 px over 47 + 4 units gives about 8.47 px per unit.
					variableYGap = YaxisLength /(unitMaxY + unitMinY);				 
				}
				else if((maxY < 0) && (minY < 0))					//(-,-)
				{
					variableYGap = YaxisLength /unitMinY;	
				}
			}
			else if(maxY == minY)
			{
				if((maxY >= 0) && (minY >= 0))					//(+,+)
				{
					variableYGap = YaxisLength / unitMaxY;
				}
				else if((maxY < 0) && (minY < 0))					//(-,-)
				{
					variableYGap = YaxisLength /unitMinY;	
				}
			}
		}
		#endregion

		/// <summary>
		/// Draw line according to data.
		/// </summary>
		#region drawEachGraph
		public void drawEachGraph(Graphics dc)
		{
			FontFamily FF2 = new FontFamily("Arial");
			System.Drawing.Font SF2 = new System.Drawing.Font(FF2, 8, FontStyle.Regular);

			//////////////////Draw the line graph(This is Key point)/////////////////
			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				// A data point maps to x = originX + value·gap and y = originY − value·gap, since
				// screen y grows downward. Disp 6000 and KN 3.5, with origin (60, 468) and gaps
				// 0.049 and 8.47, map to about (354, 438). Points are joined in stored order,
				// giving dataLength − 1 segments, so a single point draws no line.
				dc.DrawLine(new Pen(Color.Red),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar1[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar1[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				// Each marker is a 4×4 circle, shifted by 2 px so it is centred on the point.
				dc.FillEllipse(Brushes.Red, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar1[i].ToString()) * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				// The second angle column is drawn in blue, matching tempLegend2's legend row.
				dc.DrawLine(new Pen(Color.Blue),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar2[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar2[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.Blue, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar2[i].ToString()) * variableYGap - 2,4,4);

			}
			
			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				// The third column is purple, pairing with tempLegend3.
				dc.DrawLine(new Pen(Color.Purple),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar3[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar3[i + 1].ToString()) * variableYGap);
			}

			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.Purple, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar3[i].ToString()) * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				dc.DrawLine(new Pen(Color.DarkGreen),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar4[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar4[i + 1].ToString()) * variableYGap);
			}

			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.DarkGreen, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar4[i].ToString()) * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				// The fifth column is orange, pairing with tempLegend5.
				dc.DrawLine(new Pen(Color.Orange),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar5[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar5[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.Orange, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar5[i].ToString()) * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				dc.DrawLine(new Pen(Color.DarkCyan),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar6[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar6[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.DarkCyan, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar6[i].ToString()) * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				dc.DrawLine(new Pen(Color.Violet),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar7[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar7[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.Violet, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar7[i].ToString())  * variableYGap - 2,4,4);
			}

			for(int i=0;i<dataLength - 1;i++) //DataLength is number of data
			{
				// The eighth column is black, matching the top legend row, tempLegend8.
				dc.DrawLine(new Pen(Color.Black),originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap, originYPoint - float.Parse(tempVar8[i].ToString()) * variableYGap, originXPoint + float.Parse(tempXvar[i + 1].ToString()) * variableXGap , originYPoint - float.Parse(tempVar8[i + 1].ToString()) * variableYGap);
			}
			//Dot//
			for(int i=0;i<dataLength;i++)
			{
				dc.FillEllipse(Brushes.Black, originXPoint + float.Parse(tempXvar[i].ToString()) * variableXGap - 2, originYPoint - float.Parse(tempVar8[i].ToString()) * variableYGap - 2,4,4);
			}
		}
		#endregion

		/// <summary>
		/// Assign labels, legends and the KN values for each angle and displacement.
		/// </summary>
		#region checkAndAssignVar
		public void checkAndAssignVar()
		{
            
			////Y axis Scaling////
			YaxisLabel = "Angle";
		
			////Graph Title and Graph Name////
			graphLabel = "KN";
			
			////X Label////
			XaxisLabel = "Displacement(kt)";
			////Legend////
			tempLegend1 = "  5˚";
			// Each label pairs with the fAngle column of the same position minus one, for example
			// tempLegend2 with fAngle[1].
			tempLegend2 = "10˚";
			tempLegend3 = "20˚";
			tempLegend4 = "30˚";
			tempLegend5 = "40˚";
			tempLegend6 = "50˚";
			tempLegend7 = "60˚";
            tempLegend8 = "70˚";

			// The lists are recreated on every call, so repeated paints and resizes do not append
			// duplicate points.
			tempVariable = new ArrayList();
			tempVar1 = new ArrayList();
			tempVar2 = new ArrayList();
			tempVar3 = new ArrayList();
			tempVar4 = new ArrayList();
			tempVar5 = new ArrayList();
			tempVar6 = new ArrayList();
			tempVar7 = new ArrayList();
            tempVar8 = new ArrayList();
			tempXvar = new ArrayList();

			//Detail part//
			dataLength = Program.gShip.iNoKnCurve;
			for(int i = 0; i < dataLength; i++)
			{
                // fAngle column k goes to tempVar(k+1), which fixes the colour and legend row it
                // gets.
                tempVar1.Add(Program.gKn[i].fAngle[0]);
                tempVar2.Add(Program.gKn[i].fAngle[1]);
				tempVar3.Add(Program.gKn[i].fAngle[2]);
			    tempVar4.Add(Program.gKn[i].fAngle[3]);
				tempVar5.Add(Program.gKn[i].fAngle[4]);
                tempVar6.Add(Program.gKn[i].fAngle[5]);
                tempVar7.Add(Program.gKn[i].fAngle[6]);
                tempVar8.Add(Program.gKn[i].fAngle[7]);

                // The same eight values are appended to the combined list, which grows to 8 ×
                // dataLength entries.
                tempVariable.Add(Program.gKn[i].fAngle[0]);
				tempVariable.Add(Program.gKn[i].fAngle[1]);
				tempVariable.Add(Program.gKn[i].fAngle[2]);
				tempVariable.Add(Program.gKn[i].fAngle[3]);
				tempVariable.Add(Program.gKn[i].fAngle[4]);
				tempVariable.Add(Program.gKn[i].fAngle[5]);
                tempVariable.Add(Program.gKn[i].fAngle[6]);
                tempVariable.Add(Program.gKn[i].fAngle[7]);

				// One displacement per row serves as the shared X value for all eight series.
				tempXvar.Add(Program.gKn[i].fDisp);
			}
		}
		#endregion

#region Event Handler
		/// <summary>
		/// Draw the graph when paint event occur.
		/// </summary>
		private void pnlGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics dc = e.Graphics;
			
			// Reloads the data first, so changes to Program.gKn appear on every repaint.
			// drawBaseGraph must then run before drawEachGraph and drawLegend, since it sets the
			// origin, scale and axis lengths they use.
			checkAndAssignVar();
			drawBaseGraph(dc);
			drawEachGraph(dc);
			drawLegend(dc);
		}
		#endregion 

		/// <summary>
		/// Find maximum and minimum depending on variable and refresh everything.
		/// </summary>
		private void frmKNGraph_Resize(object sender, System.EventArgs e)
		{
			// The data and scale are rebuilt here, but the repaint that Refresh triggers repeats
			// this work with the new panel size.
			checkAndAssignVar();
			if(Program.gKn != null)
			{
				assignMaxMin();
			}
			// The form repaints first, then the panel, which redraws the whole chart.
			this.Refresh();
			pnlGraph.Refresh();
		}

		private void utbKNGraphMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The key "Refresh" matches the button tool registered with the toolbar manager.
			switch(e.Tool.Key) {
				case "Refresh":
					// Rescales from the data already loaded; the repaint that follows reloads from
					// Program.gKn anyway.
					if(Program.gKn != null) {
						assignMaxMin();
					}
					this.Refresh();
					pnlGraph.Refresh();
					break;
			}
		}

        /// <summary>
        /// Release the used resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the toolbar manager, so disposing it releases the toolbar too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbKNGraph");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
			this.pnlGraph = new System.Windows.Forms.Panel();
			this.frmKNGraph_Fill_Panel = new System.Windows.Forms.Panel();
			this._frmKNGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbKNGraphMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmKNGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmKNGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmKNGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.frmKNGraph_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utbKNGraphMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlGraph
			// 
			this.pnlGraph.BackColor = System.Drawing.Color.White;
			this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGraph.Location = new System.Drawing.Point(0, 0);
			this.pnlGraph.Name = "pnlGraph";
			this.pnlGraph.Size = new System.Drawing.Size(743, 552);
			this.pnlGraph.TabIndex = 2;
			this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
			// 
			// frmKNGraph_Fill_Panel
			// 
			this.frmKNGraph_Fill_Panel.Controls.Add(this.pnlGraph);
			this.frmKNGraph_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.frmKNGraph_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.frmKNGraph_Fill_Panel.Location = new System.Drawing.Point(0, 23);
			this.frmKNGraph_Fill_Panel.Name = "frmKNGraph_Fill_Panel";
			this.frmKNGraph_Fill_Panel.Size = new System.Drawing.Size(743, 552);
			this.frmKNGraph_Fill_Panel.TabIndex = 0;
			// 
			// _frmKNGraph_Toolbars_Dock_Area_Left
			// 
			this._frmKNGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmKNGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._frmKNGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmKNGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmKNGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
			this._frmKNGraph_Toolbars_Dock_Area_Left.Name = "_frmKNGraph_Toolbars_Dock_Area_Left";
			this._frmKNGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 552);
			this._frmKNGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbKNGraphMenu;
			// 
			// utbKNGraphMenu
			// 
			appearance2.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
			this.utbKNGraphMenu.Appearance = appearance2;
			this.utbKNGraphMenu.DesignerFlags = 1;
			this.utbKNGraphMenu.DockWithinContainer = this;
			this.utbKNGraphMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbKNGraphMenu.LockToolbars = true;
			this.utbKNGraphMenu.MdiMergeable = false;
			this.utbKNGraphMenu.ShowQuickCustomizeButton = false;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
			UltraToolbar1.Text = "utbKNGraph";
			this.utbKNGraphMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
			appearance1.Image = global::ShipEditor.Properties.Resources.refresh1;
			buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance1;
			buttonTool2.SharedProps.Caption = "Refresh";
			this.utbKNGraphMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
			this.utbKNGraphMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbKNGraphMenu_ToolClick);
			// 
			// _frmKNGraph_Toolbars_Dock_Area_Right
			// 
			this._frmKNGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmKNGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._frmKNGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmKNGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmKNGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(743, 23);
			this._frmKNGraph_Toolbars_Dock_Area_Right.Name = "_frmKNGraph_Toolbars_Dock_Area_Right";
			this._frmKNGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 552);
			this._frmKNGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbKNGraphMenu;
			// 
			// _frmKNGraph_Toolbars_Dock_Area_Top
			// 
			this._frmKNGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmKNGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._frmKNGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmKNGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmKNGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmKNGraph_Toolbars_Dock_Area_Top.Name = "_frmKNGraph_Toolbars_Dock_Area_Top";
			this._frmKNGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(743, 23);
			this._frmKNGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbKNGraphMenu;
			// 
			// _frmKNGraph_Toolbars_Dock_Area_Bottom
			// 
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 575);
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.Name = "_frmKNGraph_Toolbars_Dock_Area_Bottom";
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(743, 0);
			this._frmKNGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbKNGraphMenu;
			// 
			// frmKNGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 575);
			this.Controls.Add(this.frmKNGraph_Fill_Panel);
			this.Controls.Add(this._frmKNGraph_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmKNGraph_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmKNGraph_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmKNGraph_Toolbars_Dock_Area_Bottom);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmKNGraph";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "KN Graph";
			this.Resize += new System.EventHandler(this.frmKNGraph_Resize);
			this.frmKNGraph_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utbKNGraphMenu)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
