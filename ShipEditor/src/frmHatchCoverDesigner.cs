/*
 * Shows a top-down grid of hatches, bays and rows and lets the user mark hatch covers on it with
 * the mouse. setData groups Program.gBay by hatch and allocates the cell arrays. Each paint of
 * picDraw rebuilds coverinf and defCoverinf from every bay's Cover list, fills the cells and
 * outlines the cover sets held in Program.gCoverStat. On mouse-up, the mode chosen in the toolbar
 * (Draw, Erase or Trimming) marks quarter-row cells in defCoverinf, and setCoverStartEnd turns
 * those cells back into bay covers before the repaint. Drawing, hit tests and set outlines each
 * recompute pixel positions from the same hatch-column formula, so all copies must change
 * together.
 */
namespace ShipEditor
{
    using ShipEditor.Classes;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Layout numbers, cell arrays and drag state are kept in instance fields, while the covers and
    /// cover sets being edited belong to the shared Program.gBay and Program.gCoverStat. Most
    /// methods depend on fields that another method sets first: setData sizes the cell arrays,
    /// drawHatchCvr sets startX, startY and the cell sizes, and the mouse handlers read both.
    /// </summary>
    public class frmHatchCoverDesigner : Form
    {
        /// <summary>
        /// Left offset in pixels of the ship outline inside picDraw, 60 px. The hatch grid starts
        /// marginX further right.
        /// </summary>
        private int gapX;
        /// <summary>
        /// Top offset of the ship outline, 80 px, which leaves room above for the bay and hatch
        /// labels drawn by drawHatchNumber.
        /// </summary>
        private int gapY;
        /// <summary>
        /// Inner margin between the outline and the grid, 20% of each gap after truncation: 12 px
        /// across and 16 px down with the constructor's values.
        /// </summary>
        private int marginX;
        private int marginY;
        /// <summary>
        /// Outline height in pixels. Rows run down the screen, so the ship's breadth is vertical
        /// here.
        /// </summary>
        private int vesselWidth;
        /// <summary>
        /// Outline width in pixels along the ship's length. It covers every hatch column plus the
        /// 100 px shift used for the lower-numbered hatches.
        /// </summary>
        private int vesselLength;
        /// <summary>
        /// Top-left corner of the cell grid: gapX + marginX and gapY + marginY, which is 72 and 96
        /// px by default. Only drawHatchCvr assigns these, so code that runs before the first paint
        /// sees 0.
        /// </summary>
        private int startX;
        private int startY;
        /// <summary>
        /// Width of one bay column in pixels (20). A hatch is two columns wide.
        /// </summary>
        private float cvrWidth;
        /// <summary>
        /// Height of one snap cell in pixels, 32 * sRate: 8 at 25%, 16 at 50% and 32 at 100%.
        /// </summary>
        private float cvrHeight;
        /// <summary>
        /// Height of one quarter-row cell, fixed at 8 px whatever the snap rate.
        /// </summary>
        private float defcvrHeight;
        /// <summary>
        /// Horizontal gap in pixels between neighbouring hatches (2).
        /// </summary>
        private float cvrGap;
        /// <summary>
        /// Copies of the ship's row, tier, hatch and bay counts, taken in the constructor.
        /// </summary>
        private int idMaxRow;
        private int idMaxTier;
        private int iNoHatchs;
        private int iNoBays;
        /// <summary>
        /// Row label for each row index. The constructor fills it, and getRowNo uses it to turn row
        /// positions into label text.
        /// </summary>
        private int[] iRowSet;
        /// <summary>
        /// Number of Program.gBay entries whose sHatchNo matches each hatch, counted by setData.
        /// Drawing and hit testing choose the one-, two- or three-bay layout from this count.
        /// </summary>
        private int[] hatchBayCount;
        /// <summary>
        /// Set by setData to 2 for a hatch with more than one bay and to 1 otherwise.
        /// </summary>
        private int[] drawBayCount;
        /// <summary>
        /// Program.gBay entries grouped as [hatch][bay], filled in gBay order by setData.
        /// </summary>
        private Classes.BayInfo[][] hatchWiseBayinfo;
        /// <summary>
        /// Per hatch, three slots holding the covers read from each bay's Cover array. drawHatchCvr
        /// rebuilds it on every paint.
        /// </summary>
        private Classes.HatchCover[][][] hcvr;
        /// <summary>
        /// Cell codes per hatch, bay and snap cell (1/sRate per row): "O" is empty, "H" is an
        /// Open-type cover and "F" is a Folding cover.
        /// </summary>
        public string[][][] coverinf;
        /// <summary>
        /// The same codes at a fixed 4 cells per row. The mouse edits write this array and
        /// setCoverStartEnd reads it.
        /// </summary>
        private string[][][] defCoverinf;
        /// <summary>
        /// Per hatch and bay, the exclusive end cell of each cover. drawHatchCvr fills it first at
        /// snap scale and then overwrites it at quarter-row scale.
        /// </summary>
        private int[][][] coverEnd;
        /// <summary>
        /// Start cells matching coverEnd, filled in the same two stages.
        /// </summary>
        private int[][][] coverStart;
        /// <summary>
        /// True from a left-button press until the next mouse-up. MouseMove tracks the rubber band
        /// only while this is set.
        /// </summary>
        private bool isDrag;
        /// <summary>
        /// Press point in picDraw client coordinates, the fixed corner used to size upbDrag.
        /// MouseUp overwrites it with the release point.
        /// </summary>
        private int mX;
        private int mY;
        /// <summary>
        /// Release point minus the rubber band size, computed in MouseUp.
        /// </summary>
        private int fX;
        private int fY;
        /// <summary>
        /// Current drag area in screen coordinates. Width and height go negative when the drag runs
        /// left or up, so every intersection test passes it through mFixRecSize.
        /// </summary>
        private Rectangle theRectangle;
        /// <summary>
        /// Screen position of the mouse press, the fixed corner of theRectangle.
        /// </summary>
        private Point startPoint;
        /// <summary>
        /// Row label text for each row, rebuilt on every paint by drawHatchNumber.
        /// </summary>
        private string[] strRow;
        /// <summary>
        /// Screen position where a newly created cover-set editor is placed.
        /// </summary>
        private Point dialogPos;
        /// <summary>
        /// Read after the Draw-mode editor closes. When true, the drawn cells are committed to the
        /// bays.
        /// </summary>
        public bool setOk;
        /// <summary>
        /// Container for the designer-created components, disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmHatchCoverDesigner;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHatchCoverDesigner_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHatchCoverDesigner_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHatchCoverDesigner_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom;
        private ImageList imageList1;
        private Panel panel1;
        /// <summary>
        /// Dotted rubber band shown while dragging. It is a child of picDraw, so its Left and Top
        /// are in picDraw's client coordinates.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbDrag;
        private ComboBox cboSRate;
        /// <summary>
        /// Drawing surface. All painting goes through its Paint event and all mouse editing through
        /// its mouse events.
        /// </summary>
        public PictureBox picDraw;
        /// <summary>
        /// Cover type for Draw mode: index 0 is "Open" and writes H cells, index 1 is "Folding" and
        /// writes F cells.
        /// </summary>
        private ComboBox cboTypeTool;
        /// <summary>
        /// Fraction of a row per snap cell: 0.25, 0.5 or 1.
        /// </summary>
        private float sRate = 0.25f;
        /// <summary>
        /// Font for the bay, hatch and row labels.
        /// </summary>
        private Font strFont = new Font("Tahoma", 8f);
        /// <summary>
        /// Pen for cover-set outlines. drawHatchCvr insets each rectangle by half of its 2.5 px
        /// width.
        /// </summary>
        private Pen setPen = new Pen(Brushes.OrangeRed, 2.5f);

        /// <summary>
        /// Maps the mode buttons to Program.cvrdmode. Keys without a branch here, such as
        /// sBtnSmart, leave the mode unchanged.
        /// </summary>
        private void utmHatchCoverDesigner_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string key = e.Tool.Key;
            // A null key changes nothing.
            if (key != null)
            {
                // Keys other than sBtnView are tested inside this branch. Each match returns, so
                // the View assignment runs only when the key equals sBtnView.
                if (!(key == "sBtnView"))
                {
                    if (key == "sBtnDraw")
                    {
                        Program.cvrdmode = Program.cvrDesigndmodeconst.Draw;
                        return;
                    }
                    if (key == "sBtnErase")
                    {
                        Program.cvrdmode = Program.cvrDesigndmodeconst.Erase;
                        return;
                    }
                    if (key == "sBtnTrimming")
                    {
                        Program.cvrdmode = Program.cvrDesigndmodeconst.Trimming;
                    }
                    // Reached for sBtnTrimming after its mode is set, and for any key with no
                    // branch. Either way the View assignment below is skipped.
                    return;
                }
                Program.cvrdmode = Program.cvrDesigndmodeconst.View;
            }
        }

        /// <summary>
        /// Lays out the picture box from the ship counts, sizes the form around it, prepares the
        /// cell arrays and builds the row labels. Program.gShip and Program.gBay must already be
        /// loaded, because every size comes from them.
        /// </summary>
        public frmHatchCoverDesigner()
        {
            // Creates the controls and wires their events. The rest of the constructor uses
            // picDraw, panel1, the toolbar and both combo boxes, so this call must come first.
            this.InitializeComponent();
            base.Icon = new Icon(Program.ICON_SHIP_EDITOR_PATH);
            // The title shows the vessel code from Program.gShip.
            this.Text = "Hatch Cover Structure - " + Program.gShip.sVCode;
            // Marks View as the checked mode button when the form opens.
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool = (Infragistics.Win.UltraWinToolbars.StateButtonTool)(utmHatchCoverDesigner.Tools["sBtnView"]);
            tool.Checked = true;
            // Outline offsets from the picture box origin. The margins below are a fifth of these,
            // so 60 and 80 give margins of 12 and 16.
            this.gapX = 60;
            this.gapY = 80;
            this.marginX = (int)(this.gapX * 0.2);
            this.marginY = (int)(this.gapY * 0.2);
            // 32 px per row across the ship plus a margin on each side, matching the 32 px row
            // height in drawHatchCvr.
            this.vesselWidth = (Program.gShip.iDMaxRows * 0x20) + (this.marginX * 2);
            // 40 px per hatch (two 20 px columns), 100 px for the shifted hatches, 2 px between
            // hatches, and margins. Example: 10 hatches give 400 + 100 + 18 + 32 = 550 px.
            this.vesselLength = (((Program.gShip.iNoHatches * 20) * 2) + 100) + ((Program.gShip.iNoHatches - 1) * 2) + (this.marginY * 2);
            // Parenting the rubber band to picDraw puts it above the drawing and lets MouseMove
            // position it in picDraw coordinates. It stays hidden until a left press.
            this.upbDrag.Parent = this.picDraw;
            this.upbDrag.Visible = false;
            this.picDraw.Left = 0;
            this.picDraw.Top = 0;
            // Picture height is the outline top, the outline height and 10 px. Example: 12 rows
            // give vesselWidth 12 * 32 + 24 = 408, so 80 + 408 + 10 = 498 px.
            this.picDraw.Height = this.gapY + this.vesselWidth + 10;
            // Picture width is the outline left, the outline length and 40 px for the right-hand
            // row labels. With 10 hatches this is 60 + 550 + 40 = 650 px.
            this.picDraw.Width = this.gapX + this.vesselLength + 40;
            // setData, setCoverStartEnd and drawHatchCvr take their loop bounds from these copies.
            this.idMaxRow = Program.gShip.iDMaxRows;
            this.idMaxTier = Program.gShip.iDMaxTiers;
            this.iNoHatchs = Program.gShip.iNoHatches;
            this.iNoBays = Program.gShip.iNoBays;
            // Setting SelectedIndex raises cboSRate_SelectedIndexChanged, which already calls
            // setData and refreshes, so the ship counts above must be set before this line.
            this.cboSRate.SelectedIndex = 0;
            // Starts with the Open type, so Draw mode writes H cells until Folding is chosen.
            this.cboTypeTool.SelectedIndex = 0;
            // Runs setData again, which reallocates the cell arrays. The next paint refills them
            // from the bay covers.
            this.setData();
            // The form is sized from the border widths of form, panel and picture box so the whole
            // drawing fits.
            int formFrameWidth = base.Width - base.ClientRectangle.Width;
            int panelFrameWidth = this.panel1.Width - this.panel1.ClientRectangle.Width;
            int picFrameWidth = this.picDraw.Width - this.picDraw.ClientRectangle.Width;
            // Width is the picture box plus the three border widths, so the panel's client area is
            // as wide as the picture box.
            base.Width = formFrameWidth + panelFrameWidth + this.picDraw.Width + picFrameWidth;
            base.PointToClient(new Point(this.panel1.Left, this.panel1.Top));
            base.PointToClient(new Point(base.Left, base.Top));
            int formFrameHeight = base.Height - base.ClientRectangle.Height;
            int panelFrameHeight = this.panel1.Height - this.panel1.ClientRectangle.Height;
            int height = this.picDraw.Height;
            int picClientHeight = this.picDraw.ClientRectangle.Height;
            // Height adds the first toolbar's height and 10 px to the frames and the picture box,
            // because the toolbar docks above the panel.
            base.Height = ((formFrameHeight + panelFrameHeight) + this.picDraw.Height) + this.utmHatchCoverDesigner.Toolbars[0].Height + 10;
            // iRowSet[j] is the label of row j, taken from the last bay (highest index) that names
            // that row. Rows that no bay names stay 0, and int.Parse throws on a non-numeric
            // label.
            this.iRowSet = new int[Program.gShip.iDMaxRows];
            for (int j = 0; j < Program.gShip.iDMaxRows; j++)
            {
                for (int m = Program.gShip.iNoBays - 1; m >= 0; m--)
                {
                    if (Program.gBay[m].dRowInf[j].sNo.Trim() != "")
                    {
                        this.iRowSet[j] = int.Parse(Program.gBay[m].dRowInf[j].sNo);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Outlines the ship as a rectangle from (gapX, gapY), vesselLength wide and vesselWidth
        /// tall. With the example sizes above it spans x 60 to 610 and y 80 to 488.
        /// </summary>
        private void birdEyeView(System.Drawing.Graphics dc)
        {
            // A 2 px black pen, disposed after the four lines are drawn.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 2f);
            dc.DrawLine(pen, this.gapX, this.gapY, this.gapX + this.vesselLength, this.gapY);
            dc.DrawLine(pen, this.gapX, this.gapY, this.gapX, this.gapY + this.vesselWidth);
            dc.DrawLine(pen, this.gapX, this.gapY + this.vesselWidth, this.vesselLength + this.gapX, this.gapY + this.vesselWidth);
            dc.DrawLine(pen, this.gapX + this.vesselLength, this.gapY, this.vesselLength + this.gapX, this.gapY + this.vesselWidth);
            pen.Dispose();
        }

        /// <summary>
        /// Item text is a percentage with a trailing "%": "25%" gives sRate 0.25, which is 4 snap
        /// cells per row. setData must run before Refresh because the snap arrays change size.
        /// </summary>
        private void cboSRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sRateText = this.cboSRate.SelectedItem.ToString();
            // Drops the trailing "%" and divides by 100. "50%" gives 0.5, which is 2 snap cells
            // per row and 16 px per cell.
            this.sRate = float.Parse(sRateText.Substring(0, sRateText.Length - 1)) / 100f;
            // The number of snap cells per row changes with sRate, so coverinf must be reallocated
            // before the repaint reads it.
            this.setData();
            this.picDraw.Refresh();
        }

        /// <summary>
        /// Turns a rectangle with negative width or height into the same area with positive size
        /// before IntersectsWith. Example: (100, 50, -30, -20) becomes (70, 30, 30, 20).
        /// </summary>
        public static Rectangle mFixRecSize(Rectangle mRec)
        {
            Rectangle rectangle = mRec;
            if (mRec.Width < 0)
            {
                // Moves the left edge to Left + Width, the smaller x, and flips the sign of the
                // width.
                rectangle = new Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);
            }
            if (mRec.Height < 0)
            {
                // Builds from rectangle rather than mRec, so the width fix above is kept when both
                // sides were negative.
                rectangle = new Rectangle(rectangle.Left, rectangle.Top + rectangle.Height, rectangle.Width, rectangle.Height * -1);
            }
            return rectangle;
        }

        /// <summary>
        /// Turns the quarter-row cells of defCoverinf back into each bay's cover list. Cell codes:
        /// "O" means no cover, "H" is a cover of type "O" and "F" is a cover of type "F". fSt and
        /// fFn are cell indexes divided by 4, so they are in rows. Each run of equal H or F cells
        /// becomes one cover. A run ends where the code changes, so H next to F gives two touching
        /// covers. Example: cells O,H,H,F,O,O,O,O give an "O" cover 0.25–0.75 and an "F" cover
        /// 0.75–1.0.
        /// </summary>
        public void setCoverStartEnd()
        {
            // Three parallel lists for one bay at a time. Starts and types are added together, so
            // their counts always match, and each end closes the cover opened before it.
            ArrayList starts = new ArrayList();
            ArrayList ends = new ArrayList();
            ArrayList types = new ArrayList();
            // bayIdx walks Program.gBay in the order setData used to fill hatchWiseBayinfo, hatch by
            // hatch and bay by bay, so the i/j position and the gBay index stay in step.
            int bayIdx = 0;
            // The loops follow the hatchBayCount shape that setData built, so defCoverinf must
            // come from the current allocation.
            for (int i = 0; i < this.iNoHatchs; i++)
            {
                for (int j = 0; j < this.hatchBayCount[i]; j++)
                {
                    // A cover that starts in cell 0 has no preceding cell to show a transition, so
                    // its start is recorded here.
                    if (this.defCoverinf[i][j][0] == "H")
                    {
                        starts.Add("0");
                        types.Add("O");
                    }
                    if (this.defCoverinf[i][j][0] == "F")
                    {
                        starts.Add("0");
                        types.Add("F");
                    }
                    // Each step compares a cell with the one before it, so an end recorded at k is
                    // exclusive. Example: cells H,H,O give start 0 and end 2, which is rows 0 to
                    // 0.5.
                    for (int k = 1; k < this.defCoverinf[i][j].Length; k++)
                    {
                        // An H run starts after an O cell or an F cell.
                        if (((this.defCoverinf[i][j][k - 1] == "O") && (this.defCoverinf[i][j][k] == "H")) || ((this.defCoverinf[i][j][k - 1] == "F") && (this.defCoverinf[i][j][k] == "H")))
                        {
                            starts.Add(k.ToString());
                            types.Add("O");
                        }
                        // An H run ends where an O or F cell follows it.
                        if (((this.defCoverinf[i][j][k - 1] == "H") && (this.defCoverinf[i][j][k] == "O")) || ((this.defCoverinf[i][j][k - 1] == "H") && (this.defCoverinf[i][j][k] == "F")))
                        {
                            ends.Add(k.ToString());
                        }
                        // An F run starts after an O or H cell. At an H-to-F step, the H end above
                        // and this F start are recorded at the same k.
                        if (((this.defCoverinf[i][j][k - 1] == "O") && (this.defCoverinf[i][j][k] == "F")) || ((this.defCoverinf[i][j][k - 1] == "H") && (this.defCoverinf[i][j][k] == "F")))
                        {
                            starts.Add(k.ToString());
                            types.Add("F");
                        }
                        // An F run ends where an O or H cell follows it.
                        if (((this.defCoverinf[i][j][k - 1] == "F") && (this.defCoverinf[i][j][k] == "O")) || ((this.defCoverinf[i][j][k - 1] == "F") && (this.defCoverinf[i][j][k] == "H")))
                        {
                            ends.Add(k.ToString());
                        }
                    }
                    // A run that reaches the last cell is closed at Length, one past the last
                    // index.
                    if (this.defCoverinf[i][j][this.defCoverinf[i][j].Length - 1] == "H")
                    {
                        ends.Add(this.defCoverinf[i][j].Length.ToString());
                    }
                    if (this.defCoverinf[i][j][this.defCoverinf[i][j].Length - 1] == "F")
                    {
                        ends.Add(this.defCoverinf[i][j].Length.ToString());
                    }
                    // Starts and ends are paired by position. The bay's Cover array is replaced
                    // only when both lists have the same count; otherwise the bay keeps its
                    // previous covers.
                    if (starts.Count == ends.Count)
                    {
                        // A bay whose cells are all O gets zero covers and an empty Cover array.
                        Program.gBay[bayIdx].iNoCovers = starts.Count;
                        Program.gBay[bayIdx].Cover = new Classes.HatchCover[starts.Count];
                        for (int m = 0; m < starts.Count; m++)
                        {
                            Program.gBay[bayIdx].Cover[m] = new Classes.HatchCover();
                            Program.gBay[bayIdx].Cover[m].sHtype = types[m].ToString();
                            // Dividing a cell index by 4 gives rows: start 5 becomes fSt 1.25 and
                            // end 10 becomes fFn 2.5.
                            Program.gBay[bayIdx].Cover[m].fSt = float.Parse(starts[m].ToString()) / 4f;
                            Program.gBay[bayIdx].Cover[m].fFn = float.Parse(ends[m].ToString()) / 4f;
                        }
                    }
                    // The three lists are shared by all bays and must be emptied before the next
                    // bay.
                    starts.Clear();
                    ends.Clear();
                    types.Clear();
                    // Advances for every bay, whether or not its covers were replaced, so it stays
                    // in step with gBay.
                    bayIdx++;
                }
            }
        }

        /// <summary>
        /// Groups Program.gBay by hatch and allocates the cell arrays. Bays are taken from gBay in
        /// order, so gBay must list all bays of hatch 01 first, then 02, and so on. The counts come
        /// from matching sHatchNo against the two-digit hatch number. Reallocating empties coverinf
        /// and defCoverinf, and drawHatchCvr refills them from the bay covers.
        /// </summary>
        public void setData()
        {
            // Both count arrays are recreated, so every call counts from zero.
            this.hatchBayCount = new int[this.iNoHatchs];
            this.drawBayCount = new int[this.iNoHatchs];
            for (int i = 0; i < this.iNoHatchs; i++)
            {
                // Hatch numbers are compared as two-digit text: index 0 matches "01" and index 9
                // matches "10".
                string hatchNo = (i + 1).ToString("00");
                this.hatchBayCount[i] = 0;
                // Counts every gBay entry with this hatch number wherever it sits, while the loop
                // below takes the bays in gBay order.
                for (int m = 0; m < this.iNoBays; m++)
                {
                    if (Program.gBay[m].sHatchNo == hatchNo)
                    {
                        this.hatchBayCount[i]++;
                    }
                }
                // Two or more bays give 2, and a single bay gives 1.
                if (this.hatchBayCount[i] > 1)
                {
                    this.drawBayCount[i] = 2;
                }
                else
                {
                    this.drawBayCount[i] = 1;
                }
            }
            // There is one outer array per hatch. Any cell codes stored before are discarded.
            this.hatchWiseBayinfo = new Classes.BayInfo[this.iNoHatchs][];
            this.coverinf = new string[this.iNoHatchs][][];
            this.defCoverinf = new string[this.iNoHatchs][][];
            int bayIdx = 0;
            for (int j = 0; j < this.iNoHatchs; j++)
            {
                // Inner arrays are sized by the hatch's bay count, so a hatch with no matching
                // bays gets empty arrays.
                this.hatchWiseBayinfo[j] = new Classes.BayInfo[this.hatchBayCount[j]];
                this.coverinf[j] = new string[this.hatchBayCount[j]][];
                this.defCoverinf[j] = new string[this.hatchBayCount[j]][];
                for (int m = 0; m < this.hatchBayCount[j]; m++)
                {
                    this.hatchWiseBayinfo[j][m] = Program.gBay[bayIdx++];
                    // Snap cells, 1/sRate per row. Example: 10 rows at 50% give 20 cells here,
                    // while defCoverinf always has 4 per row, which is 40.
                    this.coverinf[j][m] = new string[this.idMaxRow * ((int)(1f / this.sRate))];
                    this.defCoverinf[j][m] = new string[this.idMaxRow * 4];
                }
            }
        }

        /// <summary>
        /// Paints the cover grid and every cover set. It first rebuilds coverinf (1/sRate cells per
        /// row) and defCoverinf (always 4 cells per row) from each bay's Cover list. Any cell state
        /// not yet stored in the bays is lost on each paint.
        /// </summary>
        private void drawHatchCvr(System.Drawing.Graphics dc)
        {
            // Cover count of the current bay, reused by both fill passes.
            int coverCount = 0;
            // Snap cells per row: 4, 2 or 1. It maps a snap cell to its row for the slot checks.
            int cellsPerRow = (int)(1f / this.sRate);
            string sHtype = "";
            // New arrays are made on every paint, and the previous contents are not kept.
            this.coverEnd = new int[this.iNoHatchs][][];
            this.coverStart = new int[this.iNoHatchs][][];
            this.hcvr = new Classes.HatchCover[this.iNoHatchs][][];
            for (int i = 0; i < this.iNoHatchs; i++)
            {
                // Three slots per hatch. The layout below handles at most three bays per hatch,
                // and a hatch with more bays would overrun these arrays.
                this.hcvr[i] = new Classes.HatchCover[3][];
                this.coverEnd[i] = new int[3][];
                this.coverStart[i] = new int[3][];
                // Only real bays get arrays. Unused slots of the three stay null.
                for (int m = 0; m < this.hatchBayCount[i]; m++)
                {
                    // Sized by iNoCovers, so the bay's Cover array must hold at least that many
                    // entries.
                    this.hcvr[i][m] = new Classes.HatchCover[this.hatchWiseBayinfo[i][m].iNoCovers];
                    this.coverEnd[i][m] = new int[this.hatchWiseBayinfo[i][m].iNoCovers];
                    this.coverStart[i][m] = new int[this.hatchWiseBayinfo[i][m].iNoCovers];
                    for (int k = 0; k < this.hcvr[i][m].Length; k++)
                    {
                        this.hcvr[i][m][k] = this.hatchWiseBayinfo[i][m].Cover[k];
                    }
                    // Every snap cell starts as O before the covers are painted in.
                    for (int n = 0; n < this.coverinf[i][m].Length; n++)
                    {
                        this.coverinf[i][m][n] = "O";
                    }
                    coverCount = this.hcvr[i][m].Length;
                    for (int cvr = 0; cvr < coverCount; cvr++)
                    {
                        // Covers are stored in rows. Multiplying by 1/sRate turns them into snap
                        // cells and truncates. Example: fSt 1.25 is cell 5 at 25% (4 cells per
                        // row) but cell 1 at 100%.
                        this.coverStart[i][m][cvr] = (int)(this.hcvr[i][m][cvr].fSt * ((1f / this.sRate)));
                        this.coverEnd[i][m][cvr] = (int)(this.hcvr[i][m][cvr].fFn * ((1f / this.sRate)));
                        sHtype = this.hcvr[i][m][cvr].sHtype;
                        // Fills cells from start to end, with the end excluded. Example at 50%:
                        // fSt 0.5 and fFn 1.25 give start 1 and end (int)2.5 = 2, so only cell 1
                        // is marked.
                        for (int cell = this.coverStart[i][m][cvr]; cell < this.coverEnd[i][m][cvr]; cell++)
                        {
                            // Cover type "O" is shown as H, and any other type string is shown as
                            // F.
                            if (sHtype == "O")
                            {
                                this.coverinf[i][m][cell] = "H";
                            }
                            else
                            {
                                this.coverinf[i][m][cell] = "F";
                            }
                        }
                    }
                    // Quarter cells start as O and are refilled from the same covers at 4 cells
                    // per row.
                    for (int cell = 0; cell < this.defCoverinf[i][m].Length; cell++)
                    {
                        this.defCoverinf[i][m][cell] = "O";
                    }
                    // coverStart and coverEnd are overwritten here at the fixed quarter-row scale.
                    // After this method they hold quarter-row indexes, not snap indexes.
                    for (int cvr = 0; cvr < coverCount; cvr++)
                    {
                        // At the quarter scale, a cover on multiples of 0.25 maps exactly: fSt
                        // 1.25 gives cell 5 and fFn 2.5 gives cell 10.
                        this.coverStart[i][m][cvr] = (int)(this.hcvr[i][m][cvr].fSt * 4f);
                        this.coverEnd[i][m][cvr] = (int)(this.hcvr[i][m][cvr].fFn * 4f);
                        sHtype = this.hcvr[i][m][cvr].sHtype;
                        for (int cell = this.coverStart[i][m][cvr]; cell < this.coverEnd[i][m][cvr]; cell++)
                        {
                            if (sHtype == "O")
                            {
                                this.defCoverinf[i][m][cell] = "H";
                            }
                            else
                            {
                                this.defCoverinf[i][m][cell] = "F";
                            }
                        }
                    }
                }
            }
            // Geometry: a bay column is 20 px wide and hatches are 2 px apart. A row is always 32
            // px tall: cvrHeight is 32 * sRate per snap cell (8, 16 or 32 px), and defcvrHeight is
            // 8 px per quarter-row cell.
            this.startX = this.gapX + this.marginX;
            this.startY = this.gapY + this.marginY;
            this.cvrWidth = 20f;
            this.cvrGap = 2f;
            this.cvrHeight = 32f / (1f / this.sRate);
            this.defcvrHeight = 8f;
            // Real bay index of the current column when a hatch has three bays.
            int colBay = 0;
            // Shared flag for the slot checks, reset after each cell.
            bool blankSlot = false;
            // Hatches are placed from the highest index down, so the last hatch sits leftmost at
            // startX.
            for (int j = this.iNoHatchs - 1; j >= 0; j--)
            {
                int colX;
                int cellY;
                int tier;
                // Hatches whose number is above iBgHatch are packed from startX in 42 px steps.
                // The others are shifted right by another 100 px plus one 2 px gap. Example with
                // the default startX 72, three hatches and iBgHatch 1: indexes 2, 1 and 0 start at
                // 72, 114 and 258.
                if ((j + 1) > Program.gShip.iBgHatch)
                {
                    colX = this.startX + ((this.iNoHatchs - j) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
                }
                else
                {
                    colX = (this.startX + 100) + ((this.iNoHatchs - j) * ((int)this.cvrGap)) + ((this.iNoHatchs - j) - 1) * ((int)(this.cvrWidth * 2f));
                }
                // With three bays only bays 2 and 0 get a column (bay 2 left, bay 0 right). Bay 1
                // has no column of its own and is derived from the other two when cells are drawn
                // or trimmed.
                if (this.hatchBayCount[j] == 3)
                {
                    // Two columns: col 0 draws bay 2 on the left and col 1 draws bay 0 on the
                    // right.
                    for (int col = 0; col < 2; col++)
                    {
                        if (col == 0)
                        {
                            colBay = 2;
                        }
                        else if (col == 1)
                        {
                            colBay = 0;
                        }
                        // Adds nothing on the first pass and one column width on the second.
                        colX += ((int)this.cvrWidth) * col;
                        // The cell count is read through col rather than colBay. Every bay's
                        // coverinf has the same length, so the count comes out the same.
                        for (int cell = 0; cell < this.coverinf[j][col].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.cvrHeight));
                            // blankSlot turns true as soon as one tier of the row has a blank slot, so
                            // green marks rows where every tier has a slot. cell / cellsPerRow maps a
                            // snap cell to its row; for example, cell 9 at 25% is row 2.
                            for (tier = 0; tier < this.idMaxTier; tier++)
                            {
                                // Looks for the first tier in this row whose sSlot is blank. dCell
                                // is indexed [row, tier].
                                if (this.hatchWiseBayinfo[j][colBay].dCell[cell / cellsPerRow, tier].sSlot.Trim() == "")
                                {
                                    blankSlot = true;
                                    break;
                                }
                            }
                            if (!blankSlot)
                            {
                                // Green covers the whole snap cell, and the quarter-row fills
                                // below paint over it.
                                dc.FillRectangle(System.Drawing.Brushes.Green, (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                            }
                            blankSlot = false;
                        }
                        // A second pass at quarter-row scale, 8 px per cell, so cover colours show
                        // the stored covers in full detail at any snap rate.
                        for (int cell = 0; cell < this.defCoverinf[j][colBay].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.defcvrHeight));
                            for (tier = 0; tier < this.idMaxTier; tier++)
                            {
                                // cell / 4 gives the row: quarter cell 9 is in row 2.
                                if (this.hatchWiseBayinfo[j][colBay].dCell[cell / 4, tier].sSlot.Trim() == "")
                                {
                                    blankSlot = true;
                                    break;
                                }
                            }
                            // Cover cell colours: purple when every tier of the row has a slot.
                            // Otherwise lavender inside a cover set, and outside any set gray for
                            // H and salmon for F.
                            if ((this.defCoverinf[j][colBay][cell] == "H") || (this.defCoverinf[j][colBay][cell] == "F"))
                            {
                                if (blankSlot)
                                {
                                    // Lavender is chosen by isSet, which takes the bay number
                                    // parsed from sBayNo. A non-numeric bay number makes int.Parse
                                    // throw during the paint.
                                    if (this.isSet(cell, int.Parse(this.hatchWiseBayinfo[j][colBay].sBayNo)))
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Lavender, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                    else if (this.defCoverinf[j][colBay][cell] == "H")
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Gray, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                    else if (this.defCoverinf[j][colBay][cell] == "F")
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Salmon, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                }
                                else
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Purple, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                }
                            }
                            blankSlot = false;
                        }
                        // Cell borders are drawn last so they stay visible over the fills.
                        for (int cell = 0; cell < this.coverinf[j][col].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.cvrHeight));
                            dc.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                        }
                    }
                }
                else if (this.hatchBayCount[j] == 2)
                {
                    // With two bays, bay 1 takes the left column and bay 0 the right.
                    for (int bay = 1; bay >= 0; bay--)
                    {
                        // Bay 1 adds nothing and stays in the left column. Bay 0 adds 20 px and
                        // moves to the right column.
                        colX += ((int)this.cvrWidth) * (1 - bay);
                        for (int cell = 0; cell < this.coverinf[j][bay].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.cvrHeight));
                            for (tier = 0; tier < this.idMaxTier; tier++)
                            {
                                if (this.hatchWiseBayinfo[j][bay].dCell[cell / cellsPerRow, tier].sSlot.Trim() == "")
                                {
                                    blankSlot = true;
                                    break;
                                }
                            }
                            if (!blankSlot)
                            {
                                dc.FillRectangle(System.Drawing.Brushes.Green, (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                            }
                            blankSlot = false;
                        }
                        for (int cell = 0; cell < this.defCoverinf[j][bay].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.defcvrHeight));
                            for (tier = 0; tier < this.idMaxTier; tier++)
                            {
                                if (this.hatchWiseBayinfo[j][bay].dCell[cell / 4, tier].sSlot.Trim() == "")
                                {
                                    blankSlot = true;
                                    break;
                                }
                            }
                            if ((this.defCoverinf[j][bay][cell] == "H") || (this.defCoverinf[j][bay][cell] == "F"))
                            {
                                if (blankSlot)
                                {
                                    if (this.isSet(cell, int.Parse(this.hatchWiseBayinfo[j][bay].sBayNo)))
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Lavender, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                    else if (this.defCoverinf[j][bay][cell] == "H")
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Gray, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                    else if (this.defCoverinf[j][bay][cell] == "F")
                                    {
                                        dc.FillRectangle(System.Drawing.Brushes.Salmon, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                    }
                                }
                                else
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Purple, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                }
                            }
                            blankSlot = false;
                        }
                        for (int cell = 0; cell < this.coverinf[j][bay].Length; cell++)
                        {
                            cellY = this.startY + ((int)(cell * this.cvrHeight));
                            dc.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                        }
                    }
                }
                else if (this.hatchWiseBayinfo[j][0].sSize == "2")
                {
                    // Shifts to the right column, in line with calcBayPosTo, which adds one column
                    // width for bay 0 unless its size is "4".
                    colX += (int)this.cvrWidth;
                    for (int cell = 0; cell < this.coverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                        for (tier = 0; tier < this.idMaxTier; tier++)
                        {
                            if (this.hatchWiseBayinfo[j][0].dCell[cell / cellsPerRow, tier].sSlot.Trim() == "")
                            {
                                blankSlot = true;
                                break;
                            }
                        }
                        if (!blankSlot)
                        {
                            dc.FillRectangle(System.Drawing.Brushes.Green, (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                        }
                        blankSlot = false;
                    }
                    for (int cell = 0; cell < this.defCoverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.defcvrHeight));
                        for (tier = 0; tier < this.idMaxTier; tier++)
                        {
                            if (this.hatchWiseBayinfo[j][0].dCell[cell / 4, tier].sSlot.Trim() == "")
                            {
                                blankSlot = true;
                                break;
                            }
                        }
                        if ((this.defCoverinf[j][0][cell] == "H") || (this.defCoverinf[j][0][cell] == "F"))
                        {
                            if (blankSlot)
                            {
                                if (this.isSet(cell, int.Parse(this.hatchWiseBayinfo[j][0].sBayNo)))
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Lavender, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                }
                                else if (this.defCoverinf[j][0][cell] == "H")
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Gray, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                }
                                else if (this.defCoverinf[j][0][cell] == "F")
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Salmon, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                                }
                            }
                            else
                            {
                                dc.FillRectangle(System.Drawing.Brushes.Purple, (float)colX, (float)cellY, this.cvrWidth, this.defcvrHeight);
                            }
                        }
                        blankSlot = false;
                    }
                    for (int cell = 0; cell < this.coverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                        dc.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), (float)colX, (float)cellY, this.cvrWidth, this.cvrHeight);
                    }
                }
                else
                {
                    for (int cell = 0; cell < this.coverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                        for (tier = 0; tier < this.idMaxTier; tier++)
                        {
                            if (this.hatchWiseBayinfo[j][0].dCell[cell / cellsPerRow, tier].sSlot.Trim() == "")
                            {
                                blankSlot = true;
                                break;
                            }
                        }
                        if (!blankSlot)
                        {
                            dc.FillRectangle(System.Drawing.Brushes.Green, (float)colX, (float)cellY, (this.cvrWidth * 2f), this.defcvrHeight);
                        }
                        blankSlot = false;
                    }
                    for (int cell = 0; cell < this.defCoverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.defcvrHeight));
                        for (tier = 0; tier < this.idMaxTier; tier++)
                        {
                            if (this.hatchWiseBayinfo[j][0].dCell[cell / 4, tier].sSlot.Trim() == "")
                            {
                                blankSlot = true;
                                break;
                            }
                        }
                        if ((this.defCoverinf[j][0][cell] == "H") || (this.defCoverinf[j][0][cell] == "F"))
                        {
                            if (blankSlot)
                            {
                                if (this.isSet(cell, int.Parse(this.hatchWiseBayinfo[j][0].sBayNo)))
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Lavender, (float)colX, (float)cellY, (this.cvrWidth * 2f), this.defcvrHeight);
                                }
                                else if (this.defCoverinf[j][0][cell] == "H")
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Gray, (float)colX, (float)cellY, (this.cvrWidth * 2f), this.defcvrHeight);
                                }
                                else if (this.defCoverinf[j][0][cell] == "F")
                                {
                                    dc.FillRectangle(System.Drawing.Brushes.Salmon, (float)colX, (float)cellY, (this.cvrWidth * 2f), this.defcvrHeight);
                                }
                            }
                            else
                            {
                                dc.FillRectangle(System.Drawing.Brushes.Purple, (float)colX, (float)cellY, (this.cvrWidth * 2f), this.defcvrHeight);
                            }
                        }
                        blankSlot = false;
                    }
                    for (int cell = 0; cell < this.coverinf[j][0].Length; cell++)
                    {
                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                        dc.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black), (float)colX, (float)cellY, (this.cvrWidth * 2f), this.cvrHeight);
                    }
                }
            }
            // Bold 12-point font for the set names.
            System.Drawing.Font font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);
            float width = this.setPen.Width;
            // Cover-set outlines. x runs from calcBayPosTo (left edge) to calcBayPosFrom (right
            // edge); y runs from fRowSt to fRowFn at 32 px per row. Example: fRowSt 1.5 gives
            // startY + 6 * 8 = startY + 48.
            for (int i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
            {
                // The start bay gives the right edge and the end bay gives the left edge.
                int rightX = this.calcBayPosFrom(Program.gCoverStat.hchCoverSet[i].sBaySt);
                int leftX = this.calcBayPosTo(Program.gCoverStat.hchCoverSet[i].sBayFn);
                int topY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[i].fRowSt * 4f)) * ((int)this.defcvrHeight));
                int bottomY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[i].fRowFn * 4f)) * ((int)this.defcvrHeight));
                // The set name is drawn rotated to run along the set.
                string sSetName = Program.gCoverStat.hchCoverSet[i].sSetName;
                // The rectangle is inset by half the pen width on each side so the 2.5 px stroke
                // stays inside the set's area.
                dc.DrawRectangle(this.setPen, leftX + (width / 2f), topY + (width / 2f), (rightX - leftX) - width, (bottomY - topY) - width);
                // After the 90° rotation the text's Height runs along x and its Width along y.
                // textX centres it across the set and textY centres it along the set.
                float textX = rightX - (((rightX - leftX) / 2) - (dc.MeasureString(sSetName, font).Height / 2f));
                float textY = topY + (((bottomY - topY) - dc.MeasureString(sSetName, font).Width) / 2f);
                // The transform is undone in reverse order, rotating back and then translating
                // back, so later sets are not drawn shifted.
                dc.TranslateTransform(textX, textY);
                dc.RotateTransform(90f);
                // Drawn at the translated and rotated origin, so (0, 0) here lands at textX, textY
                // on the page.
                dc.DrawString(sSetName, font, System.Drawing.Brushes.OrangeRed, 0f, 0f);
                dc.RotateTransform(-90f);
                dc.TranslateTransform(-textX, -textY);
            }
        }

        /// <summary>
        /// Right edge in pixels of a bay's column: the hatch x from drawHatchCvr plus 20 px, and
        /// another 20 px for bay index 0. It uses startX, cvrWidth and cvrGap, which only
        /// drawHatchCvr sets, so it needs one paint first. The break leaves only the inner loop, so
        /// the lowest hatch index holding sBayNo wins. An unknown bay number resolves to hatch 0,
        /// bay 0.
        /// </summary>
        private int calcBayPosFrom(string sBayNo)
        {
            // Defaults used when sBayNo matches no bay: hatch 0, bay 0.
            int hatch = 0;
            int bay = 0;
            int x = 0;
            // Scans hatches from the highest index down, so a match in a lower hatch overwrites an
            // earlier one.
            for (int i = this.iNoHatchs - 1; i >= 0; i--)
            {
                for (int j = 0; j < this.hatchWiseBayinfo[i].Length; j++)
                {
                    if (this.hatchWiseBayinfo[i][j].sBayNo == sBayNo)
                    {
                        hatch = i;
                        bay = j;
                        break;
                    }
                }
            }
            // The same hatch x as drawHatchCvr, plus one column. Example: a hatch at x 72 gives 92
            // for bay 1 and 112 for bay 0.
            if ((hatch + 1) > Program.gShip.iBgHatch)
            {
                x = this.startX + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f))) + ((int)this.cvrWidth);
            }
            else
            {
                x = (this.startX + 100) + ((this.iNoHatchs - hatch) * ((int)this.cvrGap)) + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrWidth * 2f)) + ((int)this.cvrWidth);
            }
            if (bay == 0)
            {
                x += (int)this.cvrWidth;
            }
            return x;
        }

        /// <summary>
        /// Returns "hatch,bay" indexes for a bay number using the same search rule, and "0,0" when
        /// the number is not found.
        /// </summary>
        private string getBayIdx(string sBayNo)
        {
            // The search starts at hatch 0, bay 0, which is returned unchanged when nothing
            // matches.
            int hatch = 0;
            int bay = 0;
            for (int i = this.iNoHatchs - 1; i >= 0; i--)
            {
                for (int j = 0; j < this.hatchWiseBayinfo[i].Length; j++)
                {
                    if (this.hatchWiseBayinfo[i][j].sBayNo == sBayNo)
                    {
                        hatch = i;
                        bay = j;
                        break;
                    }
                }
            }
            // Joined as text, such as "3,1". Callers split on the comma and parse both parts.
            return (hatch.ToString() + "," + bay.ToString());
        }

        /// <summary>
        /// Left edge of the bay's column: the hatch x, plus 20 px for bay index 0 unless that bay's
        /// sSize is "4". Search rules are the same as calcBayPosFrom.
        /// </summary>
        private int calcBayPosTo(string sBayNo)
        {
            // Defaults used when sBayNo matches no bay: hatch 0, bay 0.
            int hatch = 0;
            int bay = 0;
            int x = 0;
            for (int i = this.iNoHatchs - 1; i >= 0; i--)
            {
                for (int j = 0; j < this.hatchWiseBayinfo[i].Length; j++)
                {
                    if (this.hatchWiseBayinfo[i][j].sBayNo == sBayNo)
                    {
                        hatch = i;
                        bay = j;
                        break;
                    }
                }
            }
            if ((hatch + 1) > Program.gShip.iBgHatch)
            {
                x = this.startX + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
            }
            else
            {
                x = (this.startX + 100) + ((this.iNoHatchs - hatch) * ((int)this.cvrGap)) + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrWidth * 2f));
            }
            // Example for a hatch at x 72: bay 1 gives 72, bay 0 of size "2" gives 92, and bay 0
            // of size "4" stays at 72.
            if ((bay == 0) && (this.hatchWiseBayinfo[hatch][bay].sSize != "4"))
            {
                x += (int)this.cvrWidth;
            }
            return x;
        }

        /// <summary>
        /// Draws bay and hatch numbers above each hatch, row labels on both sides and a dashed line
        /// at each row boundary. It uses startX, cvrWidth and cvrHeight set by drawHatchCvr, so it
        /// must run after it.
        /// </summary>
        private void drawHatchNumber(System.Drawing.Graphics dc)
        {
            int x;
            int y;
            string sBayNo;
            string sHatchNo;
            // Hatches are labelled from the highest index down, at the same x as drawHatchCvr
            // uses.
            for (int i = this.iNoHatchs - 1; i >= 0; i--)
            {
                if ((i + 1) > Program.gShip.iBgHatch)
                {
                    x = this.startX + ((this.iNoHatchs - i) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
                }
                else
                {
                    x = (this.startX + 100) + ((this.iNoHatchs - i) * ((int)this.cvrGap)) + ((this.iNoHatchs - i) - 1) * ((int)(this.cvrWidth * 2f));
                }
                // Three bays: bay 2 goes over the left column, bay 1 half a column further right
                // and one line higher, bay 0 another half column right, and the hatch number
                // higher still.
                if (this.hatchBayCount[i] == 3)
                {
                    sBayNo = this.hatchWiseBayinfo[i][2].sBayNo;
                    // Centres the text in a 20 px column: a 14 px label moves x by (20 - 14) / 2 =
                    // 3.
                    x += (((int)this.cvrWidth) - ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Width)) / 2;
                    // Places the label one text height plus marginY above the top of the grid.
                    y = this.startY - ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height) - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    sBayNo = this.hatchWiseBayinfo[i][1].sBayNo;
                    x += ((int)this.cvrWidth) / 2;
                    // Raised by two text heights plus 2 px, so it sits above the outer bay labels.
                    y = this.startY - (2 * ((int)dc.MeasureString(sBayNo, this.strFont).Height)) - 2 - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    sBayNo = this.hatchWiseBayinfo[i][0].sBayNo;
                    x += ((int)this.cvrWidth) / 2;
                    y = this.startY - ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height) - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    // The hatch number is taken from bay 0.
                    sHatchNo = this.hatchWiseBayinfo[i][0].sHatchNo;
                    // Moves back half a column before the hatch number is drawn.
                    x -= ((int)this.cvrWidth) / 2;
                    // Four text heights up, on the Hatch No line.
                    y = this.startY - (4 * ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height)) - 2 - this.marginY;
                    dc.DrawString(sHatchNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                }
                else if (this.hatchBayCount[i] == 2)
                {
                    // Two bays: bay 1 goes above the left column, bay 0 one column further right,
                    // and the hatch number between them.
                    sBayNo = this.hatchWiseBayinfo[i][1].sBayNo;
                    x += (((int)this.cvrWidth) - ((int)dc.MeasureString(sBayNo, this.strFont).Width)) / 2;
                    y = this.startY - ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height) - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    sBayNo = this.hatchWiseBayinfo[i][0].sBayNo;
                    x += (int)this.cvrWidth;
                    y = this.startY - ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height) - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    sHatchNo = this.hatchWiseBayinfo[i][0].sHatchNo;
                    x -= ((int)this.cvrWidth) / 2;
                    y = this.startY - (4 * ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height)) - 2 - this.marginY;
                    dc.DrawString(sHatchNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                }
                else
                {
                    // Single bay: the label is centred on the line between the two columns, at the
                    // same raised height as the middle bay of a three-bay hatch.
                    sBayNo = this.hatchWiseBayinfo[i][0].sBayNo;
                    x += ((int)this.cvrWidth) - (((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Width) / 2);
                    y = this.startY - (2 * ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height)) - 2 - this.marginY;
                    dc.DrawString(sBayNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                    // The hatch number uses the same x as the bay number.
                    sHatchNo = this.hatchWiseBayinfo[i][0].sHatchNo;
                    y = this.startY - (4 * ((int)dc.MeasureString(sBayNo.Trim(), this.strFont).Height)) - 2 - this.marginY;
                    dc.DrawString(sHatchNo.Trim(), this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
                }
            }
            // Legend for the two label lines, at x 20. "00" is measured as a sample for the line
            // height.
            x = 20;
            y = this.startY - (4 * ((int)dc.MeasureString("00", this.strFont).Height)) - 2 - this.marginY;
            dc.DrawString("Hatch No", this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
            y = this.startY - (2 * ((int)dc.MeasureString("00", this.strFont).Height)) - 2 - this.marginY;
            dc.DrawString("Bay No", this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
            // Row labels are taken by scanning bays from the last toward the first. After a hit
            // the scan moves to the next row but stays on the same bay instead of restarting at
            // the last one, unlike iRowSet.
            this.strRow = new string[Program.gShip.iDMaxRows];
            for (int j = 0; j < Program.gShip.iDMaxRows; j++)
            {
                for (int k = Program.gShip.iNoBays - 1; k >= 0; k--)
                {
                    if (Program.gBay[k].dRowInf[j].sNo.Trim() != "")
                    {
                        this.strRow[j] = Program.gBay[k].dRowInf[j].sNo;
                        // Advancing j here, and undoing the coming k-- with k++, makes the next
                        // pass test the next row against the same bay.
                        j++;
                        k++;
                    }
                    // Stops once every row has been visited.
                    if (j == Program.gShip.iDMaxRows)
                    {
                        break;
                    }
                }
            }
            // Light gray dash-dot pen for the row boundaries.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.LightGray);
            pen.DashStyle = DashStyle.DashDot;
            for (int m = 0; m < Program.gShip.iDMaxRows; m++)
            {
                // Left labels end 2 px left of the outline: x = gapX - text width - 2.
                x = this.startX - this.marginX - ((int)dc.MeasureString(this.strRow[m], this.strFont).Width) - 2;
                // cvrHeight * (1/sRate) is always 32, one row, and adding 16 centres the label in
                // its row.
                y = this.startY + (((int)this.defcvrHeight) * 2) + ((((int)this.cvrHeight) * ((int)(1.0 / this.sRate))) * m) - (((int)dc.MeasureString(this.strRow[m], this.strFont).Height) / 2);
                dc.DrawString(this.strRow[m], this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
            }
            for (int n = 0; n < Program.gShip.iDMaxRows; n++)
            {
                // Right-hand labels sit just past the last hatch column.
                x = this.startX + (((int)(this.cvrWidth * 2f)) * this.iNoHatchs) + 100 + (this.iNoHatchs * ((int)this.cvrGap)) + ((int)dc.MeasureString(this.strRow[n], this.strFont).Width) + 2;
                y = this.startY + (((int)this.defcvrHeight) * 2) + ((((int)this.cvrHeight) * ((int)(1.0 / this.sRate))) * n) - (((int)dc.MeasureString(this.strRow[n], this.strFont).Height) / 2);
                dc.DrawString(this.strRow[n], this.strFont, System.Drawing.Brushes.Black, (float)x, (float)y);
            }
            // iDMaxRows + 1 lines, so both the top and bottom boundaries are drawn.
            for (int boundary = 0; boundary < (Program.gShip.iDMaxRows + 1); boundary++)
            {
                // Boundary b sits 32 * b px below the top of the grid.
                y = this.startY + ((((int)this.cvrHeight) * ((int)(1.0 / this.sRate))) * boundary);
                // Each line spans the full picture width, across all hatch columns.
                dc.DrawLine(pen, 0, y, this.picDraw.Width, y);
            }
        }

        /// <summary>
        /// Draws into an off-screen bitmap the size of the picture box, then copies it in one call.
        /// The order puts labels and dashed row lines over the covers.
        /// </summary>
        private void picDraw_Paint(object sender, PaintEventArgs e)
        {
            // A new bitmap the size of picDraw is drawn on each paint, so the screen is updated
            // with one copy.
            Bitmap image = new Bitmap(this.picDraw.Width, this.picDraw.Height);
            System.Drawing.Graphics dc = System.Drawing.Graphics.FromImage(image);
            // Single-bit grid-fit text gives crisp labels with no smoothing.
            dc.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;
            // Drawing order: outline first, then cells and set outlines, then labels and row lines
            // on top.
            this.birdEyeView(dc);
            this.drawHatchCvr(dc);
            this.drawHatchNumber(dc);
            // The Graphics object is released before the bitmap is copied to the screen.
            dc.Dispose();
            e.Graphics.DrawImageUnscaled(image, 0, 0);
        }

        /// <summary>
        /// Formats a row position such as 2.5 as the label of row 2, a dot, then the fraction
        /// digits. For example, it gives "06.5" when iRowSet[2] is 6. Positions past the last row
        /// use the last label plus 2. It relies on rowSt.ToString() printing '.' as the separator.
        /// The fraction is copied as text, so 2.25 gives ".25".
        /// </summary>
        private string getRowNo(float rowSt, string bayNo)
        {
            // label, rowPart and fraction are all built from the text of rowSt.
            string label = "";
            string rowPart = "";
            string fraction = "";
            // A whole number has no '.', so it gets fraction "0": 3 gives the label of row 3
            // followed by ".0".
            if (rowSt.ToString().Split(new char[] { '.' }).Length == 1)
            {
                rowPart = rowSt.ToString().Split(new char[] { '.' })[0];
                fraction = "0";
            }
            else
            {
                rowPart = rowSt.ToString().Split(new char[] { '.' })[0];
                fraction = rowSt.ToString().Split(new char[] { '.' })[1];
            }
            // Example with 12 rows: rowSt 12 is past the last index, 11, so the label is the last
            // row label plus 2.
            if (this.iRowSet.Length <= int.Parse(rowPart))
            {
                label = (this.iRowSet[this.iRowSet.Length - 1] + 2).ToString("00") + "." + fraction;
            }
            else
            {
                // Pads to two digits: label 6 becomes "06".
                label = this.iRowSet[int.Parse(rowPart)].ToString("00") + "." + fraction;
            }
            return label;
        }

        /// <summary>
        /// Closing while the editor is still visible removes the last entry of hchCoverSet and
        /// shrinks the array, so iNoCoverSet still equals its length.
        /// </summary>
        private void frmHatchCoverDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((Program.frmInputHch != null) && Program.frmInputHch.Visible)
            {
                Program.gCoverStat.iNoCoverSet--;
                Array.Resize<Classes.HatchCoverSet>(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
                // After disposal, Program.frmInputHch is still set but no longer visible, so the
                // next Draw drag creates a fresh editor.
                Program.frmInputHch.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer components, including the toolbar manager and the image list, and
        /// then the form.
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
        /// Builds the controls. The mode buttons share the option set "cvrdmode" with AllowAllUp
        /// off, so one mode stays checked, and sBtnSmart has no option set and toggles on its own.
        /// The two combo boxes are hosted in the toolbar, and picDraw and upbDrag sit in the
        /// auto-scrolling panel. Events are wired for tool clicks, snap rate changes, picDraw mouse
        /// and paint, and form closing. The form is a fixed dialog with a manual start position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet set = new Infragistics.Win.UltraWinToolbars.OptionSet("cvrdmode");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbCoverDesigner");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnView", "cvrdmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDraw", "cvrdmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnErase", "cvrdmode");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnTrimming", "cvrdmode");
            Infragistics.Win.UltraWinToolbars.LabelTool tool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.LabelTool tool7 = new Infragistics.Win.UltraWinToolbars.LabelTool("Snap Rate");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSmart", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnView", "cvrdmode");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDraw", "cvrdmode");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnErase", "cvrdmode");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnType");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool14 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnGroupMode", "cvrdmode");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnTrimming", "cvrdmode");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnSmart", "");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool18 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.LabelTool tool19 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
            Infragistics.Win.UltraWinToolbars.LabelTool tool20 = new Infragistics.Win.UltraWinToolbars.LabelTool("Snap Rate");
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmHatchCoverDesigner));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmHatchCoverDesigner = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel1 = new Panel();
            this.cboTypeTool = new ComboBox();
            this.cboSRate = new ComboBox();
            this.upbDrag = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picDraw = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.utmHatchCoverDesigner).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDraw).BeginInit();
            base.SuspendLayout();
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.Location = new Point(0, 0x1a);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.Name = "_frmHatchCoverDesigner_Toolbars_Dock_Area_Left";
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.Size = new Size(0, 0x1bd);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmHatchCoverDesigner;
            this.utmHatchCoverDesigner.DesignerFlags = 1;
            this.utmHatchCoverDesigner.DockWithinContainer = this;
            this.utmHatchCoverDesigner.DockWithinContainerBaseType = typeof(Form);
            this.utmHatchCoverDesigner.ImageListSmall = this.imageList1;
            this.utmHatchCoverDesigner.Office2007UICompatibility = false;
            set.AllowAllUp = false;
            this.utmHatchCoverDesigner.OptionSets.Add(set);
            this.utmHatchCoverDesigner.ShowFullMenusDelay = 500;
            this.utmHatchCoverDesigner.ShowQuickCustomizeButton = false;
            this.utmHatchCoverDesigner.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar.DockedColumn = 0;
            ultraToolbar.DockedRow = 0;
            ultraToolbar.FloatingLocation = new Point(0x1a8, 0x151);
            ultraToolbar.FloatingSize = new Size(0x161, 0x2b);
            tool6.ControlName = "cboTypeTool";
            tool6.InstanceProps.Width = 0x44;
            tool7.InstanceProps.IsFirstInGroup = true;
            tool8.ControlName = "cboSRate";
            tool9.InstanceProps.IsFirstInGroup = true;
            ultraToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool, tool2, tool3, tool4, tool5, tool6, tool7, tool8, tool9 });
            ultraToolbar.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance8.FontData.Name = "Tahoma";
            appearance8.ImageBackground = ShipEditor.Properties.Resources.Top_BG;
            ultraToolbar.Settings.Appearance = appearance8;
            ultraToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Border;
            ultraToolbar.Text = "utbCoverDesigner";
            this.utmHatchCoverDesigner.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar });
            tool10.OptionSetKey = "cvrdmode";
            appearance.Image = 0x5e;
            tool10.SharedProps.AppearancesSmall.Appearance = appearance;
            tool10.SharedProps.Caption = "View";
            tool11.OptionSetKey = "cvrdmode";
            appearance2.Image = 0x72;
            tool11.SharedProps.AppearancesSmall.Appearance = appearance2;
            tool11.SharedProps.Caption = "Draw";
            tool12.OptionSetKey = "cvrdmode";
            appearance3.Image = 0x7d;
            tool12.SharedProps.AppearancesSmall.Appearance = appearance3;
            tool12.SharedProps.Caption = "Erase";
            appearance4.Image = 0xa5;
            tool13.SharedProps.AppearancesSmall.Appearance = appearance4;
            tool13.SharedProps.Caption = "btnType";
            tool14.ControlName = "cboSRate";
            tool14.SharedProps.Caption = "ControlContainerTool1";
            tool15.OptionSetKey = "cvrdmode";
            appearance5.Image = "YardBay(32).ico";
            tool15.SharedProps.AppearancesSmall.Appearance = appearance5;
            tool15.SharedProps.Caption = "Hatch Cover Group";
            tool16.OptionSetKey = "cvrdmode";
            appearance6.Image = 0x73;
            tool16.SharedProps.AppearancesSmall.Appearance = appearance6;
            tool16.SharedProps.Caption = "Trimming";
            appearance7.Image = 0x1e7;
            tool17.SharedProps.AppearancesSmall.Appearance = appearance7;
            tool17.SharedProps.Caption = "Smart Draw";
            tool18.ControlName = "cboTypeTool";
            tool18.SharedProps.Caption = "ControlContainerTool2";
            tool18.SharedProps.Width = 0x44;
            tool19.SharedProps.Caption = "Type";
            tool19.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            tool20.SharedProps.Caption = "Snap Rate";
            tool20.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.utmHatchCoverDesigner.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { tool10, tool11, tool12, tool13, tool14, tool15, tool16, tool17, tool18, tool19, tool20 });
            this.utmHatchCoverDesigner.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmHatchCoverDesigner_ToolClick);
            this.imageList1.ImageStream = (ImageListStreamer)manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "20feet(16).ico");
            this.imageList1.Images.SetKeyName(1, "40feet(16).ico");
            this.imageList1.Images.SetKeyName(2, "간단히보기.ico");
            this.imageList1.Images.SetKeyName(3, "눈금자.ico");
            this.imageList1.Images.SetKeyName(4, "도착.ico");
            this.imageList1.Images.SetKeyName(5, "돋보기(16).ico");
            this.imageList1.Images.SetKeyName(6, "빈거.ico");
            this.imageList1.Images.SetKeyName(7, "사본 - First(16).ico");
            this.imageList1.Images.SetKeyName(8, "사본 - StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(9, "실제크기.ico");
            this.imageList1.Images.SetKeyName(10, "아이콘보기.ico");
            this.imageList1.Images.SetKeyName(11, "오른쪽으로.ico");
            this.imageList1.Images.SetKeyName(12, "자세히보기.ico");
            this.imageList1.Images.SetKeyName(13, "중복1.ico");
            this.imageList1.Images.SetKeyName(14, "중복.ico");
            this.imageList1.Images.SetKeyName(15, "찾기01.ico");
            this.imageList1.Images.SetKeyName(0x10, "축소.ico");
            this.imageList1.Images.SetKeyName(0x11, "출발.ico");
            this.imageList1.Images.SetKeyName(0x12, "취소(16).ico");
            this.imageList1.Images.SetKeyName(0x13, "화살표.ico");
            this.imageList1.Images.SetKeyName(20, "확대.ico");
            this.imageList1.Images.SetKeyName(0x15, "across16.ico");
            this.imageList1.Images.SetKeyName(0x16, "ActualSize(16).ico");
            this.imageList1.Images.SetKeyName(0x17, "ActualSize.ico");
            this.imageList1.Images.SetKeyName(0x18, "AddGC.ico");
            this.imageList1.Images.SetKeyName(0x19, "AddVessel.ico");
            this.imageList1.Images.SetKeyName(0x1a, "AlphabetN(16).ico");
            this.imageList1.Images.SetKeyName(0x1b, "AlphabetS(16).ico");
            this.imageList1.Images.SetKeyName(0x1c, "ARW05LT.ICO");
            this.imageList1.Images.SetKeyName(0x1d, "ARW05RT.ICO");
            this.imageList1.Images.SetKeyName(30, "Assign(16).ico");
            this.imageList1.Images.SetKeyName(0x1f, "Assign.ico");
            this.imageList1.Images.SetKeyName(0x20, "AutoShrink(16).ico");
            this.imageList1.Images.SetKeyName(0x21, "basicclose.ico");
            this.imageList1.Images.SetKeyName(0x22, "basicopen.ico");
            this.imageList1.Images.SetKeyName(0x23, "bay2.ico");
            this.imageList1.Images.SetKeyName(0x24, "Bay.ico");
            this.imageList1.Images.SetKeyName(0x25, "bayclose.ico");
            this.imageList1.Images.SetKeyName(0x26, "bayopen.ico");
            this.imageList1.Images.SetKeyName(0x27, "Berth(16).ico");
            this.imageList1.Images.SetKeyName(40, "Berth(32).ico");
            this.imageList1.Images.SetKeyName(0x29, "Berth.ico");
            this.imageList1.Images.SetKeyName(0x2a, "BerthMode(16).ico");
            this.imageList1.Images.SetKeyName(0x2b, "BerthMode(32).ico");
            this.imageList1.Images.SetKeyName(0x2c, "BerthPlan(16).ico");
            this.imageList1.Images.SetKeyName(0x2d, "Bitt(16).ico");
            this.imageList1.Images.SetKeyName(0x2e, "Bitt(32).ico");
            this.imageList1.Images.SetKeyName(0x2f, "Block01.ico");
            this.imageList1.Images.SetKeyName(0x30, "Block02.ico");
            this.imageList1.Images.SetKeyName(0x31, "Block03.ico");
            this.imageList1.Images.SetKeyName(50, "Block04.ico");
            this.imageList1.Images.SetKeyName(0x33, "Block(16)01.ico");
            this.imageList1.Images.SetKeyName(0x34, "Block(16)02.ico");
            this.imageList1.Images.SetKeyName(0x35, "Block(16)03.ico");
            this.imageList1.Images.SetKeyName(0x36, "Block(16).ico");
            this.imageList1.Images.SetKeyName(0x37, "Block.ico");
            this.imageList1.Images.SetKeyName(0x38, "BreakTime(16).ico");
            this.imageList1.Images.SetKeyName(0x39, "Calc.ico");
            this.imageList1.Images.SetKeyName(0x3a, "cargo(16).ico");
            this.imageList1.Images.SetKeyName(0x3b, "cargo(32).ico");
            this.imageList1.Images.SetKeyName(60, "Cascade(16).ico");
            this.imageList1.Images.SetKeyName(0x3d, "cellclose.ico");
            this.imageList1.Images.SetKeyName(0x3e, "CellDisplay(16).ico");
            this.imageList1.Images.SetKeyName(0x3f, "CellDisplay(32).ico");
            this.imageList1.Images.SetKeyName(0x40, "cellguide16.ico");
            this.imageList1.Images.SetKeyName(0x41, "cellguide.ico");
            this.imageList1.Images.SetKeyName(0x42, "cellopen.ico");
            this.imageList1.Images.SetKeyName(0x43, "ch.ico");
            this.imageList1.Images.SetKeyName(0x44, "Check(16).ico");
            this.imageList1.Images.SetKeyName(0x45, "Checked(13x14).ico");
            this.imageList1.Images.SetKeyName(70, "Clear(16).ico");
            this.imageList1.Images.SetKeyName(0x47, "close.ico");
            this.imageList1.Images.SetKeyName(0x48, "collapse.ico");
            this.imageList1.Images.SetKeyName(0x49, "Containe.ico");
            this.imageList1.Images.SetKeyName(0x4a, "Container(16Blue).ico");
            this.imageList1.Images.SetKeyName(0x4b, "Container(16Red).ico");
            this.imageList1.Images.SetKeyName(0x4c, "Container(16Sky).ico");
            this.imageList1.Images.SetKeyName(0x4d, "Container(16White).ico");
            this.imageList1.Images.SetKeyName(0x4e, "Container(16Yellow).ico");
            this.imageList1.Images.SetKeyName(0x4f, "Container(32Blue).ico");
            this.imageList1.Images.SetKeyName(80, "Container(32Red).ico");
            this.imageList1.Images.SetKeyName(0x51, "Container(32Sky).ico");
            this.imageList1.Images.SetKeyName(0x52, "Container(32White).ico");
            this.imageList1.Images.SetKeyName(0x53, "Container(32Yellow).ico");
            this.imageList1.Images.SetKeyName(0x54, "ContainerSize(16).ico");
            this.imageList1.Images.SetKeyName(0x55, "ContainerSize(32).ico");
            this.imageList1.Images.SetKeyName(0x56, "copy.ico");
            this.imageList1.Images.SetKeyName(0x57, "COREL.ICO");
            this.imageList1.Images.SetKeyName(0x58, "Crane(16).ico");
            this.imageList1.Images.SetKeyName(0x59, "Crane.ico");
            this.imageList1.Images.SetKeyName(0x5a, "CreateCall(16).ico");
            this.imageList1.Images.SetKeyName(0x5b, "CreateGroup(16).ico");
            this.imageList1.Images.SetKeyName(0x5c, "danger16.ico");
            this.imageList1.Images.SetKeyName(0x5d, "default2.ico");
            this.imageList1.Images.SetKeyName(0x5e, "default16.ico");
            this.imageList1.Images.SetKeyName(0x5f, "default.ico");
            this.imageList1.Images.SetKeyName(0x60, "DelayTime(16).ico");
            this.imageList1.Images.SetKeyName(0x61, "Delete01(16).ico");
            this.imageList1.Images.SetKeyName(0x62, "Delete01.ico");
            this.imageList1.Images.SetKeyName(0x63, "Delete(16).ico");
            this.imageList1.Images.SetKeyName(100, "Delete.ico");
            this.imageList1.Images.SetKeyName(0x65, "Delivery(16).ico");
            this.imageList1.Images.SetKeyName(0x66, "Delivery(32).ico");
            this.imageList1.Images.SetKeyName(0x67, "depth.ico");
            this.imageList1.Images.SetKeyName(0x68, "Dimension(16).ico");
            this.imageList1.Images.SetKeyName(0x69, "Discharging(16).ico");
            this.imageList1.Images.SetKeyName(0x6a, "Discharging(32).ico");
            this.imageList1.Images.SetKeyName(0x6b, "DischargingColor(16).ico");
            this.imageList1.Images.SetKeyName(0x6c, "DischargingColor(32).ico");
            this.imageList1.Images.SetKeyName(0x6d, "Display(Quantity)(16).ico");
            this.imageList1.Images.SetKeyName(110, "Display(Sequence)(16).ico");
            this.imageList1.Images.SetKeyName(0x6f, "Distance(16).ico");
            this.imageList1.Images.SetKeyName(0x70, "Distance.ico");
            this.imageList1.Images.SetKeyName(0x71, "down.bmp");
            this.imageList1.Images.SetKeyName(0x72, "DragSelect(16).ico");
            this.imageList1.Images.SetKeyName(0x73, "draw16.ico");
            this.imageList1.Images.SetKeyName(0x74, "Edit(16).ico");
            this.imageList1.Images.SetKeyName(0x75, "EDIT.ICO");
            this.imageList1.Images.SetKeyName(0x76, "empty16.ico");
            this.imageList1.Images.SetKeyName(0x77, "EmptyContainer(16).ico");
            this.imageList1.Images.SetKeyName(120, "Enlarge(16).ico");
            this.imageList1.Images.SetKeyName(0x79, "Enter1.ico");
            this.imageList1.Images.SetKeyName(0x7a, "Enter2.ico");
            this.imageList1.Images.SetKeyName(0x7b, "Enter.ico");
            this.imageList1.Images.SetKeyName(0x7c, "eraser16.ico");
            this.imageList1.Images.SetKeyName(0x7d, "Eraser(16).ico");
            this.imageList1.Images.SetKeyName(0x7e, "Eraser.ico");
            this.imageList1.Images.SetKeyName(0x7f, "Exclamation1.ico");
            this.imageList1.Images.SetKeyName(0x80, "Exclamation.ico");
            this.imageList1.Images.SetKeyName(0x81, "expand.ico");
            this.imageList1.Images.SetKeyName(130, "export2.ico");
            this.imageList1.Images.SetKeyName(0x83, "export3.ico");
            this.imageList1.Images.SetKeyName(0x84, "export.ico");
            this.imageList1.Images.SetKeyName(0x85, "Extand(16).ico");
            this.imageList1.Images.SetKeyName(0x86, "fillno16.ico");
            this.imageList1.Images.SetKeyName(0x87, "Find01(16).ico");
            this.imageList1.Images.SetKeyName(0x88, "Find(16).ico");
            this.imageList1.Images.SetKeyName(0x89, "Find(32).ico");
            this.imageList1.Images.SetKeyName(0x8a, "First(16).ico");
            this.imageList1.Images.SetKeyName(0x8b, "FrontView(16).ico");
            this.imageList1.Images.SetKeyName(0x8c, "FrontView(32).ico");
            this.imageList1.Images.SetKeyName(0x8d, "FrontViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(0x8e, "FrontViewColor(16).ico");
            this.imageList1.Images.SetKeyName(0x8f, "FrontViewColor(32).ico");
            this.imageList1.Images.SetKeyName(0x90, "FullContainer(16).ico");
            this.imageList1.Images.SetKeyName(0x91, "FullEmpty(16).ico");
            this.imageList1.Images.SetKeyName(0x92, "GC(16).ico");
            this.imageList1.Images.SetKeyName(0x93, "GC(32).ico");
            this.imageList1.Images.SetKeyName(0x94, "GC(Gray16).ico");
            this.imageList1.Images.SetKeyName(0x95, "GC(Gray32).ico");
            this.imageList1.Images.SetKeyName(150, "GCAssign(16).ico");
            this.imageList1.Images.SetKeyName(0x97, "GCMode(16).ico");
            this.imageList1.Images.SetKeyName(0x98, "GCMove(16).ico");
            this.imageList1.Images.SetKeyName(0x99, "GraphicSummary.ico");
            this.imageList1.Images.SetKeyName(0x9a, "Group(16).ico");
            this.imageList1.Images.SetKeyName(0x9b, "Hatch02(16).ico");
            this.imageList1.Images.SetKeyName(0x9c, "Hatch02(32).ico");
            this.imageList1.Images.SetKeyName(0x9d, "Hatch02Color(16).ico");
            this.imageList1.Images.SetKeyName(0x9e, "Hatch02Color(32).ico");
            this.imageList1.Images.SetKeyName(0x9f, "hatch16.ico");
            this.imageList1.Images.SetKeyName(160, "Hatch(16).ico");
            this.imageList1.Images.SetKeyName(0xa1, "Hatch(32).ico");
            this.imageList1.Images.SetKeyName(0xa2, "hatchclose.ico");
            this.imageList1.Images.SetKeyName(0xa3, "HatchColor(16).ico");
            this.imageList1.Images.SetKeyName(0xa4, "HatchColor(32).ico");
            this.imageList1.Images.SetKeyName(0xa5, "hatchopen16.ico");
            this.imageList1.Images.SetKeyName(0xa6, "hatchopen.ico");
            this.imageList1.Images.SetKeyName(0xa7, "HatchSelect(16).ico");
            this.imageList1.Images.SetKeyName(0xa8, "hatchworkclose.ico");
            this.imageList1.Images.SetKeyName(0xa9, "hatchworkopen.ico");
            this.imageList1.Images.SetKeyName(170, "hatchzig16.ico");
            this.imageList1.Images.SetKeyName(0xab, "HBerth(16).ico");
            this.imageList1.Images.SetKeyName(0xac, "Help(16).ico");
            this.imageList1.Images.SetKeyName(0xad, "HelpSearch(16).ico");
            this.imageList1.Images.SetKeyName(0xae, "Hi-Cubic(16).ico");
            this.imageList1.Images.SetKeyName(0xaf, "hide.bmp");
            this.imageList1.Images.SetKeyName(0xb0, "high.ico");
            this.imageList1.Images.SetKeyName(0xb1, "highcubic16.ico");
            this.imageList1.Images.SetKeyName(0xb2, "hole.jpg");
            this.imageList1.Images.SetKeyName(0xb3, "Horizontal(16).ico");
            this.imageList1.Images.SetKeyName(180, "hydroclose.ico");
            this.imageList1.Images.SetKeyName(0xb5, "hydroopen.ico");
            this.imageList1.Images.SetKeyName(0xb6, "IInformation.ico");
            this.imageList1.Images.SetKeyName(0xb7, "IMDG(16).ico");
            this.imageList1.Images.SetKeyName(0xb8, "IMDG(32).ico");
            this.imageList1.Images.SetKeyName(0xb9, "imort.ico");
            this.imageList1.Images.SetKeyName(0xba, "insert2.ico");
            this.imageList1.Images.SetKeyName(0xbb, "insert.ico");
            this.imageList1.Images.SetKeyName(0xbc, "intro1.jpg");
            this.imageList1.Images.SetKeyName(0xbd, "intro2.jpg");
            this.imageList1.Images.SetKeyName(190, "intro3.jpg");
            this.imageList1.Images.SetKeyName(0xbf, "KEY05.ICO");
            this.imageList1.Images.SetKeyName(0xc0, "key.ico");
            this.imageList1.Images.SetKeyName(0xc1, "Landscape(16).ico");
            this.imageList1.Images.SetKeyName(0xc2, "Landscape(32).ico");
            this.imageList1.Images.SetKeyName(0xc3, "Lane01(16).ico");
            this.imageList1.Images.SetKeyName(0xc4, "Lane(16).ico");
            this.imageList1.Images.SetKeyName(0xc5, "Lane(32).ico");
            this.imageList1.Images.SetKeyName(0xc6, "LaneColor(16).ico");
            this.imageList1.Images.SetKeyName(0xc7, "LaneColor(32).ico");
            this.imageList1.Images.SetKeyName(200, "Last(16).ico");
            this.imageList1.Images.SetKeyName(0xc9, "left16.ico");
            this.imageList1.Images.SetKeyName(0xca, "Left(16).ico");
            this.imageList1.Images.SetKeyName(0xcb, "Linear01(16).ico");
            this.imageList1.Images.SetKeyName(0xcc, "Linear(16).ico");
            this.imageList1.Images.SetKeyName(0xcd, "listin.ico");
            this.imageList1.Images.SetKeyName(0xce, "listout.ico");
            this.imageList1.Images.SetKeyName(0xcf, "Loading(16).ico");
            this.imageList1.Images.SetKeyName(0xd0, "Loading(32).ico");
            this.imageList1.Images.SetKeyName(0xd1, "LoadingColor(16).ico");
            this.imageList1.Images.SetKeyName(0xd2, "LoadingColor(32).ico");
            this.imageList1.Images.SetKeyName(0xd3, "Login(16).ico");
            this.imageList1.Images.SetKeyName(0xd4, "Minus(16).ico");
            this.imageList1.Images.SetKeyName(0xd5, "move16.ico");
            this.imageList1.Images.SetKeyName(0xd6, "move.ico");
            this.imageList1.Images.SetKeyName(0xd7, "MoveVss.ico");
            this.imageList1.Images.SetKeyName(0xd8, "MoveVssB.ico");
            this.imageList1.Images.SetKeyName(0xd9, "MoveVssM.ico");
            this.imageList1.Images.SetKeyName(0xda, "New(16).ico");
            this.imageList1.Images.SetKeyName(0xdb, "new.ico");
            this.imageList1.Images.SetKeyName(0xdc, "NewWorkSpace.ico");
            this.imageList1.Images.SetKeyName(0xdd, "Next(16).ico");
            this.imageList1.Images.SetKeyName(0xde, "notop.bmp");
            this.imageList1.Images.SetKeyName(0xdf, "ontop.bmp");
            this.imageList1.Images.SetKeyName(0xe0, "Open01Right(16).ico");
            this.imageList1.Images.SetKeyName(0xe1, "open.ico");
            this.imageList1.Images.SetKeyName(0xe2, "OpenLeft(16).ico");
            this.imageList1.Images.SetKeyName(0xe3, "OpenWorkSpace.ico");
            this.imageList1.Images.SetKeyName(0xe4, "OperationCommand(16).ico");
            this.imageList1.Images.SetKeyName(0xe5, "OperationCommand(32).ico");
            this.imageList1.Images.SetKeyName(230, "Operator(16).ico");
            this.imageList1.Images.SetKeyName(0xe7, "Operator(32).ico");
            this.imageList1.Images.SetKeyName(0xe8, "Options(16).ico");
            this.imageList1.Images.SetKeyName(0xe9, "Options(32).ico");
            this.imageList1.Images.SetKeyName(0xea, "paste.ico");
            this.imageList1.Images.SetKeyName(0xeb, "PBRUSH.ICO");
            this.imageList1.Images.SetKeyName(0xec, "pen.ico");
            this.imageList1.Images.SetKeyName(0xed, "PISTON.ICO");
            this.imageList1.Images.SetKeyName(0xee, "Plus(16).ico");
            this.imageList1.Images.SetKeyName(0xef, "Port01(16).ico");
            this.imageList1.Images.SetKeyName(240, "Port(16).ico");
            this.imageList1.Images.SetKeyName(0xf1, "Port(32).ico");
            this.imageList1.Images.SetKeyName(0xf2, "PortColor(16).ico");
            this.imageList1.Images.SetKeyName(0xf3, "Portrait(16).ico");
            this.imageList1.Images.SetKeyName(0xf4, "Portrait(32).ico");
            this.imageList1.Images.SetKeyName(0xf5, "Previous(16).ico");
            this.imageList1.Images.SetKeyName(0xf6, "Print(16).ico");
            this.imageList1.Images.SetKeyName(0xf7, "Print(32).ico");
            this.imageList1.Images.SetKeyName(0xf8, "Profile(16).ico");
            this.imageList1.Images.SetKeyName(0xf9, "ProfileProperties(16).ico");
            this.imageList1.Images.SetKeyName(250, "Properties(16).ico");
            this.imageList1.Images.SetKeyName(0xfb, "Properties(32).ico");
            this.imageList1.Images.SetKeyName(0xfc, "rect.ico");
            this.imageList1.Images.SetKeyName(0xfd, "Redo(16).ico");
            this.imageList1.Images.SetKeyName(0xfe, "Reduce(16).ico");
            this.imageList1.Images.SetKeyName(0xff, "reefer16.ico");
            this.imageList1.Images.SetKeyName(0x100, "reefer.ico");
            this.imageList1.Images.SetKeyName(0x101, "Refresh(16).ico");
            this.imageList1.Images.SetKeyName(0x102, "Refresh.ico");
            this.imageList1.Images.SetKeyName(0x103, "right16.ico");
            this.imageList1.Images.SetKeyName(260, "right(16).ico");
            this.imageList1.Images.SetKeyName(0x105, "rollback(16).ico");
            this.imageList1.Images.SetKeyName(0x106, "Rotate(16).ico");
            this.imageList1.Images.SetKeyName(0x107, "Route(16).ico");
            this.imageList1.Images.SetKeyName(0x108, "Route(32).ico");
            this.imageList1.Images.SetKeyName(0x109, "RouteAdd.ico");
            this.imageList1.Images.SetKeyName(0x10a, "save1.ico");
            this.imageList1.Images.SetKeyName(0x10b, "Save(16).ico");
            this.imageList1.Images.SetKeyName(0x10c, "save.ico");
            this.imageList1.Images.SetKeyName(0x10d, "SaveMulti(16).ico");
            this.imageList1.Images.SetKeyName(270, "SAVER.ICO");
            this.imageList1.Images.SetKeyName(0x10f, "Search(16).ico");
            this.imageList1.Images.SetKeyName(0x110, "Search(32).ico");
            this.imageList1.Images.SetKeyName(0x111, "SearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(0x112, "SearchProfile(16).ico");
            this.imageList1.Images.SetKeyName(0x113, "SearchYardPlan(16).ico");
            this.imageList1.Images.SetKeyName(0x114, "Select01.ico");
            this.imageList1.Images.SetKeyName(0x115, "Select(16).ico");
            this.imageList1.Images.SetKeyName(0x116, "Select(32).ico");
            this.imageList1.Images.SetKeyName(0x117, "Select.ico");
            this.imageList1.Images.SetKeyName(280, "SeqAssign(16).ico");
            this.imageList1.Images.SetKeyName(0x119, "SeqAssign.ico");
            this.imageList1.Images.SetKeyName(0x11a, "ShipBay(16).ico");
            this.imageList1.Images.SetKeyName(0x11b, "ShipBay(32).ico");
            this.imageList1.Images.SetKeyName(0x11c, "ShipBayColor(16).ico");
            this.imageList1.Images.SetKeyName(0x11d, "ShipBayColor(32).ico");
            this.imageList1.Images.SetKeyName(0x11e, "SideView(16).ico");
            this.imageList1.Images.SetKeyName(0x11f, "SideView(32).ico");
            this.imageList1.Images.SetKeyName(0x120, "SideViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(0x121, "SideViewColor(16).ico");
            this.imageList1.Images.SetKeyName(290, "SideViewColor(32).ico");
            this.imageList1.Images.SetKeyName(0x123, "slot16.ico");
            this.imageList1.Images.SetKeyName(0x124, "Sort(16).ico");
            this.imageList1.Images.SetKeyName(0x125, "Splash-5.jpg");
            this.imageList1.Images.SetKeyName(0x126, "Splash.jpg");
            this.imageList1.Images.SetKeyName(0x127, "stackclose.ico");
            this.imageList1.Images.SetKeyName(0x128, "stackopen.ico");
            this.imageList1.Images.SetKeyName(0x129, "StatusCntr(Blue).ico");
            this.imageList1.Images.SetKeyName(0x12a, "StatusCntr(Red).ico");
            this.imageList1.Images.SetKeyName(0x12b, "StatusCntr(Sky).ico");
            this.imageList1.Images.SetKeyName(300, "StatusCntr(Yellow).ico");
            this.imageList1.Images.SetKeyName(0x12d, "structclose.ico");
            this.imageList1.Images.SetKeyName(0x12e, "structopen.ico");
            this.imageList1.Images.SetKeyName(0x12f, "SubSearch(16).ico");
            this.imageList1.Images.SetKeyName(0x130, "SubSearchCntr(16).ico");
            this.imageList1.Images.SetKeyName(0x131, "Summation(16).ico");
            this.imageList1.Images.SetKeyName(0x132, "tableclose.ico");
            this.imageList1.Images.SetKeyName(0x133, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(0x134, "tableopen.ico");
            this.imageList1.Images.SetKeyName(0x135, "tcgclose.ico");
            this.imageList1.Images.SetKeyName(0x136, "tcgopen.ico");
            this.imageList1.Images.SetKeyName(0x137, "TerminalPlan(16).ico");
            this.imageList1.Images.SetKeyName(0x138, "TerminalView(16).ico");
            this.imageList1.Images.SetKeyName(0x139, "TerminalViewColor(16).ico");
            this.imageList1.Images.SetKeyName(0x13a, "TierView(16).ico");
            this.imageList1.Images.SetKeyName(0x13b, "TierView(32).ico");
            this.imageList1.Images.SetKeyName(0x13c, "TierViewColor01(16).ico");
            this.imageList1.Images.SetKeyName(0x13d, "TierViewColor(16).ico");
            this.imageList1.Images.SetKeyName(0x13e, "TierViewColor(32).ico");
            this.imageList1.Images.SetKeyName(0x13f, "timer16-2.ico");
            this.imageList1.Images.SetKeyName(0x140, "timer16.ico");
            this.imageList1.Images.SetKeyName(0x141, "Timer(16).ico");
            this.imageList1.Images.SetKeyName(0x142, "timer.ico");
            this.imageList1.Images.SetKeyName(0x143, "TreeExpand(16).ico");
            this.imageList1.Images.SetKeyName(0x144, "TreeExpand(32).ico");
            this.imageList1.Images.SetKeyName(0x145, "TreeReduction(16).ico");
            this.imageList1.Images.SetKeyName(0x146, "TreeReduction(32).ico");
            this.imageList1.Images.SetKeyName(0x147, "TS(external16).ico");
            this.imageList1.Images.SetKeyName(0x148, "TS(internal16).ico");
            this.imageList1.Images.SetKeyName(0x149, "twindeck16.ico");
            this.imageList1.Images.SetKeyName(330, "TwoMode(16).ico");
            this.imageList1.Images.SetKeyName(0x14b, "TwoMode(32).ico");
            this.imageList1.Images.SetKeyName(0x14c, "TwoModeColor(16).ico");
            this.imageList1.Images.SetKeyName(0x14d, "TwoModeColor(32).ico");
            this.imageList1.Images.SetKeyName(0x14e, "Undo(16).ico");
            this.imageList1.Images.SetKeyName(0x14f, "up.bmp");
            this.imageList1.Images.SetKeyName(0x150, "User01(16).ico");
            this.imageList1.Images.SetKeyName(0x151, "User(16).ico");
            this.imageList1.Images.SetKeyName(0x152, "UserHatch(16).ico");
            this.imageList1.Images.SetKeyName(0x153, "UserHatchRed(16).ico");
            this.imageList1.Images.SetKeyName(0x154, "UserYard(16).ico");
            this.imageList1.Images.SetKeyName(0x155, "VBerth(16).ico");
            this.imageList1.Images.SetKeyName(0x156, "vcgclose.ico");
            this.imageList1.Images.SetKeyName(0x157, "vcgopen.ico");
            this.imageList1.Images.SetKeyName(0x158, "Vertical(16).ico");
            this.imageList1.Images.SetKeyName(0x159, "Vessel01.ico");
            this.imageList1.Images.SetKeyName(0x15a, "Vessel02.ico");
            this.imageList1.Images.SetKeyName(0x15b, "Vessel Fleet.ico");
            this.imageList1.Images.SetKeyName(0x15c, "Vessel(16).ico");
            this.imageList1.Images.SetKeyName(0x15d, "Vessel(32).ico");
            this.imageList1.Images.SetKeyName(350, "vessel.ico");
            this.imageList1.Images.SetKeyName(0x15f, "vesselclose.ico");
            this.imageList1.Images.SetKeyName(0x160, "VesselDesign(16).ico");
            this.imageList1.Images.SetKeyName(0x161, "VesselDesign(32).ico");
            this.imageList1.Images.SetKeyName(0x162, "vesselexplorer.ico");
            this.imageList1.Images.SetKeyName(0x163, "VesselGroup(16).ico");
            this.imageList1.Images.SetKeyName(0x164, "VesselGroup(32).ico");
            this.imageList1.Images.SetKeyName(0x165, "VesselInfo.ico");
            this.imageList1.Images.SetKeyName(0x166, "vesselopen.ico");
            this.imageList1.Images.SetKeyName(0x167, "VesselSide(16).ico");
            this.imageList1.Images.SetKeyName(360, "VesselSide(32).ico");
            this.imageList1.Images.SetKeyName(0x169, "ViewBasicYard(14).ico");
            this.imageList1.Images.SetKeyName(0x16a, "ViewBasicYard(16).ico");
            this.imageList1.Images.SetKeyName(0x16b, "ViewBasicYardBlue(16).ico");
            this.imageList1.Images.SetKeyName(0x16c, "ViewIcon(16).ico");
            this.imageList1.Images.SetKeyName(0x16d, "ViewItem(16).ico");
            this.imageList1.Images.SetKeyName(0x16e, "ViewItem(32).ico");
            this.imageList1.Images.SetKeyName(0x16f, "ViewList(16).ico");
            this.imageList1.Images.SetKeyName(0x170, "ViewReport(16).ico");
            this.imageList1.Images.SetKeyName(0x171, "ViewShipAssign(16).ico");
            this.imageList1.Images.SetKeyName(370, "ViewShipTotal(16).ico");
            this.imageList1.Images.SetKeyName(0x173, "ViewUserYard(14).ico");
            this.imageList1.Images.SetKeyName(0x174, "ViewUserYard(16).ico");
            this.imageList1.Images.SetKeyName(0x175, "VitualBlock.ico");
            this.imageList1.Images.SetKeyName(0x176, "VLane(16).ico");
            this.imageList1.Images.SetKeyName(0x177, "Voyage(16).ico");
            this.imageList1.Images.SetKeyName(0x178, "Voyage(32).ico");
            this.imageList1.Images.SetKeyName(0x179, "Voyage.ico");
            this.imageList1.Images.SetKeyName(0x17a, "WeeklyChart(16).ico");
            this.imageList1.Images.SetKeyName(0x17b, "Weigh(16).ico");
            this.imageList1.Images.SetKeyName(380, "Weight(Heavy16).ico");
            this.imageList1.Images.SetKeyName(0x17d, "Weight(Light16).ico");
            this.imageList1.Images.SetKeyName(0x17e, "Weight(Medium16).ico");
            this.imageList1.Images.SetKeyName(0x17f, "Weight(None16).ico");
            this.imageList1.Images.SetKeyName(0x180, "WindowClose(16).ico");
            this.imageList1.Images.SetKeyName(0x181, "Yard Layout(Red).ico");
            this.imageList1.Images.SetKeyName(0x182, "Yard Layout.ico");
            this.imageList1.Images.SetKeyName(0x183, "Yard(16)-1.ico");
            this.imageList1.Images.SetKeyName(0x184, "Yard(16).ico");
            this.imageList1.Images.SetKeyName(0x185, "Yard(32).ico");
            this.imageList1.Images.SetKeyName(390, "YardBay(16).ico");
            this.imageList1.Images.SetKeyName(0x187, "YardBay(32).ico");
            this.imageList1.Images.SetKeyName(0x188, "YardShift(16).ico");
            this.imageList1.Images.SetKeyName(0x189, "Ybay01(16).ico");
            this.imageList1.Images.SetKeyName(0x18a, "Ybay01(32).ico");
            this.imageList1.Images.SetKeyName(0x18b, "Ybay02(16).ico");
            this.imageList1.Images.SetKeyName(0x18c, "Yn(16).ico");
            this.imageList1.Images.SetKeyName(0x18d, "Yn(32).ico");
            this.imageList1.Images.SetKeyName(398, "YnSn(16).ico");
            this.imageList1.Images.SetKeyName(399, "YnSn(32).ico");
            this.imageList1.Images.SetKeyName(400, "YnSx(16).ico");
            this.imageList1.Images.SetKeyName(0x191, "YnSx(32).ico");
            this.imageList1.Images.SetKeyName(0x192, "YnSy(16).ico");
            this.imageList1.Images.SetKeyName(0x193, "YnSy(32).ico");
            this.imageList1.Images.SetKeyName(0x194, "Yx(16).ico");
            this.imageList1.Images.SetKeyName(0x195, "Yx(32).ico");
            this.imageList1.Images.SetKeyName(0x196, "YxSn(16).ico");
            this.imageList1.Images.SetKeyName(0x197, "YxSn(32).ico");
            this.imageList1.Images.SetKeyName(0x198, "YxSx(16).ico");
            this.imageList1.Images.SetKeyName(0x199, "YxSx(32).ico");
            this.imageList1.Images.SetKeyName(410, "YxSy(16).ico");
            this.imageList1.Images.SetKeyName(0x19b, "YxSy(32).ico");
            this.imageList1.Images.SetKeyName(0x19c, "Yy(16).ico");
            this.imageList1.Images.SetKeyName(0x19d, "Yy(32).ico");
            this.imageList1.Images.SetKeyName(0x19e, "YySn(16).ico");
            this.imageList1.Images.SetKeyName(0x19f, "YySn(32).ico");
            this.imageList1.Images.SetKeyName(0x1a0, "YySx(16).ico");
            this.imageList1.Images.SetKeyName(0x1a1, "YySx(32).ico");
            this.imageList1.Images.SetKeyName(0x1a2, "YySy(16).ico");
            this.imageList1.Images.SetKeyName(0x1a3, "YySy(32).ico");
            this.imageList1.Images.SetKeyName(420, "add.png");
            this.imageList1.Images.SetKeyName(0x1a5, "alert_message.png");
            this.imageList1.Images.SetKeyName(0x1a6, "back.png");
            this.imageList1.Images.SetKeyName(0x1a7, "BarBackGround.png");
            this.imageList1.Images.SetKeyName(0x1a8, "Baysize.png");
            this.imageList1.Images.SetKeyName(0x1a9, "Baysize_disabled.png");
            this.imageList1.Images.SetKeyName(0x1aa, "Baysize_down.png");
            this.imageList1.Images.SetKeyName(0x1ab, "Baysize_over.png");
            this.imageList1.Images.SetKeyName(0x1ac, "BG.png");
            this.imageList1.Images.SetKeyName(0x1ad, "Bigdel.png");
            this.imageList1.Images.SetKeyName(430, "Calendar.ico");
            this.imageList1.Images.SetKeyName(0x1af, "cancel.png");
            this.imageList1.Images.SetKeyName(0x1b0, "CellGuideClear.ico");
            this.imageList1.Images.SetKeyName(0x1b1, "close.png");
            this.imageList1.Images.SetKeyName(0x1b2, "close_hot.png");
            this.imageList1.Images.SetKeyName(0x1b3, "close_select.png");
            this.imageList1.Images.SetKeyName(0x1b4, "Config.ico");
            this.imageList1.Images.SetKeyName(0x1b5, "copy.png");
            this.imageList1.Images.SetKeyName(0x1b6, "CopyNewMenu.png");
            this.imageList1.Images.SetKeyName(0x1b7, "CopyNewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(0x1b8, "CopyNewMenu_down.png");
            this.imageList1.Images.SetKeyName(0x1b9, "CopyNewMenu_over.png");
            this.imageList1.Images.SetKeyName(0x1ba, "cover.png");
            this.imageList1.Images.SetKeyName(0x1bb, "decrease.png");
            this.imageList1.Images.SetKeyName(0x1bc, "decrease_hot.png");
            this.imageList1.Images.SetKeyName(0x1bd, "decrease_Select.png");
            this.imageList1.Images.SetKeyName(0x1be, "Define.ico");
            this.imageList1.Images.SetKeyName(0x1bf, "del copy.png");
            this.imageList1.Images.SetKeyName(0x1c0, "DeleteMenu.png");
            this.imageList1.Images.SetKeyName(0x1c1, "DeleteMenu_disabled.png");
            this.imageList1.Images.SetKeyName(450, "DeleteMenu_down.png");
            this.imageList1.Images.SetKeyName(0x1c3, "DeleteMenu_over.png");
            this.imageList1.Images.SetKeyName(0x1c4, "down.png");
            this.imageList1.Images.SetKeyName(0x1c5, "Drawicon.png");
            this.imageList1.Images.SetKeyName(0x1c6, "Erase.png");
            this.imageList1.Images.SetKeyName(0x1c7, "finish.png");
            this.imageList1.Images.SetKeyName(0x1c8, "Fixnum.png");
            this.imageList1.Images.SetKeyName(0x1c9, "General.png");
            this.imageList1.Images.SetKeyName(0x1ca, "General_disabled.png");
            this.imageList1.Images.SetKeyName(0x1cb, "General_down.png");
            this.imageList1.Images.SetKeyName(460, "General_over.png");
            this.imageList1.Images.SetKeyName(0x1cd, "GeneralPart.png");
            this.imageList1.Images.SetKeyName(0x1ce, "GeneralPart_disabled.png");
            this.imageList1.Images.SetKeyName(0x1cf, "GeneralPart_down.png");
            this.imageList1.Images.SetKeyName(0x1d0, "GeneralPart_over.png");
            this.imageList1.Images.SetKeyName(0x1d1, "guide.png");
            this.imageList1.Images.SetKeyName(0x1d2, "HatchCoverClear1.ico");
            this.imageList1.Images.SetKeyName(0x1d3, "HatchInfo.png");
            this.imageList1.Images.SetKeyName(0x1d4, "HatchInfo_disable.png");
            this.imageList1.Images.SetKeyName(0x1d5, "HatchInfo_down.png");
            this.imageList1.Images.SetKeyName(470, "HatchInfo_over.png");
            this.imageList1.Images.SetKeyName(0x1d7, "HatchView.png");
            this.imageList1.Images.SetKeyName(0x1d8, "HatchView_disabled.png");
            this.imageList1.Images.SetKeyName(0x1d9, "HatchView_down.png");
            this.imageList1.Images.SetKeyName(0x1da, "HatchView_over.png");
            this.imageList1.Images.SetKeyName(0x1db, "HeaderTitle.png");
            this.imageList1.Images.SetKeyName(0x1dc, "HelpMenu.png");
            this.imageList1.Images.SetKeyName(0x1dd, "HelpMenu_down.png");
            this.imageList1.Images.SetKeyName(0x1de, "HelpMenu_over.png");
            this.imageList1.Images.SetKeyName(0x1df, "insert16.png");
            this.imageList1.Images.SetKeyName(480, "insert.png");
            this.imageList1.Images.SetKeyName(0x1e1, "left.png");
            this.imageList1.Images.SetKeyName(0x1e2, "LoginBtn.png");
            this.imageList1.Images.SetKeyName(0x1e3, "LoginSkin.png");
            this.imageList1.Images.SetKeyName(0x1e4, "Logo.png");
            this.imageList1.Images.SetKeyName(0x1e5, "maximize.png");
            this.imageList1.Images.SetKeyName(0x1e6, "maximize_hot.png");
            this.imageList1.Images.SetKeyName(0x1e7, "maximize_select.png");
            this.imageList1.Images.SetKeyName(0x1e8, "minimize.png");
            this.imageList1.Images.SetKeyName(0x1e9, "minimize_hot.png");
            this.imageList1.Images.SetKeyName(490, "minimize_select.png");
            this.imageList1.Images.SetKeyName(0x1eb, "MouseCursor.png");
            this.imageList1.Images.SetKeyName(0x1ec, "NewMenu.png");
            this.imageList1.Images.SetKeyName(0x1ed, "NewMenu_disabled.png");
            this.imageList1.Images.SetKeyName(0x1ee, "NewMenu_down.png");
            this.imageList1.Images.SetKeyName(0x1ef, "NewMenu_over.png");
            this.imageList1.Images.SetKeyName(0x1f0, "Next.png");
            this.imageList1.Images.SetKeyName(0x1f1, "open copy.png");
            this.imageList1.Images.SetKeyName(0x1f2, "open.png");
            this.imageList1.Images.SetKeyName(0x1f3, "OpenData.png");
            this.imageList1.Images.SetKeyName(500, "OpenData_down.png");
            this.imageList1.Images.SetKeyName(0x1f5, "OpenData_over.png");
            this.imageList1.Images.SetKeyName(0x1f6, "OpenMenu.png");
            this.imageList1.Images.SetKeyName(0x1f7, "OpenMenu_disabled.png");
            this.imageList1.Images.SetKeyName(0x1f8, "OpenMenu_down.png");
            this.imageList1.Images.SetKeyName(0x1f9, "OpenMenu_over.png");
            this.imageList1.Images.SetKeyName(0x1fa, "Paste.png");
            this.imageList1.Images.SetKeyName(0x1fb, "PortSide.ico");
            this.imageList1.Images.SetKeyName(0x1fc, "PrintPreview.ico");
            this.imageList1.Images.SetKeyName(0x1fd, "refresh.png");
            this.imageList1.Images.SetKeyName(0x1fe, "resize.png");
            this.imageList1.Images.SetKeyName(0x1ff, "resizeCursor.png");
            this.imageList1.Images.SetKeyName(0x200, "right.png");
            this.imageList1.Images.SetKeyName(0x201, "Rowmove.png");
            this.imageList1.Images.SetKeyName(0x202, "save16.png");
            this.imageList1.Images.SetKeyName(0x203, "save.png");
            this.imageList1.Images.SetKeyName(0x204, "SaveAsMenu.png");
            this.imageList1.Images.SetKeyName(0x205, "SaveAsMenu_disabled.png");
            this.imageList1.Images.SetKeyName(0x206, "SaveAsMenu_down.png");
            this.imageList1.Images.SetKeyName(0x207, "SaveAsMenu_over.png");
            this.imageList1.Images.SetKeyName(520, "SaveMenu.png");
            this.imageList1.Images.SetKeyName(0x209, "SaveMenu_disabled.png");
            this.imageList1.Images.SetKeyName(0x20a, "SaveMenu_down.png");
            this.imageList1.Images.SetKeyName(0x20b, "SaveMenu_over.png");
            this.imageList1.Images.SetKeyName(0x20c, "Scale.ico");
            this.imageList1.Images.SetKeyName(0x20d, "Searchicon.png");
            this.imageList1.Images.SetKeyName(0x20e, "SequenceList.png");
            this.imageList1.Images.SetKeyName(0x20f, "SequenceList_down.png");
            this.imageList1.Images.SetKeyName(0x210, "SequenceList_over.png");
            this.imageList1.Images.SetKeyName(0x211, "ShipPlan_02.png");
            this.imageList1.Images.SetKeyName(530, "ShipPlan_08.png");
            this.imageList1.Images.SetKeyName(0x213, "ShipPlan_09.png");
            this.imageList1.Images.SetKeyName(0x214, "SideView.png");
            this.imageList1.Images.SetKeyName(0x215, "SideView_disabled.png");
            this.imageList1.Images.SetKeyName(0x216, "SideView_down.png");
            this.imageList1.Images.SetKeyName(0x217, "SideView_over.png");
            this.imageList1.Images.SetKeyName(0x218, "Smallcopy.png");
            this.imageList1.Images.SetKeyName(0x219, "SmallRefresh.png");
            this.imageList1.Images.SetKeyName(0x21a, "Snap.png");
            this.imageList1.Images.SetKeyName(0x21b, "sort16.png");
            this.imageList1.Images.SetKeyName(540, "stackingweight.png");
            this.imageList1.Images.SetKeyName(0x21d, "stackingweight_disable.png");
            this.imageList1.Images.SetKeyName(0x21e, "stackingweight_down.png");
            this.imageList1.Images.SetKeyName(0x21f, "stackingweight_over.png");
            this.imageList1.Images.SetKeyName(0x220, "Starboard.ico");
            this.imageList1.Images.SetKeyName(0x221, "structure.png");
            this.imageList1.Images.SetKeyName(0x222, "SubBack_Menu.png");
            this.imageList1.Images.SetKeyName(0x223, "tableexplorer.ico");
            this.imageList1.Images.SetKeyName(0x224, "Top_BG.jpg");
            this.imageList1.Images.SetKeyName(0x225, "up.png");
            this.imageList1.Images.SetKeyName(550, "Update16.png");
            this.imageList1.Images.SetKeyName(0x227, "Update.png");
            this.imageList1.Images.SetKeyName(0x228, "Upload.ico");
            this.imageList1.Images.SetKeyName(0x229, "user.png");
            this.imageList1.Images.SetKeyName(0x22a, "VessProf(16).ico");
            this.imageList1.Images.SetKeyName(0x22b, "window_remove16.png");
            this.imageList1.Images.SetKeyName(0x22c, "window_remove.png");
            this.imageList1.Images.SetKeyName(0x22d, "YardBackground.png");
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.Location = new Point(0x463, 0x1a);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.Name = "_frmHatchCoverDesigner_Toolbars_Dock_Area_Right";
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.Size = new Size(0, 0x1bd);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmHatchCoverDesigner;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.Name = "_frmHatchCoverDesigner_Toolbars_Dock_Area_Top";
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.Size = new Size(0x463, 0x1a);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmHatchCoverDesigner;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(0x9e, 190, 0xf5);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x1db);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.Name = "_frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom";
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.Size = new Size(0x463, 0);
            this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmHatchCoverDesigner;
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.White;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cboTypeTool);
            this.panel1.Controls.Add(this.cboSRate);
            this.panel1.Controls.Add(this.upbDrag);
            this.panel1.Controls.Add(this.picDraw);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0x1a);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x463, 0x1bd);
            this.panel1.TabIndex = 5;
            this.cboTypeTool.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTypeTool.FormattingEnabled = true;
            this.cboTypeTool.Items.AddRange(new object[] { "Open", "Folding" });
            this.cboTypeTool.Location = new Point(0x209, 0xfe);
            this.cboTypeTool.Name = "cboTypeTool";
            this.cboTypeTool.Size = new Size(0x44, 0x15);
            this.cboTypeTool.TabIndex = 8;
            this.cboSRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSRate.FormattingEnabled = true;
            this.cboSRate.Items.AddRange(new object[] { "25%", "50%", "100%" });
            this.cboSRate.Location = new Point(0x215, 210);
            this.cboSRate.Name = "cboSRate";
            this.cboSRate.Size = new Size(0x35, 0x15);
            this.cboSRate.TabIndex = 7;
            this.cboSRate.SelectedIndexChanged += new EventHandler(this.cboSRate_SelectedIndexChanged);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            appearance9.BorderColor = Color.Red;
            this.upbDrag.Appearance = appearance9;
            this.upbDrag.BackColor = Color.Transparent;
            this.upbDrag.BorderShadowColor = Color.Empty;
            this.upbDrag.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.upbDrag.Location = new Point(270, 190);
            this.upbDrag.Name = "upbDrag";
            this.upbDrag.Size = new Size(0x74, 0x55);
            this.upbDrag.TabIndex = 5;
            this.picDraw.Location = new Point(0, 0);
            this.picDraw.Name = "picDraw";
            this.picDraw.Size = new Size(0x259, 0x13a);
            this.picDraw.TabIndex = 6;
            this.picDraw.TabStop = false;
            this.picDraw.MouseMove += new MouseEventHandler(this.picDraw_MouseMove);
            this.picDraw.MouseDown += new MouseEventHandler(this.picDraw_MouseDown);
            this.picDraw.Paint += new PaintEventHandler(this.picDraw_Paint);
            this.picDraw.MouseUp += new MouseEventHandler(this.picDraw_MouseUp);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x463, 0x1db);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this._frmHatchCoverDesigner_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._frmHatchCoverDesigner_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._frmHatchCoverDesigner_Toolbars_Dock_Area_Top);
            base.Controls.Add(this._frmHatchCoverDesigner_Toolbars_Dock_Area_Bottom);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmHatchCoverDesigner";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Hatch Cover Designer";
            base.FormClosing += new FormClosingEventHandler(this.frmHatchCoverDesigner_FormClosing);
            ((System.ComponentModel.ISupportInitialize)this.utmHatchCoverDesigner).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picDraw).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// True when quarter-row cell cvrIdx of bay number bayNo lies inside any cover set. The bay
        /// range includes both ends, while the row range stops before fRowFn: fRowSt 1.0 and fRowFn
        /// 2.5 cover cells 4 through 9. Bay bounds must parse with int.Parse.
        /// </summary>
        private bool isSet(int cvrIdx, int bayNo)
        {
            bool inSet = false;
            for (int i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
            {
                // Quarter-cell bounds of the set: fRowSt 1.0 gives 4 and fRowFn 2.5 gives 10, so
                // cells 4 to 9 match.
                int firstCell = (int)(Program.gCoverStat.hchCoverSet[i].fRowSt * 4L);
                int endCell = (int)(Program.gCoverStat.hchCoverSet[i].fRowFn * 4L);
                string sBaySt = Program.gCoverStat.hchCoverSet[i].sBaySt;
                string sBayFn = Program.gCoverStat.hchCoverSet[i].sBayFn;
                // Bay bounds are parsed for every set on every call. They compare as numbers, so
                // bay 3 lies within "02" to "05".
                if (((bayNo >= int.Parse(sBaySt)) && (bayNo <= int.Parse(sBayFn))) && ((cvrIdx >= firstCell) && (cvrIdx <= (endCell - 1))))
                {
                    // Returns at the first matching set.
                    return true;
                }
            }
            return inSet;
        }

        /// <summary>
        /// A left press starts a drag. A right click in Draw mode opens the editor for the cover
        /// set under the pointer.
        /// </summary>
        private void picDraw_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press starts a drag only when none is active.
            if (!this.isDrag && (e.Button == MouseButtons.Left))
            {
                this.mX = e.X;
                this.mY = e.Y;
                // The rubber band starts at zero size at the press point and grows in MouseMove.
                this.upbDrag.Width = 0;
                this.upbDrag.Height = 0;
                this.upbDrag.Left = this.mX;
                this.upbDrag.Top = this.mY;
                this.upbDrag.Visible = true;
                // The start point is kept in screen coordinates because every hit test compares
                // RectangleToScreen rectangles with theRectangle.
                this.startPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
                this.theRectangle = new Rectangle(this.startPoint, new Size(1, 1));
                this.isDrag = true;
            }
            else if (e.Button == MouseButtons.Right)
            {
                Control control = (Control)sender;
                this.startPoint = control.PointToScreen(new Point(e.X, e.Y));
                // A 1 x 1 rectangle at the click point is the hit-test area.
                this.theRectangle = new Rectangle(this.startPoint, new Size(1, 1));
                if (Program.cvrdmode == Program.cvrDesigndmodeconst.Draw)
                {
                    int setIdx = 0;
                    Rectangle rectangle = new Rectangle();
                    bool hit = false;
                    this.dialogPos = control.PointToScreen(new Point(e.X, e.Y));
                    for (int i = 0; i < Program.gCoverStat.iNoCoverSet; i++)
                    {
                        int rightX = this.calcBayPosFrom(Program.gCoverStat.hchCoverSet[i].sBaySt);
                        int leftX = this.calcBayPosTo(Program.gCoverStat.hchCoverSet[i].sBayFn);
                        // Set rectangles here use the snap scale. At 50%, fRowSt 1.5 gives (int)3
                        // * 16 = 48 px, while fRowSt 1.25 gives (int)2.5 * 16 = 32 px, against the
                        // 40 px used for the drawn outline.
                        int topY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[i].fRowSt * ((1f / this.sRate)))) * ((int)this.cvrHeight));
                        int bottomY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[i].fRowFn * ((1f / this.sRate)))) * ((int)this.cvrHeight));
                        rectangle = this.picDraw.RectangleToScreen(new Rectangle(leftX, topY, rightX - leftX, bottomY - topY));
                        // The first set that intersects the click wins.
                        if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                        {
                            hit = true;
                            setIdx = i;
                            break;
                        }
                    }
                    if (hit)
                    {
                        // A visible editor is reused; a new one is placed at the click.
                        if ((Program.frmInputHch == null) || !Program.frmInputHch.Visible)
                        {
                            Program.frmInputHch = new frmInputHchCvrInfo(setIdx, "");
                            Program.frmInputHch.Left = this.dialogPos.X;
                            Program.frmInputHch.Top = this.dialogPos.Y;
                            Program.frmInputHch.Width = 370;
                            Program.frmInputHch.Height = 160;
                        }
                        // The editor is filled from the set's stored values, and both row labels
                        // are looked up with the start bay.
                        float fSt = Program.gCoverStat.hchCoverSet[setIdx].fRowSt;
                        float fFn = Program.gCoverStat.hchCoverSet[setIdx].fRowFn;
                        string sBaySt = Program.gCoverStat.hchCoverSet[setIdx].sBaySt;
                        string sBayFn = Program.gCoverStat.hchCoverSet[setIdx].sBayFn;
                        string rowNo = this.getRowNo(fSt, sBaySt);
                        string rowFnNo = this.getRowNo(fFn, sBaySt);
                        Program.frmInputHch.txtRowSt.Text = rowNo;
                        Program.frmInputHch.txtRowFn.Text = rowFnNo;
                        Program.frmInputHch.txtBaySt.Text = sBaySt;
                        Program.frmInputHch.txtBayFn.Text = sBayFn;
                        // The type combo is reset to index 0 rather than loaded from the set's
                        // sHtype.
                        Program.frmInputHch.cboType.SelectedIndex = 0;
                        Program.frmInputHch.txtName.Text = Program.gCoverStat.hchCoverSet[setIdx].sSetName;
                        Program.frmInputHch.txtName.SelectAll();
                        // The editor is modal, so this handler waits until it closes.
                        Program.frmInputHch.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Clamps the pointer to picDraw, updates theRectangle in screen coordinates and resizes
        /// the rubber band.
        /// </summary>
        private void picDraw_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDrag && (e.Button == MouseButtons.Left))
            {
                Point point = new Point(e.X, e.Y);
                // theRectangle is clamped to the picture box, so a drag past its edge stops at the
                // border.
                if (e.X < 0)
                {
                    point.X = 0;
                }
                if (e.Y < 0)
                {
                    point.Y = 0;
                }
                if (e.X > this.picDraw.Width)
                {
                    point.X = this.picDraw.Width;
                }
                if (e.Y > this.picDraw.Height)
                {
                    point.Y = this.picDraw.Height;
                }
                // Converted to screen coordinates to match startPoint.
                point = this.picDraw.PointToScreen(point);
                // Negative when the pointer is left of or above the press point.
                int width = point.X - this.startPoint.X;
                int height = point.Y - this.startPoint.Y;
                this.theRectangle = new Rectangle(this.startPoint.X, this.startPoint.Y, width, height);
                // upbDrag cannot take a negative size, so each quadrant sets Left/Top to the
                // smaller corner and Width/Height to the positive extent.
                if ((e.X - this.mX) > 0)
                {
                    if ((e.Y - this.mY) > 0)
                    {
                        // Invalidate marks the old area for repainting before the band moves.
                        this.upbDrag.Invalidate();
                        this.upbDrag.Left = this.mX;
                        this.upbDrag.Top = this.mY;
                        this.upbDrag.Width = e.X - this.mX;
                        this.upbDrag.Height = e.Y - this.mY;
                    }
                    else
                    {
                        this.upbDrag.Invalidate();
                        this.upbDrag.Left = this.mX;
                        this.upbDrag.Top = e.Y;
                        this.upbDrag.Width = e.X - this.mX;
                        this.upbDrag.Height = this.mY - e.Y;
                    }
                }
                else if ((e.Y - this.mY) > 0)
                {
                    this.upbDrag.Invalidate();
                    this.upbDrag.Left = e.X;
                    this.upbDrag.Top = this.mY;
                    this.upbDrag.Width = this.mX - e.X;
                    this.upbDrag.Height = e.Y - this.mY;
                }
                else
                {
                    this.upbDrag.Invalidate();
                    this.upbDrag.Left = e.X;
                    this.upbDrag.Top = e.Y;
                    this.upbDrag.Width = this.mX - e.X;
                    this.upbDrag.Height = this.mY - e.Y;
                }
            }
        }

        private void picDraw_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDrag && (e.Button == MouseButtons.Left))
            {
                // Example: releasing at (150, 120) after dragging 50 x 40 right and down gives
                // (100, 80), the press point.
                this.fX = e.X - this.upbDrag.Width;
                this.fY = e.Y - this.upbDrag.Height;
                // The release point replaces the press point.
                this.mX = e.X;
                this.mY = e.Y;
                // The rubber band is hidden in every mode.
                this.upbDrag.Visible = false;
                if (Program.cvrdmode == Program.cvrDesigndmodeconst.Draw)
                {
                    Rectangle rectangle;
                    int setIdx;
                    int hatch;
                    bool hit;
                    bool isChecked;
                    int topY;
                    int colX;
                    int col;
                    int cell;
                    int cellY;
                    int bay;
                    int stHatch;
                    int stBay;
                    int fnHatch;
                    int fnBay;
                    int fnCell;
                    int swapBay;
                    int quarter;
                    int colBay = 0;
                    // "hatch,bay,cell" strings for the snap cells under the drag.
                    ArrayList hitCells = new ArrayList();
                    hit = false;
                    isChecked = (this.utmHatchCoverDesigner.Tools["sBtnSmart"] as Infragistics.Win.UltraWinToolbars.StateButtonTool).Checked;
                    // A drag that touches an existing cover set creates no new set, because hitCells
                    // stays empty and no editor opens. The cell-marking loop further down still
                    // runs.
                    for (setIdx = 0; setIdx < Program.gCoverStat.iNoCoverSet; setIdx++)
                    {
                        int rightX = this.calcBayPosFrom(Program.gCoverStat.hchCoverSet[setIdx].sBaySt);
                        int leftX = this.calcBayPosTo(Program.gCoverStat.hchCoverSet[setIdx].sBayFn);
                        // Uses the snap scale, like the right-click test.
                        topY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[setIdx].fRowSt * ((1f / this.sRate)))) * ((int)this.cvrHeight));
                        int bottomY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[setIdx].fRowFn * ((1f / this.sRate)))) * ((int)this.cvrHeight));
                        rectangle = this.picDraw.RectangleToScreen(new Rectangle(leftX, topY, rightX - leftX, bottomY - topY));
                        if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                        {
                            hit = true;
                            break;
                        }
                    }
                    if (!hit)
                    {
                        // Collects the snap cells under the drag as "hatch,bay,cell" strings.
                        // Hatches are scanned from the highest index down and cells top to bottom.
                        // So hitCells[0] is the first cell of the highest hatch, and the last entry is
                        // the last cell of the lowest hatch.
                        for (hatch = this.iNoHatchs - 1; hatch >= 0; hatch--)
                        {
                            if ((hatch + 1) > Program.gShip.iBgHatch)
                            {
                                colX = this.startX + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
                            }
                            else
                            {
                                colX = (this.startX + 100) + ((this.iNoHatchs - hatch) * ((int)this.cvrGap)) + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrWidth * 2f));
                            }
                            if (this.hatchBayCount[hatch] == 3)
                            {
                                for (col = 0; col < 2; col++)
                                {
                                    if (col == 0)
                                    {
                                        colBay = 2;
                                    }
                                    else if (col == 1)
                                    {
                                        colBay = 0;
                                    }
                                    // col 0 adds nothing and col 1 adds 20 px.
                                    colX += ((int)this.cvrWidth) * col;
                                    for (cell = 0; cell < this.coverinf[hatch][col].Length; cell++)
                                    {
                                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                                        rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                        if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                        {
                                            // For a three-bay hatch the stored bay is the real
                                            // index (2 or 0), not the column number.
                                            hitCells.Add(hatch.ToString() + "," + colBay.ToString() + "," + cell.ToString());
                                        }
                                    }
                                }
                            }
                            else if (this.hatchBayCount[hatch] == 2)
                            {
                                // Bay 1 on the left and bay 0 on the right, as in the drawing.
                                for (bay = 1; bay >= 0; bay--)
                                {
                                    colX += ((int)this.cvrWidth) * (1 - bay);
                                    for (cell = 0; cell < this.coverinf[hatch][bay].Length; cell++)
                                    {
                                        cellY = this.startY + ((int)(cell * this.cvrHeight));
                                        rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                        if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                        {
                                            hitCells.Add(hatch.ToString() + "," + bay.ToString() + "," + cell.ToString());
                                        }
                                    }
                                }
                            }
                            else if (this.hatchWiseBayinfo[hatch][0].sSize == "2")
                            {
                                colX += (int)this.cvrWidth;
                                for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        // Single bay of size "2": only the right column is tested.
                                        hitCells.Add(hatch.ToString() + ",0," + cell.ToString());
                                    }
                                }
                            }
                            else
                            {
                                for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        hitCells.Add(hatch.ToString() + ",0," + cell.ToString());
                                    }
                                }
                            }
                        }
                    }
                    if (hitCells.Count > 0)
                    {
                        Control control = (Control)sender;
                        this.dialogPos = control.PointToScreen(new Point(e.X, e.Y));
                        // A new set is created only when no editor is showing.
                        if ((Program.frmInputHch == null) || !Program.frmInputHch.Visible)
                        {
                            // Example: hitCells[0] "2,1,3" gives hatch 2, bay 1 and cell 3.
                            stHatch = int.Parse(hitCells[0].ToString().Split(new char[] { ',' })[0]);
                            stBay = int.Parse(hitCells[0].ToString().Split(new char[] { ',' })[1]);
                            fnHatch = int.Parse(hitCells[hitCells.Count - 1].ToString().Split(new char[] { ',' })[0]);
                            fnBay = int.Parse(hitCells[hitCells.Count - 1].ToString().Split(new char[] { ',' })[1]);
                            int stCell = int.Parse(hitCells[0].ToString().Split(new char[] { ',' })[2]);
                            fnCell = int.Parse(hitCells[hitCells.Count - 1].ToString().Split(new char[] { ',' })[2]);
                            // Bay numbers must parse as integers, because they become the set's
                            // bay range.
                            int bayStNo = int.Parse(this.hatchWiseBayinfo[stHatch][stBay].sBayNo);
                            int bayFnNo = int.Parse(this.hatchWiseBayinfo[fnHatch][fnBay].sBayNo);
                            // Converts snap cells back to rows: the start is the top of the first
                            // cell and the end is the bottom of the last. Example at 25%: cells 3
                            // to 9 give fRowSt 0.75 and fRowFn 2.5.
                            float rowSt = stCell / (1f / this.sRate);
                            float rowFn = (((float)(fnCell + 1)) / (1f / this.sRate));
                            // Orders bays and rows so sBaySt <= sBayFn and fRowSt <= fRowFn,
                            // whichever way the rectangle was dragged.
                            if (bayStNo > bayFnNo)
                            {
                                swapBay = bayStNo;
                                bayStNo = bayFnNo;
                                bayFnNo = swapBay;
                            }
                            if (rowSt > rowFn)
                            {
                                float swapRow = rowSt;
                                rowSt = rowFn;
                                rowFn = swapRow;
                            }
                            // The set is added before the editor opens, and the editor gets its
                            // index. iNoCoverSet must stay equal to the array length: the first
                            // set creates the array and each later set grows it by one.
                            Program.gCoverStat.iNoCoverSet++;
                            if (Program.gCoverStat.iNoCoverSet > 1)
                            {
                                Array.Resize<Classes.HatchCoverSet>(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
                            }
                            else
                            {
                                Program.gCoverStat.hchCoverSet = new Classes.HatchCoverSet[Program.gCoverStat.iNoCoverSet];
                            }
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1] = new Classes.HatchCoverSet();
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].sBaySt = bayStNo.ToString("00");
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].sBayFn = bayFnNo.ToString("00");
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].fRowSt = rowSt;
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].fRowFn = rowFn;
                            // The type is the combo text, "Open" or "Folding".
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].sHtype = this.cboTypeTool.Text;
                            // The default name numbers the set by its new count; the fifth set is
                            // "Cover 05".
                            Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].sSetName = "Cover " + Program.gCoverStat.iNoCoverSet.ToString("00");
                            // The check above means the editor here is null or hidden, so one of
                            // these two branches runs and a new editor opens at the release point.
                            if (Program.frmInputHch == null)
                            {
                                Program.frmInputHch = new frmInputHchCvrInfo(Program.gCoverStat.iNoCoverSet - 1, "New");
                                Program.frmInputHch.Left = this.dialogPos.X;
                                Program.frmInputHch.Top = this.dialogPos.Y;
                                Program.frmInputHch.Width = 370;
                                Program.frmInputHch.Height = 160;
                            }
                            else if (!Program.frmInputHch.Visible)
                            {
                                Program.frmInputHch = new frmInputHchCvrInfo(Program.gCoverStat.iNoCoverSet - 1, "New");
                                Program.frmInputHch.Left = this.dialogPos.X;
                                Program.frmInputHch.Top = this.dialogPos.Y;
                                Program.frmInputHch.Width = 370;
                                Program.frmInputHch.Height = 160;
                            }
                            // rowFn is an exclusive end, so its label names the position just past
                            // the last cell. rowFn 2.5 with iRowSet[2] = 6 gives "06.5".
                            string rowStNo = this.getRowNo(rowSt, bayStNo.ToString("00"));
                            string rowFnNo = this.getRowNo(rowFn, bayFnNo.ToString("00"));
                            Program.frmInputHch.txtRowSt.Text = rowStNo;
                            Program.frmInputHch.txtRowFn.Text = rowFnNo;
                            Program.frmInputHch.txtBaySt.Text = bayStNo.ToString("00");
                            Program.frmInputHch.txtBayFn.Text = bayFnNo.ToString("00");
                            // Sets the editor's own type combo to index 0, whatever cboTypeTool
                            // shows.
                            Program.frmInputHch.cboType.SelectedIndex = 0;
                            Program.frmInputHch.txtName.Text = Program.gCoverStat.hchCoverSet[Program.gCoverStat.iNoCoverSet - 1].sSetName;
                            Program.frmInputHch.txtName.SelectAll();
                            // The editor is modal, so the cell marking and the setOk check below
                            // run only after it closes.
                            Program.frmInputHch.ShowDialog(this);
                        }
                    }
                    // Marks the cells under the drag in defCoverinf. Each snap cell spans
                    // (int)(sRate * 4) quarter cells: 1 at 25%, 2 at 50%, 4 at 100%. For example,
                    // snap cell 3 at 50% writes quarter cells 6 and 7. "Open" (index 0) writes H
                    // and "Folding" (index 1) writes F.
                    for (hatch = this.iNoHatchs - 1; hatch >= 0; hatch--)
                    {
                        if ((hatch + 1) > Program.gShip.iBgHatch)
                        {
                            colX = this.startX + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
                        }
                        else
                        {
                            colX = (this.startX + 100) + ((this.iNoHatchs - hatch) * ((int)this.cvrGap)) + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrWidth * 2f));
                        }
                        if (this.hatchBayCount[hatch] == 3)
                        {
                            for (col = 0; col < 2; col++)
                            {
                                if (col == 0)
                                {
                                    colBay = 2;
                                }
                                else if (col == 1)
                                {
                                    colBay = 0;
                                }
                                colX += ((int)this.cvrWidth) * col;
                                for (cell = 0; cell < this.coverinf[hatch][col].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        // A snap cell spans (int)(sRate * 4) quarter cells: 1, 2
                                        // or 4.
                                        for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                        {
                                            if (this.cboTypeTool.SelectedIndex == 0)
                                            {
                                                // Index example: at 25%, snap cell 7 writes quarter
                                                // cell 7; at 100%, snap cell 2 writes quarter cells
                                                // 8 to 11.
                                                this.defCoverinf[hatch][colBay][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                            }
                                            else if (this.cboTypeTool.SelectedIndex == 1)
                                            {
                                                this.defCoverinf[hatch][colBay][(cell * ((int)(this.sRate * 4f))) + quarter] = "F";
                                            }
                                        }
                                    }
                                }
                            }
                            // The middle bay of a three-bay hatch is recomputed from bays 0 and 2
                            // for every cell: H if either is H, else F if either is F, else O.
                            // Middle cells that neither outer bay covers are cleared as well.
                            cell = 0;
                            // Runs over every quarter cell of bay 1, whether drawn or not.
                            while (cell < this.defCoverinf[hatch][1].Length)
                            {
                                if ((this.defCoverinf[hatch][0][cell] == "H") || (this.defCoverinf[hatch][2][cell] == "H"))
                                {
                                    this.defCoverinf[hatch][1][cell] = "H";
                                }
                                else if ((this.defCoverinf[hatch][0][cell] == "F") || (this.defCoverinf[hatch][2][cell] == "F"))
                                {
                                    this.defCoverinf[hatch][1][cell] = "F";
                                }
                                else
                                {
                                    this.defCoverinf[hatch][1][cell] = "O";
                                }
                                cell++;
                            }
                        }
                        else if (this.hatchBayCount[hatch] == 2)
                        {
                            for (bay = 1; bay >= 0; bay--)
                            {
                                colX += ((int)this.cvrWidth) * (1 - bay);
                                for (cell = 0; cell < this.coverinf[hatch][bay].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                        {
                                            if (this.cboTypeTool.SelectedIndex == 0)
                                            {
                                                this.defCoverinf[hatch][bay][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                            }
                                            else if (this.cboTypeTool.SelectedIndex == 1)
                                            {
                                                this.defCoverinf[hatch][bay][(cell * ((int)(this.sRate * 4f))) + quarter] = "F";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (this.hatchWiseBayinfo[hatch][0].sSize == "2")
                        {
                            colX += (int)this.cvrWidth;
                            for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                            {
                                cellY = this.startY + ((int)(cell * this.cvrHeight));
                                rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                {
                                    for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                    {
                                        if (this.cboTypeTool.SelectedIndex == 0)
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                        }
                                        else if (this.cboTypeTool.SelectedIndex == 1)
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "F";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A single bay not of size "2" is hit-tested across both columns, as
                            // it is drawn.
                            for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                            {
                                cellY = this.startY + ((int)(cell * this.cvrHeight));
                                rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth * 2, (int)this.cvrHeight));
                                if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                {
                                    for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                    {
                                        if (this.cboTypeTool.SelectedIndex == 0)
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                        }
                                        else if (this.cboTypeTool.SelectedIndex == 1)
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "F";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Draw mode writes the drawn cells into defCoverinf, but drawHatchCvr rebuilds
                    // defCoverinf from the bay covers on every paint. The cells last only if
                    // setCoverStartEnd copies them into Program.gBay first, which here happens
                    // only when setOk is true. Otherwise the Refresh below redraws the old covers.
                    // setOk is cleared so a later drag does not commit unless it is set again.
                    if (this.setOk)
                    {
                        // Commits the cells to Program.gBay, then clears the flag.
                        this.setCoverStartEnd();
                        this.setOk = false;
                    }
                    // Repaints from the bay covers.
                    this.picDraw.Refresh();
                }
                else if (Program.cvrdmode == Program.cvrDesigndmodeconst.Erase)
                {
                    Rectangle rectangle;
                    int fnHatch;
                    int fnBay;
                    int firstCell;
                    int endCell;
                    int hatch;
                    int bay;
                    int cell;
                    // startPoint moves to the release point, while theRectangle keeps the dragged
                    // area used below.
                    Control control = (Control)sender;
                    this.startPoint = control.PointToScreen(new Point(e.X, e.Y));
                    // Erase removes every cover set the drag touches and clears its cells. These
                    // rectangles use the quarter-row scale, as drawHatchCvr draws them.
                    for (int setIdx = 0; setIdx < Program.gCoverStat.iNoCoverSet; setIdx++)
                    {
                        int rightX = this.calcBayPosFrom(Program.gCoverStat.hchCoverSet[setIdx].sBaySt);
                        int leftX = this.calcBayPosTo(Program.gCoverStat.hchCoverSet[setIdx].sBayFn);
                        // Quarter scale: fRowSt 0.75 gives 3 * 8 = 24 px below startY.
                        int topY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[setIdx].fRowSt * 4L)) * ((int)this.defcvrHeight));
                        int bottomY = this.startY + (((int)(Program.gCoverStat.hchCoverSet[setIdx].fRowFn * 4L)) * ((int)this.defcvrHeight));
                        rectangle = this.picDraw.RectangleToScreen(new Rectangle(leftX, topY, rightX - leftX, bottomY - topY));
                        if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                        {
                            // Bay numbers become hatch and bay indexes through the same search as
                            // calcBayPosFrom.
                            int stHatch = 0;
                            int stBay = 0;
                            float fRowSt = Program.gCoverStat.hchCoverSet[setIdx].fRowSt;
                            float fRowFn = Program.gCoverStat.hchCoverSet[setIdx].fRowFn;
                            string stIdx = this.getBayIdx(Program.gCoverStat.hchCoverSet[setIdx].sBaySt);
                            string fnIdx = this.getBayIdx(Program.gCoverStat.hchCoverSet[setIdx].sBayFn);
                            stHatch = int.Parse(stIdx.Split(new char[] { ',' })[0]);
                            stBay = int.Parse(stIdx.Split(new char[] { ',' })[1]);
                            fnHatch = int.Parse(fnIdx.Split(new char[] { ',' })[0]);
                            fnBay = int.Parse(fnIdx.Split(new char[] { ',' })[1]);
                            // Cell bounds: fRowSt 0.75 gives 3 and fRowFn 2.5 gives 10, so cells 3
                            // to 9 are cleared.
                            firstCell = (int)(fRowSt * 4L);
                            endCell = (int)(fRowFn * 4L);
                            // Clears rows fRowSt*4 up to fRowFn*4 (end excluded) in three places.
                            // In the start hatch it clears bays from the start bay's index on (up
                            // to the end bay's index when it is also the end hatch), in
                            // hatches strictly between it clears every bay, and in a later end hatch
                            // it clears bays up to the end bay's index. Nothing is cleared when
                            // the start hatch index is above the end hatch index.
                            for (hatch = stHatch; hatch <= fnHatch; hatch++)
                            {
                                for (bay = 0; bay < this.hatchBayCount[hatch]; bay++)
                                {
                                    for (cell = firstCell; cell < endCell; cell++)
                                    {
                                        // Example: start at hatch 1 bay 1 and end at hatch 3 bay
                                        // 0. Hatch 1 clears bays 1 and up, hatch 2 clears all its
                                        // bays, and hatch 3 clears bay 0.
                                        if (((bay >= stBay) && (hatch == stHatch) && ((hatch < fnHatch) || (bay <= fnBay))) || ((hatch > stHatch) && (hatch < fnHatch)))
                                        {
                                            this.defCoverinf[hatch][bay][cell] = "O";
                                        }
                                        else if ((hatch == fnHatch) && (bay <= fnBay) && (hatch > stHatch))
                                        {
                                            this.defCoverinf[hatch][bay][cell] = "O";
                                        }
                                    }
                                }
                            }
                            // The entry is set to null instead of removed, so the indexes of later
                            // sets stay valid while this loop runs. Compaction follows.
                            Array.Clear(Program.gCoverStat.hchCoverSet, setIdx, 1);
                        }
                    }
                    // Moves the surviving sets to the front, then shrinks the array so iNoCoverSet
                    // again equals its length.
                    ArrayList kept = new ArrayList();
                    for (int setIdx = 0; setIdx < Program.gCoverStat.iNoCoverSet; setIdx++)
                    {
                        if (Program.gCoverStat.hchCoverSet[setIdx] != null)
                        {
                            // Indexes of the surviving sets, in ascending order.
                            kept.Add(setIdx);
                        }
                    }
                    Program.gCoverStat.iNoCoverSet = kept.Count;
                    for (int newIdx = 0; newIdx < kept.Count; newIdx++)
                    {
                        // kept is ascending and kept[n] is at least n, so each write lands on a
                        // slot that no later read needs.
                        Program.gCoverStat.hchCoverSet[newIdx] = (Classes.HatchCoverSet)Program.gCoverStat.hchCoverSet[int.Parse(kept[newIdx].ToString())].Clone();
                    }
                    // Drops the tail left over after compaction.
                    Array.Resize<Classes.HatchCoverSet>(ref Program.gCoverStat.hchCoverSet, Program.gCoverStat.iNoCoverSet);
                    // Erase commits without confirmation, writing the cleared cells to the bays
                    // before the repaint.
                    this.setCoverStartEnd();
                    this.picDraw.Refresh();
                }
                else if (Program.cvrdmode == Program.cvrDesigndmodeconst.Trimming)
                {
                    Rectangle rectangle;
                    int colX;
                    int cell;
                    int cellY;
                    int quarter;
                    int bay;
                    // Trimming rewrites each quarter cell under the drag: H where the cell lies
                    // inside a cover set for that bay, O elsewhere. A Folding cell inside a set
                    // therefore becomes H.
                    int colBay = 0;
                    // The same hatch and column walk as Draw mode.
                    for (int hatch = this.iNoHatchs - 1; hatch >= 0; hatch--)
                    {
                        if ((hatch + 1) > Program.gShip.iBgHatch)
                        {
                            colX = this.startX + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrGap + (this.cvrWidth * 2f)));
                        }
                        else
                        {
                            colX = (this.startX + 100) + ((this.iNoHatchs - hatch) * ((int)this.cvrGap)) + ((this.iNoHatchs - hatch) - 1) * ((int)(this.cvrWidth * 2f));
                        }
                        if (this.hatchBayCount[hatch] == 3)
                        {
                            for (int col = 0; col < 2; col++)
                            {
                                if (col == 0)
                                {
                                    colBay = 2;
                                }
                                else if (col == 1)
                                {
                                    colBay = 0;
                                }
                                colX += ((int)this.cvrWidth) * col;
                                for (cell = 0; cell < this.coverinf[hatch][col].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                        {
                                            // Quarter index example at 50%: snap cell 4 tests
                                            // quarter cells 8 and 9 against the sets for this bay
                                            // number.
                                            if (this.isSet((cell * ((int)(this.sRate * 4f))) + quarter, int.Parse(this.hatchWiseBayinfo[hatch][colBay].sBayNo)))
                                            {
                                                this.defCoverinf[hatch][colBay][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                            }
                                            else
                                            {
                                                this.defCoverinf[hatch][colBay][(cell * ((int)(this.sRate * 4f))) + quarter] = "O";
                                            }
                                        }
                                    }
                                }
                            }
                            // The middle bay is recomputed as in Draw mode but only from H. Where
                            // the outer bays hold only F or O, the middle cell becomes O.
                            cell = 0;
                            while (cell < this.defCoverinf[hatch][1].Length)
                            {
                                if ((this.defCoverinf[hatch][0][cell] == "H") || (this.defCoverinf[hatch][2][cell] == "H"))
                                {
                                    this.defCoverinf[hatch][1][cell] = "H";
                                }
                                else
                                {
                                    this.defCoverinf[hatch][1][cell] = "O";
                                }
                                cell++;
                            }
                        }
                        else if (this.hatchBayCount[hatch] == 2)
                        {
                            for (bay = 1; bay >= 0; bay--)
                            {
                                colX += ((int)this.cvrWidth) * (1 - bay);
                                for (cell = 0; cell < this.coverinf[hatch][bay].Length; cell++)
                                {
                                    cellY = this.startY + ((int)(cell * this.cvrHeight));
                                    rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                    if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                    {
                                        for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                        {
                                            if (this.isSet((cell * ((int)(this.sRate * 4f))) + quarter, int.Parse(this.hatchWiseBayinfo[hatch][bay].sBayNo)))
                                            {
                                                this.defCoverinf[hatch][bay][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                            }
                                            else
                                            {
                                                this.defCoverinf[hatch][bay][(cell * ((int)(this.sRate * 4f))) + quarter] = "O";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (this.hatchWiseBayinfo[hatch][0].sSize == "2")
                        {
                            colX += (int)this.cvrWidth;
                            for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                            {
                                cellY = this.startY + ((int)(cell * this.cvrHeight));
                                rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth, (int)this.cvrHeight));
                                if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                {
                                    for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                    {
                                        if (this.isSet((cell * ((int)(this.sRate * 4f))) + quarter, int.Parse(this.hatchWiseBayinfo[hatch][0].sBayNo)))
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                        }
                                        else
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "O";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (cell = 0; cell < this.coverinf[hatch][0].Length; cell++)
                            {
                                cellY = this.startY + ((int)(cell * this.cvrHeight));
                                rectangle = this.picDraw.RectangleToScreen(new Rectangle(colX, cellY, (int)this.cvrWidth * 2, (int)this.cvrHeight));
                                if (rectangle.IntersectsWith(mFixRecSize(this.theRectangle)))
                                {
                                    for (quarter = 0; quarter < ((int)(this.sRate * 4f)); quarter++)
                                    {
                                        if (this.isSet((cell * ((int)(this.sRate * 4f))) + quarter, int.Parse(this.hatchWiseBayinfo[hatch][0].sBayNo)))
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "H";
                                        }
                                        else
                                        {
                                            this.defCoverinf[hatch][0][(cell * ((int)(this.sRate * 4f))) + quarter] = "O";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Trimming also commits without confirmation.
                    this.setCoverStartEnd();
                    this.picDraw.Refresh();
                }
                // Other open views are refreshed after every left-button drag, whatever the mode.
                if ((Program.frmvessel != null) && Program.frmvessel.Visible)
                {
                    // Refreshes the open vessel view.
                    Program.frmvessel.refreshView();
                }
                if ((Program.frmhatch != null) && Program.frmhatch.Visible)
                {
                    // Refreshes the open hatch view.
                    Program.frmhatch.hatchViewRefresh();
                }
            }
            // Reset on every mouse-up, so releasing any button ends a drag.
            this.isDrag = false;
        }
    }
}
