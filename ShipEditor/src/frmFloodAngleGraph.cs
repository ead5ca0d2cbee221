/*
 * Draws a line chart of flood angle against displacement on a panel, using data copied from shared
 * program state on every paint. checkAndAssignVar copies the angle and displacement pairs from
 * Program.gFlood into two parallel lists. drawBaseGraph then sizes the axes to the panel and, when
 * gFlood is non-null, calls assignMaxMin to pick tick steps, rounded ranges and pixels per unit.
 * After that it places the origin, ticks, grid, frame and title. drawEachGraph maps each pair
 * through that origin and scale. These methods pass results only through fields, so the paint
 * handler must call them in that order, and resizing or the Refresh button just repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;


namespace ShipEditor
{
	/// <summary>
	/// Window that plots flood angle (Y) against displacement (X) on pnlGraph. The scale is rebuilt
	/// from Program.gFlood on every paint, so the chart always reflects the current data.
	/// </summary>
	public class frmFloodAngleGraph : System.Windows.Forms.Form
	{
		/// <summary>
		/// Margins are in pixels around the plot frame. The axis lengths are the panel size minus
		/// the margins: at the default 815x490 panel, X is 815-90-90=635 and Y is 490-70-50=370.
		/// </summary>
		int leftToText, textToBottom, XaxisLength, YaxisLength, top=70, bottom=50, left=90, right=90,textToYaxis=20;
		/// <summary>
		/// Data extremes filled in by assignMaxMin; drawBaseGraph tests their signs to decide where
		/// the axes cross.
		/// </summary>
		float minY, maxY, minX, maxX;//Calculate Max, Min Values for X,Y axis.
		/// <summary>
		/// Tick step in data units, picked by magnitude in assignMaxMin as 5, 50, 500, 1000, 10000,
		/// 100000 or 1000000.
		/// </summary>
		int unitX, unitY;//Deside Minimum Unit for X,Y axis.
		/// <summary>
		/// Absolute extents rounded up to whole steps, or to whole units below 10; the Min fields
		/// hold the size of the negative side as a positive number.
		/// </summary>
		float unitMaxX, unitMaxY, unitMinX, unitMinY;//Deside Maximum Value of X,Y axis.
		float variableXGap, variableYGap;//To plot one unit in meter.
		/// <summary>
		/// Pixel point where the axes cross; set in drawBaseGraph and read by drawEachGraph.
		/// </summary>
		float originXPoint, originYPoint;//( (left,top+YaxisLength )
		string graphLabel, YaxisLabel, XaxisLabel, tempLegend1;
		int	legendInsideGap = 3, legendWidth, legendHeight, legendLine=10, rightToLegend = 10;
		/// <summary>
		/// tempVariable holds angles and tempXvar displacements, and the same index is one point;
		/// values are boxed and re-parsed through ToString on each use.
		/// </summary>
		ArrayList tempVariable, tempXvar;
		/// <summary>
		/// Point count, taken from Program.gShip.iNoFlood rather than from the length of gFlood.
		/// </summary>
		int dataLength;
		string varText; 
		int textLength; 
		float ftextLength;
		private System.Windows.Forms.Panel pnlGraph;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbFloodAngleGraph;
		private System.Windows.Forms.Panel frmFloodAngleGraph_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFloodAngleGraph_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFloodAngleGraph_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFloodAngleGraph_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFloodAngleGraph_Toolbars_Dock_Area_Bottom;
		private System.ComponentModel.IContainer components;

		public frmFloodAngleGraph()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
			// Filling the lists here gives them data before the first paint; each paint refills
			// them anyway.
			checkAndAssignVar();
		}

		////////////////////
		// drawBaseGraph  // 
		////////////////////
		public void drawBaseGraph(Graphics dc)
		{
			FontFamily ff = new FontFamily("Tahoma");
			Font tempFont = new Font(ff,8);
			Pen tempPen = new Pen(System.Drawing.Color.Black,1);
			SizeF tempTextSize = dc.MeasureString("13000",tempFont,int.MaxValue,StringFormat.GenericTypographic);
			// The axis lengths must be set before assignMaxMin runs, because the pixel-per-unit
			// gaps are divided from them.
			XaxisLength = pnlGraph.Width-left-right;
			YaxisLength = pnlGraph.Height-top-bottom;
			leftToText = left-(int)tempTextSize.Width-textToYaxis;
			textToBottom = pnlGraph.Height-bottom+textToYaxis+tempFont.Height;
			tempPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			tempPen.Color = System.Drawing.Color.Black;
			// When Program.gFlood is null, the scale fields keep whatever the last assignMaxMin
			// call left, which is all zeros if it never ran.
			if(Program.gFlood != null)
			{
				assignMaxMin();
			}
			if (maxY != minY)
			{
				if(maxY>=0 && minY>=0)
				{
					// All values non-negative: the X axis lies on the bottom edge of the frame.
					originYPoint = top+YaxisLength;	
				}
				else if(maxY>=0 && minY<0)
				{
					// With mixed signs, the X axis sits the positive range's height below the top,
					// leaving the negative range beneath it.
					originYPoint = top+unitMaxY*variableYGap;	
				}
				else if(maxY<0 && minY<0)
				{
					// All values negative: the X axis lies on the top edge and the data hangs
					// below it.
					originYPoint = top;
				}
			}	
			else
			{
				if(maxY>=0 && minY>=0)
				{
					originYPoint = top+YaxisLength;	
				}
				else if(maxY<0 && minY<0)
				{
					originYPoint = top;
				}
			}
			// The horizontal axis spans the full frame width at the chosen origin height.
			dc.DrawLine(tempPen,left,originYPoint,left+XaxisLength,originYPoint);
			
			if (maxX != minX)
			{
				if(maxX>=0 && minX>=0)
				{
					originXPoint = left;	
				}
				else if(maxX>=0 && minX<0)
				{
					// With mixed signs, the Y axis sits the negative range's width right of the
					// left margin.
					originXPoint = left+unitMinX*variableXGap;	
				}
				else if(maxX<0 && minX<0)
				{
					// All X values negative: the Y axis sits on the right edge of the frame.
					originXPoint = left+XaxisLength;
				}
			}	
			else
			{
				if(maxX>=0 && minX>=0)
				{
					originXPoint = left;	
				}
				else if(maxX<0 && minX<0)
				{
					originXPoint = left+XaxisLength;
				}
			}
			dc.DrawLine(tempPen,originXPoint,top,originXPoint,top+YaxisLength);	
			tempTextSize = dc.MeasureString("0",tempFont,int.MaxValue,StringFormat.GenericTypographic);
			// A single "0" label, left of the origin and vertically centred on it, serves both
			// axes.
			dc.DrawString("0",tempFont, Brushes.Black,originXPoint-tempTextSize.Width-5,originYPoint-tempFont.Height/2);	
			int ii;
			// Ticks start at the origin itself, e.g. 1500/500 gives ticks at 0, 500 and 1000.
			for (ii = 0; ii<unitMaxX/unitX; ii++)
			{
				tempTextSize = dc.MeasureString((ii*unitX).ToString(),tempFont,int.MaxValue,StringFormat.GenericTypographic);			
				// Each tick is 10 px tall and centred on the axis; its label is centred on the
				// tick 5 px below the axis.
				dc.DrawLine(tempPen,originXPoint + ii*variableXGap*unitX,originYPoint-5,originXPoint + ii*variableXGap*unitX,originYPoint+5);
				dc.DrawString((ii*unitX).ToString(),tempFont, Brushes.Black,originXPoint + ii*variableXGap*unitX-tempTextSize.Width/2,originYPoint+5);		
			}
			int jj;		
			// Y ticks start one step above the origin, because "0" is already drawn beside the
			// origin.
			for (jj = 0; jj<unitMaxY/unitY; jj++)
			{
				// Example: unitY=5 and unitMaxY=40 give 8 ticks labelled 5 to 40; with all values
				// positive, the 40 tick lands on the frame top.
				tempTextSize = dc.MeasureString(((jj+1)*unitY).ToString(),tempFont,int.MaxValue,StringFormat.GenericTypographic);
				dc.DrawLine(tempPen,originXPoint-5, originYPoint - (jj+1)*variableYGap*unitY,originXPoint+5, originYPoint - (jj+1)*variableYGap*unitY);
				
				dc.DrawString(((jj+1)*unitY).ToString(),tempFont, Brushes.Black,originXPoint-tempTextSize.Width-7,originYPoint - (jj+1)*variableYGap*unitY-tempFont.Height/2);
			}
			int ll;
			// Negative X ticks mirror the positive ones leftward from the origin and are labelled
			// with minus signs; the loop count comes from unitMinX.
			if (System.Math.Min(maxX,minX)<0)
			{
				for(ll =0; ll < unitMinX/unitX-1; ll++)
				{
					dc.DrawLine(tempPen,originXPoint - (ll +1)*variableXGap*unitX,originYPoint-5,originXPoint - (ll+1)*variableXGap*unitX,originYPoint+5);

					dc.DrawString((-((ll+1)*unitX)).ToString(),tempFont, Brushes.Black,originXPoint - (ll+1)*variableXGap*unitX-tempTextSize.Width/2,originYPoint+5);		
				}
			}
			int kk;
			// Negative Y ticks run downward from the origin, labelled -unitY, -2*unitY and so on.
			if (System.Math.Min(maxY,minY) < 0)
			{
				for (kk = 0 ; kk <unitMinY/unitY;kk++)
				{
					tempTextSize = dc.MeasureString((-((kk+1)*unitY)).ToString(),tempFont,int.MaxValue,StringFormat.GenericTypographic);
					dc.DrawLine(tempPen,originXPoint-5, originYPoint + (kk+1)*variableYGap*unitY,originXPoint+5, originYPoint +  (kk+1)*variableYGap*unitY);
				
					dc.DrawString((-((kk+1)*unitY)).ToString(),tempFont, Brushes.Black,originXPoint-tempTextSize.Width-7,originYPoint + (kk+1)*variableYGap*unitY-tempFont.Height/2);
				}
			}
			tempTextSize = dc.MeasureString(YaxisLabel,tempFont,int.MaxValue,StringFormat.GenericTypographic);
			// The Y label sits above the frame top, with its right end 10 px left of the Y axis.
			dc.DrawString(YaxisLabel,tempFont, Brushes.Black, originXPoint  - tempTextSize.Width - 10 ,top-tempFont.Height-15);
			// The X label starts at the frame's right edge, in the right margin, one font height
			// below the X axis.
			dc.DrawString(XaxisLabel,tempFont, Brushes.Black, left+ XaxisLength,originYPoint+tempFont.Height);

			// Grid lines are dotted light gray and start 3 px left of the frame. They are drawn
			// before the frame so its thicker border covers their ends.
			tempPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			tempPen.Color = Color.LightGray;
			
			int mm;
			for(mm = 0; mm<unitMaxY/unitY;mm++)
			{
				// One grid line for each positive Y tick, at the same heights as the tick labels.
				dc.DrawLine(tempPen,left-3,originYPoint - (mm+1)*variableYGap*unitY,left+XaxisLength,originYPoint - (mm+1)*variableYGap*unitY);
			}
			int nn;
			if(System.Math.Min(maxY,minY)<0)
			{
				for(nn=0; nn<unitMinY/unitY;nn++)
				{
					dc.DrawLine(tempPen,left-3,originYPoint + (nn+1)*variableYGap*unitY,left+XaxisLength,originYPoint + (nn+1)*variableYGap*unitY);
				}
			}
			tempPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			tempPen.Width = 2;
			tempPen.Color = System.Drawing.Color.Black;
			// The frame is drawn last at width 2, so it sits over the axis and grid ends at the
			// edges.
			dc.DrawRectangle(tempPen,left,top,XaxisLength,YaxisLength);
			tempTextSize = dc.MeasureString(graphLabel,tempFont,int.MaxValue,StringFormat.GenericTypographic);
			// The title sits a third of the way down the top margin and is offset by the
			// expression (panel width - text width - left) / 2.
			dc.DrawString(graphLabel,new Font(ff,12, FontStyle.Bold), Brushes.Black,(pnlGraph.Width-tempTextSize.Width-left)/2,top/3);
		}

		//////////////////
		// drawLegend   // 
		//////////////////
		public void drawLegend(Graphics dc)
		{
			// Draws a one-entry key (a blue line sample and its text) in the right margin; it
			// needs XaxisLength, which drawBaseGraph sets.
			FontFamily ff = new FontFamily("Tahoma");
			Font tempFont = new Font(ff,8);
			Pen tempPen = new Pen(System.Drawing.Color.Black,1);
			SizeF tempTextSize = dc.MeasureString("Angle",tempFont,int.MaxValue,StringFormat.GenericTypographic);
			// The box holds three gaps (before the line, between line and text, after the text),
			// the text width and the line sample. It is placed in the right margin beside the
			// frame.
			legendWidth = legendInsideGap*3 + (int)tempTextSize.Width +legendLine;	
			legendHeight = legendInsideGap*2 + tempFont.Height;
			// The box's top-left corner is 10 px right of the frame edge and level with the frame
			// top.
			dc.DrawRectangle(tempPen,left+XaxisLength+rightToLegend,top, legendWidth, legendHeight);
			// A 2 px blue sample, legendLine px long, is vertically centred on the text row,
			// matching the data line colour.
			dc.DrawLine(new Pen(System.Drawing.Brushes.Blue,2), left+XaxisLength+rightToLegend+legendInsideGap,top+legendInsideGap + tempFont.Height/2,legendLine+ left+XaxisLength+rightToLegend+legendInsideGap,top+legendInsideGap + tempFont.Height/2);
			// The text starts after two inside gaps and the line sample.
			dc.DrawString(tempLegend1,tempFont, Brushes.Black,(float)(left+XaxisLength+rightToLegend+legendInsideGap*2 + legendLine),(float)(top+legendInsideGap));
			
		}

		///////////////////////
		// assignMaxMinVar   // 
		///////////////////////
		public void assignMaxMin()
		{
			// The first element seeds min and max, so both lists need at least one entry; on empty
			// lists this indexing throws.
			minY = float.Parse((tempVariable[0].ToString()));
			maxY = float.Parse((tempVariable[0].ToString()));
			minX = float.Parse((tempXvar[0].ToString()));
			maxX = float.Parse((tempXvar[0].ToString()));
			// The loops start again at index 0, so the seed value is compared with itself; this
			// does not change the result.
			for(int ww = 0; ww < tempVariable.Count; ww++)
			{
				if(float.Parse(tempVariable[ww].ToString()) < minY)
				{
					minY = float.Parse(tempVariable[ww].ToString());
				}
				if(float.Parse(tempVariable[ww].ToString()) > maxY)
				{
					maxY = float.Parse(tempVariable[ww].ToString());
				}
			}
			for(int xx = 0; xx < tempXvar.Count; xx++)
			{
				if(float.Parse(tempXvar[xx].ToString()) < minX)
				{
					minX = float.Parse(tempXvar[xx].ToString());
				}
				if(float.Parse(tempXvar[xx].ToString()) > maxX)
				{
					maxX = float.Parse(tempXvar[xx].ToString());
				}
			}
			// Tick step by magnitude, e.g. a largest |X| of 1235 is at most 9999, so unitX=500.
			// Negative values count by their size.
			if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 99)
			{
				unitX = 5;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999)
			{
				unitX = 50;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999)
			{
				unitX = 500;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 99999)
			{
				// From here the step grows by a factor of ten per band, so a largest |X| of 50000
				// gives 50 ticks of 1000.
				unitX = 1000;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999999)
			{
				unitX = 10000;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999999)
			{
				unitX = 100000;
			}
			else 
			{
				unitX = 1000000;
			}
			// Below 10 the range is just the ceiling of the magnitude, e.g. 7.2 gives 8, not a
			// multiple of the step.
			if(System.Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) < 10)
			{
				unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));
				unitMinX = (float)Math.Ceiling(Math.Abs(minX));
			}
			else
			{	
				varText = Math.Abs(maxX).ToString();
				textLength = varText.Length;
				// The range is rounded up to whole steps, e.g. 1234.5/500=2.47, ceiling 3, so
				// unitMaxX=1500.
				ftextLength = Math.Abs(maxX)/unitX;
				unitMaxX = (float)Math.Ceiling(ftextLength);
				unitMaxX = unitMaxX*unitX;
							
				varText = Math.Abs(minX).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minX)/unitX;
				unitMinX = (float)Math.Ceiling(ftextLength);
				unitMinX = unitMinX*unitX;
			}
			// The Y step uses the same thresholds as the X step.
			if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 99)
			{
				unitY = 5;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 999)
			{
				unitY = 50;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 9999)
			{
				unitY = 500;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 99999)
			{
				unitY = 1000;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 999999)
			{
				unitY = 10000;
			}
			else if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) <= 9999999)
			{
				unitY = 100000;
			}
			else 
			{
				unitY = 1000000;
			}
			// The rounding for Y follows the same rules as for X.
			if(System.Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY))) < 10)
			{
				unitMaxY = (float)Math.Ceiling(Math.Abs(maxY));
				unitMinY = (float)Math.Ceiling(Math.Abs(minY));
			}
			else
			{	
				varText = Math.Abs(maxY).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(maxY)/unitY;
				unitMaxY = (float)Math.Ceiling(ftextLength);
				unitMaxY = unitMaxY*unitY;
							
				varText = Math.Abs(minY).ToString();
				textLength = varText.Length;
				ftextLength = Math.Abs(minY)/unitY;
				unitMinY = (float)Math.Ceiling(ftextLength);
				unitMinY = unitMinY*unitY;
			}
			
			// When max equals min, the single value cannot be both signs, so only the all-positive
			// and all-negative cases exist.
			if (maxX != minX)
			{
				if(maxX>=0 && minX>=0)
				{
					// Pixels per data unit, e.g. 635/1500 is about 0.42. It is finite only while
					// unitMaxX is nonzero, which fails only when every X is zero.
					variableXGap = XaxisLength/unitMaxX;		
				}
				else if(maxX>=0 && minX<0)
				{
					// With mixed signs, the frame spans the negative and positive ranges together.
					variableXGap = XaxisLength/(unitMaxX+unitMinX);		
				}
				else if(maxX<0 && minX<0)
				{
					variableXGap = XaxisLength/unitMinX;
				}
			}	
			else
			{
				if(maxX>=0 && minX>=0)
				{
					variableXGap = XaxisLength/unitMaxX;		
				}
				else if(maxX<0 && minX<0)
				{
					variableXGap = XaxisLength/unitMinX;
				}
			}
				
			// These are the same sign cases as for X, so drawBaseGraph's origin choice must stay
			// in step with these branches.
			if (maxY != minY)
			{
				if(maxY>=0 && minY>=0)
				{
					variableYGap = (float)YaxisLength/unitMaxY;			
				}
				else if(maxY>=0 && minY<0)
				{
					// Example: unitMaxY=40, unitMinY=10 and YaxisLength=370 give 7.4 px per unit;
					// drawBaseGraph then puts the X axis at top+40*7.4=top+296.
					variableYGap = (float)YaxisLength/(unitMaxY+unitMinY);	
					return;
				}
				else if(maxY<0 && minY<0)
				{
					variableYGap = (float)YaxisLength/unitMinY;
					return;
				}
			}	
			else
			{
				if(maxY>=0 && minY>=0)
				{
					variableYGap = (float)YaxisLength/unitMaxY;	
					return;
				}
				else if(maxY<0 && minY<0)
				{
					variableYGap = (float)YaxisLength/unitMinY;
				}
			}		
		
		}

		////////////////////
		// drawEachGraph  // 
		////////////////////
		public void drawEachGraph(Graphics dc)
		{
			FontFamily ff = new FontFamily("Tahoma");
			Font tempFont = new Font(ff,8);

			// Example: with origin (90,420) and gaps 0.42 and 7.4, a point at displacement 1000
			// and angle 20 lands at pixel (510,272).
			for(int ii = 0; ii < dataLength-1; ii++)
			{		
				// Data maps to screen as origin plus value times gap. Y is subtracted because GDI+
				// Y grows downward. n points give n-1 segments.
				dc.DrawLine(new Pen(System.Drawing.Color.Blue),originXPoint+float.Parse((tempXvar[ii]).ToString())*variableXGap,originYPoint-float.Parse((tempVariable[ii].ToString()))*variableYGap,originXPoint+float.Parse((tempXvar[ii+1]).ToString())*variableXGap,originYPoint-float.Parse((tempVariable[ii+1].ToString()))*variableYGap);
			}
			// The dots are drawn after all the segments, so they sit on top of the lines.
			for(int ii = 0; ii < dataLength;ii++)
			{
				// The 4x4 dot is offset by 2 so it is centred on the point.
				dc.FillEllipse(Brushes.Blue,originXPoint+float.Parse((tempXvar[ii]).ToString())*variableXGap-2,originYPoint-float.Parse((tempVariable[ii].ToString()))*variableYGap-2,4,4);
			}
		}

		/////////////////////////
		// checkandAssignVar   // 
		/////////////////////////
		public void checkAndAssignVar()
		{
			// The labels are reset on every call, so they are always set before drawing reads
			// them.
			YaxisLabel = "Angle";
			XaxisLabel = "Displacement(kt)";
			tempLegend1 = "Angle";
			graphLabel = "Flood Angle";
			// New lists on every call stop repeated paints from adding the same points twice.
			tempVariable = new System.Collections.ArrayList();
			tempXvar = new System.Collections.ArrayList();
			// gFlood is indexed from 0 to iNoFlood-1, so it must hold at least iNoFlood entries.
			dataLength = Program.gShip.iNoFlood;
			for(int ii = 0; ii < dataLength; ii++)
			{
				// The angle goes to the Y list and the displacement to the X list at the same
				// index.
				tempVariable.Add(Program.gFlood[ii].fAngle);
				tempXvar.Add(Program.gFlood[ii].fDisp);
			}
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		private void pnlGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics dc = e.Graphics;
			// Order matters here. The lists are rebuilt first, then drawBaseGraph sets the axis
			// lengths, scale and origin, and only then can drawEachGraph map points with them.
			checkAndAssignVar();
			drawBaseGraph(dc);
			drawEachGraph(dc);
		}

		private void frmFloodAngleGraph_Resize(object sender, System.EventArgs e)
		{
			// This scale uses the axis lengths from the last paint; the paint that Refresh
			// triggers recomputes them from the new panel size.
			if(Program.gFlood != null)
			{
				assignMaxMin();
			}
			// Refresh repaints at once, and pnlGraph_Paint rebuilds the data and scale itself with
			// the new panel size.
			this.Refresh();
			pnlGraph.Refresh();
		}

		private void utbFloodAngleGraph_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch(e.Tool.Key)
			{
				// Only the "Refresh" key is handled; any other tool key does nothing.
				case "Refresh":
					// This repeats the resize steps, so pressing Refresh redraws from whatever
					// Program.gFlood holds now.
					if(Program.gFlood != null)
					{
						assignMaxMin();
					}
					this.Refresh();
					pnlGraph.Refresh();
					break;
			}
		}

		/// <summary>
		/// pnlGraph fills the area below a 26 px top toolbar dock. The panel's Paint, the form's
		/// Resize and the toolbar's ToolClick are wired to the handlers above, and the form cannot
		/// shrink below 500x500.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbFloodAngleGraphMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFloodAngleGraphMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.pnlGraph = new System.Windows.Forms.Panel();
			this.utbFloodAngleGraph = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.frmFloodAngleGraph_Fill_Panel = new System.Windows.Forms.Panel();
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.utbFloodAngleGraph)).BeginInit();
			this.frmFloodAngleGraph_Fill_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlGraph
			// 
			this.pnlGraph.BackColor = System.Drawing.Color.White;
			this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGraph.Location = new System.Drawing.Point(0, 0);
			this.pnlGraph.Name = "pnlGraph";
			this.pnlGraph.Size = new System.Drawing.Size(815, 490);
			this.pnlGraph.TabIndex = 0;
			this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
			// 
			// utbFloodAngleGraph
			// 
			this.utbFloodAngleGraph.DesignerFlags = 1;
			this.utbFloodAngleGraph.DockWithinContainer = this;
			this.utbFloodAngleGraph.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbFloodAngleGraph.LockToolbars = true;
			this.utbFloodAngleGraph.MdiMergeable = false;
			appearance1.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
			this.utbFloodAngleGraph.MenuSettings.Appearance = appearance1;
			this.utbFloodAngleGraph.ShowQuickCustomizeButton = false;
			this.utbFloodAngleGraph.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			utbFloodAngleGraphMenu.DockedColumn = 0;
			utbFloodAngleGraphMenu.DockedRow = 0;
			utbFloodAngleGraphMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
			utbFloodAngleGraphMenu.Text = "utbFloodAngleGraphMenu";
			this.utbFloodAngleGraph.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbFloodAngleGraphMenu});
			appearance2.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
			this.utbFloodAngleGraph.ToolbarSettings.Appearance = appearance2;
			this.utbFloodAngleGraph.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			appearance3.Image = global::ShipEditor.Properties.Resources.refresh1;
			buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool2.SharedProps.Caption = "Refresh";
			this.utbFloodAngleGraph.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
			
			this.utbFloodAngleGraph.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbFloodAngleGraph_ToolClick);
			// 
			// frmFloodAngleGraph_Fill_Panel
			// 
			this.frmFloodAngleGraph_Fill_Panel.Controls.Add(this.pnlGraph);
			this.frmFloodAngleGraph_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.frmFloodAngleGraph_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.frmFloodAngleGraph_Fill_Panel.Location = new System.Drawing.Point(0, 26);
			this.frmFloodAngleGraph_Fill_Panel.Name = "frmFloodAngleGraph_Fill_Panel";
			this.frmFloodAngleGraph_Fill_Panel.Size = new System.Drawing.Size(815, 490);
			this.frmFloodAngleGraph_Fill_Panel.TabIndex = 0;
			// 
			// _frmFloodAngleGraph_Toolbars_Dock_Area_Left
			// 
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.Name = "_frmFloodAngleGraph_Toolbars_Dock_Area_Left";
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 490);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbFloodAngleGraph;
			// 
			// _frmFloodAngleGraph_Toolbars_Dock_Area_Right
			// 
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(815, 26);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.Name = "_frmFloodAngleGraph_Toolbars_Dock_Area_Right";
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 490);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbFloodAngleGraph;
			// 
			// _frmFloodAngleGraph_Toolbars_Dock_Area_Top
			// 
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.Name = "_frmFloodAngleGraph_Toolbars_Dock_Area_Top";
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(815, 26);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbFloodAngleGraph;
			// 
			// _frmFloodAngleGraph_Toolbars_Dock_Area_Bottom
			// 
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 516);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.Name = "_frmFloodAngleGraph_Toolbars_Dock_Area_Bottom";
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(815, 0);
			this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbFloodAngleGraph;
			// 
			// frmFloodAngleGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(815, 516);
			this.Controls.Add(this.frmFloodAngleGraph_Fill_Panel);
			this.Controls.Add(this._frmFloodAngleGraph_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmFloodAngleGraph_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmFloodAngleGraph_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmFloodAngleGraph_Toolbars_Dock_Area_Bottom);
			this.MinimumSize = new System.Drawing.Size(500, 500);
			this.Name = "frmFloodAngleGraph";
			this.Text = "Flood Angle Graph";
			this.Resize += new System.EventHandler(this.frmFloodAngleGraph_Resize);
			((System.ComponentModel.ISupportInitialize)(this.utbFloodAngleGraph)).EndInit();
			this.frmFloodAngleGraph_Fill_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
