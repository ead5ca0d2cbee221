/*
 * Shows a Bonjean curve (section area against draft) for one ship frame, picked from a tree on the
 * left. `nodeAdd` fills the tree with one child per frame that has Bonjean points. Activating a
 * child runs `chdFrmSpaceDisp`, which copies that frame's draft/area pairs into string ArrayLists,
 * recomputes the axis scaling in `assignMaxMin` and repaints the panel. The paint handler draws
 * the axes, ticks and grid first, then the curve on top. `assignMaxMin` must run after
 * `XaxisLength`/`YaxisLength` are known, because every pixel position comes from the unit and gap
 * fields it sets.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ShipEditor
{
    /// <summary>
    /// Frame Space Area Graph class
    /// <para>Class : class frmFrameSpaceGraph : Form</para>
    /// </summary>
    public class frmFrameSpaceGraph : Form
    {
		/// <summary>
		/// Pixel margins between the edges of `pnlGraph` and the plot rectangle; the axis lengths
		/// are the panel size minus these.
		/// </summary>
		int  top, bottom, left, right;
		/// <summary>
		/// Index into `Program.gFrame` of the selected frame, parsed from the tree node key.
		/// </summary>
		int cNo ;
		int textToYaxis;
		int leftToText, textToBottom;
		int XaxisLength, YaxisLength;
		/// <summary>
		/// Legend box geometry in pixels: inner padding, computed box size, colour-swatch length
		/// and gap from the plot's right edge.
		/// </summary>
		int legendInsideGap, legendWidth , legendHeight ,legendLine,rightToLegend;
		int dataLength;
		string selTreeKey="frmSpace";
		string varText;
        int textLength;
		float ftextLength;
		/// <summary>
		/// Data extent of the current series, found by `assignMaxMin`; Y covers every frame's
		/// areas, X only the selected frame's drafts.
		/// </summary>
		float minY,maxY,minX,maxX;
		/// <summary>
		/// Tick step along each axis, chosen in `assignMaxMin` from the magnitude of the data.
		/// </summary>
		int unitX;
		float unitY;
		/// <summary>
		/// Positive and negative axis extents in data units, rounded up to tick multiples.
		/// </summary>
		float unitMaxX, unitMaxY, unitMinX, unitMinY;
		/// <summary>
		/// Pixels per data unit on each axis; a data value v is drawn at origin + v*gap.
		/// </summary>
		float variableXGap,variableYGap;
		/// <summary>
		/// Pixel coordinates where the two axes cross (data zero).
		/// </summary>
		float originXPoint,originYPoint;
		string graphLabel;
		string YaxisLabel, XaxisLabel;
		string tempLegend1;
		/// <summary>
		/// Areas of all frames, used only for the Y range, so switching frames keeps one common
		/// vertical scale.
		/// </summary>
		ArrayList tempVariable ;
		/// <summary>
		/// Drafts of the selected frame, stored as strings and parsed back with `float.Parse`
		/// whenever drawn or scaled.
		/// </summary>
		ArrayList tempXvar;
		/// <summary>
		/// Areas of the selected frame, index-aligned with `tempXvar`.
		/// </summary>
		ArrayList tempVar1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.Panel pnlOver;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbFrameSpaceGraph;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFrameSpaceGraph_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFrameSpaceGraph_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFrameSpaceGraph_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom;

        public frmFrameSpaceGraph()
        {
            InitializeComponent();

			left = 90;
			right = 70;
			top = 70;
			bottom = 50;
			legendInsideGap = 3;
			legendLine = 10;
			textToYaxis = 20;
			rightToLegend = 10;

            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
			// Builds the tree before any selection can fire `AfterActivate`.
			nodeAdd();
			int breadthNo = Program.gShip.iNoFrame ;

			YaxisLabel = "Area";     
    		tempLegend1 = "Draft(m)";
			pnlOver.Show();

			tempVariable = new ArrayList();
			tempXvar = new ArrayList();
			tempVar1 = new ArrayList();
			// Seed each list with a single zero point so the first paint has a range to scale and
			// plots one dot at the origin.
			dataLength = 1;
			tempXvar.Add("0");
			tempVariable.Add("0");
			tempVar1.Add("0");

			// When the Bonjean tab already has a frame selected, open directly on that frame's
			// curve, using the tab's `cNo`.
			if(Program.frmFrSpcTab.selTreeKey!="frmSpace")
			{
				chdFrmSpaceDisp2(Program.frmFrSpcTab.cNo);
			}
			this.assignMaxMin();
			pnlGraph.Refresh();
        }

		/// <summary>
		/// nodeAdd Method
		/// <para>Function : nodeAdd</para>
		/// </summary>
		public void nodeAdd()
		{
			UltraTreeNode node = new UltraTreeNode() ;
			node  = ultraTree1.GetNodeByKey("frmSpace") ;

			node.Expanded = true;
            Console.WriteLine(node.Key);

			string nodeKey = "chdFrmSpace" ;

			if ( node.Nodes.Count > 0)
			{
				// Removing from the last index down keeps the remaining indexes valid while the
				// collection shrinks.
				for (int i = node.Nodes.Count - 1; i > -1; i--)
				{
					node.Nodes.RemoveAt(i) ;
				}
			}

			for (int i = 0; i < Program.gShip.iNoFrame ; i++)
			{
				if (Program.gFrame[i].iNoBonj > 0)		// Has column, so can add
				{
					node.Nodes.Add(nodeKey + i.ToString(), Program.gFrame[i].fFmNo.ToString("00.000") + "-Bonjean") ;
				}
			}
		}

        /// <summary>
        /// The root key "frmSpace" has 8 characters, so only child keys pass the length test. Their
        /// index follows the 11-character "chdFrmSpace" prefix, e.g. "chdFrmSpace12" gives 12.
        /// `cNo` is set before `chdFrmSpaceDisp` reads it for the title.
        /// </summary>
        private void ultraTree1_AfterActivate(object sender, NodeEventArgs e)
        {
            this.selTreeKey = e.TreeNode.Key;

            if (selTreeKey.Length > 8)
            {
                this.cNo = int.Parse(selTreeKey.Substring(11));
            }

            if (selTreeKey == "frmSpace")
            {
                // Root selected: the overlay panel fills `pnlGraph` and covers the graph.
                pnlOver.Visible = true;
            }
            else
            {
                chdFrmSpaceDisp(cNo);
            }
        }

		/// <summary>
		/// chdFrmSpaceDisp2 Method(Called from constructor)
		/// <para>Function : 본진곡선 Tab Tab에서 와서 본진곡선 Chart Display.</para>
		/// </summary>
		public void chdFrmSpaceDisp2(int bonNo)
		{
			pnlOver.Visible = false;
			
			// Copies each frame's point count; only the `bonNo` entry is used below to bound the
			// loop.
			int[] tempData = new int[Program.gShip.iNoFrame];
			
			YaxisLabel = "Area";     
			XaxisLabel = "Draft(m)";
			tempLegend1 = "Draft(m)";
			graphLabel = Program.gFrame[Program.frmFrSpcTab.cNo].fFmNo.ToString("00.000") + "-Bonjean";
			
			tempVariable = new ArrayList();
			tempXvar = new ArrayList();
			tempVar1 = new ArrayList();

			for (int i = 0; i < Program.gShip.iNoFrame;  i++)
			{
				tempData[i] = Program.gFrame[i].iNoBonj;
			}

			for (int i = 0; i < tempData[bonNo];  i++)
			{
				tempXvar.Add( Program.gFrame[bonNo].fDraft[i].ToString() );
				tempVar1.Add( Program.gFrame[bonNo].fArea[i].ToString() );					
			}

			// `drawEachGraph` walks exactly this many points of `tempXvar`/`tempVar1`.
			dataLength = Program.gFrame[bonNo].iNoBonj;
				
			// Collects all frames' areas, not just the selected one, so the Y range is shared
			// across frames.
			for(int j= 0 ; j < Program.gShip.iNoFrame;j++)
			{
				for (int i = 0; i <  Program.gFrame[j].iNoBonj;  i++)
				{
					tempVariable.Add( Program.gFrame[j].fArea[i].ToString() );
				}
			}
			// Scaling must be recomputed after the lists change and before the repaint reads the
			// gap and origin fields.
			this.assignMaxMin();
			pnlGraph.Refresh();
		}

		/// <summary>
		/// chdFrmSpaceDisp Method(Called from ultraTree1_AfterActivate)
		/// <para>Function : 본진곡선 Tab Tab에서 와서 선택된 본진곡선 Chart Display.</para>
		/// </summary>
		public void chdFrmSpaceDisp(int bonNo)
		{
			pnlOver.Visible = false;

			int[] tempData = new int[Program.gShip.iNoFrame];
			YaxisLabel = "Area";     
			XaxisLabel = "Draft(m)";
			tempLegend1 = "Draft(m)";
			graphLabel = Program.gFrame[cNo].fFmNo.ToString("00.000") + "-Bonjean";
			tempVariable = new ArrayList();
			tempXvar = new ArrayList();
			tempVar1 = new ArrayList();

			for (int i = 0; i < Program.gShip.iNoFrame;  i++)
			{
				tempData[i] = Program.gFrame[i].iNoBonj;
			}

			for (int i = 0; i < tempData[bonNo];  i++)
			{
				tempXvar.Add( Program.gFrame[bonNo].fDraft[i].ToString() );
				tempVar1.Add( Program.gFrame[bonNo].fArea[i].ToString() );					
			}

			dataLength = Program.gFrame[bonNo].iNoBonj;
				
			for(int j= 0 ; j < Program.gShip.iNoFrame;j++)
			{
				for (int i = 0; i <  Program.gFrame[j].iNoBonj;  i++)
				{
					tempVariable.Add( Program.gFrame[j].fArea[i].ToString() );
				}
			}

			this.assignMaxMin();
			pnlGraph.Refresh();
		}

		/// <summary>
		///  drawBaseGraph Method
		/// </summary>
		public void drawBaseGraph(Graphics dc)
		{
			FontFamily family = new FontFamily("Tahoma");
			Font font = new Font(family,8);
			Pen blk3Solid = new Pen(Color.Black,1);
			SizeF sizeText;

			// Width of a sample five-digit label; it sizes the unused text offsets below.
			sizeText = dc.MeasureString("13000",font,Int32.MaxValue,StringFormat.GenericTypographic);
			XaxisLength = pnlGraph.Width - left - right ;
			YaxisLength = pnlGraph.Height - top - bottom ;

			leftToText = left - (int)sizeText.Width - textToYaxis ;
			textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height ;

			blk3Solid.DashStyle = DashStyle.Solid;
			blk3Solid.Color = Color.Black;					//검은색으로 설정하자
			// Rerun here because the axis lengths were just recomputed from the panel size. The
			// gaps set before a resize would otherwise be stale.
			this.assignMaxMin();

			if(maxY!=minY)
			{
				// Choose where the horizontal axis sits. All data nonnegative puts it on the
				// bottom edge. Mixed signs put it `unitMaxY` units below the top. All negative
				// puts it on the top edge.
				if(maxY>=0 && minY>=0)
				{
					originYPoint = top + YaxisLength ;
				}
				else if(maxY>=0 && minY<0)
				{
					originYPoint = top + unitMaxY*variableYGap ;
				}
				else if(maxY<0 && minY<0)
				{
					originYPoint = top ;
				}
			}
			else if(maxY==minY)
			{
				if(maxY>=0)
				{
					originYPoint = top + YaxisLength ;
				}
				else if(maxY < 0 )
				{
					originYPoint = top ;
				}
			}

			dc.DrawLine(blk3Solid,left,originYPoint,left+XaxisLength,originYPoint);

			if(maxX!=minX)
			{
				// Same choice for the vertical axis: left edge, `unitMinX` units in from the left,
				// or right edge.
				if(maxX>=0 && minX>=0)
				{
					originXPoint = left;
				}
				else if(maxX>=0 && minX<0)
				{
					originXPoint = left + unitMinX*variableXGap ;

				}
				else if(maxX<0 && minX<0)
				{
					originXPoint = left + XaxisLength ;
				}
			}
			else if(maxX==minX)
			{
				if(maxX>=0 )
				{
					originXPoint = left;
				}
				else if(maxX<0 )
				{
					originXPoint = left + XaxisLength ;
				}
			}

			dc.DrawLine(blk3Solid,originXPoint,top,originXPoint,top+YaxisLength);

			//draw unitX axis number
			sizeText = dc.MeasureString("0",font,Int32.MaxValue,StringFormat.GenericTypographic);
			dc.DrawString("0",font,Brushes.Black,originXPoint-sizeText.Width-5,originYPoint-font.Height/2);

            // Labels 0, unitX, 2*unitX, … while below `unitMaxX`. For example, `unitMaxX` 15 with
            // `unitX` 5 labels 0, 5 and 10.
            for (int i = 0; i < unitMaxX / unitX; i++)
            {
                sizeText = dc.MeasureString((i * unitX).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                dc.DrawLine(blk3Solid, originXPoint + i * variableXGap * unitX, originYPoint - 5, originXPoint + i * variableXGap * unitX, originYPoint + 5);
                dc.DrawString((i * unitX).ToString(), font, Brushes.Black, originXPoint + i * variableXGap * unitX - sizeText.Width / 2, originYPoint + 5);
            }

            //draw unitY axis number
            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                sizeText = dc.MeasureString(((i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                dc.DrawLine(blk3Solid, originXPoint - 5, originYPoint - (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint - (i + 1) * variableYGap * unitY);//시작점 끝점
                dc.DrawString(((i + 1) * unitY).ToString(), font, Brushes.Black, originXPoint - sizeText.Width - 7, originYPoint - (i + 1) * variableYGap * unitY - font.Height / 2);//끝점 시작점
            }

            //unitMinX, unitMinY 가 있을 때
            if (Math.Min(maxX, minX) < 0)
            {
                for (int i = 0; i < unitMinX / unitX - 1; i++)
                {
                    dc.DrawLine(blk3Solid, originXPoint - (i + 1) * variableXGap * unitX, originYPoint - 5, originXPoint - (i + 1) * variableXGap * unitX, originYPoint + 5);
                    dc.DrawString((-(i + 1) * unitX).ToString(), font, Brushes.Black, originXPoint - (i + 1) * variableXGap * unitX, originYPoint + 5);
                }
            }

            if (Math.Min(maxY, minY) < 0)
            {
                // Negative Y ticks mirror the positive ones below the origin, labelled with a
                // minus sign.
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    sizeText = dc.MeasureString((-(i + 1) * unitY).ToString(), font, Int32.MaxValue, StringFormat.GenericTypographic);
                    dc.DrawLine(blk3Solid, originXPoint - 5, originYPoint + (i + 1) * variableYGap * unitY, originXPoint + 5, originYPoint + (i + 1) * variableYGap * unitY);
                    dc.DrawString((-(i + 1) * unitY).ToString(), font, Brushes.Black, originXPoint - sizeText.Width - 7, originYPoint + (i + 1) * variableYGap * unitY);
                }
            }

			//draw axes label
			sizeText = dc.MeasureString(YaxisLabel,font,Int32.MaxValue,StringFormat.GenericTypographic);
			dc.DrawString(YaxisLabel,font,Brushes.Black,originXPoint-sizeText.Width-10,top-font.Height-15);
			dc.DrawString(XaxisLabel,font,Brushes.Black,left+XaxisLength,originYPoint+font.Height);

			//draw broken line
			//Graphite(연한회색) broken line 설정
			blk3Solid.DashStyle = DashStyle.Dot;
			blk3Solid.Color = Color.LightGray;
            // Light grey dotted grid lines at each positive Y tick, running from just left of the
            // frame to its right edge.
            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                dc.DrawLine(blk3Solid, left - 3, originYPoint - (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint - (i + 1) * variableYGap * unitY);
            }

            if (Math.Min(maxY, minY) < 0)
            {
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    dc.DrawLine(blk3Solid, left - 3, originYPoint + (i + 1) * variableYGap * unitY, left + XaxisLength, originYPoint + (i + 1) * variableYGap * unitY);
                }
            }
			//draw plane
			blk3Solid.DashStyle = DashStyle.Solid;
			// The same pen is reused, so width and colour are reset to draw the frame after the
			// grid.
			blk3Solid.Width = (float)2;							//두께를 2<float형> 픽셀로 지정한다
			blk3Solid.Color = Color.Black;						//검은색으로 설정하자
			dc.DrawRectangle(blk3Solid,left,top,XaxisLength,YaxisLength) ;

			sizeText = dc.MeasureString(graphLabel,font,Int32.MaxValue,StringFormat.GenericTypographic);
			dc.DrawString(graphLabel,new Font(family,12,FontStyle.Bold)
				,Brushes.Black,(pnlGraph.Width-sizeText.Width-left)/2,top/3);

		}//end of drawGraph function

		/// <summary>
		///  drawLegend Method
		/// </summary>
		public void drawLegend(Graphics dc)
		{
			FontFamily family = new FontFamily("Tahoma");
			Font font = new Font(family, 8);
			Pen blk = new Pen(Color.Black, 1f);
						
			SizeF sizeText;
			sizeText = dc.MeasureString("Draft(m)",font,Int32.MaxValue,StringFormat.GenericTypographic);
			legendWidth = legendInsideGap*3 + (int)sizeText.Width + legendLine ;
			legendHeight = legendInsideGap*2 + font.Height ;
			dc.DrawRectangle(blk,left+XaxisLength+rightToLegend,top,legendWidth,legendHeight) ;
			dc.DrawLine(new Pen(Brushes.Blue,8),left+XaxisLength+rightToLegend+legendInsideGap,top+legendInsideGap+font.Height/2,
				legendLine+left+XaxisLength+rightToLegend+legendInsideGap,top+legendInsideGap+font.Height/2);
			dc.DrawString(tempLegend1,font,Brushes.Black,left+XaxisLength+rightToLegend+legendInsideGap*2+legendLine,
				    top+legendInsideGap);
		}

		/// <summary>
		///  assignMaxMin Method
		/// </summary>
		public void assignMaxMin()
		{
			if(tempVariable.Count != 0 && tempXvar.Count != 0)
			{
				minY = float.Parse(tempVariable[0].ToString());
				maxY = float.Parse(tempVariable[0].ToString());
				minX = float.Parse(tempXvar[0].ToString());
				maxX = float.Parse(tempXvar[0].ToString());
				for(int i=0;i<tempVariable.Count;i++)
				{
					if(float.Parse(tempVariable[i].ToString())<minY)
					{
						minY=float.Parse(tempVariable[i].ToString());
					}
					if(float.Parse(tempVariable[i].ToString())>maxY)
					{
						maxY = float.Parse(tempVariable[i].ToString());
					}
				}

				for(int j=0;j<tempXvar.Count;j++)
				{
					if(float.Parse(tempXvar[j].ToString())<minX)
					{
						minX=float.Parse(tempXvar[j].ToString());
					}
					if(float.Parse(tempXvar[j].ToString())>maxX)
					{
						maxX = float.Parse(tempXvar[j].ToString());
					}

				}
			}

			// Tick step grows tenfold per digit of the largest absolute ceiling. For example, a
			// draft up to 12.3 has ceiling 13, which is ≤ 99, giving `unitX` 5.
			if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX)))<= 99)
			{
				unitX = 5;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999)
			{
				unitX = 50;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999)
			{
				unitX = 100;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 99999)
			{
				unitX = 1000;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 999999)
			{
				unitX = 10000;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX))) <= 9999999)
			{
				unitX = 100000;
			}
			else
			{
				unitX = 1000000;
			}

			//X maxExist or minExist after rounded up upper/down/lower
			if(Math.Max(Math.Abs(Math.Ceiling(maxX)),Math.Abs(Math.Ceiling(minX)))<10)
			{
				unitMaxX = (float)Math.Ceiling(Math.Abs(maxX));
				unitMinX = (float)Math.Ceiling(Math.Abs(minX));
			}
			else
			{
				varText = (Math.Abs(maxX)).ToString();
				textLength = varText.Length;

				ftextLength = Math.Abs(maxX)/(float)unitX;
				unitMaxX=(float)Math.Ceiling(ftextLength);
				unitMaxX = unitMaxX*unitX;

				varText =(Math.Abs(minX)).ToString();
				textLength = varText.Length;

				ftextLength = Math.Abs(minX)/(float)unitX;
			
				unitMinX=(float)Math.Ceiling(ftextLength);
				unitMinX = unitMinX*unitX;
			}
			//Y axis interval selection

			if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 9)
			{
				// Small ranges (≤ 9) use half-unit vertical ticks.
				unitY = 0.5f;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 99)
			{
				unitY = 5;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 999)
			{
				unitY = 50;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 9999)
			{
				unitY = 100;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 99999)
			{
				unitY = 1000;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 999999)
			{
				unitY = 10000;
			}
			else if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<= 9999999)
			{
				unitY = 100000;
			}
			else
			{
				unitY = 1000000;
			}


			//Y maxExist or minExist after rounded up upper/down
			if(Math.Max(Math.Abs(Math.Ceiling(maxY)),Math.Abs(Math.Ceiling(minY)))<10)
			{
				unitMaxY = (float)Math.Ceiling(Math.Abs(maxY));
				unitMinY = (float)Math.Ceiling(Math.Abs(minY));
			}
			else
			{
				varText = (Math.Abs(maxY)).ToString();
				textLength = varText.Length;

				ftextLength = Math.Abs(maxY)/unitY;
				// Y gets one extra step of headroom. An area up to 250.4 with `unitY` 50 gives
				// ceil(5.008) = 6, plus 1 = 7, so `unitMaxY` is 350.
				unitMaxY=(float)Math.Ceiling(ftextLength) + 1;
				unitMaxY = unitMaxY*unitY;

				varText =(Math.Abs(minY)).ToString();
				textLength = varText.Length;

				ftextLength = Math.Abs(minY)/unitY;
				unitMinY=(float)Math.Ceiling(ftextLength) + 1;
				unitMinY = unitMinY*unitY;
			}

			// The divisor is the span actually shown. For drafts 0…12.3 on a 530 px axis, 530/15 ≈
			// 35.3 px per metre.
			if(maxX!=minX)
			{
				if(maxX>=0 && minX>=0)
				{
					variableXGap = XaxisLength/unitMaxX ;
				}
				else if(maxX>=0 && minX<0)
				{
					variableXGap = XaxisLength
						/(unitMaxX + unitMinX);
				}
				else if(maxX<0 && minX<0)
				{
					variableXGap = XaxisLength/unitMinX ;
				}
			}
			else if(maxX==minX)
			{
				if(maxX>=0)
				{
					variableXGap = XaxisLength/(unitMaxX);
				}
				else if(maxX<0)
				{
					variableXGap = XaxisLength/unitMinX ;
				}
			}

			if(maxY!=minY)
			{
				if(maxY>=0 && minY>=0)
				{
					variableYGap = YaxisLength/unitMaxY ;
				}
				else if(maxY>=0 && minY<0)
				{
					variableYGap = YaxisLength
						/(unitMaxY + unitMinY);
				}
				else if(maxY<0 && minY<0)
				{
					variableYGap = YaxisLength/unitMinY ;
				}
			}//mimMaxY!=minY
			else if(maxY==minY)
			{
				if(maxY>=0)
				{
					variableYGap = YaxisLength/unitMaxY ;
				}
				else if(maxY<0)
				{
					variableYGap = YaxisLength/unitMinY ;
				}
			}//end of minMaxY==minY
		}
		/// <summary>
		/// Joins consecutive points of the selected frame with blue lines, then marks each point
		/// with a 4×4 dot centred on it. Y is subtracted from the origin because screen Y grows
		/// downward. Nothing is drawn when `dataLength` is 0, and a single point gives a dot only.
		/// </summary>
		public void drawEachGraph(Graphics dc)
		{
			FontFamily family = new FontFamily("Tahoma");
			Font font = new Font(family,8);
			Pen blu1Solid = new Pen(Color.Blue);

			for (int i=0 ; i < dataLength-1 ;i++)
			{

				dc.DrawLine(blu1Solid  
					,originXPoint + float.Parse(tempXvar[i].ToString())*variableXGap 
					,originYPoint - float.Parse(tempVar1[i].ToString())*variableYGap
					,originXPoint + float.Parse(tempXvar[i+1].ToString())*variableXGap
					,originYPoint - float.Parse(tempVar1[i+1].ToString())*variableYGap);
			}
			//for graph of break point
			for(int i = 0  ; i < dataLength ; i++)
			{

				dc.FillEllipse(Brushes.Blue
					,originXPoint + float.Parse(tempXvar[i].ToString())*variableXGap - 2
					,originYPoint - float.Parse(tempVar1[i].ToString())*variableYGap - 2
					,4,4);
			}

		}//end of drawEachGraph

        /// <summary>
        /// pnlGraph_Paint Method
        /// <para>Function : pnlGraph Panel Painting.</para>
        /// </summary>
        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
			Graphics dc = e.Graphics;
				// The base graph runs first: it recomputes the scaling and origin that the curve
				// drawing relies on, and it keeps the curve above the grid.
				this.drawBaseGraph(dc);

			this.drawEachGraph(dc);
        }

        private void frmFrameSpaceGraph_Resize(object sender, EventArgs e)
        {
            // Resets the tree/graph split on every resize, then rescales and repaints so the graph
            // follows the new panel size.
            splitContainer1.SplitterDistance = 200;
			this.assignMaxMin();
			this.Refresh();
			pnlGraph.Refresh();				//it doesn't make flickering like Invalidate();
        }

        private void utbFrameSpaceGraph_ToolClick(object sender, ToolClickEventArgs e)
        {
			// The toolbar's only tool key is "Refresh", which just repaints the form and graph.
			switch (e.Tool.Key)
			{
				case "Refresh":

					this.Refresh();
					pnlGraph.Refresh();
					break;
			}//end of switch
        }

        /// <summary>
        /// Disposes the designer components container, which owns the toolbar manager, along with
        /// the form.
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
///  InitializeComponent Method
/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbFrameSpaceGraphMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbFrameSpaceGraphMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolrefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.pnlOver = new System.Windows.Forms.Panel();
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbFrameSpaceGraph = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.pnlGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbFrameSpaceGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlGraph);
            this.splitContainer1.Size = new System.Drawing.Size(964, 566);
            this.splitContainer1.SplitterDistance = 270;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "frmSpace";
            ultraTreeNode1.Text = "Bonjean Graph";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.ultraTree1.Size = new System.Drawing.Size(270, 566);
            this.ultraTree1.TabIndex = 1;
            this.ultraTree1.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterActivate);
            // 
            // pnlGraph
            // 
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.Controls.Add(this.pnlOver);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGraph.Location = new System.Drawing.Point(0, 0);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(690, 566);
            this.pnlGraph.TabIndex = 1;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
            // 
            // pnlOver
            // 
            this.pnlOver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOver.ForeColor = System.Drawing.Color.White;
            this.pnlOver.Location = new System.Drawing.Point(0, 0);
            this.pnlOver.Name = "pnlOver";
            this.pnlOver.Size = new System.Drawing.Size(690, 566);
            this.pnlOver.TabIndex = 0;
            // 
            // _frmFrameSpaceGraph_Toolbars_Dock_Area_Left
            // 
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.Name = "_frmFrameSpaceGraph_Toolbars_Dock_Area_Left";
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 566);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbFrameSpaceGraph;
            // 
            // utbFrameSpaceGraph
            // 
            this.utbFrameSpaceGraph.DesignerFlags = 1;
            this.utbFrameSpaceGraph.DockWithinContainer = this;
            this.utbFrameSpaceGraph.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbFrameSpaceGraph.LockToolbars = true;
            this.utbFrameSpaceGraph.MdiMergeable = false;
            this.utbFrameSpaceGraph.ShowFullMenusDelay = 500;
            this.utbFrameSpaceGraph.ShowQuickCustomizeButton = false;
            this.utbFrameSpaceGraph.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utbFrameSpaceGraphMenu.DockedColumn = 0;
            utbFrameSpaceGraphMenu.DockedRow = 0;
            utbFrameSpaceGraphMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolrefresh1});
            utbFrameSpaceGraphMenu.Text = "utbFrameSpaceGraphMenu";
            this.utbFrameSpaceGraph.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbFrameSpaceGraphMenu});
            appearance13.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
            this.utbFrameSpaceGraph.ToolbarSettings.Appearance = appearance13;
            this.utbFrameSpaceGraph.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            appearance18.Image = global::ShipEditor.Properties.Resources.refresh1;
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool2.SharedProps.Caption = "Refresh";
            this.utbFrameSpaceGraph.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.utbFrameSpaceGraph.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbFrameSpaceGraph_ToolClick);
            // 
            // _frmFrameSpaceGraph_Toolbars_Dock_Area_Right
            // 
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(964, 26);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.Name = "_frmFrameSpaceGraph_Toolbars_Dock_Area_Right";
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 566);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbFrameSpaceGraph;
            // 
            // _frmFrameSpaceGraph_Toolbars_Dock_Area_Top
            // 
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.Name = "_frmFrameSpaceGraph_Toolbars_Dock_Area_Top";
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(964, 26);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbFrameSpaceGraph;
            // 
            // _frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom
            // 
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 592);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.Name = "_frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom";
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(964, 0);
            this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbFrameSpaceGraph;
            // 
            // frmFrameSpaceGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(964, 592);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._frmFrameSpaceGraph_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmFrameSpaceGraph_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmFrameSpaceGraph_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmFrameSpaceGraph_Toolbars_Dock_Area_Bottom);
            this.Name = "frmFrameSpaceGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Frame Space Graph";
            this.Resize += new System.EventHandler(this.frmFrameSpaceGraph_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.pnlGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbFrameSpaceGraph)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
