/*
 * Shows one tank's capacity table as five line graphs against level (volume, LCG, VCG, TCG, FSM),
 * each in its own panel beside a tank tree. Activating a tank node copies that tank's arrays from
 * Program.gTank into parallel ArrayLists: tempXvar holds levels and tempVar1 to tempVar5 hold the
 * five quantities. The panels are then repainted. Each Paint handler first calls a drawBaseGraph
 * method, which sizes the plot box, rescales through its assignMaxMin method and draws the frame.
 * It then calls the matching drawEachGraph method, which plots points with the origin and scale
 * fields just set. Several graphs share the box-size fields, so each base draw must run directly
 * before its own point draw.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;


namespace ShipEditor
{
    #region -----Class-----

    public class frmTankCapacityGraph : System.Windows.Forms.Form
    {
        #region -----Variable-----

        /// <summary>
        /// Key of the last activated tree node. It starts as the root key. ultraTree1_AfterActivate
        /// treats any key longer than eight characters as a tank node and parses the index that
        /// follows the "chdTankCap" prefix.
        /// </summary>
        private string selTreeKey = "frmTank";
        /// <summary>
        /// Tank index parsed from the activated node's key and used to index Program.gTank. It
        /// keeps its previous value when the root node is activated.
        /// </summary>
        private int cNo;
        /// <summary>
        /// Pixel margins around the plot box. The volume and FSM graphs use top with left2 and
        /// right2. The LCG, VCG and TCG graphs use top2 with left and right. All five graphs share
        /// bottom.
        /// </summary>
        private int top = 50;
        private int bottom = 30;
        private int left = 40;
        private int right = 40;
        private int leftToText;
        private int textToBottom;
        private int textToYaxis = 20;
        /// <summary>
        /// Plot box width and height in pixels for the LCG, VCG and TCG graphs. They are recomputed
        /// from pnlGraph's size at the start of each of those base draws. assignMaxMin2 to
        /// assignMaxMin4 divide by them, so they must be set before those methods run.
        /// </summary>
        private int XaxisLength;
        private int YaxisLength;

        /// <summary>
        /// Top margin of the top-row graphs, 50 pixels more than top. The constructor makes top-row
        /// panels 50 pixels taller than bottom-row ones, so both rows start with plot boxes of
        /// equal height: 179 pixels when the split container is 568 high.
        /// </summary>
        private int top2 = 100;
        /// <summary>
        /// Left and right margins of the volume and FSM graphs. The constructor replaces these
        /// defaults so the bottom-row plot box is as wide as a top-row box and centred in its wider
        /// panel.
        /// </summary>
        private int left2 = 120;
        private int right2 = 120;
        /// <summary>
        /// Plot box width and height for the volume and FSM graphs. The base draws take them from
        /// panel4's size, and assignMaxMin and assignMaxMin5 divide by them.
        /// </summary>
        private int X2axisLength;
        private int Y2axisLength;

        /// <summary>
        /// Data range of the volume graph: minY and maxY over tempVar1, minX and maxX over
        /// tempXvar. Suffix 1 holds LCG (tempVar2), 2 VCG (tempVar3), 3 TCG (tempVar4) and 4 FSM
        /// (tempVar5). Every X range is scanned from the same level list. When a list is empty, the
        /// range from the previous scan is kept.
        /// </summary>
        private float minY;
        private float maxY;
        private float minX;
        private float maxX;
        private float minY1;
        private float maxY1;
        private float minX1;
        private float maxX1;
        private float minY2;
        private float maxY2;
        private float minX2;
        private float maxX2;
        private float minY3;
        private float maxY3;
        private float minX3;
        private float maxX3;
        private float minY4;
        private float maxY4;
        private float minX4;
        private float maxX4;
        /// <summary>
        /// Tick step in data units for each graph's two axes. The assignMaxMin methods pick it from
        /// the larger absolute ceiling of the range's two ends; for example, volumes up to 120 give
        /// a step of 50.
        /// </summary>
        private float unitX;
        private float unitY;
        private float unitX1;
        private float unitY1;
        private float unitX2;
        private float unitY2;
        private float unitX3;
        private float unitY3;
        private float unitX4;
        private float unitY4;
        /// <summary>
        /// Axis extents in data units on the positive (unitMax) and negative (unitMin) side of
        /// zero. Small ranges use the rounded-up magnitude. Larger ones round up to a whole step
        /// and add one more step, so 120 with step 50 gives 200.
        /// </summary>
        private float unitMaxX;
        private float unitMaxY;
        private float unitMinX;
        private float unitMinY;
        private float unitMaxX1;
        private float unitMaxY1;
        private float unitMinX1;
        private float unitMinY1;
        private float unitMaxX2;
        private float unitMaxY2;
        private float unitMinX2;
        private float unitMinY2;
        private float unitMaxX3;
        private float unitMaxY3;
        private float unitMinX3;
        private float unitMinY3;
        private float unitMaxX4;
        private float unitMaxY4;
        private float unitMinX4;
        private float unitMinY4;
        /// <summary>
        /// Scale in pixels per data unit: the box length divided by the total extent the data
        /// needs. A 179-pixel box over an extent of 200 gives 0.895. An all-zero range sets the
        /// scale to 0.
        /// </summary>
        private float variableXGap;
        private float variableYGap;
        private float variableX1Gap;
        private float variableY1Gap;
        private float variableX2Gap;
        private float variableY2Gap;
        private float variableX3Gap;
        private float variableY3Gap;
        private float variableX4Gap;
        private float variableY4Gap;
        /// <summary>
        /// Pixel position of data zero inside each plot box. The base draws set it and the point
        /// draws map values through it: x = originX + level * gap and y = originY - value * gap.
        /// The minus is needed because screen y grows downward.
        /// </summary>
        private float originXPoint;
        private float originYPoint;
        private float originX1Point;
        private float originY1Point;
        private float originX2Point;
        private float originY2Point;
        private float originX3Point;
        private float originY3Point;
        private float originX4Point;
        private float originY4Point;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;

        /// <summary>
        /// Level-axis labels for the five graphs, plus the FSM vertical-axis label. drawEachGraph2
        /// to drawEachGraph5 fill them in, and the base draws print whatever text they hold at that
        /// moment. The constructor also sets XaxisLabel.
        /// </summary>
        private string XaxisLabel = "";
        private string X1axisLabel = "";
        private string X2axisLabel = "";
        private string X3axisLabel = "";
        private string Y4axisLabel = "";
        private string X4axisLabel = "";

        /// <summary>
        /// Tank name that drawBaseGraph3 prints at the top of the VCG panel. It becomes an empty
        /// string when the tank's name is null.
        /// </summary>
        private string graphLabel = "";

        private System.Collections.ArrayList tempVariable = null;
        /// <summary>
        /// Parallel lists holding one tank's table: at each index, tempXvar holds the level and
        /// tempVar1 to tempVar5 hold volume, LCG, VCG, TCG and FSM. Entries are read back through
        /// ToString and Single.Parse, so an element whose text does not parse as a number throws
        /// during scaling or drawing.
        /// </summary>
        private System.Collections.ArrayList tempXvar = null;
        private System.Collections.ArrayList tempVar1 = null;
        private System.Collections.ArrayList tempVar2 = null;
        private System.Collections.ArrayList tempVar3 = null;
        private System.Collections.ArrayList tempVar4 = null;
        private System.Collections.ArrayList tempVar5 = null;

        /// <summary>
        /// Number of points the drawEachGraph methods plot. It must not exceed the count of any
        /// list they index, or the ArrayList indexer throws.
        /// </summary>
        private int dataLength = 1;
        private string varText;
        private int textLength;
        /// <summary>
        /// Step count before rounding, |end| / step, left over from the last assignMaxMin call that
        /// computed an extent with headroom.
        /// </summary>
        private float ftextLength;
        #endregion
        
        #region -----Constructor-----

      
        /// <summary>
        /// Builds the form and fills the tank tree. If Program.frmTnkCapPln's selTreeKey is
        /// anything but "Main", it preloads the tank whose index that object holds in cNo.
        /// Otherwise the overlay stays up and every list holds a single zero point. It then
        /// computes scales and asks all five panels to repaint.
        /// </summary>
        public frmTankCapacityGraph()
        {
            InitializeComponent();
            this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
            int frameNum = Program.gShip.iNoFrame;
            XaxisLabel = "Level";
            // pnlOver is docked to fill Panel2 and sits over the graph panels, so the graphs stay
            // hidden until a tank is loaded.
            pnlOver.Show();

            // Top row: three panels, each a third of Panel2's width and (H - 50) / 2 + 50 high,
            // where H is the split container height. With Panel2 935 wide and H 568, each panel is
            // 311 by 309, at x 0, 311 and 622.
            pnlGraph.Left = 0;
            pnlGraph.Top = 0;
            pnlGraph.Height = (splitContainer1.Height - 50) /2 + 50;
            pnlGraph.Width = splitContainer1.Panel2.Width / 3;
            panel1.Left = splitContainer1.Panel2.Width / 3;
            panel1.Top = 0;
            panel1.Height = (splitContainer1.Height - 50) /2 + 50;
            panel1.Width = splitContainer1.Panel2.Width / 3;
            panel2.Left = splitContainer1.Panel2.Width * 2 / 3;
            panel2.Top = 0;
            panel2.Height = (splitContainer1.Height - 50) /2 + 50;
            panel2.Width = splitContainer1.Panel2.Width / 3;
            // Bottom row: two panels, each half of Panel2's width and (H - 50) / 2 high, starting
            // at y = H / 2 + 50. With the same sizes, each is 467 by 259 at y 334, so the rows are
            // separated by a 25-pixel band.
            panel3.Left = 0;
            panel3.Top = splitContainer1.Height /2 + 50;
            panel3.Height = (splitContainer1.Height - 50) /2;
            panel3.Width = splitContainer1.Panel2.Width / 2;
            panel4.Left = splitContainer1.Panel2.Width / 2;
            panel4.Top = splitContainer1.Height /2 + 50;
            panel4.Height = (splitContainer1.Height - 50) /2;
            panel4.Width = splitContainer1.Panel2.Width / 2;

            // The tree is rebuilt from the tank data before any tank is shown; the preload below
            // reads Program directly rather than the tree.
            nodeAdd();


            // Each list is seeded with one "0" entry and dataLength is set to 1. This gives every
            // assignMaxMin method a first element to scan, and puts a single dot at the origin of
            // each graph until a tank is chosen. All ranges come out as zero.
            this.tempVariable = new System.Collections.ArrayList();
            this.tempXvar = new System.Collections.ArrayList();
            this.tempVar1 = new System.Collections.ArrayList();
            this.tempVar2 = new System.Collections.ArrayList();
            this.tempVar3 = new System.Collections.ArrayList();
            this.tempVar4 = new System.Collections.ArrayList();
            this.tempVar5 = new System.Collections.ArrayList();
            this.dataLength = 1;
            this.tempXvar.Add("0");
            this.tempVariable.Add("0");
            this.tempVar1.Add("0");
            this.tempVar2.Add("0");
            this.tempVar3.Add("0");
            this.tempVar4.Add("0");
            this.tempVar5.Add("0");

            // Widens the bottom-row margins by half the width difference between a bottom panel
            // and a top panel, so X2axisLength ends up equal to XaxisLength. Example: (467 - 311)
            // / 2 + 40 = 118 on each side, so the box is 467 - 236 = 231 pixels wide, the same as
            // 311 - 80.
            this.left2 = (panel3.Width - panel1.Width) / 2 + left;
            this.right2 = (panel3.Width - panel1.Width) / 2 + right;

            // Program.frmTnkCapPln supplies the preselected key and tank index. Any key other than
            // "Main" loads that tank through chdFrmSpaceDisp2, which also hides the overlay.
            if (Program.frmTnkCapPln.selTreeKey != "Main")
            {
                this.chdFrmSpaceDisp2(Program.frmTnkCapPln.cNo);
            }
        
            // No base draw has run yet, so the box lengths here are still at their defaults. These
            // scales are replaced on the first paint, where each base draw sets its box size and
            // calls its assignMaxMin method again.
            this.assignMaxMin();
            this.assignMaxMin2();
            this.assignMaxMin3();
            this.assignMaxMin4();
            this.assignMaxMin5();

            // Each panel's Paint handler redraws its graph from the lists filled above.
            this.pnlGraph.Refresh();
            this.panel1.Refresh();
            this.panel2.Refresh();
            this.panel3.Refresh();
            this.panel4.Refresh();
        }
        #endregion

        #region -----Draw Tree-----
        /// <summary>
        /// Rebuilds the children of the root node "frmTank" from Program.gShip.iNoTanks and
        /// Program.gTank. Existing children are cleared first, so a second call replaces the list
        /// rather than appending to it. Each child key is "chdTankCap" followed by the tank index,
        /// which ultraTree1_AfterActivate parses back. A tank with a null name is listed as "new
        /// -Volum".
        /// </summary>
        public void nodeAdd()
        {
            Infragistics.Win.UltraWinTree.UltraTreeNode node1;
            node1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            // The root is looked up by the key it was given in InitializeComponent, and expanded
            // so the tank nodes are visible.
            node1 = this.ultraTree1.GetNodeByKey("frmTank");
            node1.Expanded = true;
            string strParent = "chdTankCap";
            // Children are removed from the last index down to 0, so each RemoveAt leaves the
            // indexes still to be visited unchanged.
            if (node1.Nodes.Count > 0)
            {
                for (int j = node1.Nodes.Count - 1; j > -1; j--)
                {
                    node1.Nodes.RemoveAt(j);
                }
            }
            // One child per tank, in index order. Program.gTank must hold at least iNoTanks
            // entries, and the index i in each key is unique, so keys never repeat.
            for (int i = 0; i < Program.gShip.iNoTanks; i++)
            {
                if (Program.gTank[i].sTkname == null)
                {
                    node1.Nodes.Add(strParent + i, "new -Volum");
                }
                else
                {
                    node1.Nodes.Add(strParent + i, Program.gTank[i].sTkname.Trim());
                }
            }
        }
  
        #endregion

        #region -----Draw Tree Event-----
        /// <summary>
        /// For a tank node, parses the index after the 10-character prefix "chdTankCap" (for
        /// example, "chdTankCap3" gives 3) and loads that tank. The root key "frmTank" has 7
        /// characters, so it skips the parse. Any key longer than eight characters must have at
        /// least ten characters and end in an integer, which the keys built by nodeAdd satisfy.
        /// </summary>
        private void ultraTree1_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            selTreeKey = e.TreeNode.Key;
            if (selTreeKey.Length > 8)
            {
                cNo = int.Parse(selTreeKey.Substring(10));
            
            }
            // Activating the root only puts the overlay back over the graphs. The loaded lists are
            // left as they are, so the same graphs reappear when a tank node is activated again.
            if (selTreeKey == "frmTank")
            {
                pnlOver.Visible = true;
            }
            else
            {
                chdFrmSpaceDisp(cNo);
            }
        }
        #endregion

        #region Change Grap Data()
        //Graph Data

        public void chdFrmSpaceDisp(int tnkNo)
        {
            // Loads tank tnkNo into the graph lists and repaints. New lists replace the old ones,
            // so no points from the previous tank remain. fLevel, fVolume, fLcg, fVcg, fTcg and
            // fFsm must each hold at least iNoTkVol entries. Only the volume scale is computed
            // here; each Paint handler recomputes its own graph's scale. A tank with zero entries
            // leaves every list empty, so each assignMaxMin method keeps the previous ranges and
            // nothing is plotted.
            pnlOver.Visible = false;

            this.graphLabel = (Program.gTank[cNo].sTkname ?? "").Trim();

            this.tempVariable = new System.Collections.ArrayList();
            this.tempVar1 = new System.Collections.ArrayList();
            this.tempVar2 = new System.Collections.ArrayList();
            this.tempVar3 = new System.Collections.ArrayList();
            this.tempVar4 = new System.Collections.ArrayList();
            this.tempVar5 = new System.Collections.ArrayList();
            this.tempXvar = new System.Collections.ArrayList();

            // dataLength takes the same bound as the copy loop below, so the point draws never
            // index past the end of these lists.
            this.dataLength = Program.gTank[tnkNo].iNoTkVol;
            for (int i = 0; i < Program.gTank[tnkNo].iNoTkVol; i++)
            {
                tempXvar.Add(Program.gTank[tnkNo].fLevel[i]);
                tempVar1.Add(Program.gTank[tnkNo].fVolume[i]);
                tempVar2.Add(Program.gTank[tnkNo].fLcg[i]);
                tempVar3.Add(Program.gTank[tnkNo].fVcg[i]);
                tempVar4.Add(Program.gTank[tnkNo].fTcg[i]);
                tempVar5.Add(Program.gTank[tnkNo].fFsm[i]);
                tempVariable.Add(Program.gTank[tnkNo].fVolume[i]);
                tempVariable.Add(Program.gTank[tnkNo].fLcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fVcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fTcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fFsm[i]);
            }

            this.assignMaxMin();

            this.pnlGraph.Refresh();
            this.panel1.Refresh();
            this.panel2.Refresh();
            this.panel3.Refresh();
            this.panel4.Refresh();
        }


        /// <summary>
        /// Follows the same loading steps as chdFrmSpaceDisp and is called from the constructor.
        /// The title is read from the tank at Program.frmTnkCapPln.cNo, the same index the
        /// constructor passes in as tnkNo.
        /// </summary>
        public void chdFrmSpaceDisp2(int tnkNo)
        {
            pnlOver.Visible = false;

            this.graphLabel = (Program.gTank[Program.frmTnkCapPln.cNo].sTkname ?? "").Trim(); ;

            this.tempVariable = new System.Collections.ArrayList();
            this.tempVar1 = new System.Collections.ArrayList();
            this.tempVar2 = new System.Collections.ArrayList();
            this.tempVar3 = new System.Collections.ArrayList();
            this.tempVar4 = new System.Collections.ArrayList();
            this.tempVar5 = new System.Collections.ArrayList();
            this.tempXvar = new System.Collections.ArrayList();

            this.dataLength = Program.gTank[tnkNo].iNoTkVol;
            for (int i = 0; i < Program.gTank[tnkNo].iNoTkVol; i++)
            {
                tempXvar.Add(Program.gTank[tnkNo].fLevel[i]);
                tempVar1.Add(Program.gTank[tnkNo].fVolume[i]);
                tempVar2.Add(Program.gTank[tnkNo].fLcg[i]);
                tempVar3.Add(Program.gTank[tnkNo].fVcg[i]);
                tempVar4.Add(Program.gTank[tnkNo].fTcg[i]);
                tempVar5.Add(Program.gTank[tnkNo].fFsm[i]);
                tempVariable.Add(Program.gTank[tnkNo].fVolume[i]);
                tempVariable.Add(Program.gTank[tnkNo].fLcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fVcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fTcg[i]);
                tempVariable.Add(Program.gTank[tnkNo].fFsm[i]);
            }

            this.assignMaxMin();

            this.pnlGraph.Refresh();
            this.panel1.Refresh();
            this.panel2.Refresh();
            this.panel3.Refresh();
            this.panel4.Refresh();
        }
        #endregion

        #region -----Draw Graph 1 (minus selected)-----

        /// <summary>
        /// Draws the frame of the volume graph, painted into panel3. It takes the box size from
        /// panel4's dimensions and the scale from assignMaxMin. It then draws the zero axes, ticks
        /// and labels on both sides of zero, dotted grid lines at each vertical tick, a 2-pixel
        /// border and the title. It leaves originXPoint and originYPoint set for drawEachGraph.
        /// </summary>
        public void drawBaseGraph(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Pen pen = new Pen(Color.Black, 1.0f);
            SizeF size = dc.MeasureString("0000", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);

            // With the constructor layout, panel4 is 467 by 259, giving a box of 467 - 236 = 231
            // by 259 - 80 = 179 pixels.
            X2axisLength = panel4.Width - left2 - right2;
            Y2axisLength = panel4.Height - top - bottom;

            leftToText = left2 - (int)size.Width - textToYaxis;
            textToBottom = panel4.Height - bottom + textToYaxis + font.Height;

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            // Must come after the box size is set, because the pixel scale is the box length
            // divided by the axis extent.
            assignMaxMin();

            // Places zero on the vertical axis. For all non-negative values it is the box bottom;
            // for all negative values, the box top. For a mixed range it is unitMaxY * scale below
            // the top, so the positive and negative extents together fill the box. Example:
            // volumes from 0 to 120 put zero at 50 + 179 = 229.
            if (this.maxY != this.minY)
            {
                if (this.maxY >= 0 && this.minY >= 0)
                {
                    this.originYPoint = top + Y2axisLength;
                }
                else if (this.maxY >= 0 && this.minY < 0)
                {
                    this.originYPoint = top + this.unitMaxY * variableYGap;
                }
                else if (this.maxY < 0 && this.minY < 0)
                {
                    this.originYPoint = top + 0;
                }
            }
            else if (this.maxY == this.minY)
            {
                if (this.maxY >= 0 && this.minY >= 0)
                {
                    this.originYPoint = top + Y2axisLength;
                }
                else if (this.maxY < 0 && this.minY < 0)
                {
                    this.originYPoint = top + 0;
                }
            }
            // The horizontal axis is drawn through data zero rather than along the box edge, so it
            // moves inside the box when the data has mixed signs.
            dc.DrawLine(pen, this.left2, this.originYPoint, this.left2 + this.X2axisLength, this.originYPoint);
            // Places zero on the level axis by the same rule, mirrored. For non-negative levels it
            // is the left edge; for all-negative levels, the right edge. For a mixed range it is
            // unitMinX * scale in from the left edge.
            if (this.maxX != this.minX)
            {
                if (this.maxX >= 0 && this.minX >= 0)
                {
                    this.originXPoint = left2;
                }
                else if (this.maxX >= 0 && this.minX < 0)
                {
                    this.originXPoint = left2 + this.unitMinX * variableXGap;
                }
                else if (this.maxX < 0 && this.minX < 0)
                {
                    this.originXPoint = left2 + this.X2axisLength;
                }
            }
            else if (this.maxX == this.minX)
            {
                if (this.maxX >= 0 && this.minX >= 0)
                {
                    this.originXPoint = left2;
                }
                else if (this.maxX < 0 && this.minX < 0)
                {
                    this.originXPoint = left2 + this.X2axisLength;
                }
            }
            // The vertical axis runs the full box height through level zero.
            dc.DrawLine(pen, this.originXPoint, this.top, this.originXPoint, this.top + this.Y2axisLength);

            size = dc.MeasureString("0", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // A single "0" is placed just left of the origin and centred on the horizontal axis by
            // subtracting half the font height.
            dc.DrawString("0", font, Brushes.Black, this.originXPoint - size.Width - 5, this.originYPoint - font.Height / 2);

            // Level ticks along the box bottom. The loop runs unitMaxX / unitX times, drawing
            // marks at step multiples 0, 1, ... and each label one step further on. Example:
            // levels up to 8.3 give step 1 and extent 9, so there are 9 marks at 0 to 8 and labels
            // 1 to 9, spaced 231 / 9 ≈ 25.7 pixels apart.
            for (int i = 0; i < unitMaxX / unitX; i++)
            {
                size = dc.MeasureString((i * unitX).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originXPoint + i * this.variableXGap * unitX, this.top + this.Y2axisLength - 5, this.originXPoint + i * this.variableXGap * unitX, this.top + this.Y2axisLength + 5);
                dc.DrawString(((i + 1) * unitX).ToString(), font, Brushes.Black, this.originXPoint + (i + 1) * this.variableXGap * unitX - size.Width / 2, this.top + this.Y2axisLength + 5);
            }

            // Vertical ticks sit on the box's left edge, with labels to the left of the zero axis,
            // one step apart starting one step above zero. Example: volumes from 0 to 120 give 200
            // / 50 = 4 labels, 50 to 200, every 50 * 0.895 ≈ 44.8 pixels.
            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                size = dc.MeasureString(((i + 1) * unitY).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.left2 - 5, this.originYPoint - i * this.variableYGap * unitY, this.left2 + 5, this.originYPoint - i * this.variableYGap * unitY);
                dc.DrawString(((i + 1) * unitY).ToString(), font, Brushes.Black, this.originXPoint - size.Width - 7, this.originYPoint - (i + 1) * this.variableYGap * unitY - font.Height / 2);
            }

            // Negative level ticks are drawn only when some level is below zero. The loop runs one
            // fewer time than unitMinX / unitX, labelling -1, -2, ... steps leftward from zero.
            if (Math.Min(maxX, minX) < 0)
            {
                for (int i = 0; i < unitMinX / unitX - 1; i++)
                {
                    size = dc.MeasureString((-1 * i * unitX).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.originXPoint - (i + 1) * this.variableXGap * unitX, this.top + this.Y2axisLength - 5, this.originXPoint - (i + 1) * this.variableXGap * unitX, this.top + this.Y2axisLength + 5);
                    dc.DrawString((-1 * (i + 1) * unitX).ToString(), font, Brushes.Black, this.originXPoint - (i + 1) * this.variableXGap * unitX - size.Width, this.top + this.Y2axisLength + 5);
                }
            }

            // When some value is below zero, negative vertical ticks mirror the positive ones
            // below the zero line, one per step down to -unitMinY.
            if (Math.Min(maxY, minY) < 0)
            {
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    size = dc.MeasureString((-1 * (i + 1) * unitY).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.left2 - 5, this.originYPoint + (i + 1) * this.variableYGap * unitY, this.left2 + 5, this.originYPoint + (i + 1) * this.variableYGap * unitY);
                    dc.DrawString((-1 * (i + 1) * unitY).ToString(), font, Brushes.Black, this.left2 - size.Width - 7, this.originYPoint + (i + 1) * this.variableYGap * unitY - font.Height / 2);
                }
            }

            // The text "m" goes just above the top of the vertical axis. The level-axis label goes
            // past the right end of the box, one font height below the zero line.
            size = dc.MeasureString("m", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("m", font, Brushes.Black, this.originXPoint - size.Width, this.top - font.Height - 5);
            dc.DrawString(XaxisLabel, font, Brushes.Black, this.left2 + this.X2axisLength, this.originYPoint + font.Height);

            // Light dotted grid lines are drawn at each positive and negative vertical tick,
            // starting 3 pixels left of the box and running across it.
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY / unitY; i++)
            {
                dc.DrawLine(pen, this.left2 - 3, this.originYPoint - (i + 1) * this.variableYGap * unitY, this.left2 + this.X2axisLength, this.originYPoint - (i + 1) * this.variableYGap * unitY);
            }

            if (Math.Min(maxY, minY) < 0)
            {
                for (int i = 0; i < unitMinY / unitY; i++)
                {
                    dc.DrawLine(pen, this.left2 - 3, this.originYPoint + (i + 1) * this.variableYGap * unitY, this.left2 + this.X2axisLength, this.originYPoint + (i + 1) * this.variableYGap * unitY);
                }
            }

            // The border is drawn last with a 2-pixel pen, so it sits over the ends of the grid
            // lines and tick marks.
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Width = 2.0f;
            pen.Color = Color.Black;

            dc.DrawRectangle(pen, this.left2, this.top, X2axisLength, Y2axisLength);

            size = dc.MeasureString("Volume", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // The title is centred horizontally on the panel, a third of the way down the top
            // margin.
            dc.DrawString("Volume", new Font(fontFamily, 10.0f, FontStyle.Bold), Brushes.Black, (panel4.Width - size.Width) / 2, top / 3);
        }

        /// <summary>
        /// Scans tempVar1 for the vertical range and tempXvar for the level range, then derives the
        /// step, extents and pixel scales for the volume graph. If either list is empty, the scan
        /// is skipped and the previous ranges are reused. The scales use X2axisLength and
        /// Y2axisLength as last set, so a call made before drawBaseGraph has sized the box produces
        /// scales for the old size.
        /// </summary>
        public void assignMaxMin()
        {
            // Both ranges start from element 0 and widen as later elements fall outside them, so a
            // one-element list gives a minimum equal to its maximum.
            if (this.tempVar1.Count != 0 && this.tempXvar.Count != 0)
            {
                this.minY = Single.Parse(this.tempVar1[0].ToString());
                this.maxY = Single.Parse(this.tempVar1[0].ToString());
                this.minX = Single.Parse(this.tempXvar[0].ToString());
                this.maxX = Single.Parse(this.tempXvar[0].ToString());

                for (int i = 0; i < this.tempVar1.Count; i++)
                {
                    if (Single.Parse(this.tempVar1[i].ToString()) < this.minY)
                    {
                        this.minY = Single.Parse(this.tempVar1[i].ToString());
                    }
                    if (Single.Parse(this.tempVar1[i].ToString()) > this.maxY)
                    {
                        this.maxY = Single.Parse(this.tempVar1[i].ToString());
                    }
                }

                for (int i = 0; i < this.tempXvar.Count; i++)
                {
                    if (Single.Parse(this.tempXvar[i].ToString()) < this.minX)
                    {
                        this.minX = Single.Parse(this.tempXvar[i].ToString());
                    }
                    if (Single.Parse(this.tempXvar[i].ToString()) > this.maxX)
                    {
                        this.maxX = Single.Parse(this.tempXvar[i].ToString());
                    }
                }

            }

            // Picks the step from the larger |ceiling| of the two ends: up to 9 gives 1, up to 99
            // gives 5, up to 999 gives 50, then 100, 1000 and so on for each further digit. The
            // ceiling is taken before the absolute value, so a minimum of -9.5 counts as 9.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 9)
            {
                this.unitX = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 99)
            {
                this.unitX = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 999)
            {
                this.unitX = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 9999)
            {
                this.unitX = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 99999)
            {
                this.unitX = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 999999)
            {
                this.unitX = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) <= 9999999)
            {
                this.unitX = 100000;
            }
            else
            {
                this.unitX = 1000000;
            }

            // Below 10, each extent is the rounded-up magnitude of its end, with step 1 fitting
            // whole units: levels 0 to 8.3 give 9 and 0. At 10 or more, each extent is (ceil(|end|
            // / step) + 1) * step. Levels up to 25 with step 5 give (5 + 1) * 5 = 30, a full step
            // of headroom even on an exact multiple; a zero end still gets one step.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX)), Math.Abs(Math.Ceiling(this.minX))) < 10)
            {
                this.unitMaxX = (int)Math.Ceiling(Math.Abs(this.maxX));
                this.unitMinX = (int)Math.Ceiling(Math.Abs(this.minX));
            }
            else
            {
                varText = Math.Abs(maxX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX) / unitX;
                unitMaxX = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxX = unitMaxX * unitX;

                varText = Math.Abs(minX).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX) / unitX;
                unitMinX = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinX = unitMinX * unitX;
            }

            // The vertical axis uses the same step ladder and extent rule: volumes up to 120 give
            // step 50 and extent (ceil(2.4) + 1) * 50 = 200.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 9)
            {
                this.unitY = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 99)
            {
                this.unitY = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 999)
            {
                this.unitY = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 9999)
            {
                this.unitY = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 99999)
            {
                this.unitY = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 999999)
            {
                this.unitY = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) <= 9999999)
            {
                this.unitY = 100000;
            }
            else
            {
                this.unitY = 1000000;
            }

            // Small vertical ranges get no headroom: a largest volume of 7.2 gives an extent of 8,
            // drawn as 8 ticks of 1.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY)), Math.Abs(Math.Ceiling(this.minY))) < 10)
            {
                this.unitMaxY = (int)Math.Ceiling(Math.Abs(this.maxY));
                this.unitMinY = (int)Math.Ceiling(Math.Abs(this.minY));
            }
            else
            {
                varText = Math.Abs(maxY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY) / unitY;
                unitMaxY = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxY = unitMaxY * unitY;

                varText = Math.Abs(minY).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY) / unitY;
                unitMinY = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinY = unitMinY * unitY;
            }

            // Pixels per level unit are the box width divided by the positive extent, the negative
            // extent, or their sum when the range crosses zero. For levels 0 to 8.3 that is 231 /
            // 9 ≈ 25.7. Dividing the int box length by the float extent gives a fractional scale.
            if (this.maxX != this.minX)
            {
                if (this.maxX >= 0 && this.minX >= 0)
                {
                    this.variableXGap = this.X2axisLength / this.unitMaxX;
                }
                else if (this.maxX >= 0 && this.minX < 0)
                {
                    this.variableXGap = this.X2axisLength / (this.unitMaxX + this.unitMinX);
                }
                else if (this.maxX < 0 && this.minX < 0)
                {
                    this.variableXGap = this.X2axisLength / this.unitMinX;
                }

            }
            else if (this.maxX == this.minX)
            {
                if (this.maxX > 0 && this.minX > 0)
                {
                    this.variableXGap = this.X2axisLength / this.unitMaxX;
                }
                else if (this.maxX < 0 && this.minX < 0)
                {
                    this.variableXGap = this.X2axisLength / this.unitMinX;
                }
                else if (this.maxX == 0 && this.minX == 0)
                {
                    this.variableXGap = 0;
                }
            }

            // Pixels per volume unit follow the same three sign cases. For volumes 0 to 120 the
            // scale is 179 / 200 = 0.895.
            if (this.maxY != this.minY)
            {
                if (this.maxY >= 0 && this.minY >= 0)
                {
                    this.variableYGap = this.Y2axisLength / this.unitMaxY;
                }
                else if (this.maxY >= 0 && this.minY < 0)
                {
                    this.variableYGap = this.Y2axisLength / (this.unitMaxY + this.unitMinY);
                }
                else if (this.maxY < 0 && this.minY < 0)
                {
                    this.variableYGap = this.Y2axisLength / this.unitMinY;
                }
            }
            else if (this.maxY == this.minY)
            {
                if (this.maxY > 0 && this.minY > 0)
                {
                    this.variableYGap = this.Y2axisLength / this.unitMaxY;
                }
                else if (this.maxY < 0 && this.minY < 0)
                {
                    this.variableYGap = this.Y2axisLength / this.unitMinY;
                }
                else if (this.maxY == 0 && this.minY == 0)
                {
                    this.variableYGap = 0;
                }
            }
        }

        /// <summary>
        /// Plots the volume curve in blue: a line between each consecutive pair of points and a
        /// 4-pixel dot centred on every point. It rescales first and relies on drawBaseGraph having
        /// set the box size and origin earlier in the same paint. Example: level 4 and volume 60
        /// map to x = 118 + 4 * 25.7 ≈ 220.7 and y = 229 - 60 * 0.895 ≈ 175.3.
        /// </summary>
        public void drawEachGraph(Graphics dc)
        {
            assignMaxMin();
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            XaxisLabel = "Level";

            // dataLength points give dataLength - 1 segments. With one point only its dot is
            // drawn; with zero points nothing is drawn.
            for (int i = 0; i < this.dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Blue), this.originXPoint + Single.Parse(this.tempXvar[i].ToString()) * this.variableXGap, this.originYPoint - Single.Parse(this.tempVar1[i].ToString()) * this.variableYGap, this.originXPoint + Single.Parse(this.tempXvar[i + 1].ToString()) * this.variableXGap, this.originYPoint - Single.Parse(this.tempVar1[i + 1].ToString()) * this.variableYGap);
            }

            for (int i = 0; i < this.dataLength; i++)
            {
                // Shifting the position back by 2 and drawing a 4-by-4 ellipse centres each dot on
                // its data point.
                dc.FillEllipse(Brushes.Blue, this.originXPoint + Single.Parse(this.tempXvar[i].ToString()) * this.variableXGap - 2, this.originYPoint - Single.Parse(this.tempVar1[i].ToString()) * this.variableYGap - 2, 4, 4);
            }
        }
        #endregion

        #region -----Draw Graph 2 (LCG)-----

        /// <summary>
        /// Draws the LCG frame in pnlGraph, the top-left panel. It follows the same sequence as
        /// drawBaseGraph but uses the top-row margins left, right and top2. Level tick labels sit
        /// under their own marks starting at 0, vertical labels are right-aligned against the box
        /// edge, and the level-axis label goes under the box's bottom-right corner. It leaves
        /// originX1Point and originY1Point set for drawEachGraph2.
        /// </summary>
        public void drawBaseGraph2(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Pen pen = new Pen(Color.Black, 1.0f);
            SizeF size = dc.MeasureString("0000", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);

            // In the constructor layout pnlGraph is 311 by 309, giving a 311 - 80 = 231 by 309 -
            // 130 = 179 pixel box, the same size as the bottom-row boxes.
            XaxisLength = pnlGraph.Width - left - right;
            YaxisLength = pnlGraph.Height - top2 - bottom;

            leftToText = left - (int)size.Width - textToYaxis;
            textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            assignMaxMin2();

            // For an LCG range crossing zero, such as -2.4 to 3.6, the extents are 4 and 3 and the
            // scale is 179 / 7 ≈ 25.6. Zero therefore sits 4 * 25.6 ≈ 102.3 pixels below top2, at
            // about y 202.
            if (this.maxY1 != this.minY1)
            {
                if (this.maxY1 >= 0 && this.minY1 >= 0)
                {
                    this.originY1Point = top2 + YaxisLength;
                }
                else if (this.maxY1 >= 0 && this.minY1 < 0)
                {
                    this.originY1Point = top2 + this.unitMaxY1 * variableY1Gap;
                }
                else if (this.maxY1 < 0 && this.minY1 < 0)
                {
                    this.originY1Point = top2 + 0;
                }
            }
            else if (this.maxY1 == this.minY1)
            {
                if (this.maxY1 >= 0 && this.minY1 >= 0)
                {
                    this.originY1Point = top2 + YaxisLength;
                }
                else if (this.maxY1 < 0 && this.minY1 < 0)
                {
                    this.originY1Point = top2 + 0;
                }
            }
            dc.DrawLine(pen, this.left, this.originY1Point, this.left + this.XaxisLength, this.originY1Point);
            if (this.maxX1 != this.minX1)
            {
                if (this.maxX1 >= 0 && this.minX1 >= 0)
                {
                    this.originX1Point = left;
                }
                else if (this.maxX1 >= 0 && this.minX1 < 0)
                {
                    // For levels from -2 to 6 the extents are 6 and 2, giving 231 / 8 ≈ 28.9
                    // pixels per unit. Level zero therefore sits 2 * 28.9 ≈ 57.8 pixels right of
                    // the box's left edge, at about x 97.8.
                    this.originX1Point = left + this.unitMinX1 * variableX1Gap;
                }
                else if (this.maxX1 < 0 && this.minX1 < 0)
                {
                    this.originX1Point = left + this.XaxisLength;
                }
            }
            else if (this.maxX1 == this.minX1)
            {
                if (this.maxX1 >= 0 && this.minX1 >= 0)
                {
                    this.originX1Point = left;
                }
                else if (this.maxX1 < 0 && this.minX1 < 0)
                {
                    this.originX1Point = left + this.XaxisLength;
                }
            }
            dc.DrawLine(pen, this.originX1Point, this.top2, this.originX1Point, this.top2 + this.YaxisLength);

            size = dc.MeasureString("0", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("0", font, Brushes.Black, this.originX1Point - size.Width - 5, this.originY1Point - font.Height / 2);

            // Marks and labels share the index i here, so the labels read 0, 1, ... and stop one
            // step short of the extent: 0 to 8 for an extent of 9.
            for (int i = 0; i < unitMaxX1 / unitX1; i++)
            {
                size = dc.MeasureString((i * unitX1).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originX1Point + i * this.variableX1Gap * unitX1, this.top2 + this.YaxisLength - 5, this.originX1Point + i * this.variableX1Gap * unitX1, this.top2 + this.YaxisLength + 5);
                dc.DrawString((i * unitX1).ToString(), font, Brushes.Black, this.originX1Point + i * this.variableX1Gap * unitX1 - size.Width / 2, this.top2 + this.YaxisLength + 5);
            }

            // Vertical ticks match the volume graph, but the labels are right-aligned 7 pixels
            // left of the box edge rather than against the zero axis.
            for (int i = 0; i < unitMaxY1 / unitY1; i++)
            {
                size = dc.MeasureString(((i + 1) * unitY1).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.left - 5, this.originY1Point - i * this.variableY1Gap * unitY1, this.left + 5, this.originY1Point - i * this.variableY1Gap * unitY1);
                dc.DrawString(((i + 1) * unitY1).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY1Point - (i + 1) * this.variableY1Gap * unitY1 - font.Height / 2);
            }

            // Negative level labels are centred on their marks, using half the measured width.
            if (Math.Min(maxX1, minX1) < 0)
            {
                for (int i = 0; i < unitMinX1 / unitX1 - 1; i++)
                {
                    size = dc.MeasureString((-1 * i * unitX1).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.originX1Point - (i + 1) * this.variableX1Gap * unitX1, this.top2 + this.YaxisLength - 5, this.originX1Point - (i + 1) * this.variableX1Gap * unitX1, this.top2 + this.YaxisLength + 5);
                    dc.DrawString((-1 * (i + 1) * unitX1).ToString(), font, Brushes.Black, this.originX1Point - (i + 1) * this.variableX1Gap * unitX1 - size.Width / 2, this.top2 + this.YaxisLength + 5);
                }
            }

            if (Math.Min(maxY1, minY1) < 0)
            {
                for (int i = 0; i < unitMinY1 / unitY1; i++)
                {
                    size = dc.MeasureString((-1 * (i + 1) * unitY1).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.left - 5, this.originY1Point + (i + 1) * this.variableY1Gap * unitY1, this.left + 5, this.originY1Point + (i + 1) * this.variableY1Gap * unitY1);
                    dc.DrawString((-1 * (i + 1) * unitY1).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY1Point + (i + 1) * this.variableY1Gap * unitY1 - font.Height / 2);
                }
            }

            size = dc.MeasureString("m", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("m", font, Brushes.Black, this.originX1Point - size.Width, this.top2 - font.Height - 5);
            // The level-axis label sits one font height below the box's bottom-right corner,
            // whatever the height of the zero line.
            dc.DrawString(X1axisLabel, font, Brushes.Black, this.left + this.XaxisLength, this.top2 + this.YaxisLength + font.Height);

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY1 / unitY1; i++)
            {
                dc.DrawLine(pen, this.left - 3, this.originY1Point - (i + 1) * this.variableY1Gap * unitY1, this.left + this.XaxisLength, this.originY1Point - (i + 1) * this.variableY1Gap * unitY1);
            }

            if (Math.Min(maxY1, minY1) < 0)
            {
                for (int i = 0; i < unitMinY1 / unitY1; i++)
                {
                    dc.DrawLine(pen, this.left - 3, this.originY1Point + (i + 1) * this.variableY1Gap * unitY1, this.left + this.XaxisLength, this.originY1Point + (i + 1) * this.variableY1Gap * unitY1);
                }
            }

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Width = 2.0f;
            pen.Color = Color.Black;

            dc.DrawRectangle(pen, this.left, this.top2, XaxisLength, YaxisLength);

            size = dc.MeasureString("LCG", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // The title is placed at two thirds of top2 (200 / 3 = 66 pixels down), inside the
            // taller top margin.
            dc.DrawString("LCG", new Font(fontFamily, 10.0f, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - size.Width) / 2, top2 * 2 / 3);
        }

        /// <summary>
        /// Runs the same scan and scale steps as assignMaxMin, over tempVar2 and tempXvar, for the
        /// LCG graph. Its vertical ladder uses a step of 10 rather than 5 for magnitudes from 10 to
        /// 99. An extra first case handles ranges lying wholly below zero.
        /// </summary>
        public void assignMaxMin2()
        {
            if (this.tempVar2.Count != 0 && this.tempXvar.Count != 0)
            {
                this.minY1 = Single.Parse(this.tempVar2[0].ToString());
                this.maxY1 = Single.Parse(this.tempVar2[0].ToString());
                this.minX1 = Single.Parse(this.tempXvar[0].ToString());
                this.maxX1 = Single.Parse(this.tempXvar[0].ToString());

                for (int i = 0; i < this.tempVar2.Count; i++)
                {
                    if (Single.Parse(this.tempVar2[i].ToString()) < this.minY1)
                    {
                        this.minY1 = Single.Parse(this.tempVar2[i].ToString());
                    }
                    if (Single.Parse(this.tempVar2[i].ToString()) > this.maxY1)
                    {
                        this.maxY1 = Single.Parse(this.tempVar2[i].ToString());
                    }
                }

                for (int i = 0; i < this.tempXvar.Count; i++)
                {
                    if (Single.Parse(this.tempXvar[i].ToString()) < this.minX1)
                    {
                        this.minX1 = Single.Parse(this.tempXvar[i].ToString());
                    }
                    if (Single.Parse(this.tempXvar[i].ToString()) > this.maxX1)
                    {
                        this.maxX1 = Single.Parse(this.tempXvar[i].ToString());
                    }
                }
            }
            // The level step ladder and extent rule are the same as in assignMaxMin, since they
            // read the same level list.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 9)
            {
                this.unitX1 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 99)
            {
                this.unitX1 = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 999)
            {
                this.unitX1 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 9999)
            {
                this.unitX1 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 99999)
            {
                this.unitX1 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 999999)
            {
                this.unitX1 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) <= 9999999)
            {
                this.unitX1 = 100000;
            }
            else
            {
                this.unitX1 = 1000000;
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX1)), Math.Abs(Math.Ceiling(this.minX1))) < 10)
            {
                this.unitMaxX1 = (int)Math.Ceiling(Math.Abs(this.maxX1));
                this.unitMinX1 = (int)Math.Ceiling(Math.Abs(this.minX1));
            }
            else
            {
                varText = Math.Abs(maxX1).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX1) / unitX1;
                unitMaxX1 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxX1 = unitMaxX1 * unitX1;

                varText = Math.Abs(minX1).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX1) / unitX1;
                unitMinX1 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinX1 = unitMinX1 * unitX1;
            }


            // Vertical step ladder: 1 up to 9, 10 up to 99, then 50, 100, 1000 and so on.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 9)
            {
                this.unitY1 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 99)
            {
                this.unitY1 = 10;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 999)
            {
                this.unitY1 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 9999)
            {
                this.unitY1 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 99999)
            {
                this.unitY1 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 999999)
            {
                this.unitY1 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) <= 9999999)
            {
                this.unitY1 = 100000;
            }
            else
            {
                this.unitY1 = 1000000;
            }

            // When both ends round up to a negative number, the positive extent is 0 and the
            // negative extent gets step headroom whatever its size. LCG from -7.2 to -3.1 gives
            // step 1 and extent (ceil(7.2) + 1) * 1 = 9, so the scale is 179 / 9 ≈ 19.9 with zero
            // on the top edge. A maximum between -1 and 0 rounds up to zero and falls through to
            // the next case instead.
            if (Math.Max(Math.Ceiling(this.maxY1), Math.Ceiling(this.minY1)) < 0)
            {
                this.unitMaxY1 = 0;

                varText = Math.Abs(this.minY1).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(this.minY1) / this.unitY1;
                this.unitMinY1 = (int)(Math.Ceiling(ftextLength) + 1);
                this.unitMinY1 = unitMinY1 * unitY1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY1)), Math.Abs(Math.Ceiling(this.minY1))) < 10)
            {
                this.unitMaxY1 = (int)Math.Ceiling(Math.Abs(this.maxY1));
                this.unitMinY1 = (int)Math.Ceiling(Math.Abs(this.minY1));
            }
            else
            {
                varText = Math.Abs(maxY1).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY1) / unitY1;
                unitMaxY1 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxY1 = unitMaxY1 * unitY1;

                varText = Math.Abs(minY1).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY1) / unitY1;
                unitMinY1 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinY1 = unitMinY1 * unitY1;
            }

            // The level scale follows the same sign cases as in assignMaxMin, but divides
            // XaxisLength, the top-row box width.
            if (this.maxX1 != this.minX1)
            {
                if (this.maxX1 >= 0 && this.minX1 >= 0)
                {
                    this.variableX1Gap = this.XaxisLength / this.unitMaxX1;
                }
                else if (this.maxX1 >= 0 && this.minX1 < 0)
                {
                    this.variableX1Gap = this.XaxisLength / (this.unitMaxX1 + this.unitMinX1);
                }
                else if (this.maxX1 < 0 && this.minX1 < 0)
                {
                    this.variableX1Gap = this.XaxisLength / this.unitMinX1;
                }

            }
            else if (this.maxX1 == this.minX1)
            {
                if (this.maxX1 > 0 && this.minX1 > 0)
                {
                    this.variableX1Gap = this.XaxisLength / this.unitMaxX1;
                }
                else if (this.maxX1 < 0 && this.minX1 < 0)
                {
                    this.variableX1Gap = this.XaxisLength / this.unitMinX1;
                }
                else if (this.maxX1 == 0 && this.minY1 == 0)
                {
                    this.variableX1Gap = 0;
                }
            }

            // The LCG scale divides the box height by the sum of both extents for a mixed range.
            // For -2.4 to 3.6 that is 179 / 7 ≈ 25.6 pixels per unit.
            if (this.maxY1 != this.minY1)
            {
                if (this.maxY1 >= 0 && this.minY1 >= 0)
                {
                    this.variableY1Gap = this.YaxisLength / this.unitMaxY1;
                }
                else if (this.maxY1 >= 0 && this.minY1 < 0)
                {
                    this.variableY1Gap = this.YaxisLength / (this.unitMaxY1 + this.unitMinY1);
                }
                else if (this.maxY1 < 0 && this.minY1 < 0)
                {
                    this.variableY1Gap = this.YaxisLength / this.unitMinY1;
                }
            }
            else if (this.maxY1 == this.minY1)
            {
                if (this.maxY1 > 0 && this.minY1 > 0)
                {
                    this.variableY1Gap = this.YaxisLength / this.unitMaxY1;
                }
                else if (this.maxY1 < 0 && this.minY1 < 0)
                {
                    this.variableY1Gap = this.YaxisLength / this.unitMinY1;
                }
                else if (this.maxY1 == 0 && this.minY1 == 0)
                {
                    this.variableY1Gap = 0;
                }
            }
        }

        /// <summary>
        /// Plots LCG against level in red. It uses the origin and scale fields set by
        /// drawBaseGraph2 in the same paint, with the same segments and 4-pixel dots as
        /// drawEachGraph.
        /// </summary>
        public void drawEachGraph2(Graphics dc)
        {
            assignMaxMin2();
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            X1axisLabel = "Level";

            for (int i = 0; i < this.dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Red), this.originX1Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX1Gap, this.originY1Point - Single.Parse(this.tempVar2[i].ToString()) * this.variableY1Gap, this.originX1Point + Single.Parse(this.tempXvar[i + 1].ToString()) * this.variableX1Gap, this.originY1Point - Single.Parse(this.tempVar2[i + 1].ToString()) * this.variableY1Gap);
            }

            for (int i = 0; i < this.dataLength; i++)
            {
                dc.FillEllipse(Brushes.Red, this.originX1Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX1Gap - 2, this.originY1Point - Single.Parse(this.tempVar2[i].ToString()) * this.variableY1Gap - 2, 4, 4);
            }
        }
        #endregion

        #region -----Draw Graph 3 (VCG)-----

        /// <summary>
        /// Draws the VCG frame in panel1, the top-middle panel, and prints the tank's name near the
        /// top in a larger bold font. The box size comes from pnlGraph, which both layout routines
        /// give the same width and height as panel1.
        /// </summary>
        public void drawBaseGraph3(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Pen pen = new Pen(Color.Black, 1.0f);
            SizeF size = dc.MeasureString("0000", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);

            XaxisLength = pnlGraph.Width - left - right;
            YaxisLength = pnlGraph.Height - top2 - bottom;

            leftToText = left - (int)size.Width - textToYaxis;
            textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            assignMaxMin3();

            // Zero is placed on the vertical axis by the same sign cases as in the LCG graph.
            if (this.maxY2 != this.minY2)
            {
                if (this.maxY2 >= 0 && this.minY2 >= 0)
                {
                    this.originY2Point = top2 + YaxisLength;
                }
                else if (this.maxY2 >= 0 && this.minY2 < 0)
                {
                    this.originY2Point = top2 + this.unitMaxY2 * variableY2Gap;
                }
                else if (this.maxY2 < 0 && this.minY2 < 0)
                {
                    this.originY2Point = top2 + 0;
                }
            }
            else if (this.maxY2 == this.minY2)
            {
                if (this.maxY2 >= 0 && this.minY2 >= 0)
                {
                    this.originY2Point = top2 + YaxisLength;
                }
                else if (this.maxY2 < 0 && this.minY2 < 0)
                {
                    this.originY2Point = top2 + 0;
                }
                else if (this.maxY2 == 0 && this.minY2 == 0)
                {
                    this.originY2Point = 0;
                }
            }
            // The horizontal axis spans the box width at the zero height chosen above.
            dc.DrawLine(pen, this.left, this.originY2Point, this.left + this.XaxisLength, this.originY2Point);
            if (this.maxX2 != this.minX2)
            {
                if (this.maxX2 >= 0 && this.minX2 >= 0)
                {
                    this.originX2Point = left;
                }
                else if (this.maxX2 >= 0 && this.minX2 < 0)
                {
                    this.originX2Point = left + this.unitMinX2 * variableX2Gap;
                }
                else if (this.maxX2 < 0 && this.minX2 < 0)
                {
                    this.originX2Point = left + this.XaxisLength;
                }
            }
            else if (this.maxX2 == this.minX2)
            {
                if (this.maxX2 >= 0 && this.minX2 >= 0)
                {
                    this.originX2Point = left;
                }
                else if (this.maxX2 < 0 && this.minX2 < 0)
                {
                    this.originX2Point = left + this.XaxisLength;
                }
            }
            dc.DrawLine(pen, this.originX2Point, this.top2, this.originX2Point, this.top2 + this.YaxisLength);

            size = dc.MeasureString("0", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("0", font, Brushes.Black, this.originX2Point - size.Width - 5, this.originY2Point - font.Height / 2);

            // Level marks and labels start at 0 under each mark, as in the LCG graph.
            for (int i = 0; i < unitMaxX2 / unitX2; i++)
            {
                size = dc.MeasureString((i * unitX2).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originX2Point + i * this.variableX2Gap * unitX2, this.top2 + this.YaxisLength - 5, this.originX2Point + i * this.variableX2Gap * unitX2, this.top2 + this.YaxisLength + 5);
                dc.DrawString((i * unitX2).ToString(), font, Brushes.Black, this.originX2Point + i * this.variableX2Gap * unitX2 - size.Width / 2, this.top2 + this.YaxisLength + 5);
            }

            // With a half-unit step, VCG from 0.3 to 4.6 has an extent of 5. This draws 10 labels,
            // 0.5 to 5, every 179 / 5 * 0.5 = 17.9 pixels.
            for (int i = 0; i < unitMaxY2 / unitY2; i++)
            {
                size = dc.MeasureString(((i + 1) * unitY2).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.left - 5, this.originY2Point - i * this.variableY2Gap * unitY2, this.left + 5, this.originY2Point - i * this.variableY2Gap * unitY2);
                dc.DrawString(((i + 1) * unitY2).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY2Point - (i + 1) * this.variableY2Gap * unitY2 - font.Height / 2);
            }

            if (Math.Min(maxX2, minX2) < 0)
            {
                for (int i = 0; i < unitMinX2 / unitX2 - 1; i++)
                {
                    dc.DrawLine(pen, this.originX2Point - (i + 1) * this.variableX2Gap * unitX2, this.top2 + this.YaxisLength - 5, this.originX2Point - (i + 1) * this.variableX2Gap * unitX2, this.top2 + this.YaxisLength + 5);
                    dc.DrawString((-1 * (i + 1) * unitX2).ToString(), font, Brushes.Black, this.originX2Point - (i + 1) * this.variableX2Gap * unitX2 - size.Width, this.top2 + this.YaxisLength + 5);
                }
            }

            if (Math.Min(maxY2, minY2) < 0)
            {
                for (int i = 0; i < unitMinY2 / unitY2; i++)
                {
                    size = dc.MeasureString((-1 * (i + 1) * unitY2).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.left - 5, this.originY2Point + (i + 1) * this.variableY2Gap * unitY2, this.left + 5, this.originY2Point + (i + 1) * this.variableY2Gap * unitY2);
                    dc.DrawString((-1 * (i + 1) * unitY2).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY2Point + (i + 1) * this.variableY2Gap * unitY2 - font.Height / 2);
                }
            }

            size = dc.MeasureString("m", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("m", font, Brushes.Black, this.originX2Point - size.Width, this.top2 - font.Height - 5);
            // The level-axis label is placed beside the right end of the zero line, one font
            // height below it.
            dc.DrawString(X2axisLabel, font, Brushes.Black, this.left + this.XaxisLength, this.originY2Point + font.Height);

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY2 / unitY2; i++)
            {
                dc.DrawLine(pen, this.left - 3, this.originY2Point - (i + 1) * this.variableY2Gap * unitY2, this.left + this.XaxisLength, this.originY2Point - (i + 1) * this.variableY2Gap * unitY2);
            }

            if (Math.Min(maxY2, minY2) < 0)
            {
                for (int i = 0; i < unitMinY2 / unitY2; i++)
                {
                    dc.DrawLine(pen, this.left - 3, this.originY2Point + (i + 1) * this.variableY2Gap * unitY2, this.left + this.XaxisLength, this.originY2Point + (i + 1) * this.variableY2Gap * unitY2);
                }
            }

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Width = 2.0f;
            pen.Color = Color.Black;

            dc.DrawRectangle(pen, this.left, this.top2, XaxisLength, YaxisLength);

            size = dc.MeasureString("VCG", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("VCG", new Font(fontFamily, 10.0f, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - size.Width) / 2, top2 * 2 / 3);

            size = dc.MeasureString(this.graphLabel, font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // The tank name is drawn 10 pixels from the panel top, above the VCG title at 66
            // pixels.
            dc.DrawString(this.graphLabel, new Font(fontFamily, 14.0f, FontStyle.Bold), Brushes.Black, (panel2.Width - size.Width) / 3, 10);
        }

        /// <summary>
        /// Runs the VCG version of the scan and scale steps over tempVar3. Its vertical ladder
        /// starts at a half-unit step, so small ranges get twice as many ticks as whole units would
        /// give.
        /// </summary>
        public void assignMaxMin3()
        {
            if (this.tempVar3.Count != 0 && this.tempXvar.Count != 0)
            {
                this.minY2 = Single.Parse(this.tempVar3[0].ToString());
                this.maxY2 = Single.Parse(this.tempVar3[0].ToString());
                this.minX2 = Single.Parse(this.tempXvar[0].ToString());
                this.maxX2 = Single.Parse(this.tempXvar[0].ToString());

                for (int i = 0; i < this.tempVar3.Count; i++)
                {
                    if (Single.Parse(this.tempVar3[i].ToString()) < this.minY2)
                    {
                        this.minY2 = Single.Parse(this.tempVar3[i].ToString());
                    }
                    if (Single.Parse(this.tempVar3[i].ToString()) > this.maxY2)
                    {
                        this.maxY2 = Single.Parse(this.tempVar3[i].ToString());
                    }
                }

                for (int i = 0; i < this.tempXvar.Count; i++)
                {
                    if (Single.Parse(this.tempXvar[i].ToString()) < this.minX2)
                    {
                        this.minX2 = Single.Parse(this.tempXvar[i].ToString());
                    }
                    if (Single.Parse(this.tempXvar[i].ToString()) > this.maxX2)
                    {
                        this.maxX2 = Single.Parse(this.tempXvar[i].ToString());
                    }
                }
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 9)
            {
                this.unitX2 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 99)
            {
                this.unitX2 = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 999)
            {
                this.unitX2 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 9999)
            {
                this.unitX2 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 99999)
            {
                this.unitX2 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 999999)
            {
                this.unitX2 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) <= 9999999)
            {
                this.unitX2 = 100000;
            }
            else
            {
                this.unitX2 = 1000000;
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX2)), Math.Abs(Math.Ceiling(this.minX2))) < 10)
            {
                this.unitMaxX2 = (int)Math.Ceiling(Math.Abs(this.maxX2));
                this.unitMinX2 = (int)Math.Ceiling(Math.Abs(this.minX2));
            }
            else
            {
                varText = Math.Abs(maxX2).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX2) / unitX2;
                unitMaxX2 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxX2 = unitMaxX2 * unitX2;

                varText = Math.Abs(minX2).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX2) / unitX2;
                unitMinX2 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinX2 = unitMinX2 * unitX2;
            }


            // Vertical step ladder: 0.5 up to 9 and 1 up to 99, then 50, 100, 1000 and so on.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 9)
            {
                this.unitY2 = 0.5f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 99)
            {
                this.unitY2 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 999)
            {
                this.unitY2 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 9999)
            {
                this.unitY2 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 99999)
            {
                this.unitY2 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 999999)
            {
                this.unitY2 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) <= 9999999)
            {
                this.unitY2 = 100000;
            }
            else
            {
                this.unitY2 = 1000000;
            }

            // Handles ranges wholly below zero as in assignMaxMin2, but with the half step. VCG
            // from -3.2 to -1 gives (ceil(6.4) + 1) * 0.5 = 4 units of negative extent.
            if (Math.Max(Math.Ceiling(this.maxY2), Math.Ceiling(this.minY2)) < 0)
            {
                this.unitMaxY2 = 0;

                varText = Math.Abs(this.minY2).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(this.minY2) / this.unitY2;
                this.unitMinY2 = (int)(Math.Ceiling(ftextLength) + 1);
                this.unitMinY2 = unitMinY2 * unitY2;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY2)), Math.Abs(Math.Ceiling(this.minY2))) < 10)
            {
                this.unitMaxY2 = (int)Math.Ceiling(Math.Abs(this.maxY2));
                this.unitMinY2 = (int)Math.Ceiling(Math.Abs(this.minY2));
            }
            else
            {
                varText = Math.Abs(maxY2).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY2) / unitY2;
                unitMaxY2 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxY2 = unitMaxY2 * unitY2;

                varText = Math.Abs(minY2).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY2) / unitY2;
                unitMinY2 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinY2 = unitMinY2 * unitY2;
            }

            if (this.maxX2 != this.minX2)
            {
                if (this.maxX2 >= 0 && this.minX2 >= 0)
                {
                    this.variableX2Gap = this.XaxisLength / this.unitMaxX2;
                }
                else if (this.maxX2 >= 0 && this.minX2 < 0)
                {
                    this.variableX2Gap = this.XaxisLength / (this.unitMaxX2 + this.unitMinX2);
                }
                else if (this.maxX2 < 0 && this.minX2 < 0)
                {
                    this.variableX2Gap = this.XaxisLength / this.unitMinX2;
                }

            }
            else if (this.maxX2 == this.minX2)
            {
                if (this.maxX2 > 0 && this.minX2 > 0)
                {
                    this.variableX2Gap = this.XaxisLength / this.unitMaxX2;
                }
                else if (this.maxX2 < 0 && this.minX2 < 0)
                {
                    this.variableX2Gap = this.XaxisLength / this.unitMinX2;
                }
                else if (this.maxX2 == 0 && this.minY2 == 0)
                {
                    this.variableX2Gap = 0;
                }
            }

            // The VCG scale for 0.3 to 4.6 is 179 / 5 = 35.8 pixels per unit, with zero on the box
            // bottom.
            if (this.maxY2 != this.minY2)
            {
                if (this.maxY2 >= 0 && this.minY2 >= 0)
                {
                    this.variableY2Gap = this.YaxisLength / this.unitMaxY2;
                }
                else if (this.maxY2 >= 0 && this.minY2 < 0)
                {
                    this.variableY2Gap = this.YaxisLength / (this.unitMaxY2 + this.unitMinY2);
                }
                else if (this.maxY2 < 0 && this.minY2 < 0)
                {
                    this.variableY2Gap = this.YaxisLength / this.unitMinY2;
                }
            }
            else if (this.maxY2 == this.minY2)
            {
                if (this.maxY2 > 0 && this.minY2 > 0)
                {
                    this.variableY2Gap = this.YaxisLength / this.unitMaxY2;
                }
                else if (this.maxY2 < 0 && this.minY2 < 0)
                {
                    this.variableY2Gap = this.YaxisLength / this.unitMinY2;
                }
                else if (this.maxY2 == 0 && this.minY2 == 0)
                {
                    this.variableY2Gap = 0;
                }
            }
        }

        /// <summary>
        /// Plots VCG against level in purple, using the origin and scale fields that drawBaseGraph3
        /// set in the same paint.
        /// </summary>
        public void drawEachGraph3(Graphics dc)
        {
            assignMaxMin3();
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            X2axisLabel = "Level";

            for (int i = 0; i < this.dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Purple), this.originX2Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX2Gap, this.originY2Point - Single.Parse(this.tempVar3[i].ToString()) * this.variableY2Gap, this.originX2Point + Single.Parse(this.tempXvar[i + 1].ToString()) * this.variableX2Gap, this.originY2Point - Single.Parse(this.tempVar3[i + 1].ToString()) * this.variableY2Gap);
            }

            for (int i = 0; i < this.dataLength; i++)
            {
                dc.FillEllipse(Brushes.Purple, this.originX2Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX2Gap - 2, this.originY2Point - Single.Parse(this.tempVar3[i].ToString()) * this.variableY2Gap - 2, 4, 4);
            }
        }
        #endregion

        #region -----Draw Graph 4 (TCG)-----

        /// <summary>
        /// Draws the TCG frame in panel2, the top-right panel. It follows the same sequence and
        /// top-row sizes as the VCG frame, without the tank name.
        /// </summary>
        public void drawBaseGraph4(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Pen pen = new Pen(Color.Black, 1.0f);
            SizeF size = dc.MeasureString("0000", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);

            XaxisLength = pnlGraph.Width - left - right;
            YaxisLength = pnlGraph.Height - top2 - bottom;

            leftToText = left - (int)size.Width - textToYaxis;
            textToBottom = pnlGraph.Height - bottom + textToYaxis + font.Height;

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            assignMaxMin4();

            // Places zero by the same sign cases. For a range crossing zero, the horizontal axis
            // runs inside the box and negative ticks and grid lines are added below it.
            if (this.maxY3 != this.minY3)
            {
                if (this.maxY3 >= 0 && this.minY3 >= 0)
                {
                    this.originY3Point = top2 + YaxisLength;
                }
                else if (this.maxY3 >= 0 && this.minY3 < 0)
                {
                    this.originY3Point = top2 + this.unitMaxY3 * variableY3Gap;
                }
                else if (this.maxY3 < 0 && this.minY3 < 0)
                {
                    this.originY3Point = top2 + 0;
                }
            }
            else if (this.maxY3 == this.minY3)
            {
                if (this.maxY3 >= 0 && this.minY3 >= 0)
                {
                    this.originY3Point = top2 + YaxisLength;
                }
                else if (this.maxY3 < 0 && this.minY3 < 0)
                {
                    this.originY3Point = top2 + 0;
                }
            }
            // The horizontal axis spans the box width at the zero height chosen above.
            dc.DrawLine(pen, this.left, this.originY3Point, this.left + this.XaxisLength, this.originY3Point);
            if (this.maxX3 != this.minX3)
            {
                if (this.maxX3 >= 0 && this.minX3 >= 0)
                {
                    this.originX3Point = left;
                }
                else if (this.maxX3 >= 0 && this.minX3 < 0)
                {
                    this.originX3Point = left + this.unitMinX3 * variableX3Gap;
                }
                else if (this.maxX3 < 0 && this.minX3 < 0)
                {
                    this.originX3Point = left + this.XaxisLength;
                }
            }
            else if (this.maxX3 == this.minX3)
            {
                if (this.maxX3 >= 0 && this.minX3 >= 0)
                {
                    this.originX3Point = left;
                }
                else if (this.maxX3 < 0 && this.minX3 < 0)
                {
                    this.originX3Point = left + this.XaxisLength;
                }
            }
            dc.DrawLine(pen, this.originX3Point, this.top2, this.originX3Point, this.top2 + this.YaxisLength);

            size = dc.MeasureString("0", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("0", font, Brushes.Black, this.originX3Point - size.Width - 5, this.originY3Point - font.Height / 2);

            for (int i = 0; i < unitMaxX3 / unitX3; i++)
            {
                size = dc.MeasureString((i * unitX3).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originX3Point + i * this.variableX3Gap * unitX3, this.top2 + this.YaxisLength - 5, this.originX3Point + i * this.variableX3Gap * unitX3, this.top2 + this.YaxisLength + 5);
                dc.DrawString((i * unitX3).ToString(), font, Brushes.Black, this.originX3Point + i * this.variableX3Gap * unitX3 - size.Width / 2, this.top2 + this.YaxisLength + 5);
            }

            // Positive vertical ticks start at zero, with labels one step up. TCG from -0.8 to 0.6
            // gets labels 0.5 and 1 above zero.
            for (int i = 0; i < unitMaxY3 / unitY3; i++)
            {
                size = dc.MeasureString(((i + 1) * unitY3).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.left - 5, this.originY3Point - i * this.variableY3Gap * unitY3, this.left + 5, this.originY3Point - i * this.variableY3Gap * unitY3);
                dc.DrawString(((i + 1) * unitY3).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY3Point - (i + 1) * this.variableY3Gap * unitY3 - font.Height / 2);
            }

            if (Math.Min(maxX3, minX3) < 0)
            {
                for (int i = 0; i < unitMinX3 / unitX3 - 1; i++)
                {
                    size = dc.MeasureString((-1 * i * unitX).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.originX3Point - (i + 1) * this.variableX3Gap * unitX3, this.top2 + this.YaxisLength - 5, this.originX3Point - (i + 1) * this.variableX3Gap * unitX3, this.top2 + this.YaxisLength + 5);
                    dc.DrawString((-1 * (i + 1) * unitX3).ToString(), font, Brushes.Black, this.originX3Point - (i + 1) * this.variableX3Gap * unitX3 - size.Width, this.top2 + this.YaxisLength + 5);
                }
            }

            if (Math.Min(maxY3, minY3) < 0)
            {
                for (int i = 0; i < unitMinY3 / unitY3; i++)
                {
                    size = dc.MeasureString((-1 * (i + 1) * unitY3).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.left - 5, this.originY3Point + (i + 1) * this.variableY3Gap * unitY3, this.left + 5, this.originY3Point + (i + 1) * this.variableY3Gap * unitY3);
                    dc.DrawString((-1 * (i + 1) * unitY3).ToString(), font, Brushes.Black, this.left - size.Width - 7, this.originY3Point + (i + 1) * this.variableY3Gap * unitY3 - font.Height / 2);
                }
            }

            size = dc.MeasureString("m", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("m", font, Brushes.Black, this.originX3Point - size.Width, this.top2 - font.Height - 5);
            // The level-axis label sits one font height below the box's bottom-right corner, as in
            // the LCG graph.
            dc.DrawString(X3axisLabel, font, Brushes.Black, this.left + this.XaxisLength, this.top2 + this.YaxisLength + font.Height);

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY3 / unitY3; i++)
            {
                dc.DrawLine(pen, this.left - 3, this.originY3Point - (i + 1) * this.variableY3Gap * unitY3, this.left + this.XaxisLength, this.originY3Point - (i + 1) * this.variableY3Gap * unitY3);
            }

            if (Math.Min(maxY3, minY3) < 0)
            {
                for (int i = 0; i < unitMinY3 / unitY3; i++)
                {
                    dc.DrawLine(pen, this.left - 3, this.originY3Point + (i + 1) * this.variableY3Gap * unitY3, this.left + this.XaxisLength, this.originY3Point + (i + 1) * this.variableY3Gap * unitY3);
                }
            }

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Width = 2.0f;
            pen.Color = Color.Black;

            dc.DrawRectangle(pen, this.left, this.top2, XaxisLength, YaxisLength);

            size = dc.MeasureString("TCG", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // The title is centred at two thirds of top2, like the other top-row titles.
            dc.DrawString("TCG", new Font(fontFamily, 10.0f, FontStyle.Bold), Brushes.Black, (pnlGraph.Width - size.Width) / 2, top2 * 2 / 3);
        }

        /// <summary>
        /// Runs the TCG version of the scan and scale steps over tempVar4, with the same half-step
        /// ladder as assignMaxMin3.
        /// </summary>
        public void assignMaxMin4()
        {
            if (this.tempVar4.Count != 0 && this.tempXvar.Count != 0)
            {
                this.minY3 = Single.Parse(this.tempVar4[0].ToString());
                this.maxY3 = Single.Parse(this.tempVar4[0].ToString());
                this.minX3 = Single.Parse(this.tempXvar[0].ToString());
                this.maxX3 = Single.Parse(this.tempXvar[0].ToString());

                for (int i = 0; i < this.tempVar4.Count; i++)
                {
                    if (Single.Parse(this.tempVar4[i].ToString()) < this.minY3)
                    {
                        this.minY3 = Single.Parse(this.tempVar4[i].ToString());
                    }
                    if (Single.Parse(this.tempVar4[i].ToString()) > this.maxY3)
                    {
                        this.maxY3 = Single.Parse(this.tempVar4[i].ToString());
                    }
                }

                for (int i = 0; i < this.tempXvar.Count; i++)
                {
                    if (Single.Parse(this.tempXvar[i].ToString()) < this.minX3)
                    {
                        this.minX3 = Single.Parse(this.tempXvar[i].ToString());
                    }
                    if (Single.Parse(this.tempXvar[i].ToString()) > this.maxX3)
                    {
                        this.maxX3 = Single.Parse(this.tempXvar[i].ToString());
                    }
                }
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 9)
            {
                this.unitX3 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 99)
            {
                this.unitX3 = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 999)
            {
                this.unitX3 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 9999)
            {
                this.unitX3 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 99999)
            {
                this.unitX3 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 999999)
            {
                this.unitX3 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) <= 9999999)
            {
                this.unitX3 = 100000;
            }
            else
            {
                this.unitX3 = 1000000;
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX3)), Math.Abs(Math.Ceiling(this.minX3))) < 10)
            {
                this.unitMaxX3 = (int)Math.Ceiling(Math.Abs(this.maxX3));
                this.unitMinX3 = (int)Math.Ceiling(Math.Abs(this.minX3));
            }
            else
            {
                varText = Math.Abs(maxX3).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX3) / unitX3;
                unitMaxX3 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxX3 = unitMaxX3 * unitX3;

                varText = Math.Abs(minX3).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX3) / unitX3;
                unitMinX3 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinX3 = unitMinX3 * unitX3;
            }

            // Example: TCG from -0.8 to 0.6 has ceilings 1 and 0 (the ceiling of -0.8 is zero), so
            // the larger magnitude is 1 and the step is 0.5.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 9)
            {
                this.unitY3 = 0.5f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 99)
            {
                this.unitY3 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 999)
            {
                this.unitY3 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 9999)
            {
                this.unitY3 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 99999)
            {
                this.unitY3 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 999999)
            {
                this.unitY3 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) <= 9999999)
            {
                this.unitY3 = 100000;
            }
            else
            {
                this.unitY3 = 1000000;
            }

            // In the same example the larger ceiling is 1, not negative, so the small-range case
            // applies: the extents are ceil(0.6) = 1 and ceil(0.8) = 1.
            if (Math.Max(Math.Ceiling(this.maxY3), Math.Ceiling(this.minY3)) < 0)
            {
                this.unitMaxY3 = 0;

                varText = Math.Abs(this.minY3).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(this.minY3) / this.unitY3;
                this.unitMinY3 = (int)(Math.Ceiling(ftextLength) + 1);
                this.unitMinY3 = unitMinY3 * unitY3;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY3)), Math.Abs(Math.Ceiling(this.minY3))) < 10)
            {
                this.unitMaxY3 = (int)Math.Ceiling(Math.Abs(this.maxY3));
                this.unitMinY3 = (int)Math.Ceiling(Math.Abs(this.minY3));
            }
            else
            {
                varText = Math.Abs(maxY3).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY3) / unitY3;
                unitMaxY3 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxY3 = unitMaxY3 * unitY3;

                varText = Math.Abs(minY3).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY3) / unitY3;
                unitMinY3 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinY3 = unitMinY3 * unitY3;
            }

            if (this.maxX3 != this.minX3)
            {
                if (this.maxX3 >= 0 && this.minX3 >= 0)
                {
                    this.variableX3Gap = this.XaxisLength / this.unitMaxX3;
                }
                else if (this.maxX3 >= 0 && this.minX3 < 0)
                {
                    this.variableX3Gap = this.XaxisLength / (this.unitMaxX3 + this.unitMinX3);
                }
                else if (this.maxX3 < 0 && this.minX3 < 0)
                {
                    this.variableX3Gap = this.XaxisLength / this.unitMinX3;
                }

            }
            else if (this.maxX3 == this.minX3)
            {
                if (this.maxX3 > 0 && this.minX3 > 0)
                {
                    this.variableX3Gap = this.XaxisLength / this.unitMaxX3;
                }
                else if (this.maxX3 < 0 && this.minX3 < 0)
                {
                    this.variableX3Gap = this.XaxisLength / this.unitMinX3;
                }
                else if (this.maxX3 == 0 && this.minY3 == 0)
                {
                    this.variableX3Gap = 0;
                }
            }

            // With extents 1 and 1, the scale is 179 / 2 = 89.5 pixels per unit and zero sits
            // mid-box. Labels fall at ±0.5 and ±1.
            if (this.maxY3 != this.minY3)
            {
                if (this.maxY3 >= 0 && this.minY3 >= 0)
                {
                    this.variableY3Gap = this.YaxisLength / this.unitMaxY3;
                }
                else if (this.maxY3 >= 0 && this.minY3 < 0)
                {
                    this.variableY3Gap = this.YaxisLength / (this.unitMaxY3 + this.unitMinY3);
                }
                else if (this.maxY3 < 0 && this.minY3 < 0)
                {
                    this.variableY3Gap = this.YaxisLength / this.unitMinY3;
                }
            }
            else if (this.maxY3 == this.minY3)
            {
                if (this.maxY3 > 0 && this.minY3 > 0)
                {
                    this.variableY3Gap = this.YaxisLength / this.unitMaxY3;
                }
                else if (this.maxY3 < 0 && this.minY3 < 0)
                {
                    this.variableY3Gap = this.YaxisLength / this.unitMinY3;
                }
                else if (this.maxY3 == 0 && this.minY3 == 0)
                {
                    this.variableY3Gap = 0;
                }
            }
        }

        /// <summary>
        /// Plots TCG against level in dark green, using the origin and scale fields that
        /// drawBaseGraph4 set in the same paint.
        /// </summary>
        public void drawEachGraph4(Graphics dc)
        {
            assignMaxMin4();
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            X3axisLabel = "Level";

            for (int i = 0; i < this.dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.DarkGreen), this.originX3Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX3Gap, this.originY3Point - Single.Parse(this.tempVar4[i].ToString()) * this.variableY3Gap, this.originX3Point + Single.Parse(this.tempXvar[i + 1].ToString()) * this.variableX3Gap, this.originY3Point - Single.Parse(this.tempVar4[i + 1].ToString()) * this.variableY3Gap);
            }

            for (int i = 0; i < this.dataLength; i++)
            {
                dc.FillEllipse(Brushes.DarkGreen, this.originX3Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX3Gap - 2, this.originY3Point - Single.Parse(this.tempVar4[i].ToString()) * this.variableY3Gap - 2, 4, 4);
            }
        }
        #endregion

        #region Draw Graph 5 (FSM)
        /// <summary>
        /// Draws the FSM frame in panel4, the bottom-right panel. It uses the bottom-row sizes and
        /// margins of the volume graph, so its box is as wide as a top-row box. Level labels start
        /// at 0 under their marks. The text above the vertical axis is Y4axisLabel rather than a
        /// fixed string.
        /// </summary>
        public void drawBaseGraph5(Graphics dc)
        {
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Pen pen = new Pen(Color.Black, 1.0f);
            SizeF size = dc.MeasureString("0000", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);

            X2axisLength = panel4.Width - left2 - right2;
            Y2axisLength = panel4.Height - top - bottom;

            leftToText = left2 - (int)size.Width - textToYaxis;
            textToBottom = panel4.Height - bottom + textToYaxis + font.Height;

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Color = Color.Black;

            assignMaxMin5();

            // Places zero on the vertical axis by the same sign cases as the volume graph,
            // measured from top.
            if (this.maxY4 != this.minY4)
            {
                if (this.maxY4 >= 0 && this.minY4 >= 0)
                {
                    this.originY4Point = top + Y2axisLength;
                }
                else if (this.maxY4 >= 0 && this.minY4 < 0)
                {
                    this.originY4Point = top + this.unitMaxY4 * variableY4Gap;
                }
                else if (this.maxY4 < 0 && this.minY4 < 0)
                {
                    this.originY4Point = top + 0;
                }
            }
            else if (this.maxY4 == this.minY4)
            {
                if (this.maxY4 >= 0 && this.minY4 >= 0)
                {
                    this.originY4Point = top + Y2axisLength;
                }
                else if (this.maxY4 < 0 && this.minY4 < 0)
                {
                    this.originY4Point = top + 0;
                }
            }
            // The horizontal axis spans the box width at the zero height chosen above.
            dc.DrawLine(pen, this.left2, this.originY4Point, this.left2 + this.X2axisLength, this.originY4Point);
            if (this.maxX4 != this.minX4)
            {
                if (this.maxX4 >= 0 && this.minX4 >= 0)
                {
                    this.originX4Point = left2;
                }
                else if (this.maxX4 >= 0 && this.minX4 < 0)
                {
                    this.originX4Point = left2 + this.unitMinX4 * variableX4Gap;
                }
                else if (this.maxX4 < 0 && this.minX4 < 0)
                {
                    this.originX4Point = left2 + this.X2axisLength;
                }
            }
            else if (this.maxX4 == this.minX4)
            {
                if (this.maxX4 >= 0 && this.minX4 >= 0)
                {
                    this.originX4Point = left2;
                }
                else if (this.maxX4 < 0 && this.minX4 < 0)
                {
                    this.originX4Point = left2 + this.X2axisLength;
                }
            }
            dc.DrawLine(pen, this.originX4Point, this.top, this.originX4Point, this.top + this.Y2axisLength);

            size = dc.MeasureString("0", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            dc.DrawString("0", font, Brushes.Black, this.originX4Point - size.Width - 5, this.originY4Point - font.Height / 2);

            for (int i = 0; i < unitMaxX4 / unitX4; i++)
            {
                size = dc.MeasureString((i * unitX4).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.originX4Point + i * this.variableX4Gap * unitX4, this.top + this.Y2axisLength - 5, this.originX4Point + i * this.variableX4Gap * unitX4, this.top + this.Y2axisLength + 5);
                dc.DrawString((i * unitX4).ToString(), font, Brushes.Black, this.originX4Point + i * this.variableX4Gap * unitX4 - size.Width / 2, this.top + this.Y2axisLength + 5);
            }

            // Example: FSM from 0 to 850 has step 50 and extent (17 + 1) * 50 = 900. This gives 18
            // labels, with a scale of 179 / 900 ≈ 0.199, so each step is about 9.9 pixels.
            for (int i = 0; i < unitMaxY4 / unitY4; i++)
            {
                size = dc.MeasureString(((i + 1) * unitY4).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                dc.DrawLine(pen, this.left2 - 5, this.originY4Point - i * this.variableY4Gap * unitY4, this.left2 + 5, this.originY4Point - i * this.variableY4Gap * unitY4);
                dc.DrawString(((i + 1) * unitY4).ToString(), font, Brushes.Black, this.left2 - size.Width - 7, this.originY4Point - (i + 1) * this.variableY4Gap * unitY4 - font.Height / 2);
            }

            if (Math.Min(maxX4, minX4) < 0)
            {
                for (int i = 0; i < unitMinX4 / unitX4 - 1; i++)
                {
                    size = dc.MeasureString((-1 * i * unitX4).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.originX4Point - (i + 1) * this.variableX4Gap * unitX4, this.top + this.Y2axisLength - 5, this.originX4Point - (i + 1) * this.variableX4Gap * unitX4, this.top + this.Y2axisLength + 5);
                    dc.DrawString((-1 * (i + 1) * unitX4).ToString(), font, Brushes.Black, this.originX4Point - (i + 1) * this.variableX4Gap * unitX4 - size.Width / 2, this.top + this.Y2axisLength + 5);
                }
            }

            if (Math.Min(maxY4, minY4) < 0)
            {
                for (int i = 0; i < unitMinY4 / unitY4; i++)
                {
                    size = dc.MeasureString((-1 * (i + 1) * unitY4).ToString(), font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
                    dc.DrawLine(pen, this.left2 - 5, this.originY4Point + (i + 1) * this.variableY4Gap * unitY4, this.left2 + 5, this.originY4Point + (i + 1) * this.variableY4Gap * unitY4);
                    dc.DrawString((-1 * (i + 1) * unitY4).ToString(), font, Brushes.Black, this.left2 - size.Width - 7, this.originY4Point + (i + 1) * this.variableY4Gap * unitY4 - font.Height / 2);
                }
            }
            // drawEachGraph5 fills these labels in. The vertical label goes above the top of the
            // axis, and the level label goes beside the right end of the zero line.
            dc.DrawString(Y4axisLabel, font, Brushes.Black, this.originX4Point - size.Width, this.top - font.Height - 5);
            dc.DrawString(X4axisLabel, font, Brushes.Black, this.left2 + this.X2axisLength, this.originY4Point + font.Height);

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen.Color = Color.LightGray;

            for (int i = 0; i < unitMaxY4 / unitY4; i++)
            {
                dc.DrawLine(pen, this.left2 - 3, this.originY4Point - (i + 1) * this.variableY4Gap * unitY4, this.left2 + this.X2axisLength, this.originY4Point - (i + 1) * this.variableY4Gap * unitY4);
            }

            if (Math.Min(maxY4, minY4) < 0)
            {
                for (int i = 0; i < unitMinY4 / unitY4; i++)
                {
                    dc.DrawLine(pen, this.left2 - 3, this.originY4Point + (i + 1) * this.variableY4Gap * unitY4, this.left2 + this.X2axisLength, this.originY4Point + (i + 1) * this.variableY4Gap * unitY4);
                }
            }

            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen.Width = 2.0f;
            pen.Color = Color.Black;

            dc.DrawRectangle(pen, this.left2, this.top, X2axisLength, Y2axisLength);

            size = dc.MeasureString("FSM", font, Int32.MaxValue, System.Drawing.StringFormat.GenericTypographic);
            // The title is centred a third of the way down the top margin, like the volume title.
            dc.DrawString("FSM", new Font(fontFamily, 10.0f, FontStyle.Bold), Brushes.Black, (panel4.Width - size.Width) / 2, top / 3);
        }

        /// <summary>
        /// Runs the FSM version of the scan and scale steps over tempVar5, with its own vertical
        /// step ladder.
        /// </summary>
        public void assignMaxMin5()
        {
            if (this.tempVar5.Count != 0 && this.tempXvar.Count != 0)
            {
                this.minY4 = Single.Parse(this.tempVar5[0].ToString());
                this.maxY4 = Single.Parse(this.tempVar5[0].ToString());
                this.minX4 = Single.Parse(this.tempXvar[0].ToString());
                this.maxX4 = Single.Parse(this.tempXvar[0].ToString());

                for (int i = 0; i < this.tempVar5.Count; i++)
                {
                    if (Single.Parse(this.tempVar5[i].ToString()) < this.minY4)
                    {
                        this.minY4 = Single.Parse(this.tempVar5[i].ToString());
                    }
                    if (Single.Parse(this.tempVar5[i].ToString()) > this.maxY4)
                    {
                        this.maxY4 = Single.Parse(this.tempVar5[i].ToString());
                    }
                }

                for (int i = 0; i < this.tempXvar.Count; i++)
                {
                    if (Single.Parse(this.tempXvar[i].ToString()) < this.minX4)
                    {
                        this.minX4 = Single.Parse(this.tempXvar[i].ToString());
                    }
                    if (Single.Parse(this.tempXvar[i].ToString()) > this.maxX4)
                    {
                        this.maxX4 = Single.Parse(this.tempXvar[i].ToString());
                    }
                }
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 9)
            {
                this.unitX4 = 1;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 99)
            {
                this.unitX4 = 5;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 999)
            {
                this.unitX4 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 9999)
            {
                this.unitX4 = 100;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 99999)
            {
                this.unitX4 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 999999)
            {
                this.unitX4 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) <= 9999999)
            {
                this.unitX4 = 100000;
            }
            else
            {
                this.unitX4 = 1000000;
            }

            if (Math.Max(Math.Abs(Math.Ceiling(this.maxX4)), Math.Abs(Math.Ceiling(this.minX4))) < 10)
            {
                this.unitMaxX4 = (int)Math.Ceiling(Math.Abs(this.maxX4));
                this.unitMinX4 = (int)Math.Ceiling(Math.Abs(this.minX4));
            }
            else
            {
                varText = Math.Abs(maxX4).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxX4) / unitX4;
                unitMaxX4 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxX4 = unitMaxX4 * unitX4;

                varText = Math.Abs(minX4).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minX4) / unitX4;
                unitMinX4 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinX4 = unitMinX4 * unitX4;
            }

            // Vertical step ladder: 0.5 up to 9, 10 up to 99, 50 up to 999, 500 up to 9999, then
            // 1000, 10000 and so on.
            if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 9)
            {
                this.unitY4 = 0.5f;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 99)
            {
                this.unitY4 = 10;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 999)
            {
                this.unitY4 = 50;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 9999)
            {
                this.unitY4 = 500;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 99999)
            {
                this.unitY4 = 1000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 999999)
            {
                this.unitY4 = 10000;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) <= 9999999)
            {
                this.unitY4 = 100000;
            }
            else
            {
                this.unitY4 = 1000000;
            }

            // For a range wholly below zero, the positive extent is 0 and the negative extent gets
            // step headroom, as in assignMaxMin2.
            if (Math.Max(Math.Ceiling(this.maxY4), Math.Ceiling(this.minY4)) < 0)
            {
                this.unitMaxY4 = 0;

                varText = Math.Abs(this.minY4).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(this.minY4) / this.unitY4;
                this.unitMinY4 = (int)(Math.Ceiling(ftextLength) + 1);
                this.unitMinY4 = unitMinY4 * unitY4;
            }
            else if (Math.Max(Math.Abs(Math.Ceiling(this.maxY4)), Math.Abs(Math.Ceiling(this.minY4))) < 10)
            {
                this.unitMaxY4 = (int)Math.Ceiling(Math.Abs(this.maxY4));
                this.unitMinY4 = (int)Math.Ceiling(Math.Abs(this.minY4));
            }
            else
            {
                varText = Math.Abs(maxY4).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(maxY4) / unitY4;
                unitMaxY4 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMaxY4 = unitMaxY4 * unitY4;

                varText = Math.Abs(minY4).ToString();
                textLength = varText.Length;
                ftextLength = Math.Abs(minY4) / unitY4;
                unitMinY4 = (int)(Math.Ceiling(ftextLength) + 1);
                unitMinY4 = unitMinY4 * unitY4;
            }


            // The level scale divides X2axisLength, the bottom-row box width, which the
            // constructor made equal to the top-row width.
            if (this.maxX4 != this.minX4)
            {
                if (this.maxX4 >= 0 && this.minX4 >= 0)
                {
                    this.variableX4Gap = this.X2axisLength / this.unitMaxX4;
                }
                else if (this.maxX4 >= 0 && this.minX4 < 0)
                {
                    this.variableX4Gap = this.X2axisLength / (this.unitMaxX4 + this.unitMinX4);
                }
                else if (this.maxX4 < 0 && this.minX4 < 0)
                {
                    this.variableX4Gap = this.X2axisLength / this.unitMinX4;
                }

            }
            else if (this.maxX4 == this.minX4)
            {
                if (this.maxX4 > 0 && this.minX4 > 0)
                {
                    this.variableX4Gap = this.X2axisLength / this.unitMaxX4;
                }
                else if (this.maxX4 < 0 && this.minX4 < 0)
                {
                    this.variableX4Gap = this.X2axisLength / this.unitMinX4;
                }
                else if (this.maxX4 == 0 && this.minY4 == 0)
                {
                    this.variableX4Gap = 0;
                }
            }

            // The FSM scale for 0 to 850 is 179 / 900 ≈ 0.199 pixels per unit, with zero on the
            // box bottom.
            if (this.maxY4 != this.minY4)
            {
                if (this.maxY4 >= 0 && this.minY4 >= 0)
                {
                    this.variableY4Gap = this.Y2axisLength / this.unitMaxY4;
                }
                else if (this.maxY4 >= 0 && this.minY4 < 0)
                {
                    this.variableY4Gap = this.Y2axisLength / (this.unitMaxY4 + this.unitMinY4);
                }
                else if (this.maxY4 < 0 && this.minY4 < 0)
                {
                    this.variableY4Gap = this.Y2axisLength / this.unitMinY4;
                }
            }
            else if (this.maxY4 == this.minY4)
            {
                if (this.maxY4 > 0 && this.minY4 > 0)
                {
                    this.variableY4Gap = this.Y2axisLength / this.unitMaxY4;
                }
                else if (this.maxY4 < 0 && this.minY4 < 0)
                {
                    this.variableY4Gap = this.Y2axisLength / this.unitMinY4;
                }
                else if (this.maxY4 == 0 && this.minY4 == 0)
                {
                    this.variableY4Gap = 0;
                }
            }
        }

        /// <summary>
        /// Plots FSM against level in orange, using the origin and scale fields from
        /// drawBaseGraph5. It also sets the vertical label to "FSM" and the level label to "Level"
        /// for the next base draw.
        /// </summary>
        public void drawEachGraph5(Graphics dc)
        {
            assignMaxMin5();
            FontFamily fontFamily = new FontFamily("Tahoma");
            Font font = new Font(fontFamily, 8.0f);
            Y4axisLabel = "FSM";
            X4axisLabel = "Level";

            for (int i = 0; i < this.dataLength - 1; i++)
            {
                dc.DrawLine(new Pen(Color.Orange), this.originX4Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX4Gap, this.originY4Point - Single.Parse(this.tempVar5[i].ToString()) * this.variableY4Gap, this.originX4Point + Single.Parse(this.tempXvar[i + 1].ToString()) * this.variableX4Gap, this.originY4Point - Single.Parse(this.tempVar5[i + 1].ToString()) * this.variableY4Gap);
            }

            for (int i = 0; i < this.dataLength; i++)
            {
                dc.FillEllipse(Brushes.Orange, this.originX4Point + Single.Parse(this.tempXvar[i].ToString()) * this.variableX4Gap - 2, this.originY4Point - Single.Parse(this.tempVar5[i].ToString()) * this.variableY4Gap - 2, 4, 4);
            }
        }
        #endregion

        /// <summary>
        /// On each form resize, the splitter is set back to 200 pixels and the five panels are laid
        /// out on plain halves of the container height, without the 50-pixel offset the constructor
        /// uses. For a height of 568 both rows are 284 high, giving boxes of 284 - 130 = 154 pixels
        /// in the top row and 284 - 80 = 204 in the bottom row. left2 and right2 keep their
        /// constructor values.
        /// </summary>
        private void frmTankCapacityGraph_Resize(object sender, System.EventArgs e)
        {
            splitContainer1.SplitterDistance = 200;
            pnlGraph.Left = 0;
            pnlGraph.Top = 0;
            pnlGraph.Height = splitContainer1.Height / 2;
            pnlGraph.Width = splitContainer1.Panel2.Width / 3;
            panel1.Left = splitContainer1.Panel2.Width / 3;
            panel1.Top = 0;
            panel1.Height = splitContainer1.Height / 2;
            panel1.Width = splitContainer1.Panel2.Width / 3;
            panel2.Left = splitContainer1.Panel2.Width * 2 / 3;
            panel2.Top = 0;
            panel2.Height = splitContainer1.Height / 2;
            panel2.Width = splitContainer1.Panel2.Width / 3;
            panel3.Left = 0;
            panel3.Top = splitContainer1.Height / 2;
            panel3.Height = splitContainer1.Height / 2;
            panel3.Width = splitContainer1.Panel2.Width / 2;
            panel4.Left = splitContainer1.Panel2.Width / 2;
            panel4.Top = splitContainer1.Height / 2;
            panel4.Height = splitContainer1.Height / 2;
            panel4.Width = splitContainer1.Panel2.Width / 2;

            // These scale calls use the box sizes from the last paint. The refreshes below redraw
            // with the new panel sizes, where each base draw recomputes its box and scale.
            this.assignMaxMin();
            this.assignMaxMin2();
            this.assignMaxMin3();
            this.assignMaxMin4();
            this.assignMaxMin5();

            // Refreshing the form and then each panel redraws all five graphs at the new layout.
            this.Refresh();
            this.pnlGraph.Refresh();
            this.panel1.Refresh();
            this.panel2.Refresh();
            this.panel3.Refresh();
            this.panel4.Refresh();
        }

        /// <summary>
        /// pnlGraph shows LCG. The frame is drawn before the points because drawEachGraph2 reads
        /// the origin that drawBaseGraph2 sets. Nothing is drawn while Program.gTank is null.
        /// </summary>
        private void pnlGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            // Single-bit grid-fit rendering draws the tick labels without anti-aliasing.
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            if (Program.gTank != null)
            {
                this.drawBaseGraph2(dc);
                this.drawEachGraph2(dc);
            }
        }

        /// <summary>
        /// panel1 shows VCG, drawn frame first and then points, and only when Program.gTank is not
        /// null.
        /// </summary>
        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            if (Program.gTank != null)
            {
                this.drawBaseGraph3(dc);
                this.drawEachGraph3(dc);
            }
        }

        /// <summary>
        /// panel2 shows TCG, drawn frame first and then points, and only when Program.gTank is not
        /// null.
        /// </summary>
        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            if (Program.gTank != null)
            {
                this.drawBaseGraph4(dc);
                this.drawEachGraph4(dc);
            }
        }

        /// <summary>
        /// panel3 shows volume. The frame and the scale come from drawBaseGraph, which reads
        /// panel4's size.
        /// </summary>
        private void panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            if (Program.gTank != null)
            {
                this.drawBaseGraph(dc);
                this.drawEachGraph(dc);
            }
        }

        /// <summary>
        /// panel4 shows FSM, drawn frame first and then points, and only when Program.gTank is not
        /// null.
        /// </summary>
        private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics dc = e.Graphics;
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

            if (Program.gTank != null)
            {
                this.drawBaseGraph5(dc);
                this.drawEachGraph5(dc);
            }
        }
        
        /// <summary>
        /// Acts on the clicked tool's key. "Refresh" repaints the form and every panel from the
        /// lists already loaded, without re-reading Program.gTank. Other keys do nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (((Infragistics.Win.UltraWinToolbars.ToolEventArgs)(e)).Tool.Key)
            {
                case "Refresh":
                    this.Refresh();
                    this.pnlGraph.Refresh();
                    this.panel1.Refresh();
                    this.panel2.Refresh();
                    this.panel3.Refresh();
                    this.panel4.Refresh();
                    break;
            }
        }

        #region -----Component Designer에서 작성된 코드입니다.-----
        /// <summary>
        /// When disposing, releases the components container first; ultraToolbarsManager1 was
        /// created with it in InitializeComponent. The base form then disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();                    
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlOver is docked to fill Panel2 and added there first, so it lies over the graph
        /// panels. Its Visible flag hides or reveals all five graphs at once.
        /// </summary>
        private System.Windows.Forms.Panel pnlOver;
        /// <summary>
        /// The Paint handlers map graphs to panels as follows: pnlGraph shows LCG, panel1 VCG,
        /// panel2 TCG, panel3 volume and panel4 FSM.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlGraph;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel frmTankCapacityGraph_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityGraph_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityGraph_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityGraph_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTankCapacityGraph_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Container created first in InitializeComponent. The toolbars manager is built with it,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //NOTE: 아래의 프로시저는 Windows Form 디자이너에 필요합니다.
        //수정하려면 Windows Form 디자이너를 사용하십시오.  
        //코드 편집기를 사용하여 수정하지 마십시오.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlOver = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.frmTankCapacityGraph_Fill_Panel = new System.Windows.Forms.Panel();
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.frmTankCapacityGraph_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTree1.Size = new System.Drawing.Size(248, 568);
            this.ultraTree1.TabIndex = 1;
            this.ultraTree1.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterActivate);
            // The root that nodeAdd hangs the tank nodes under.
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            ultraTreeNode1.Key = "frmTank";
            ultraTreeNode1.Text = "Tank Capacity Graph";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] { ultraTreeNode1 });
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.pnlOver);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlGraph);
            this.splitContainer1.Size = new System.Drawing.Size(1187, 568);
            this.splitContainer1.SplitterDistance = 248;
            this.splitContainer1.TabIndex = 1;
            // 
            // pnlOver
            // 
            this.pnlOver.BackColor = System.Drawing.Color.White;
            this.pnlOver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOver.Location = new System.Drawing.Point(0, 0);
            this.pnlOver.Name = "pnlOver";
            this.pnlOver.Size = new System.Drawing.Size(935, 568);
            this.pnlOver.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Location = new System.Drawing.Point(366, 244);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(188, 172);
            this.panel4.TabIndex = 4;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(67, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(188, 172);
            this.panel3.TabIndex = 3;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(519, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(188, 172);
            this.panel2.TabIndex = 2;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(253, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(188, 172);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // pnlGraph
            // 
            this.pnlGraph.BackColor = System.Drawing.Color.White;
            this.pnlGraph.Location = new System.Drawing.Point(32, 34);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(188, 172);
            this.pnlGraph.TabIndex = 1;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
            // 
            // frmTankCapacityGraph_Fill_Panel
            // 
            this.frmTankCapacityGraph_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frmTankCapacityGraph_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmTankCapacityGraph_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmTankCapacityGraph_Fill_Panel.Location = new System.Drawing.Point(0, 26);
            this.frmTankCapacityGraph_Fill_Panel.Name = "frmTankCapacityGraph_Fill_Panel";
            this.frmTankCapacityGraph_Fill_Panel.Size = new System.Drawing.Size(1187, 568);
            this.frmTankCapacityGraph_Fill_Panel.TabIndex = 0;
            // 
            // _frmTankCapacityGraph_Toolbars_Dock_Area_Left
            // 
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.Name = "_frmTankCapacityGraph_Toolbars_Dock_Area_Left";
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 568);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.LockToolbars = true;
            this.ultraToolbarsManager1.MdiMergeable = false;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.Style = (Infragistics.Win.UltraWinToolbars.ToolbarStyle)2;
            // 
            // _frmTankCapacityGraph_Toolbars_Dock_Area_Right
            // 
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1187, 26);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.Name = "_frmTankCapacityGraph_Toolbars_Dock_Area_Right";
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 568);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmTankCapacityGraph_Toolbars_Dock_Area_Top
            // 
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.Name = "_frmTankCapacityGraph_Toolbars_Dock_Area_Top";
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1187, 0);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _frmTankCapacityGraph_Toolbars_Dock_Area_Bottom
            // 
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 594);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.Name = "_frmTankCapacityGraph_Toolbars_Dock_Area_Bottom";
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1187, 0);
            this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // frmTankCapacityGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1187, 594);
            this.Controls.Add(this.frmTankCapacityGraph_Fill_Panel);
            this.Controls.Add(this._frmTankCapacityGraph_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmTankCapacityGraph_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmTankCapacityGraph_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmTankCapacityGraph_Toolbars_Dock_Area_Bottom);
            this.Name = "frmTankCapacityGraph";
            this.Text = "Tank Capacity Graph";
            this.Resize += new System.EventHandler(this.frmTankCapacityGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.frmTankCapacityGraph_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
