/*
 * Draws one ship bay as a grid of deck and hold container slots, with row and tier numbers, hatch
 * covers and a bay title, and lets the user edit them with the mouse, the keyboard and a context
 * menu. Every edit goes straight into the shared Program.gBay and Program.gHatch arrays. The
 * control itself keeps layout values, cached label arrays and a clone of its hatch info (hinf).
 * Paint renders through the draw* methods into an off-screen bitmap. MouseDown starts a
 * rubber-band drag, MouseMove sizes btnDrag to show it, and MouseUp hit-tests the drag against
 * cells, cover boxes or hold columns, applying the current Program modes to the bays chosen by
 * getWorkBays or to the same-hatch list; clicking a number label opens txtModifyNo, whose key
 * handlers walk between labels and store the typed value on Enter, and HatchRefreshEvent tells
 * listeners that shared data changed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ShipEditor.Classes;

namespace ShipEditor {
    public partial class picBay : PictureBox {
        /// <summary>
        /// Compared, after Trim, with "" and "40" by drawBayName, getWorkBays and the cover path of
        /// picBay_MouseUp. In views that are not Normal, these comparisons decide which bay title
        /// is shown and whether an edit goes to this bay or to bidx + 1. Nothing in this class
        /// assigns it, so the owner must set it before those paths run, because they call Trim on
        /// it.
        /// </summary>
        public string bayType;
        /// <summary>
        /// Index of the shown bay in Program.gBay. The 20/40 paths also read Program.gBay[bidx + 1]
        /// as the following bay, and they do so only after checking bidx + 1 &lt;
        /// Program.gShip.iNoBays.
        /// </summary>
        public int bidx; // Bay index
        /// <summary>
        /// Index into Program.gHatch. The constructor sets it to the position of this bay's hatch
        /// number among the hatch numbers met in bay order. picBay_DoubleClick also turns hidx + 1
        /// into a two-digit hatch number, so index 0 becomes "01".
        /// </summary>
        public int hidx; // Hatch index
        /// <summary>
        /// Cell size in pixels. It starts at 18, and the constructor multiplies it by vRate.
        /// changeRate recomputes it from the literal 18, so zooming twice does not compound the
        /// scale.
        /// </summary>
        private int cellWidth = 18;
        private int cellHeight = 18;
        /// <summary>
        /// Pixel gap between neighbouring cells. It is never scaled, so one cell pitch is cellWidth
        /// + gap: 18 + 2 = 20 at vRate 1 and 36 + 2 = 38 at vRate 2. Every x and y formula in the
        /// drawing and hit-test code steps by this pitch.
        /// </summary>
        private int gap = 2;
        /// <summary>
        /// Vertical space between the bottom of the deck grid and the top of the hold grid; the
        /// hatch cover strip of height cvrHeight is centred inside it.
        /// </summary>
        private int hatchCoverGap = 15;
        private float cvrHeight = 5;
        /// <summary>
        /// Width of one editable cover box as a fraction of a cell pitch. setCoverinf makes
        /// idMaxRow * (1 / sRate) boxes, setCoverBlock writes sRate * 4 quarter-row slots per box,
        /// and setLeftMove and setRightMove shift hold rows by this many pitches. At 0.25 a box is
        /// one quarter slot; at 0.5 it is two.
        /// </summary>
        public float sRate = 0.25F;
        /// <summary>
        /// Zoom factor applied to the control size, cell size, cover gap and cover height. It is 1
        /// when the constructor runs, so construction yields the unzoomed layout.
        /// </summary>
        public float vRate = 1F;

        /// <summary>
        /// Indices, as strings, of every bay that shares this bay's hatch number. picBay_MouseUp
        /// refills it from getSameHatchBay before anything reads it, and both getWorkBays and the
        /// hatch-sync cover code rely on that.
        /// </summary>
        private ArrayList sameIdx; // same bay array list
        /// <summary>
        /// Grid dimensions copied once from Program.gShip in the constructor: deck rows, deck
        /// tiers, hold rows and hold tiers. All loops over cells, labels and hold columns use these
        /// bounds.
        /// </summary>
        private int idMaxRow;
        private int idMaxTier;
        private int ihMaxRow;
        private int ihMaxTier;
        /// <summary>
        /// Top-left corner, in client pixels, of the deck grid (D) and of the hold grid (H). The
        /// constructor derives them, and changeRate derives them again, so that both grids plus the
        /// cover gap are centred in the control.
        /// </summary>
        private int startDX;
        private int startDY;
        private int startHX;
        private int startHY;

        /// <summary>
        /// Bay record taken from Program.gBay[bidx] in the constructor. Drawing reads the bay's
        /// flags through it, and bay paste writes cells, numbers and covers through it.
        /// </summary>
        private BayInfo bay; // Bay information
        /// <summary>
        /// Only its length is used. drawHatchCover outlines one box per entry, and the cover hit
        /// test in picBay_MouseUp tests one box per entry.
        /// </summary>
        public string[] coverinf;
        /// <summary>
        /// Cover state per quarter of a deck row, four entries per row. "O" means no cover, "H" a
        /// cover stored with type "O", and "F" a cover of any other type. setCoverinf rebuilds it
        /// from Program.gBay[bidx].Cover, and setCoverStartEnd turns it back into cover records.
        /// </summary>
        public string[] defCoverinf;
        public string[][] hcoverinf;
        /// <summary>
        /// Per-bay quarter-slot arrays for hatch sync mode, in sameIdx order, using the same
        /// "O"/"H"/"F" values as defCoverinf. picBay_MouseUp builds them and setCoverStartEnd reads
        /// them.
        /// </summary>
        public string[][] defhcovinf;
        /// <summary>
        /// Private clone of Program.gHatch[hidx]. Its fHRowClr gives, for each hold row, the column
        /// position in cell pitches. Hit tests, hold labels and the row move read it, and
        /// setLeftMove and setRightMove change it and then store a fresh clone back into
        /// Program.gHatch.
        /// </summary>
        private HatchInfo hinf; // Hatch information
        private Font typeFont;
        private Font snoFont;
        private Font bayNameFont;
        /// <summary>
        /// References to the bay's row and tier number arrays, refreshed from Program.gBay on every
        /// paint. picBay_Click and txtModifyNo_KeyUp read them, so those handlers depend on at
        /// least one paint having run.
        /// </summary>
        private DeckRowInfo[] drowinf;
        private HoldRowInfo[] hrowinf;
        private TierInfo[] dtierinf;
        private TierInfo[] htierinf;
        /// <summary>
        /// Shared measuring result. The row and tier drawing methods overwrite it for each label,
        /// and txtModifyNo_KeyUp sets it to the size of "00" before placing the edit box.
        /// </summary>
        private SizeF noSize;

        #region Drag Var
        /// <summary>
        /// True from a left-button MouseDown until the matching MouseUp. MouseMove tracks the
        /// rubber band, and MouseUp applies edits, only while it is set.
        /// </summary>
        private bool isDrag = false;
        /// <summary>
        /// Screen coordinates of the press that began the drag; theRectangle is measured from this
        /// point.
        /// </summary>
        private System.Drawing.Point startPoint;
        /// <summary>
        /// Current drag rectangle in screen coordinates. Its width or height turns negative when
        /// the pointer moves left of or above the start, so every hit test passes it through
        /// mFixRecSize first.
        /// </summary>
        private System.Drawing.Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
        /// <summary>
        /// One-pixel screen rectangle at the press point, used by picBay_Click to find which number
        /// label was clicked.
        /// </summary>
        private System.Drawing.Rectangle clickRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
        /// <summary>
        /// Client coordinates of the press point. btnDrag spans from here to the pointer, and
        /// picBay_Click converts these values to screen coordinates. WinForms raises Click before
        /// MouseUp, so at that time they still hold the press point.
        /// </summary>
        private int mX = 0;
        private int mY = 0;
        private int fX = 0;
        private int fY = 0;
        #endregion

        #region Move Var
        /// <summary>
        /// First and last hold row whose column strip touched the last Move-mode drag. setLeftMove
        /// and setRightMove shift every row from the first through the last.
        /// </summary>
        private int moveStartRowidx;
        private int moveLastRowidx;
        #endregion

        #region TextBox Var
        /// <summary>
        /// Arrow-key state of the number editor. leftright means the box sits on a row number and
        /// Left/Right move it; updown means it sits on a tier number and Up/Down move it.
        /// curTextBoxPosHD is 1 for the deck and 0 for the hold, and R and T are the row and tier
        /// indices that Enter writes to. All three stay -1 until the first label click.
        /// </summary>
        private bool updown = false;
        private bool leftright = false;
        private int curTextBoxPosR = -1;
        private int curTextBoxPosT = -1;
        private int curTextBoxPosHD = -1;
        #endregion

        /// <summary>
        /// Raised after edits that change shared bay or hatch data, such as row moves, pastes and
        /// number entry, so that a listener can redraw other views.
        /// </summary>
        public delegate void _HatchRefreshEvent(object sender, EventArgs e);
        public event _HatchRefreshEvent HatchRefreshEvent;

        /// <summary>
        /// Only sets a default size. It calls neither InitializeComponent nor any Program data, so
        /// on a view built this way btnDrag, txtModifyNo, btnMove and the menu stay unset and no
        /// event handlers are attached.
        /// </summary>
        public picBay() {
            Width = 450;
            Height = 500;
        }

        /// <summary>
        /// Builds the view for Program.gBay[bidx]: it creates the child controls, finds the hatch
        /// index, copies the grid sizes, and works out the centred layout and the fonts.
        /// Program.gShip, Program.gBay and Program.gHatch must already be loaded.
        /// </summary>
        public picBay(int bidx) {
            InitializeComponent();
            // Parenting btnDrag to this control lets MouseMove place it in client coordinates as
            // the visible drag frame.
            this.btnDrag.Parent = this;
            ArrayList bno = new ArrayList();
            string hatchno = ""; // Current post bay.hatchno in Loop
            // Collects hatch numbers in bay order, adding one each time it differs from the
            // previous bay's. For hatch numbers "01", "01", "02", "02", "03" the list is "01",
            // "02", "03", and a bay of hatch "02" gets hidx 1. A hatch number that reappears after
            // a different one is added again, and IndexOf then returns its first position.
            for (int i = 0; i < Program.gShip.iNoBays; i++) {
                if (hatchno != Program.gBay[i].sHatchNo) {
                    bno.Add(Program.gBay[i].sHatchNo);
                    hatchno = Program.gBay[i].sHatchNo;
                }
            }
            this.bidx = bidx;

            this.Width = (int)(450 * vRate);
            this.Height = (int)(500 * vRate);

            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.ForeColor = Color.Black;

            // Bay Local Variable Setting
            this.bay = Program.gBay[bidx];
            this.hidx = bno.IndexOf(bay.sHatchNo);
            // HatchInfo Local Variable Setting
            this.hinf = (HatchInfo)Program.gHatch[hidx].Clone();

            idMaxRow = Program.gShip.iDMaxRows;
            ihMaxRow = Program.gShip.iHMaxRows;
            idMaxTier = Program.gShip.iDMaxTiers;
            ihMaxTier = Program.gShip.iHMaxTiers;

            cellWidth = (int)(cellWidth * vRate);
            cellHeight = (int)(cellHeight * vRate);
            cvrHeight = cvrHeight * vRate;
            hatchCoverGap = (int)(hatchCoverGap * vRate);

            // Centres the deck grid horizontally, where the grid width is rows * cellWidth + (rows
            // - 1) * gap. With 10 rows at vRate 1 that is 180 + 18 = 198, so startDX = (450 - 198)
            // / 2 = 126. The hold grid uses the same left edge, and drawHold adds each hold row's
            // fHRowClr offset to it.
            this.startDX = (Width - (idMaxRow * cellWidth + (idMaxRow - 1) * gap)) / 2;  //DeckRow's start X Point
            // Centres the deck grid, the cover gap and the hold grid together vertically. With 5
            // deck tiers and 8 hold tiers the total is 90 + 144 + 8 + 14 + 15 = 271, so startDY =
            // (500 - 271) / 2 = 114 by integer division.
            this.startDY = (Height - (idMaxTier * cellHeight + ihMaxTier * cellHeight + (idMaxTier - 1) * gap + (ihMaxTier - 1) * gap + hatchCoverGap)) / 2; // DeckTier' start Y point
            this.startHX = startDX; // HoldRows start X point
            // The hold grid starts below the deck grid plus the cover gap; with the numbers above,
            // startHY = 114 + 90 + 8 + 15 = 227.
            this.startHY = startDY + idMaxTier * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap; // HoldTiers Start Y Point

            this.typeFont = new Font("Tahoma", 5);
            this.snoFont = new Font("Tahoma", 7);
            this.bayNameFont = new Font("Tahoma", 12, FontStyle.Bold);
        }

        #region Zoom
        /// <summary>
        /// Rezooms the view. It resizes the control, rescales cells and cover sizes from their base
        /// constants, recomputes the layout with the constructor's formulas, rebuilds the fonts and
        /// repaints.
        /// </summary>
        public void changeRate(float vRate, float sRate) {
            #region  Increase Size Offset
            // The font size offset grows more slowly than the zoom. Below 1 it is ceil((vRate - 1)
            // * 3); at or above 1 it is ceil((vRate - 1) * 4). So vRate 0.5 gives ceil(-1.5) = -1,
            // 1.2 gives ceil(0.8) = 1, and 1.5 gives 2.
            int ioffset = 0;
            if (vRate - 1f < 0f) {
                ioffset = (int)Math.Ceiling((double)((vRate - 1f) * 3f));
            } else {
                ioffset = (int)Math.Ceiling((double)((vRate - 1f) * 4f));
            }
            #endregion

            // The margins from the previous layout are kept so that the new size can leave out
            // their growth. The base size is scaled, then twice the margin times (vRate - 1) is
            // subtracted. With prevX 126 and vRate 2, Width = 900 - 2 * 126 = 648; cells become 36
            // wide and the 10-row grid 378 wide, so startDX = (648 - 378) / 2 = 135.
            int prevX = startDX;
            int prevY = startDY;
            this.vRate = vRate;
            this.sRate = sRate;

            this.Width = (int)(450 * vRate) - 2 * (int)(prevX * (vRate - 1f));
            this.Height = (int)(500 * vRate) - 2 * (int)(prevY * (vRate - 1f));
            
            // Recomputed from the base values rather than from the current ones, so successive
            // calls do not multiply.
            cellWidth = (int)(18 * vRate);
            cellHeight = (int)(18 * vRate);
            hatchCoverGap = (int)(15 * vRate);
            cvrHeight = 5 * vRate;

            this.startDX = (Width - (idMaxRow * cellWidth + (idMaxRow - 1) * gap)) / 2;  //DeckRow's start X Point
            this.startDY = (Height - (idMaxTier * cellHeight + ihMaxTier * cellHeight + (idMaxTier - 1) * gap + (ihMaxTier - 1) * gap + hatchCoverGap)) / 2; // DeckTier' start Y point
            this.startHX = startDX; // HoldRows start X point
            this.startHY = startDY + idMaxTier * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap; // HoldTiers Start Y Point

            // New Font objects replace the old ones on every call; the sizes add ioffset to the
            // base 5, 7 and 12 points.
            this.typeFont = new Font("Tahoma", 5+ioffset);
            this.snoFont = new Font("Tahoma", 7+ioffset);
            this.bayNameFont = new Font("Tahoma", 12+ioffset, FontStyle.Bold);
            // Refresh repaints at once, so the new layout is shown before this method returns.
            this.Refresh();
        }
        #endregion

        #region Draw Deck Area
        /// <summary>
        /// Draws each deck cell. Tier index j counts from the bottom, because sy uses idMaxTier - j
        /// - 1; with 5 tiers, tier 0 is in the fifth row from the top. Cell i sits i pitches right
        /// of startDX.
        /// </summary>
        public void drawDeck(Graphics dc) {
            for (int i = 0; i < this.idMaxRow; i++) {
                for (int j = 0; j < this.idMaxTier; j++) {
                    float sx = this.startDX + i * (cellWidth + gap);
                    float sy = this.startDY + (this.idMaxTier - j - 1) * (cellHeight + gap);
                    // A blank sSlot marks a usable slot, drawn cyan with a black frame. The flags
                    // follow the same rule: a blank flag field means the attribute is on and its
                    // letter is drawn, and "X" means it is off. Letters are placed as follows: H
                    // right-middle, R left-middle, E top-right, A bottom-centre, a red DG
                    // top-left, and 45 bottom-left.
                    if (this.bay.dCell[i, j].sSlot.Trim() == "") {
                        dc.FillRectangle(Brushes.Cyan, sx, sy, cellWidth, cellHeight);
                        dc.DrawRectangle(new Pen(Brushes.Black), sx, sy, cellWidth, cellHeight);
                        // HEAVY H
                        if (bay.dCell[i, j].sHigh.Trim() == "") {
                            float noX = sx + cellWidth - dc.MeasureString("H", this.typeFont).Width;
                            float noY = sy + cellHeight / 2f - dc.MeasureString("H", this.typeFont).Height / 2;
                            dc.DrawString("H", this.typeFont, Brushes.Black, noX, noY); // Heavy H
                        }
                        // REEFER R
                        if (bay.dCell[i, j].sReefer.Trim() == "") {
                            float noX = sx;
                            float noY = sy + cellHeight / 2f - dc.MeasureString("R", this.typeFont).Height / 2;
                            dc.DrawString("R", this.typeFont, Brushes.Black, noX, noY); // Reefer R
                        }
                        // EMT E
                        if (bay.dCell[i, j].sEmt.Trim() == "") {
                            // The deck E is moved a further tenth of its own width left of the
                            // right edge.
                            float noX = sx + cellWidth - dc.MeasureString("E", this.typeFont).Width - dc.MeasureString("E", this.typeFont).Width * 0.1F;
                            float noY = sy;
                            dc.DrawString("E", this.typeFont, Brushes.Black, noX, noY); // Empty E
                        }
                        // ACOSS A
                        if (bay.dCell[i, j].sAcross.Trim() == "") {
                            float noX = sx + cellWidth / 2f - dc.MeasureString("A", this.typeFont).Width / 2;
                            float noY = sy + cellHeight - dc.MeasureString("A", this.typeFont).Height;
                            dc.DrawString("A", this.typeFont, Brushes.Black, noX, noY); // Across A
                        }
                        // DANGEROUS G
                        if (bay.dCell[i, j].sDanger.Trim() == "") {
                            float noX = sx;
                            float noY = sy;
                            dc.DrawString("DG", this.typeFont, Brushes.Red, noX, noY); // DangerouS G
                        }
                        // FortyFive G
                        if (bay.dCell[i, j].sFortyFive.Trim() == "") {
                            float noX = sx;
                            float noY = sy + cellHeight - dc.MeasureString("45", this.typeFont).Height;
                            dc.DrawString("45", this.typeFont, Brushes.Black, noX, noY); // FortyFive 45
                        }

                    } else {
                        //20-40 발판으로 이용하는 경우 대각선 표시 (다음 Bay가 짝수만) 이면서 현재 bay가 X 이고 다음 Bay에 대각선 있을 경우
                        if (Parent.Parent == Program.frmvessel && Program.viewtypemode == Program.viewtypemodeConst.JobBay && bidx < Program.gShip.iNoBays - 1 && 
                            Program.gBay[bidx].sHatchNo == Program.gBay[bidx + 1].sHatchNo && int.Parse(Program.gBay[bidx + 1].sBayNo) % 2 == 0 && 
                            Program.gBay[bidx + 1].dCell[i, j].sSlot.Trim() == "" && Program.gBay[bidx].dCell[i,j].sSlot.Trim() == "X"){
                            // A closed cell gets a cross only when all of these hold: the view is
                            // in the vessel form's JobBay view, a next bay exists in the same
                            // hatch with an even bay number, that bay's cell at the same position
                            // is open, and this cell's sSlot is exactly "X". int.Parse throws if
                            // the next bay number is not numeric.
                            dc.DrawLine(new Pen(Brushes.Black), sx, sy, sx + cellWidth, sy + cellHeight); // Forty 5D Cross Line
                            dc.DrawLine(new Pen(Brushes.Black), sx, sy + cellHeight, sx + cellWidth, sy); // Forty 5D Cross Line
                        }

                        dc.DrawRectangle(new Pen(Brushes.Black), sx, sy, cellWidth, cellHeight);
                    }
                }
            }
        }

        /// <summary>
        /// Draws each deck row number centred over its column, 3 pixels above the deck grid. The
        /// width is measured on the untrimmed text, while the trimmed text is drawn.
        /// </summary>
        public void drawDeckRowNo(Graphics dc) {
            // Refreshes drowinf from Program.gBay on every paint, so picBay_Click and
            // txtModifyNo_KeyUp see the current array.
            this.drowinf = Program.gBay[bidx].dRowInf;
            for (int i = 0; i < this.idMaxRow; i++) {
                noSize = dc.MeasureString(this.drowinf[i].sNo, snoFont);
                float posX = startDX + (cellWidth - noSize.Width) / 2 + i * (cellWidth + gap);
                float posY = startDY - (3 + noSize.Height);
                dc.DrawString(this.drowinf[i].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
            }
        }

        #endregion

        #region Draw Hold Area
        /// <summary>
        /// Draws each hold cell like drawDeck, except that the column x comes from fHRowClr[i] in
        /// Program.gHatch instead of from i, so hold rows can sit at fractional positions. With
        /// offset 2.5 and pitch 20, the column starts at startHX + 50.
        /// </summary>
        public void drawHold(Graphics dc) {
            float sx, sy;
            float[] fHRowClr = Program.gHatch[this.hidx].fHRowClr;

            for (int i = 0; i < this.ihMaxRow; i++) {
                for (int j = 0; j < this.ihMaxTier; j++) {
                    sx = this.startHX + fHRowClr[i] * (cellWidth + gap);
                    sy = this.startHY + (this.ihMaxTier - j - 1) * (cellHeight + gap);
                    if (this.bay.hCell[i, j].sSlot.Trim() == "") {
                        dc.FillRectangle(Brushes.Cyan, sx, sy, cellWidth, cellHeight);
                        // Guide uses the opposite rule to the other flags: "X" means a guide
                        // exists and gives a red frame; anything else gives a black one.
                        if (this.bay.hCell[i, j].sGuide.Trim() == "X") { // Guide Exist
                            dc.DrawRectangle(new Pen(Brushes.Red), sx, sy, cellWidth, cellHeight);
                        } else {
                            dc.DrawRectangle(new Pen(Brushes.Black), sx, sy, cellWidth, cellHeight);
                        }
                        // HEAVY H
                        if (bay.hCell[i, j].sHigh.Trim() == "") {
                            float noX = sx + cellWidth - dc.MeasureString("H", this.typeFont).Width;
                            float noY = sy + cellHeight / 2f - dc.MeasureString("H", this.typeFont).Height / 2;
                            dc.DrawString("H", this.typeFont, Brushes.Black, noX, noY); // Heavy H
                        }
                        // REEFER R
                        if (bay.hCell[i, j].sReefer.Trim() == "") {
                            float noX = sx;
                            float noY = sy + cellHeight / 2f - dc.MeasureString("R", this.typeFont).Height / 2;
                            dc.DrawString("R", this.typeFont, Brushes.Black, noX, noY); // Reefer R
                        }
                        // EMT E
                        if (bay.hCell[i, j].sEmt.Trim() == "") {
                            float noX = sx + cellWidth - dc.MeasureString("E", this.typeFont).Width;
                            float noY = sy;
                            dc.DrawString("E", this.typeFont, Brushes.Black, noX, noY); // Empty E
                        }
                        // ACOSS A
                        if (bay.hCell[i, j].sAcross.Trim() == "") {
                            float noX = sx + cellWidth / 2f - dc.MeasureString("A", this.typeFont).Width / 2;
                            float noY = sy + cellHeight - dc.MeasureString("A", this.typeFont).Height;
                            dc.DrawString("A", typeFont, Brushes.Black, noX, noY); // Across A
                        }
                        // TWINDECK T
                        if (bay.hCell[i, j].sTwindeck.Trim() == "") {
                            // Twin deck exists only in the hold, and its T is centred in the cell.
                            float noX = sx + cellWidth / 2f - dc.MeasureString("T", this.typeFont).Width / 2;
                            float noY = sy + cellHeight / 2f - dc.MeasureString("T", this.typeFont).Height / 2;
                            dc.DrawString("T", this.typeFont, Brushes.Black, noX, noY); // Twin deck T
                        }
                        // DANGEROUS G
                        if (bay.hCell[i, j].sDanger.Trim() == "") {
                            float noX = sx;
                            float noY = sy;
                            dc.DrawString("DG", this.typeFont, Brushes.Red, noX, noY); // DangerouS G
                        }
                        // FORTYFIVE 45
                        if (bay.hCell[i, j].sFortyFive.Trim() == "") {
                            float noX = sx;
                            float noY = sy + cellHeight - dc.MeasureString("45", this.typeFont).Height;
                            dc.DrawString("45", this.typeFont, Brushes.Black, noX, noY); // FortyFive 45
                        }
                    } else {
                        //20-40 발판으로 이용하는 경우 대각선 표시 (다음 Bay가 짝수만) 이면서 현재 bay가 X 이고 다음 Bay에 대각선 있을 경우
                        if (Parent.Parent == Program.frmvessel && Program.viewtypemode == Program.viewtypemodeConst.JobBay && bidx < Program.gShip.iNoBays - 1 &&
                            Program.gBay[bidx].sHatchNo == Program.gBay[bidx + 1].sHatchNo && int.Parse(Program.gBay[bidx + 1].sBayNo) % 2 == 0 &&
                            Program.gBay[bidx + 1].hCell[i, j].sSlot.Trim() == "" && Program.gBay[bidx].hCell[i,j].sSlot.Trim() == "X") {
                            // Same cross rule as on the deck, tested on the hCell arrays of this
                            // bay and the next.
                            dc.DrawLine(new Pen(Brushes.Black), sx, sy, sx + cellWidth, sy + cellHeight); // Forty 5D Cross Line
                            dc.DrawLine(new Pen(Brushes.Black), sx, sy + cellHeight, sx + cellWidth, sy); // Forty 5D Cross Line
                        }
                        dc.DrawRectangle(new Pen(Brushes.Black), sx, sy, cellWidth, cellHeight);
                    }
                }
            }
        }

        /// <summary>
        /// Hold row numbers use hRowInf indices 1 to ihMaxRow. Label i is placed under hold column
        /// i - 1 using hinf's offset, and index 0 is never drawn. All labels share one y, 3 pixels
        /// below the hold grid.
        /// </summary>
        public void drawHoldRowNo(Graphics dc) {
            this.hrowinf = Program.gBay[bidx].hRowInf;
            float posX;                            // noSize is Global Variable
            float posY = startHY + ihMaxTier * (cellHeight + gap) + 3;
            for (int i = 1; i <= this.ihMaxRow; i++) {
                noSize = dc.MeasureString(this.hrowinf[i].sNo, snoFont);
                posX = startHX + (cellWidth - noSize.Width) / 2 + this.hinf.fHRowClr[i - 1] * (cellWidth + gap);
                dc.DrawString(this.hrowinf[i].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
            }
        }

        /// <summary>
        /// Tier numbers for deck and hold are drawn in one column, 3 pixels right of the deck grid.
        /// Tier i is placed i pitches up from the bottom row of its grid and centred on the cell
        /// height; with 5 deck tiers, tier 0 lies at startDY + 4 * pitch plus the centring.
        /// </summary>
        public void drawTierNo(Graphics dc) {
            // Refreshes the cached tier arrays that picBay_Click and txtModifyNo_KeyUp read later.
            this.dtierinf = Program.gBay[bidx].dTierInf;
            this.htierinf = Program.gBay[bidx].hTierInf;

            float posX = startDX + idMaxRow * (cellWidth + gap) + 3;
            float posY;
            for (int i = 0; i < this.idMaxTier; i++) {
                noSize = dc.MeasureString(this.dtierinf[i].sNo, snoFont);
                posY = startDY + (this.idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
                dc.DrawString(dtierinf[i].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
            }

            for (int i = 0; i < this.ihMaxTier; i++) {
                noSize = dc.MeasureString(this.htierinf[i].sNo, snoFont);
                posY = startHY + (this.ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
                dc.DrawString(this.htierinf[i].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
            }
        }
        #endregion

        #region Cover Drawing

        /// <summary>
        /// Rebuilds the cover arrays from Program.gBay[bidx].Cover. coverinf has idMaxRow * (int)(1
        /// / sRate) entries, which is 40 for 10 rows at sRate 0.25 and 20 at 0.5, while defCoverinf
        /// always has four entries per row. Any unsaved edits in defCoverinf are lost.
        /// </summary>
        public void setCoverinf() {
            this.coverinf = new string[this.idMaxRow * (int)(1 / sRate)];
            this.defCoverinf = new string[this.idMaxRow * 4];
            string htype = "";
            int ncover = Program.gBay[bidx].iNoCovers;
            HatchCover[] ycover = Program.gBay[bidx].Cover;
            int fn = 0;
            int st = 0;
            // Every quarter slot starts uncovered, and the stored covers are then laid over it.
            for (int i = 0; i < defCoverinf.Length; i++) {
                defCoverinf[i] = "O";
            }

            // Cover bounds fSt and fFn are in rows. Multiplying by 4 and truncating gives
            // quarter-slot indices, and slots st through fn - 1 are filled, so a cover from 1.5 to
            // 3 fills slots 6 through 11. Type "O" is stored as "H"; every other type is stored as
            // "F".
            for (int i = 0; i < ncover; i++) {
                st = (int)(ycover[i].fSt * 4);
                fn = (int)(ycover[i].fFn * 4);
                htype = ycover[i].sHtype;
                for (int j = st; j < fn; j++) {
                    if (htype == "O") {
                        this.defCoverinf[j] = "H";
                    } else {
                        this.defCoverinf[j] = "F";
                    }
                }
            }
        }

        /// <summary>
        /// Calls setCoverinf first, so every paint shows the covers stored in Program.gBay, and an
        /// array edit appears only after setCoverStartEnd has written it back. Filled quarter slots
        /// are drawn first, then one outline per editable box.
        /// </summary>
        public void drawHatchCover(Graphics dc) {
            setCoverinf(); 
            // xRate is the width of one editable box and xRate4 the width of one quarter slot.
            // With a pitch of 20, xRate4 is 5, and xRate is 5 at sRate 0.25 or 10 at 0.5.
            float xRate = (float)(cellWidth + gap) / (1 / sRate);
            float xRate4 = (float)(cellWidth + gap) / 4;
            // Starting half a gap left of the first cell lets each row's four quarter slots cover
            // the cell plus half the gap on each side.
            float startX = startDX - gap / 2f;
            // startDY + idMaxTier * pitch - gap is the bottom edge of the deck grid. Adding half
            // of the space left over beside cvrHeight centres the strip inside hatchCoverGap.
            float startY = startDY + idMaxTier * (cellHeight + gap) - gap + (hatchCoverGap - cvrHeight) / 2;

            // Default Covers
            for (int i = 0; i < defCoverinf.Length; i++) {
                // H slots are dark grey and F slots salmon; O slots are left blank.
                if (defCoverinf[i] == "H") {
                    dc.FillRectangle(Brushes.DarkGray, startX + xRate4 * i, startY, xRate4, cvrHeight);
                } else if (defCoverinf[i] == "F") {
                    dc.FillRectangle(Brushes.Salmon, startX + xRate4 * i, startY, xRate4, cvrHeight);
                }
            }

            // Covers
            for (int i = 0; i < coverinf.Length; i++) {
                dc.DrawRectangle(new Pen(Brushes.Black), startX + xRate * i, startY, xRate, cvrHeight);
            }
        }
        #endregion

        #region Draw Bay Name
        /// <summary>
        /// Draws the bay title centred at y 5. Views outside the vessel form, and Normal views,
        /// show the bay's own number. Other vessel views show it when bayType is blank. A "40" view
        /// shows "BAY next ( own )" when the next bay shares the hatch, so bays 03 and 04 give "BAY
        /// 04 ( 03 ) ". Any other bayType draws no title.
        /// </summary>
        public void drawBayName(Graphics dc) {
            if (this.Parent.Parent == Program.frmvessel) {
                if (Program.viewtypemode == Program.viewtypemodeConst.Normal) {
                    int xPos1 = (Width - (int)dc.MeasureString("Bay" + bay.sBayNo, this.bayNameFont).Width) / 2;
                    int yPos1 = 5;
                    dc.DrawString("BAY " + bay.sBayNo, this.bayNameFont, Brushes.Black, xPos1, yPos1); // X, X+1 Draw
                } else {
                    if (bayType.Trim() == "") {
                        int xPos = (Width - (int)dc.MeasureString("Bay" + this.bay.sBayNo, this.bayNameFont).Width) / 2;
                        int yPos = 5;
                        dc.DrawString("BAY " + bay.sBayNo, this.bayNameFont, Brushes.Black, xPos, yPos); // X, X+1 Draw
                    }
                    if (bayType == "40") {
                        #region 40ft Bay
                        // A "40" view shows both numbers only when there is a next bay and it
                        // shares the hatch. Otherwise it shows its own number.
                        if (bidx + 1 < Program.gShip.iNoBays) {
                            // Not Last Bay No
                            if (this.bay.sHatchNo == Program.gBay[bidx + 1].sHatchNo) { // X, X+1 Both 40ft Bay
                                int xPos = (Width - (int)dc.MeasureString("Bay" + Program.gBay[bidx + 1].sBayNo + " ( " + bay.sBayNo + " ) ", this.bayNameFont).Width) / 2;
                                int yPos = 5;
                                dc.DrawString("BAY " + Program.gBay[bidx + 1].sBayNo + " ( " + bay.sBayNo + " ) ", this.bayNameFont, Brushes.Black, xPos, yPos); // X, X+1 Draw
                            } else {  // X is 40ft But not X, X+1
                                int xPos = (Width - (int)dc.MeasureString("Bay" + bay.sBayNo, this.bayNameFont).Width) / 2;
                                int yPos = 5;
                                dc.DrawString("BAY " + bay.sBayNo, this.bayNameFont, Brushes.Black, xPos, yPos); // Only X Name Draw
                            }
                        } else { // Last Bay Number Only X Name Draw
                            int xPos = (Width - (int)dc.MeasureString("Bay" + bay.sBayNo, this.bayNameFont).Width) / 2;
                            int yPos = 5;
                            dc.DrawString("BAY " + bay.sBayNo, this.bayNameFont, Brushes.Black, xPos, yPos); // Only X Name Draw
                        }
                        #endregion
                    }
                }
            } else {
                int xPos1 = (Width - (int)dc.MeasureString("Bay" + bay.sBayNo, this.bayNameFont).Width) / 2;
                int yPos1 = 5;
                dc.DrawString("BAY " + bay.sBayNo, this.bayNameFont, Brushes.Black, xPos1, yPos1); // X, X+1 Draw
            }
        }
        #endregion

        #region Panel Paint
        /// <summary>
        /// Paints the whole view into an off-screen bitmap, then copies it to the screen in one
        /// call, so partly drawn stages are never shown. Every draw* method receives the bitmap's
        /// Graphics.
        /// </summary>
        private void picBay_Paint(object sender, PaintEventArgs e) {
            Bitmap buffer = new Bitmap(this.Width, this.Height);
            Graphics dc = Graphics.FromImage(buffer);

            // Text is drawn without antialiasing and with grid-fitted hinting.
            dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            dc.TextContrast = 0;

            this.drawBayName(dc); // Draw Bay Name

            this.drawDeck(dc);          // Draw Deck
            this.drawHold(dc);          // Draw Hold

            // The label methods run after the grids; they also refresh the cached row and tier
            // arrays that picBay_Click reads.
            this.drawDeckRowNo(dc); // Draw Deck Row Info 
            this.drawHoldRowNo(dc); // Draw Hold Row Info if Setting Hold Row Distance
            this.drawTierNo(dc); // Draw All Tiers Info

            // Drawn last; this call also reloads defCoverinf from the stored covers.
            this.drawHatchCover(dc); // Draw Hatch Covers

            // The bitmap's Graphics is released before the blit, and the bitmap is disposed after
            // it.
            dc.Dispose();
            e.Graphics.DrawImageUnscaled(buffer, 0, 0);
            buffer.Dispose();
        }
        #endregion

        #region Draw & Erase Cells
        /// <summary>
        /// Applies Draw mode to one deck cell of bay bidx. In All mode the slot is opened by
        /// blanking sSlot, leaving its flags as they were. In the other modes the flag chosen by
        /// Program.cellmode is turned on by writing a blank, but only if the slot is open, and
        /// FortyFive also needs an even bay number. For example, a closed slot in Reefer mode is
        /// left unchanged.
        /// </summary>
        public void bayDDrawCell(int bidx, int ridx, int tidx) {
            if (Program.cellmode == Program.cellmodeConst.All) {
                Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
            }

            if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                if (Program.cellmode == Program.cellmodeConst.Reefer) {
                    Program.gBay[bidx].dCell[ridx, tidx].sReefer = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.High) {
                    Program.gBay[bidx].dCell[ridx, tidx].sHigh = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Empty) {
                    Program.gBay[bidx].dCell[ridx, tidx].sEmt = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Across) {
                    Program.gBay[bidx].dCell[ridx, tidx].sAcross = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Danger) {
                    Program.gBay[bidx].dCell[ridx, tidx].sDanger = " ";
                }
                // int.Parse throws on a bay number that is not numeric.
                if (int.Parse(Program.gBay[bidx].sBayNo) % 2 == 0) {
                    if (Program.cellmode == Program.cellmodeConst.FortyFive) {
                        Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = " ";
                    }
                }
            }
        }

        /// <summary>
        /// Hold version of bayDDrawCell with Guide and TwinDeck added. Guide is turned on by
        /// writing "X" because its rule is inverted.
        /// </summary>
        public void bayHDrawCell(int bidx, int ridx, int tidx) {
            if (Program.cellmode == Program.cellmodeConst.All) {
                Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
            }

            if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                if (Program.cellmode == Program.cellmodeConst.Guide) {
                    Program.gBay[bidx].hCell[ridx, tidx].sGuide = "X";
                }
                if (Program.cellmode == Program.cellmodeConst.Reefer) {
                    Program.gBay[bidx].hCell[ridx, tidx].sReefer = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.High) {
                    Program.gBay[bidx].hCell[ridx, tidx].sHigh = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Empty) {
                    Program.gBay[bidx].hCell[ridx, tidx].sEmt = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Across) {
                    Program.gBay[bidx].hCell[ridx, tidx].sAcross = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.TwinDeck) {
                    Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = " ";
                }
                if (Program.cellmode == Program.cellmodeConst.Danger) {
                    Program.gBay[bidx].hCell[ridx, tidx].sDanger = " ";
                }
                if (int.Parse(Program.gBay[bidx].sBayNo) % 2 == 0) {
                    if (Program.cellmode == Program.cellmodeConst.FortyFive) {
                        Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = " ";
                    }
                }
            }
        }

        /// <summary>
        /// Applies Erase mode to one deck cell. All closes the slot and writes "X" to every flag,
        /// so a reopened slot starts plain. The single-flag modes write "X" whether the slot is
        /// open or closed, and FortyFive is erased on any bay number.
        /// </summary>
        public void bayDEraseCell(int bidx, int ridx, int tidx) {
            if (Program.cellmode == Program.cellmodeConst.All) {
                Program.gBay[bidx].dCell[ridx, tidx].sSlot = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sReefer = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sHigh = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sEmt = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sAcross = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sDanger = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Reefer) {
                Program.gBay[bidx].dCell[ridx, tidx].sReefer = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.High) {
                Program.gBay[bidx].dCell[ridx, tidx].sHigh = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Empty) {
                Program.gBay[bidx].dCell[ridx, tidx].sEmt = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Across) {
                Program.gBay[bidx].dCell[ridx, tidx].sAcross = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Danger) {
                Program.gBay[bidx].dCell[ridx, tidx].sDanger = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.FortyFive) {
                Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = "X";
            }
        }

        /// <summary>
        /// Hold version of bayDEraseCell. All also blanks sGuide, which turns the guide off. Guide
        /// mode clears the guide only on an open slot, while the other flags are turned off
        /// regardless of the slot state.
        /// </summary>
        public void bayHEraseCell(int bidx, int ridx, int tidx) {
            if (Program.cellmode == Program.cellmodeConst.All) {
                Program.gBay[bidx].hCell[ridx, tidx].sSlot = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sGuide = " ";
                Program.gBay[bidx].hCell[ridx, tidx].sReefer = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sHigh = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sEmt = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sAcross = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sDanger = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = "X";
            }

            if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "" && Program.cellmode == Program.cellmodeConst.Guide) {
                Program.gBay[bidx].hCell[ridx, tidx].sGuide = " ";
            }
            if (Program.cellmode == Program.cellmodeConst.Reefer) {
                Program.gBay[bidx].hCell[ridx, tidx].sReefer = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.High) {
                Program.gBay[bidx].hCell[ridx, tidx].sHigh = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Empty) {
                Program.gBay[bidx].hCell[ridx, tidx].sEmt = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Across) {
                Program.gBay[bidx].hCell[ridx, tidx].sAcross = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.TwinDeck) {
                Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.Danger) {
                Program.gBay[bidx].hCell[ridx, tidx].sDanger = "X";
            }
            if (Program.cellmode == Program.cellmodeConst.FortyFive) {
                Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = "X";
            }
        }

        /// <summary>
        /// Single-click toggle of a deck slot. Closing writes "X" to the slot and to all flags.
        /// Opening only blanks sSlot, so a slot closed this way reopens with every flag off.
        /// </summary>
        public void toggleDeckCell_Slot(int bidx, /*행 번호*/ int ridx, /*높이 번호*/ int tidx) {
            if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                Program.gBay[bidx].dCell[ridx, tidx].sSlot = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sReefer = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sHigh = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sEmt = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sAcross = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sDanger = "X";
                Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = "X";
            } else {
                Program.gBay[bidx].dCell[ridx, tidx].sSlot = " ";
            }
        }

        /// <summary>
        /// Hold version of toggleDeckCell_Slot; closing also blanks sGuide, which turns the guide
        /// off.
        /// </summary>
        public void toggleHoldCell_Slot(int bidx, /*행 번호*/ int ridx, /*높이 번호*/ int tidx) {
            if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                Program.gBay[bidx].hCell[ridx, tidx].sSlot = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sGuide = " ";
                Program.gBay[bidx].hCell[ridx, tidx].sReefer = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sHigh = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sEmt = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sAcross = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sDanger = "X";
                Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = "X";
            } else {
                Program.gBay[bidx].hCell[ridx, tidx].sSlot = " ";
            }
        }

        /// <summary>
        /// Flips one deck flag between blank (on) and "X" (off), only on an open slot. detail is
        /// one of R, H, E, A, DG or 45; any other string changes nothing.
        /// </summary>
        public void toggleDeckCell_detail(string detail, int bidx, /*행 번호*/ int ridx, /*높이 번호*/ int tidx) {
            switch (detail) {
                case "R":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sReefer.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sReefer = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sReefer = " ";
                        }
                    }
                    break;
                case "H":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sHigh.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sHigh = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sHigh = " ";
                        }
                    }
                    break;
                case "E":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sEmt.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sEmt = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sEmt = " ";
                        }
                    }
                    break;
                case "A":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sAcross.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sAcross = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sAcross = " ";
                        }
                    }
                    break;
                case "DG":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sDanger.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sDanger = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sDanger = " ";
                        }
                    }
                    break;
                case "45":
                    if (Program.gBay[bidx].dCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].dCell[ridx, tidx].sFortyFive.Trim() == "") {
                            Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = "X";
                        } else {
                            Program.gBay[bidx].dCell[ridx, tidx].sFortyFive = " ";
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Hold version of toggleDeckCell_detail with T for twin deck and G for guide. G and DG
        /// test for "X" first, while the rest test for blank first. For the values " " and "X" both
        /// forms flip the same way.
        /// </summary>
        public void toggleHoldCell_detail(string detail, int bidx, /*행 번호*/ int ridx, /*높이 번호*/ int tidx) {
            switch (detail) {
                case "R":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sReefer.Trim() == "") {
                            Program.gBay[bidx].hCell[ridx, tidx].sReefer = "X";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sReefer = " ";
                        }
                    }
                    break;
                case "H":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sHigh.Trim() == "") {
                            Program.gBay[bidx].hCell[ridx, tidx].sHigh = "X";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sHigh = " ";
                        }
                    }
                    break;
                case "E":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sEmt.Trim() == "") {
                            Program.gBay[bidx].hCell[ridx, tidx].sEmt = "X";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sEmt = " ";
                        }
                    }
                    break;
                case "A":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sAcross.Trim() == "") {
                            Program.gBay[bidx].hCell[ridx, tidx].sAcross = "X";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sAcross = " ";
                        }
                    }
                    break;
                case "T":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sTwindeck.Trim() == "") {
                            Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = "X";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sTwindeck = " ";
                        }
                    }
                    break;
                case "G":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sGuide.Trim() == "X") {
                            Program.gBay[bidx].hCell[ridx, tidx].sGuide = " ";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sGuide = "X";
                        }
                    }
                    break;
                case "DG":
                    if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sDanger.Trim() == "X") {
                            Program.gBay[bidx].hCell[ridx, tidx].sDanger = " ";
                        } else {
                            Program.gBay[bidx].hCell[ridx, tidx].sDanger = "X";
                        }
                    }
                    break;
                case "45":
                    // The even-number test reads this view's bay, whichever bidx is passed in.
                    if (int.Parse(bay.sBayNo) % 2 == 0) {
                        if (Program.gBay[bidx].hCell[ridx, tidx].sSlot.Trim() == "") {
                            if (Program.gBay[bidx].hCell[ridx, tidx].sFortyFive.Trim() == "") {
                                Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = "X";
                            } else {
                                Program.gBay[bidx].hCell[ridx, tidx].sFortyFive = " ";
                            }
                        }
                    }
                    break;
            }
        }
        #endregion

        #region Mouse Moving
        /// <summary>
        /// While a left drag is active, updates the screen-coordinate drag rectangle and moves
        /// btnDrag to show it. The pointer is clamped to the client area before conversion, so
        /// theRectangle never leaves the control.
        /// </summary>
        private void picBay_MouseMove(object sender, MouseEventArgs e) {
            if (this.isDrag && e.Button == MouseButtons.Left) {
                Point movePoint = new Point(e.X, e.Y);

                if (e.X < 0) {
                    movePoint.X = 0;
                }
                if (e.Y < 0) {
                    movePoint.Y = 0;
                }
                if (e.X > this.Width) {
                    movePoint.X = this.Width;
                }
                if (e.Y > this.Height) {
                    movePoint.Y = this.Height;
                }

                movePoint = this.PointToScreen(movePoint);

                // Width and height go negative when dragging up or left; mFixRecSize deals with
                // that later.
                int width = movePoint.X - startPoint.X;
                int height = movePoint.Y - startPoint.Y;

                this.theRectangle = new System.Drawing.Rectangle(startPoint.X, startPoint.Y, width, height);
                // 커서 이동하는 방향에 따라 사각형 아무 방식이나 추적 하기 : 처음 시작 X, Y가 0,0 이고 기준,대입 마우스 좌표가 5,10 이면
                #region Draw Rectangle in Mouse Moving
                if (e.X - mX > 0) {  // Left Top -> Right Bottom
                    // btnDrag cannot take a negative size, so each of the four drag directions
                    // places its top-left corner at the smaller x and the smaller y of the press
                    // point and the pointer.
                    if (e.Y - mY > 0) {
                        this.btnDrag.Invalidate();
                        this.btnDrag.Left = mX;
                        this.btnDrag.Top = mY;
                        this.btnDrag.Width = e.X - mX;
                        this.btnDrag.Height = e.Y - mY;
                    } else {        // RightBottom -> LeftTop
                        this.btnDrag.Invalidate();
                        this.btnDrag.Left = mX;
                        this.btnDrag.Top = e.Y;
                        this.btnDrag.Width = e.X - mX;
                        this.btnDrag.Height = mY - e.Y;
                    }
                } else { // Right Bottom -> Left Top
                    // Example: a press at (50, 40) with the pointer at (30, 60) lands here, giving
                    // Left 30, Top 40, Width 20 and Height 20.
                    if (e.Y - mY > 0) {
                        this.btnDrag.Invalidate();
                        this.btnDrag.Left = e.X;
                        this.btnDrag.Top = mY;
                        this.btnDrag.Width = mX - e.X;
                        this.btnDrag.Height = e.Y - mY;
                    } else {      //LeftTop -> Right Bottom
                        this.btnDrag.Invalidate();
                        this.btnDrag.Left = e.X;
                        this.btnDrag.Top = e.Y;
                        this.btnDrag.Width = mX - e.X;
                        this.btnDrag.Height = mY - e.Y;
                    }
                }
                #endregion
            }
        }

        // Bays to work on by the current sync mode and 20/40 mode
        private ArrayList getWorkBays() {
            // In bay sync, a Normal view edits only this bay. Otherwise, twenty mode edits this
            // bay for a blank bayType, and edits the next bay for a "40" view whose next bay
            // shares the hatch; forty mode edits this bay only for a "40" view. Every other
            // combination yields an empty list, so the edit is dropped. Hatch sync returns every
            // index in sameIdx, which picBay_MouseUp must have refreshed, and any other sync mode
            // returns an empty list.
            ArrayList wArray = new ArrayList();
            if (Program.syncromode == Program.syncromodeConst.Bay) {
                if (Program.viewtypemode == Program.viewtypemodeConst.Normal) {
                    wArray.Add(bidx);
                } else {
                    if (Program.mode2040 == Program.dmode2040const.twenty && bayType.Trim() == "") {
                        wArray.Add(bidx);
                    }
                    // In 20ft mode a "40" view edits the next bay (bidx + 1), not this one. It
                    // does so only when that bay exists and shares the hatch.
                    if (Program.mode2040 == Program.dmode2040const.twenty && bayType.Trim() == "40" && bidx + 1 < Program.gShip.iNoBays && bay.sHatchNo == Program.gBay[bidx + 1].sHatchNo) {
                        wArray.Add(bidx + 1);
                    }
                    if (Program.mode2040 == Program.dmode2040const.forty && bayType == "40") {
                        wArray.Add(bidx);
                    }
                }
            } else if (Program.syncromode == Program.syncromodeConst.Hatch) {
                for (int i = 0; i < sameIdx.Count; i++) {
                    wArray.Add(int.Parse(sameIdx[i].ToString()));
                }
            }
            return wArray;
        }

        // Draw, erase or toggle cover parts on the cover array
        private void setCoverBlock(string[] covers, int covercnt, int minix, int maxix) {
            // div is the number of quarter slots per box: 1 at sRate 0.25, 2 at 0.5 and 4 at 1.
            // Box i covers slots i * div through i * div + div - 1, so box 3 at div 2 is slots 6
            // and 7.
            int div = (int)(sRate * 4);
            // For a drag over several boxes, every box from minix to maxix is filled with the
            // hcvrmode type in Draw mode and cleared to "O" in Erase mode; other modes change
            // nothing.
            if (covercnt > 1) { // 2 over input
                for (int i = minix; i <= maxix; i++) {
                    for (int j = 0; j < div; j++) {
                        if (Program.dmode == Program.dmodeConst.Draw) {
                            if (Program.hcvrmode == Program.hcvrmodeConst.H) {
                                covers[i * div + j] = "H";
                            } else {
                                covers[i * div + j] = "F";
                            }
                        } else if (Program.dmode == Program.dmodeConst.Erase) {
                            covers[i * div + j] = "O";
                        }
                    }
                }
            } else if (covercnt == 1 && (Program.dmode == Program.dmodeConst.Draw || Program.dmode == Program.dmodeConst.Erase)) {
                // A single box is toggled slot by slot in both Draw and Erase mode: a filled slot
                // is cleared, and an empty one takes the hcvrmode type. If no box was hit,
                // covercnt is 0 and nothing changes.
                for (int j = 0; j < div; j++) {
                    if (covers[minix * div + j] == "H" || covers[minix * div + j] == "F") {
                        covers[minix * div + j] = "O";
                    } else if (Program.hcvrmode == Program.hcvrmodeConst.H) {
                        covers[minix * div + j] = "H";
                    } else {
                        covers[minix * div + j] = "F";
                    }
                }
            }
        }

        /// <summary>
        /// Finishes a gesture. After a left drag it works in one of three ways, chosen by the
        /// global modes: cell editing when hmode is not Draw and cellmode is not Move, cover
        /// editing when hmode is Draw, and hold row selection when cellmode is Move. It always
        /// repaints and raises HatchRefreshEvent, even when there was no drag.
        /// </summary>
        private void picBay_MouseUp(object sender, MouseEventArgs e) {
            Rectangle r;
            int deckcnt = 0, holdcnt = 0, covercnt = 0;
            int detail_minix = 0, detail_maxix = 0, detail_miniy = 0, detail_maxiy = 0;  //dcell check index
            int rx1 = 0, rx2 = 0, ry1 = 0, ry2 = 0; //hcell check index

            // Refreshed first because getWorkBays and the hatch-sync cover code read it.
            sameIdx = getSameHatchBay();
            #region Check Ship moving
            // Other Pic box Ship Moving False
            if (Parent.Parent == Program.frmvessel) {
                // Hides the move frame of every view on the owning form, so only the view that
                // ends this gesture can show one.
                for (int z = 0; z < Program.frmvessel.bayView.Length; z++) {
                    Program.frmvessel.bayView[z].btnMove.Visible = false;
                }
            }
            if (Parent.Parent == Program.frmhatch) {
                for (int z = 0; z < Program.frmhatch.bayView.Length; z++) {
                    // Skips views whose btnMove is null, as it is on a view built by the
                    // parameterless constructor.
                    if (Program.frmhatch.bayView[z].btnMove != null) {
                        Program.frmhatch.bayView[z].btnMove.Visible = false;
                    }
                }
            }
            #endregion
            if (isDrag && e.Button == MouseButtons.Left) {
                #region Check Cells Area
                if (Program.hmode != Program.hmodeConst.Draw && Program.cellmode != Program.cellmodeConst.Move) {
                    // In cell editing, mX and mY take the release point from here on.
                    this.fX = e.X - btnDrag.Width;
                    this.fY = e.Y - btnDrag.Height;
                    this.mX = e.X;
                    this.mY = e.Y;

                    btnDrag.Visible = false;

                    #region DCells Check
                    // Hit test in screen coordinates. Grid row j counts from the top here (startDY
                    // + j * pitch), while the model's tier counts from the bottom, so every call
                    // below converts with idMaxTier - j - 1; with 5 tiers, grid row 0 is tier 4.
                    for (int i = 0; i < this.idMaxRow; i++) {
                        for (int j = 0; j < this.idMaxTier; j++) {
                            r = RectangleToScreen(new Rectangle(startDX + i * (cellWidth + gap), startDY + j * (cellHeight + gap), cellWidth, cellHeight));
                            // Hits arrive column by column, then row by row. Because the drag and
                            // the grid are both rectangles, the first hit gives the smallest
                            // column and row and the last hit the largest, which bounds the
                            // selected block.
                            if (r.IntersectsWith(mFixRecSize(this.theRectangle))) {
                                deckcnt++;
                                if (deckcnt == 1) { // First Detected
                                    detail_minix = i;
                                    detail_miniy = j;
                                }
                                detail_maxix = i;
                                detail_maxiy = j;
                            }
                        }
                    }
                    #endregion

                    #region Detail Hcells Check
                    for (int i = 0; i < this.ihMaxRow; i++) {
                        for (int j = 0; j < this.ihMaxTier; j++) {
                            // Hold columns are placed with this view's hinf offsets, so the hit
                            // test follows moved rows.
                            r = RectangleToScreen(new Rectangle(startHX + (int)((cellWidth + gap) * hinf.fHRowClr[i]), startHY + j * (cellHeight + gap), cellWidth, cellHeight));
                            if (r.IntersectsWith(mFixRecSize(this.theRectangle))) {
                                holdcnt++;
                                if (holdcnt == 1) {
                                    rx1 = i;
                                    ry1 = j;
                                }
                                rx2 = i;
                                ry2 = j;
                            }
                        }
                    }
                    #endregion

                    #region Deck Area
                    // With several deck cells hit, Draw or Erase is applied to every cell of the
                    // block in every work bay.
                    if (deckcnt > 1) { // 1 Over
                        for (int i = detail_minix; i <= detail_maxix; i++) {
                            for (int j = detail_miniy; j <= detail_maxiy; j++) {
                                if (Program.dmode == Program.dmodeConst.Draw) {  // DeckDraw
                                    foreach (int wb in getWorkBays()) {
                                        bayDDrawCell(wb, i, idMaxTier - j - 1);
                                    }
                                } else if (Program.dmode == Program.dmodeConst.Erase) { // DeckErase
                                    foreach (int wb in getWorkBays()) {
                                        bayDEraseCell(wb, i, idMaxTier - j - 1);
                                    }
                                }
                            }
                        }
                    } else if (deckcnt == 1) { // One
                        // A single deck cell is toggled instead: the slot itself in All mode, or
                        // the matching flag in High, Reefer, Empty, Across or Danger mode. Draw
                        // and Erase both toggle.
                        if (Program.dmode == Program.dmodeConst.Draw || Program.dmode == Program.dmodeConst.Erase) {
                            if (Program.cellmode == Program.cellmodeConst.All) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_Slot(wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.High) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_detail("H", wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Reefer) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_detail("R", wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Empty) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_detail("E", wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Across) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_detail("A", wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Danger) {
                                foreach (int wb in getWorkBays()) {
                                    toggleDeckCell_detail("DG", wb, detail_minix, idMaxTier - detail_miniy - 1);
                                }
                            }
                        }
                    }
                    #endregion

                    #region Hold Area
                    // The hold follows the same rule, and its single-cell case also handles Guide
                    // and TwinDeck.
                    if (holdcnt > 1) {
                        for (int i = rx1; i <= rx2; i++) {
                            for (int j = ry1; j <= ry2; j++) {
                                if (Program.dmode == Program.dmodeConst.Draw) {  // HoldDraw
                                    foreach (int wb in getWorkBays()) {
                                        bayHDrawCell(wb, i, ihMaxTier - j - 1);
                                    }
                                } else if (Program.dmode == Program.dmodeConst.Erase) { // HoldErase 
                                    foreach (int wb in getWorkBays()) {
                                        bayHEraseCell(wb, i, ihMaxTier - j - 1);
                                    }
                                }
                            }
                        }

                    } else if (holdcnt == 1) {
                        if (Program.dmode == Program.dmodeConst.Draw || Program.dmode == Program.dmodeConst.Erase) {
                            if (Program.cellmode == Program.cellmodeConst.All) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_Slot(wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.High) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("H", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Reefer) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("R", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Guide) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("G", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Empty) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("E", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Across) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("A", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.Danger) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("DG", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                            if (Program.cellmode == Program.cellmodeConst.TwinDeck) {
                                foreach (int wb in getWorkBays()) {
                                    toggleHoldCell_detail("T", wb, rx1, ihMaxTier - ry1 - 1);
                                }
                            }
                        }
                    }
                    #endregion
                } else if (Program.hmode == Program.hmodeConst.Draw) {
                    #region Hatch Work
                    // Cover editing; nothing happens when dmode is None.
                    btnDrag.Visible = false;
                    if (Program.dmode != Program.dmodeConst.None) {
                        int minix = 0, maxix = 0;
                        // Hit boxes are xRate wide and, because xRate4 is set to xRate here, also
                        // xRate tall, centred in the cover gap like the drawn strip. At pitch 20
                        // and sRate 0.25 each box is 5 by 5 pixels.
                        float xRate = (float)(cellWidth + gap) / (1 / sRate);
                        float xRate4 = xRate;
                        float startX = startDX - gap / 2f;
                        float startY = startDY + idMaxTier * (cellHeight + gap) - gap + (hatchCoverGap - xRate4) / 2;

                        // Counts the boxes touched by the drag and keeps the first and last index,
                        // which setCoverBlock uses as its range.
                        for (int i = 0; i < coverinf.Length; i++) {
                            r = RectangleToScreen(new Rectangle((int)(startX + xRate * i), (int)startY, (int)xRate, (int)xRate4));
                            if (r.IntersectsWith(mFixRecSize(theRectangle))) {
                                covercnt++;
                                if (covercnt == 1) {
                                    minix = i;
                                }
                                maxix = i;
                            }
                        }
                        #region Sync bay mode
                        // Bay sync makes the same choices as getWorkBays: it edits either this
                        // view's defCoverinf or, in twenty mode on a "40" view, the next bay's
                        // view.
                        if (Program.syncromode == Program.syncromodeConst.Bay) {
                            if (Program.viewtypemode == Program.viewtypemodeConst.Normal) {
                                setCoverBlock(this.defCoverinf, covercnt, minix, maxix);
                            } else {
                                if (Program.mode2040 == Program.dmode2040const.twenty && bayType.Trim() == "") {
                                    #region 20Bay work
                                    setCoverBlock(this.defCoverinf, covercnt, minix, maxix);
                                    #endregion
                                }
                                if (Program.mode2040 == Program.dmode2040const.twenty && bayType.Trim() == "40" && bidx + 1 < Program.gShip.iNoBays && bay.sHatchNo == Program.gBay[bidx + 1].sHatchNo) {
                                    #region 40 Bay .. Two Bay
                                    // The next bay is edited through its own view in
                                    // Program.frmvessel.bayView, which is indexed here by bay
                                    // index. setCoverinf first loads that view's array from the
                                    // model, then the block or toggle is applied, and that view's
                                    // setCoverStartEnd stores the result into Program.gBay[bidx +
                                    // 1].
                                    Program.frmvessel.bayView[bidx + 1].setCoverinf();
                                    if (covercnt > 1) { // 2 over input
                                        setCoverBlock(Program.frmvessel.bayView[bidx + 1].defCoverinf, covercnt, minix, maxix);
                                    } else if (covercnt == 1 && (Program.dmode == Program.dmodeConst.Draw || Program.dmode == Program.dmodeConst.Erase)) {
                                        // Same single-box toggle as in setCoverBlock, applied to
                                        // the next view's array.
                                        for (int j = 0; j < (int)(sRate * 4); j++) {
                                            // The single-box toggle reads and writes the next
                                            // bay's array.
                                            if (Program.frmvessel.bayView[bidx + 1].defCoverinf[minix * (int)(sRate * 4) + j] == "H" || Program.frmvessel.bayView[bidx + 1].defCoverinf[minix * (int)(sRate * 4) + j] == "F") {
                                                Program.frmvessel.bayView[bidx + 1].defCoverinf[minix * (int)(sRate * 4) + j] = "O";
                                            } else {
                                                if (Program.hcvrmode == Program.hcvrmodeConst.H) {
                                                    Program.frmvessel.bayView[bidx + 1].defCoverinf[minix * (int)(sRate * 4) + j] = "H";
                                                } else {
                                                    Program.frmvessel.bayView[bidx + 1].defCoverinf[minix * (int)(sRate * 4) + j] = "F";
                                                }
                                            }
                                        }
                                    }
                                    Program.frmvessel.bayView[bidx + 1].setCoverStartEnd();
                                    #endregion
                                }
                                if (Program.mode2040 == Program.dmode2040const.forty && bayType == "40") {
                                    #region 40 Bay
                                    setCoverBlock(this.defCoverinf, covercnt, minix, maxix);
                                    #endregion
                                }
                            }
                        }
                        #endregion

                        #region Sync Hatch Mode
                        // Hatch sync builds a new quarter-slot array for each bay of the hatch
                        // from that bay's stored covers, using the same conversion as setCoverinf.
                        // It then applies the same box range to each array and lets
                        // setCoverStartEnd store them all.
                        if (Program.syncromode == Program.syncromodeConst.Hatch) {
                            this.hcoverinf = new string[sameIdx.Count][];
                            this.defhcovinf = new string[sameIdx.Count][];
                            int st, fn;

                            // Load HatchCovers
                            for (int i = 0; i < sameIdx.Count; i++) { // HatchArea Info
                                defhcovinf[i] = new string[idMaxRow * 4];
                                hcoverinf[i] = new string[idMaxRow * 4];
                                for (int j = 0; j < defhcovinf[i].Length; j++) {
                                    defhcovinf[i][j] = "O";
                                }

                                for (int j = 0; j < Program.gBay[int.Parse(sameIdx[i].ToString())].iNoCovers; j++) { // Load Default Covers
                                    st = (int)(Program.gBay[int.Parse(sameIdx[i].ToString())].Cover[j].fSt * 4);
                                    fn = (int)(Program.gBay[int.Parse(sameIdx[i].ToString())].Cover[j].fFn * 4);
                                    for (int k = st; k < fn; k++) {
                                        if (Program.gBay[int.Parse(sameIdx[i].ToString())].Cover[j].sHtype == "O") {
                                            defhcovinf[i][k] = "H";
                                        } else {
                                            defhcovinf[i][k] = "F";
                                        }
                                    }
                                }
                            }

                            // Draw Covers
                            for (int i = 0; i < sameIdx.Count; i++) { // HatchArea Info
                                setCoverBlock(defhcovinf[i], covercnt, minix, maxix);
                            }
                        }
                        #endregion

                        // Stores the edited arrays back as cover records: this view's defCoverinf
                        // in bay sync, and every defhcovinf entry in hatch sync.
                        setCoverStartEnd();
                    }
                    #endregion
                } else if (Program.cellmode == Program.cellmodeConst.Move) {
                    // Move mode selects the hold rows whose full-height column strip touches the
                    // drag, and frames them with btnMove for setLeftMove and setRightMove.
                    float nuX, nuY;
                    int lcnt = 0;

                    btnDrag.Visible = false;
                    btnMove.Visible = false;

                    this.moveLastRowidx = 0;
                    this.moveStartRowidx = 0;

                    for (int i = 0; i < Program.gShip.iHMaxRows; i++) {
                        nuX = this.startHX + hinf.fHRowClr[i] * (cellWidth + gap);
                        nuY = this.startHY;
                        r = this.RectangleToScreen(new Rectangle((int)nuX, (int)nuY, cellWidth, (cellHeight + gap) * ihMaxTier));
                        if (r.IntersectsWith(mFixRecSize(theRectangle))) {
                            lcnt++;
                            if (lcnt == 1) {
                                this.moveStartRowidx = i;
                                this.btnMove.Left = (int)nuX;
                                this.btnMove.Top = (int)nuY;
                            } 
                            this.moveLastRowidx = i;
                        }
                        //picbay Move only a BAY
                        if (Parent.Parent == Program.frmhatch) {
                            // The owning form's mbidx is set to this bay on every pass of the
                            // loop, whether or not a column was hit.
                            Program.frmhatch.mbidx = this.bidx;
                        }
                        if (Parent.Parent == Program.frmvessel) {
                            Program.frmvessel.mbidx = this.bidx;
                        }
                    }

                    if (lcnt != 0) { // This Hatch Cells in
                        // The frame spans from the first to the last selected column, with the
                        // offset difference truncated: offsets 1.0 and 3.5 give (int)2.5 = 2, so
                        // the width is 2 * 20 + 18 = 58 pixels at pitch 20.
                        this.btnMove.Width = (int)(hinf.fHRowClr[moveLastRowidx] - hinf.fHRowClr[moveStartRowidx]) * (cellWidth + gap) + cellWidth;
                        this.btnMove.Height = (cellHeight + gap) * ihMaxTier;
                        this.btnMove.Parent = this;
                        this.btnMove.Visible = true;
                    }
                }
                #endregion
                // Clears the drag state, so a later MouseMove without a new press does nothing.
                this.theRectangle = new Rectangle(0, 0, 0, 0);
                isDrag = false; // Mouseup change drag Mode
            }
            
            // Repaints and notifies after every release, with or without a drag.
            this.Refresh(); // Drawing..
            if (HatchRefreshEvent != null)
                HatchRefreshEvent(sender, e);

        }
        #endregion

        #region Move Row Left/Right
        /// <summary>
        /// Moves the selected hold rows left by sRate pitches, then writes the hatch back and
        /// raises HatchRefreshEvent. fBound limits the distance: with 12 deck rows and 8 hold rows
        /// it is (12 - 8) / 2 + 1 = 3, and row i moves only while its offset is above i - 3.
        /// </summary>
        public void setLeftMove() {
            float fBound = (Program.gShip.iDMaxRows - Program.gShip.iHMaxRows) / 2.0f + 1;
            if (moveStartRowidx != 0) {
                // Unless the selection starts at row 0, it moves only when more than one pitch
                // separates it from the row to its left, so columns cannot overlap. With offsets
                // 0, 1, 3, 4 and rows 2 and 3 selected, the distance is 2, and at sRate 0.25 the
                // rows move to 2.75 and 3.75.
                if (hinf.fHRowClr[moveStartRowidx] - hinf.fHRowClr[moveStartRowidx - 1] > 1.0) {
                    for (int i = moveStartRowidx; i <= moveLastRowidx; i++) {
                        if (hinf.fHRowClr[i] > i - fBound) {
                            hinf.fHRowClr[i] -= this.sRate;
                            btnMove.Left = (int)(startHX + hinf.fHRowClr[moveStartRowidx] * (cellWidth + gap));
                        }
                    }
                }
            }
            // A selection that starts at row 0 has no left neighbour, so only fBound limits it.
            if (moveStartRowidx == 0) {
                if (hinf.fHRowClr[moveStartRowidx] > moveStartRowidx - fBound) {
                    for (int i = moveStartRowidx; i <= moveLastRowidx; i++) {
                        if (hinf.fHRowClr[i] > i - fBound) {
                            hinf.fHRowClr[i] -= this.sRate;
                            btnMove.Left = (int)(startHX + hinf.fHRowClr[moveStartRowidx] * (cellWidth + gap));
                        }
                    }
                }
            }
            // A clone is stored, so later changes to hinf do not reach Program.gHatch until the
            // next move.
            Program.gHatch[this.hidx] = (HatchInfo)hinf.Clone();
            if (HatchRefreshEvent != null)
                HatchRefreshEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mirror of setLeftMove. It moves right by sRate when more than one pitch separates the
        /// last selected row from the next one, or, when the selection ends at the last hold row,
        /// while that row is below its fBound limit.
        /// </summary>
        public void setRightMove() {
            float fBound = (Program.gShip.iDMaxRows - Program.gShip.iHMaxRows) / 2.0f + 1;
            if (moveLastRowidx < Program.gShip.iHMaxRows -1) {
                if (hinf.fHRowClr[moveLastRowidx + 1] - hinf.fHRowClr[moveLastRowidx] > 1.0) { // Next Adjustvent is 20ft or not
                    for (int i = moveStartRowidx; i <= moveLastRowidx; i++) {
                        if (hinf.fHRowClr[i] < i + fBound) {
                            hinf.fHRowClr[i] += this.sRate;
                            btnMove.Left = (int)(startHX + hinf.fHRowClr[moveStartRowidx] * (cellWidth + gap));
                        }
                    }
                }
            } 
            if (moveLastRowidx == Program.gShip.iHMaxRows - 1) {
                if (hinf.fHRowClr[moveLastRowidx] < moveLastRowidx + fBound) {
                    for (int i = moveStartRowidx; i <= moveLastRowidx; i++) {
                        if (hinf.fHRowClr[i] < i + fBound) {
                            hinf.fHRowClr[i] += this.sRate;
                            btnMove.Left = (int)(startHX + hinf.fHRowClr[moveStartRowidx] * (cellWidth + gap));
                        }
                    }
                }
            }
            Program.gHatch[this.hidx] = (HatchInfo)hinf.Clone();
            if (HatchRefreshEvent != null)
                HatchRefreshEvent(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Turns quarter-slot arrays back into cover records. Each run of "H" or "F" adds its start
        /// index and type ("O" for H, "F" for F) and its end index, and dividing the indices by 4
        /// gives row units. For O, H, H, F, O the starts are 1 and 3 and the ends 3 and 4, so the
        /// covers are 0.25 to 0.75 of type "O" and 0.75 to 1.0 of type "F".
        /// </summary>
        public void setCoverStartEnd() {
            ArrayList st = new ArrayList();
            ArrayList fn = new ArrayList();
            ArrayList type = new ArrayList();

            // In hatch sync, bays are matched to defhcovinf by position, so both lists come from
            // getSameHatchBay in the same bay order. picBay_MouseUp must have built defhcovinf
            // first.
            ArrayList allsameidx = getSameHatchBay();

            // Hatch Change.. Start - End Text Store (int array strings)
            #region Bay Sync Cover Start - End
            if (Program.syncromode == Program.syncromodeConst.Bay) {
                // A run that starts at slot 0 has no left neighbour, so it is opened here;
                // likewise, a run that reaches the last slot is closed after the loop with the
                // array length.
                if (this.defCoverinf[0] == "H") {
                    st.Add("0");
                    type.Add("O");
                }
                if (this.defCoverinf[0] == "F") {
                    st.Add("0");
                    type.Add("F");
                }
                for (int i = 1; i < this.defCoverinf.Length; i++) {
                    // A change from H to F both ends the H run and starts an F run, and F to H
                    // does the reverse, so adjacent covers of different type stay separate
                    // records.
                    if ((this.defCoverinf[i - 1] == "O" && this.defCoverinf[i] == "H") || (this.defCoverinf[i - 1] == "F" && this.defCoverinf[i] == "H")) {
                        st.Add(i.ToString());
                        type.Add("O");
                    }
                    if ((this.defCoverinf[i - 1] == "H" && this.defCoverinf[i] == "O") || (this.defCoverinf[i - 1] == "H" && this.defCoverinf[i] == "F")) {
                        fn.Add(i.ToString());
                    }
                    if ((this.defCoverinf[i - 1] == "O" && this.defCoverinf[i] == "F") || (this.defCoverinf[i - 1] == "H" && this.defCoverinf[i] == "F")) {
                        st.Add(i.ToString());
                        type.Add("F");
                    }
                    if ((this.defCoverinf[i - 1] == "F" && this.defCoverinf[i] == "O") || (this.defCoverinf[i - 1] == "F" && this.defCoverinf[i] == "H")) {
                        fn.Add(i.ToString());
                    }
                }
                if (this.defCoverinf[this.defCoverinf.Length - 1] == "H") {
                    fn.Add(this.defCoverinf.Length.ToString());
                }
                if (this.defCoverinf[this.defCoverinf.Length - 1] == "F") {
                    fn.Add(this.defCoverinf.Length.ToString());
                }

                // Store Default Cover infomations.. start - end
                Program.gBay[bidx].iNoCovers = st.Count;
                // The bay's cover array is replaced entirely, and its count is the number of runs.
                Program.gBay[bidx].Cover = new HatchCover[st.Count];
                for (int i = 0; i < st.Count; i++) {
                    Program.gBay[bidx].Cover[i] = new HatchCover();
                    Program.gBay[bidx].Cover[i].sHtype = type[i].ToString();
                    // Start and end indices are kept as strings in the lists and parsed back here.
                    // Dividing by 4 turns a slot index into rows, so slot 6 becomes 1.5.
                    Program.gBay[bidx].Cover[i].fSt = float.Parse(st[i].ToString()) / 4; // Float Information Store
                    Program.gBay[bidx].Cover[i].fFn = float.Parse(fn[i].ToString()) / 4; // Float Information Store
                }
            }
            #endregion
            #region Hatch Sync Cover start - end
            if (Program.syncromode == Program.syncromodeConst.Hatch) {
                for (int z = 0; z < allsameidx.Count; z++) {
                    if (this.defhcovinf[z][0] == "H") {
                        st.Add("0");
                        type.Add("O");
                    }
                    if (this.defhcovinf[z][0] == "F") {
                        st.Add("0");
                        type.Add("F");
                    }
                    for (int i = 1; i < this.defhcovinf[z].Length; i++) {
                        if ((this.defhcovinf[z][i - 1] == "O" && this.defhcovinf[z][i] == "H") || (this.defhcovinf[z][i - 1] == "F" && this.defhcovinf[z][i] == "H")) {
                            st.Add(i.ToString());
                            type.Add("O");
                        }
                        if ((this.defhcovinf[z][i - 1] == "H" && this.defhcovinf[z][i] == "O") || (this.defhcovinf[z][i - 1] == "H" && this.defhcovinf[z][i] == "F")) {
                            fn.Add(i.ToString());
                        }
                        if ((this.defhcovinf[z][i - 1] == "O" && this.defhcovinf[z][i] == "F") || (this.defhcovinf[z][i - 1] == "H" && this.defhcovinf[z][i] == "F")) {
                            st.Add(i.ToString());
                            type.Add("F");
                        }
                        if ((this.defhcovinf[z][i - 1] == "F" && this.defhcovinf[z][i] == "O") || (this.defhcovinf[z][i - 1] == "F" && this.defhcovinf[z][i] == "H")) {
                            fn.Add(i.ToString());
                        }
                    }
                    if (this.defhcovinf[z][this.defhcovinf[z].Length - 1] == "H") {
                        fn.Add(this.defhcovinf[z].Length.ToString());
                    }
                    if (this.defhcovinf[z][this.defhcovinf[z].Length - 1] == "F") {
                        fn.Add(this.defhcovinf[z].Length.ToString());
                    }

                    // Store Default Cover infomations.. start - end
                    Program.gBay[int.Parse(allsameidx[z].ToString())].iNoCovers = st.Count;
                    Program.gBay[int.Parse(allsameidx[z].ToString())].Cover = new HatchCover[st.Count];
                    for (int i = 0; i < st.Count; i++) {
                        Program.gBay[int.Parse(allsameidx[z].ToString())].Cover[i] = new HatchCover();
                        Program.gBay[int.Parse(allsameidx[z].ToString())].Cover[i].sHtype = type[i].ToString();
                        Program.gBay[int.Parse(allsameidx[z].ToString())].Cover[i].fSt = float.Parse(st[i].ToString()) / 4; // Float Information Store
                        Program.gBay[int.Parse(allsameidx[z].ToString())].Cover[i].fFn = float.Parse(fn[i].ToString()) / 4; // Float Information Store
                    }
                    // The lists are cleared for each bay, so every bay gets only its own runs.
                    st.Clear();
                    fn.Clear();
                    type.Clear();
                }

                // Only hatch sync raises the event here.
                if (HatchRefreshEvent != null)
                    HatchRefreshEvent(this, EventArgs.Empty);
                allsameidx.Clear();
            }
            #endregion
        }

        /// <summary>
        /// Returns a rectangle of non-negative size that covers the same area. A rectangle at (100,
        /// 50) with size (-30, -20) becomes one at (70, 30) with size (30, 20).
        /// </summary>
        public static Rectangle mFixRecSize(Rectangle mRec) {
            Rectangle retRect = mRec;
            // Draw Rect width fixes..
            if (mRec.Width < 0) {
                retRect = new Rectangle(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);
            }
            // Draw Rect Height fixes
            if (mRec.Height < 0) {
                retRect = new Rectangle(retRect.Left, retRect.Top + retRect.Height, retRect.Width, retRect.Height * -1);
            }
            return retRect;
        }

        #region Mouse Down Event (Drag Point Inspector)
        /// <summary>
        /// Starts a gesture, first closing any open number box on the owning form. A left press
        /// starts a drag: btnDrag appears as a zero-size frame at the press point, and theRectangle
        /// starts as a one-pixel screen rectangle. A right press enables the paste items that have
        /// a clip and opens the context menu.
        /// </summary>
        private void picBay_MouseDown(object sender, MouseEventArgs e) {
            #region Text Box Inspect
            if (Parent.Parent == Program.frmvessel) {
                for (int z = 0; z < Program.frmvessel.bayView.Length; z++) {
                    if (Program.frmvessel.bayView[z].txtModifyNo.Visible) {
                        Program.frmvessel.bayView[z].txtModifyNo.Visible = false;
                    }
                }
            } else {
                // A view that is not in the vessel form is handled as part of Program.frmhatch,
                // and views there with a null txtModifyNo are skipped.
                for (int z = 0; z < Program.frmhatch.bayView.Length; z++) {
                    if (Program.frmhatch.bayView[z].txtModifyNo != null) {
                        if (Program.frmhatch.bayView[z].txtModifyNo.Visible) {
                            Program.frmhatch.bayView[z].txtModifyNo.Visible = false;
                        }
                    }
                }
            }
            #endregion
            // A second press while a drag is active does not restart it.
            if (!isDrag) {
                if (e.Button == MouseButtons.Left) {
                    mX = e.X;
                    mY = e.Y;

                    this.btnDrag.Width = 0;
                    this.btnDrag.Height = 0;
                    this.btnDrag.Left = mX;
                    this.btnDrag.Top = mY;

                    this.btnDrag.Visible = true;

                    // The drag start is converted to screen coordinates because all hit tests
                    // compare screen rectangles.
                    Control uc = (Control)sender;
                    startPoint = uc.PointToScreen(new Point(e.X, e.Y)); // 드래그 시작점
                    this.theRectangle = new System.Drawing.Rectangle(startPoint, new Size(1, 1));

                    this.isDrag = true;
                }
            }
            if( e.Button == MouseButtons.Right) {
                // The paste items are enabled from the global clip flags each time the menu opens.
                if(Program.isBayCopy){
                    this.ctxPopupBay.Items["mnuBayPaste"].Enabled = true;
                } else {
                    this.ctxPopupBay.Items["mnuBayPaste"].Enabled = false;
                }
                if (Program.isHatchCopy) {
                    this.ctxPopupBay.Items["mnuHatchPaste"].Enabled = true;
                } else {
                    this.ctxPopupBay.Items["mnuHatchPaste"].Enabled = false;
                }
                this.ctxPopupBay.Show(this, e.X, e.Y);
            }
        }
        #endregion

        #region Mouse Click Event (ModifyBox Information input)
        /// <summary>
        /// Opens the number box when the press point touches a row or tier label. Labels are tested
        /// in the order deck rows, hold rows, deck tiers, hold tiers, and a later match overrides
        /// an earlier one. Blank labels are measured as "00" so they can still be clicked. The
        /// cached label arrays come from the last paint.
        /// </summary>
        private void picBay_Click(object sender, EventArgs e) {
            Rectangle r;
            Graphics dc = this.CreateGraphics();
            Control uc = (Control)sender;
            float tposx, tposy;
            SizeF tsize;

            // mX and mY are still the press point here, because WinForms raises Click before
            // MouseUp.
            startPoint = uc.PointToScreen(new Point(mX, mY)); // 드래그 시작점
            clickRectangle = new Rectangle(startPoint, new Size(1, 1));

            #region DeckRow Check
            for (int i = 0; i < idMaxRow; i++) {
                if (drowinf[i].sNo.Trim() == "") {
                    tsize = dc.MeasureString("00", this.snoFont);
                } else {
                    tsize = dc.MeasureString(drowinf[i].sNo, this.snoFont);
                }
                tposx = startDX + (cellWidth - tsize.Width) / 2 + i * (cellWidth + gap);
                tposy = startDY - (3 + tsize.Height);
                r = RectangleToScreen(new Rectangle((int)tposx, (int)tposy, (int)tsize.Width, (int)tsize.Height));
                if (r.IntersectsWith(mFixRecSize(this.clickRectangle))) {
                    showTxtSno(tposx, tposy, tsize, snoFont, drowinf[i].sNo);
                    // A deck row number sets area 1 and left/right navigation; T is set to
                    // idMaxTier.
                    curTextBoxPosHD = 1; // Deck
                    curTextBoxPosR = i; 
                    curTextBoxPosT = idMaxTier; // Last TierSet
                    leftright = true; updown = false; //Set uplowdown false and leftright true
                }
            }
            #endregion
            #region Hcell Check
            // Hold row labels use hRowInf indices 1 to ihMaxRow and the offset of column i - 1,
            // matching drawHoldRowNo.
            for (int i = 1; i <= ihMaxRow; i++) {
                if (hrowinf[i].sNo.Trim() == "") {
                    tsize = dc.MeasureString("00", this.snoFont);
                } else {
                    tsize = dc.MeasureString(hrowinf[i].sNo, this.snoFont);
                }
                tposx = startHX + (cellWidth - tsize.Width) / 2 + this.hinf.fHRowClr[i - 1] * (cellWidth + gap);
                tposy = startHY + ihMaxTier * (cellHeight + gap) + 3;
                r = RectangleToScreen(new Rectangle((int)tposx, (int)tposy, (int)tsize.Width, (int)tsize.Height));
                if (r.IntersectsWith(mFixRecSize(this.clickRectangle))) {
                    showTxtSno(tposx, tposy, tsize, snoFont, hrowinf[i].sNo);
                    curTextBoxPosHD = 0; // Hold
                    curTextBoxPosR = i;
                    curTextBoxPosT = 0; // First TierSet
                    leftright = true; updown = false; //Set uplowdown false and leftright true
                }
            }
            #endregion
            #region DeckTier Check
            for (int i = 0; i < idMaxTier; i++) {
                if (dtierinf[i].sNo.Trim() == "") {
                    tsize = dc.MeasureString("00", this.snoFont);
                } else {
                    tsize = dc.MeasureString(dtierinf[i].sNo, this.snoFont);
                }
                // Deck and hold tier labels share the same x, just right of the deck grid.
                tposx = startDX + idMaxRow * (cellWidth + gap) + 3;
                tposy = startDY + (this.idMaxTier - 1) * (cellHeight + gap) + (cellHeight - tsize.Height) / 2 - i * (cellHeight + gap);
                r = RectangleToScreen(new Rectangle((int)tposx, (int)tposy, (int)tsize.Width, (int)tsize.Height));
                if (r.IntersectsWith(mFixRecSize(this.clickRectangle))) {
                    showTxtSno(tposx, tposy, tsize, snoFont, dtierinf[i].sNo);
                    curTextBoxPosHD = 1; // Deck
                    curTextBoxPosR = idMaxRow;
                    curTextBoxPosT = i; 
                    updown = true; leftright = false; // updown true set and leftright flase set
                }
            }
            #endregion
            #region HoldTier Check
            for (int i = 0; i < ihMaxTier; i++) {
                if (htierinf[i].sNo.Trim() == "") {
                    tsize = dc.MeasureString("00", this.snoFont);
                } else {
                    tsize = dc.MeasureString(htierinf[i].sNo, this.snoFont);
                }
                tposx = startDX + idMaxRow * (cellWidth + gap) + 3;
                tposy = startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - tsize.Height) / 2 - i * (cellHeight + gap);
                r = RectangleToScreen(new Rectangle((int)tposx, (int)tposy, (int)tsize.Width, (int)tsize.Height));
                if (r.IntersectsWith(mFixRecSize(this.clickRectangle))) {
                    showTxtSno(tposx, tposy, tsize, snoFont, htierinf[i].sNo);
                    curTextBoxPosHD = 0; // Hold
                    curTextBoxPosR = idMaxRow; // Hold
                    curTextBoxPosT = i; 
                    updown = true; leftright = false; // updown true set and leftright flase set
                }
            }
            #endregion
        }
        #endregion

        #region Show&Font&Position ModifyBox
        /// <summary>
        /// Places txtModifyNo over the label with the label's size and font, shows the trimmed
        /// number and focuses the box when possible. An empty number gets a 12-pixel gray box so
        /// that it is visible.
        /// </summary>
        public void showTxtSno(float posX, float posY, SizeF noSize, Font snoFont, string sNo) {
            this.txtModifyNo.Left = (int)posX;
            this.txtModifyNo.Top = (int)posY;
            this.txtModifyNo.Width = (int)noSize.Width;
            this.txtModifyNo.Height = (int)noSize.Height;
            this.txtModifyNo.Font = snoFont;
            this.txtModifyNo.Text = sNo.Trim();
            this.txtModifyNo.Visible = true;
            this.txtModifyNo.Parent = this;
            if (this.txtModifyNo.Text == "") {
                this.txtModifyNo.Width = 12;
                this.txtModifyNo.BackColor = Color.Gray;
            }
            if (this.txtModifyNo.CanFocus) {
                this.txtModifyNo.Focus();
            }
        }
        #endregion

        #region ModifyBox KeyPress..
        // Input Only Numbers
        private void txtModifyNo_KeyPress(object sender, KeyPressEventArgs e) {
            // Every character other than a digit is swallowed, except backspace (character 8),
            // which is let through so that digits can be deleted.
            if (e.KeyChar < '0' || e.KeyChar > '9') {
                e.Handled = true;
            }
            if (e.KeyChar == 8) {   // Backspace
                e.Handled = false;
            }
        }

        // Check Enter Key, Save Information and Exit ModifyBox
        private void txtModifyNo_KeyDown(object sender, KeyEventArgs e) {
            //Hatch Sync Mode -> Load All Bays in specific Hatch
            Graphics dc = this.CreateGraphics();
            // Only Enter does anything here; the arrow keys are handled in txtModifyNo_KeyUp. On
            // Enter the box text is stored, untrimmed, in the row or tier number given by
            // curTextBoxPosHD, curTextBoxPosR and curTextBoxPosT. In bay sync only this bay is
            // written; in hatch sync every bay of the hatch is.
            Control uc = (Control)sender;
            ArrayList allsame = getSameHatchBay(); // Array in Same HatchNo..(index)

            if (e.KeyCode == Keys.Return) {
                if (this.curTextBoxPosHD == 0) { // HoldInfo
                    if (this.leftright) { // Row Info Input
                        if (Program.syncromode == Program.syncromodeConst.Bay) {
                            Program.gBay[bidx].hRowInf[curTextBoxPosR].sNo = this.txtModifyNo.Text;
                        } else if (Program.syncromode == Program.syncromodeConst.Hatch) {
                            for (int k = 0; k < allsame.Count; k++) {
                                Program.gBay[int.Parse(allsame[k].ToString())].hRowInf[curTextBoxPosR].sNo = this.txtModifyNo.Text;
                            }
                        }
                    }
                    else if (updown){   // Tier Info Input
                        if (Program.syncromode == Program.syncromodeConst.Bay) {
                            Program.gBay[bidx].hTierInf[curTextBoxPosT].sNo = this.txtModifyNo.Text;
                        } else if (Program.syncromode == Program.syncromodeConst.Hatch) {
                            for (int k = 0; k < allsame.Count; k++) {
                                Program.gBay[int.Parse(allsame[k].ToString())].hTierInf[curTextBoxPosT].sNo = this.txtModifyNo.Text;
                            }
                        }
                    }
                } else if (this.curTextBoxPosHD == 1) { // DeckInfo
                    if (this.leftright) {  // Row Info Input
                        if (Program.syncromode == Program.syncromodeConst.Bay) {
                            Program.gBay[bidx].dRowInf[curTextBoxPosR].sNo = this.txtModifyNo.Text;
                        } else if (Program.syncromode == Program.syncromodeConst.Hatch) {
                            for (int k = 0; k < allsame.Count; k++) {
                                Program.gBay[int.Parse(allsame[k].ToString())].dRowInf[curTextBoxPosR].sNo = this.txtModifyNo.Text;
                            }
                        }
                    } else if (updown){  // Tier Info Input
                        if (Program.syncromode == Program.syncromodeConst.Bay) {
                            Program.gBay[bidx].dTierInf[curTextBoxPosT].sNo = this.txtModifyNo.Text;
                        } else if (Program.syncromode == Program.syncromodeConst.Hatch) {
                            for (int k = 0; k < allsame.Count; k++) {
                                Program.gBay[int.Parse(allsame[k].ToString())].dTierInf[curTextBoxPosT].sNo = this.txtModifyNo.Text;
                            }
                        }
                    }
                }
                // Clearing both flags stops the arrow keys from acting until a label is clicked
                // again.
                this.updown = false;
                this.leftright = false;

                this.txtModifyNo.Visible = false;
                this.Refresh();
                // After the box is hidden and the view repainted, listeners are told that bay data
                // changed.
                if (HatchRefreshEvent != null)
                    HatchRefreshEvent(sender, EventArgs.Empty);
            }
        }
        #endregion

        #region Double Click
        /// <summary>
        /// From a view in the vessel form, opens the hatch view for this bay's hatch, numbered hidx
        /// + 1 as two digits, so hidx 0 gives "01". A missing or hidden hatch form is replaced by a
        /// new frmHatch. A visible one has its bay views disposed and is reloaded through
        /// setHatchInfo and setAddBayView. Views in the hatch form ignore double clicks.
        /// </summary>
        private void picBay_DoubleClick(object sender, EventArgs e) {
            //Bay in Hatch picBox is no Action (picBay Object in HatchArea..
            if (this.Parent.Parent != Program.frmhatch) {
                string hatchno = (this.hidx + 1).ToString("00");
                if (Parent.Parent == Program.frmvessel) {
                    if (Program.frmhatch == null) {  //Hatch area is not Open... Show
                        Program.currentHatchNo = hatchno;
                        Program.frmhatch = new frmHatch(hatchno);
                        Program.frmhatch.MdiParent = Program.frm;
                        Program.frmhatch.Show();
                    } else {
                        if (!Program.frmhatch.Visible) { // hatch exist.. but invisible..
                            Program.currentHatchNo = hatchno;
                            Program.frmhatch = new frmHatch(hatchno);
                            Program.frmhatch.MdiParent = Program.frm;
                            Program.frmhatch.Show();
                        } else { // hatch exist and visible..
                            for (int i = 0; i < Program.frmhatch.bayView.Length; i++) {
                                Program.frmhatch.bayView[i].Dispose();
                            }
                            Program.currentHatchNo = hatchno;
                            Program.frmhatch.setHatchInfo(hatchno);
                            Program.frmhatch.setAddBayView();
                            Program.frmhatch.Focus();
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns the indices of all bays with this bay's hatch number, this bay included, as
        /// strings in ascending order; callers int.Parse them.
        /// </summary>
        public ArrayList getSameHatchBay() { // Get Same Hatch Bay No to Sync mode Program.gbay[i]
            ArrayList sArray = new ArrayList();
            for (int i = 0; i < Program.gShip.iNoBays; i++) {
                if (this.bay.sHatchNo == Program.gBay[i].sHatchNo) {
                    sArray.Add(i.ToString());
                }
            }
            return sArray;
        }

        // Clone shares the arrays, so the clip gets its own rows, tiers, cells and covers.
        private static BayInfo copyBay(BayInfo b) {
            // Each nested array is rebuilt with clones of its elements, so later edits to the
            // model do not change the clip.
            BayInfo c = (BayInfo)b.Clone();
            c.dRowInf = copyAll(b.dRowInf); c.hRowInf = copyAll(b.hRowInf);
            c.dTierInf = copyAll(b.dTierInf); c.hTierInf = copyAll(b.hTierInf);
            c.dCell = copyAll(b.dCell); c.hCell = copyAll(b.hCell);
            c.Cover = copyAll(b.Cover);
            return c;
        }
        private static HatchInfo copyHatch(HatchInfo h) {
            HatchInfo c = (HatchInfo)h.Clone();
            // Hold row offsets are plain floats, so cloning the array is enough; covers are cloned
            // one by one.
            c.fHRowClr = h.fHRowClr == null ? null : (float[])h.fHRowClr.Clone();
            c.Cover = copyAll(h.Cover);
            return c;
        }
        /// <summary>
        /// Returns null for a null array and keeps null entries null; every other element is
        /// replaced by its Clone.
        /// </summary>
        private static T[] copyAll<T>(T[] a) where T : class, ICloneable {
            if (a == null) return null;
            T[] c = new T[a.Length];
            for (int i = 0; i < a.Length; i++) c[i] = a[i] == null ? null : (T)a[i].Clone();
            return c;
        }
        /// <summary>
        /// Array.Clone gives a new array of the same shape, and its elements are then replaced by
        /// clones.
        /// </summary>
        private static CellInfo[,] copyAll(CellInfo[,] a) {
            if (a == null) return null;
            CellInfo[,] c = (CellInfo[,])a.Clone();
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++) c[i, j] = a[i, j] == null ? null : (CellInfo)a[i, j].Clone();
            return c;
        }

        #region context Menu
        /// <summary>
        /// Handles the four context menu items. Copy stores deep copies in Program.alCopy (bays)
        /// and Program.alCopyH (hatch) and sets the matching flag. Paste copies back only the parts
        /// whose Program mode is Draw. Hatch paste needs this hatch to have as many bays as were
        /// copied.
        /// </summary>
        private void ctxPopupBay_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            ArrayList allsameh;
            #region Hatch Copy
            if( e.ClickedItem.Name == "mnuHatchCopy" ) {
                // Both clips are cleared, so a hatch copy replaces any earlier bay copy, and a bay
                // copy replaces any earlier hatch copy.
                Program.alCopy.Clear();     // Clip Bay information Clear!
                Program.alCopyH.Clear();    // Cilp Hatch information Clear!
                // Bays are copied in index order, the same order getSameHatchBay returns, so paste
                // pairs them by position.
                for (int i = 0; i < Program.gShip.iNoBays; i++) {// Program.gbay[i] in Hatch bays information input..
                    if (bay.sHatchNo == Program.gBay[i].sHatchNo) {
                        Program.alCopy.Add(copyBay(Program.gBay[i])); 
                        Program.isHatchCopy = true;         // Bay Clip enable..
                    }
                }
                Program.alCopyH.Add(copyHatch(Program.gHatch[hidx]));           // Hatch Information store some position..
            }
            #endregion
            #region Hatch Paste
            if (e.ClickedItem.Name == "mnuHatchPaste" && Program.isHatchCopy) {
                BayInfo[] ArrayBay = new BayInfo[Program.alCopy.Count];
                allsameh = getSameHatchBay();  // Paste Same Hatch area Bay's 
                for (int i = 0; i < ArrayBay.Length; i++) {
                    ArrayBay[i] = new BayInfo();
                    ArrayBay[i] = (BayInfo)((BayInfo)Program.alCopy[i]).Clone(); // Copied Bays on Hatch
                }
                // The i-th copied bay goes to the i-th bay of this hatch. If the counts differ,
                // nothing is pasted and a message is shown.
                if (Program.alCopy.Count == allsameh.Count) {
                    #region DeckCell mode
                    // Each section is pasted only when its own mode equals Draw, so the modes
                    // choose which parts are copied.
                    if (Program.deckmode == Program.deckModeConst.Draw) {
                        for (int i = 0; i < allsameh.Count; i++) {
                            for (int j = 0; j < idMaxRow; j++) {
                                for (int k = 0; k < idMaxTier; k++) {
                                    Program.gBay[int.Parse(allsameh[i].ToString())].dCell[j, k] = (CellInfo)ArrayBay[i].dCell[j, k].Clone();
                                }
                            }
                        }
                    }
                    #endregion
                    #region Cell No mode
                    if (Program.decknomode == Program.decknoModeConst.Draw) {
                        for (int i = 0; i < allsameh.Count; i++) {
                            for (int j = 0; j < idMaxRow; j++) {
                                Program.gBay[int.Parse(allsameh[i].ToString())].dRowInf[j] = 
                                    (DeckRowInfo)ArrayBay[i].dRowInf[j].Clone();
                            }
                            for (int j = 0; j < idMaxTier; j++) {
                                Program.gBay[int.Parse(allsameh[i].ToString())].dTierInf[j] =
                                   (TierInfo)ArrayBay[i].dTierInf[j].Clone();
                            }
                        }
                    }
                    #endregion
                    #region HoldCell Mode
                    if (Program.holdmode == Program.holdModeConst.Draw) {
                        for (int i = 0; i < allsameh.Count; i++) {
                            for (int j = 0; j < ihMaxRow; j++) {
                                for (int k = 0; k < ihMaxTier; k++) {
                                    Program.gBay[int.Parse(allsameh[i].ToString())].hCell[j, k] =
                                        (CellInfo)ArrayBay[i].hCell[j, k].Clone();
                                }
                            }
                        }
                    }
                    #endregion
                    #region HoldCell No Mode
                    if (Program.holdnomode == Program.holdnoModeConst.Draw) {
                        for (int i = 0; i < allsameh.Count; i++) {
                            // Row numbers are pasted for indices 0 to ihMaxRow inclusive, matching
                            // hRowInf's index range.
                            for (int j = 0; j <= ihMaxRow; j++) {
                                Program.gBay[int.Parse(allsameh[i].ToString())].hRowInf[j] =
                                    (HoldRowInfo)ArrayBay[i].hRowInf[j].Clone();
                            }
                            for (int j = 0; j < ihMaxTier; j++) {
                                Program.gBay[int.Parse(allsameh[i].ToString())].hTierInf[j] =
                                    (TierInfo)ArrayBay[i].hTierInf[j].Clone();
                            }
                        }
                    }
                    #endregion
                    #region Hatch Cover Info
                    if (Program.hatchmode == Program.hatchModeConst.Draw) {
                        // The pasted hatch info replaces the row offsets for the whole hatch and
                        // for this view's hinf clone.
                        HatchInfo temphinf = (HatchInfo)Program.alCopyH[0]; // Determine Hatch Infomation
                        Program.gHatch[hidx] = copyHatch(temphinf);
                        this.hinf = (HatchInfo)Program.gHatch[hidx].Clone();
                        // Each bay's cover array is replaced by a fresh one holding clones of the
                        // copied bay's covers.
                        for (int i = 0; i < allsameh.Count; i++) { // Determine Covers on easy bay
                            Program.gBay[int.Parse(allsameh[i].ToString())].iNoCovers = ArrayBay[i].iNoCovers;
                            Program.gBay[int.Parse(allsameh[i].ToString())].Cover =
                                new HatchCover[ArrayBay[i].iNoCovers];
                            for (int j = 0; j < ArrayBay[i].iNoCovers; j++) {
                                Program.gBay[int.Parse(allsameh[i].ToString())].Cover[j] = new HatchCover();
                                Program.gBay[int.Parse(allsameh[i].ToString())].Cover[j] = 
                                    (HatchCover)ArrayBay[i].Cover[j].Clone();
                            }
                        }
                    }
                    #endregion
                } else {
                    MessageBox.Show(Program.frmvessel,"Can't Copy! Bay Count is different from copied bays in Hatch", "Ship Editor"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Raised after every hatch paste attempt, including a refused one.
                if (HatchRefreshEvent != null)
                    HatchRefreshEvent(sender, e);
            }
            #endregion
            #region bay copy
            if(e.ClickedItem.Name == "mnuBayCopy" ){
                Program.alCopy.Clear();     // Clip Bay information Clear!
                Program.alCopyH.Clear();    // Clip Hatch information Clear!
                Program.alCopy.Add(copyBay(bay));  // Bay Information store some position.. no for.. one list
                Program.alCopyH.Add(copyHatch(Program.gHatch[hidx]));           // Hatch Information store some position..
                // Bay copy keeps one bay plus the hatch info, and isBayCopy enables Bay Paste on
                // any view.
                Program.isBayCopy = true;         // Bay Copy enable.. Only Bay Copy Paste to every bay..
            }
            #endregion
            #region bay paste
            // Pastes the copied bay into this view's bay, section by section, under the same mode
            // flags as hatch paste. The cover section also replaces Program.gHatch[hidx] with the
            // copied hatch info, which changes the hold row offsets for the whole hatch, and
            // resets hinf from it.
            if (e.ClickedItem.Name == "mnuBayPaste" && Program.isBayCopy) {
                BayInfo temp =(BayInfo)Program.alCopy[0];
                #region DeckCell mode
                if (Program.deckmode == Program.deckModeConst.Draw) {
                    for (int i = 0; i < idMaxRow; i++) {
                        for (int j = 0; j < idMaxTier; j++) {
                            bay.dCell[i, j] = (CellInfo)temp.dCell[i, j].Clone();
                        }
                    }
                }
                #endregion
                #region Cell No Mode
                if (Program.decknomode == Program.decknoModeConst.Draw) {
                    for (int i = 0; i < idMaxRow ; i++) {
                        bay.dRowInf[i] = (DeckRowInfo)temp.dRowInf[i].Clone();
                    }
                    for (int i = 0; i < idMaxTier; i++) {
                        bay.dTierInf[i] = (TierInfo)temp.dTierInf[i].Clone();
                    }
                }
                #endregion
                #region HoldCell Mode
                if (Program.holdmode == Program.holdModeConst.Draw) {
                    for (int i = 0; i < ihMaxRow; i++) {
                        for (int j = 0; j < ihMaxTier; j++) {
                            bay.hCell[i, j] = (CellInfo)temp.hCell[i, j].Clone();
                        }
                    }
                }
                #endregion
                #region HoldCell No Mode
                if (Program.holdnomode == Program.holdnoModeConst.Draw) {
                    for (int i = 0; i <= ihMaxRow; i++) {
                        bay.hRowInf[i] = (HoldRowInfo)temp.hRowInf[i].Clone();
                    }
                    for (int i = 0; i < ihMaxTier; i++) {
                        bay.hTierInf[i] = (TierInfo)temp.hTierInf[i].Clone();
                    }
                }
                #endregion
                #region Hatch Cover Info
                if (Program.hatchmode == Program.hatchModeConst.Draw) {
                    HatchInfo temphinf = (HatchInfo)Program.alCopyH[0]; // Determine Hatch Infomation
                    Program.gHatch[hidx] = copyHatch(temphinf);
                    this.hinf = (HatchInfo)Program.gHatch[hidx].Clone();
                    bay.iNoCovers = temp.iNoCovers;
                    bay.Cover = new HatchCover[temp.iNoCovers];
                    for (int i = 0; i < temp.iNoCovers; i++) {
                        bay.Cover[i] = (HatchCover)temp.Cover[i].Clone();
                    }
                }
                #endregion
                // Only this view is repainted; bay paste does not raise HatchRefreshEvent.
                this.Refresh();   // Panel Refresh
            }
            #endregion
        }
        #endregion

        #region Row Tier KeyUp Event 
        /// <summary>
        /// Moves the number box with the arrow keys and loads the number under it. Left and Right
        /// walk the row numbers while leftright is set; from the last hold row they go on to hold
        /// tier 0, and from the last deck row to the top deck tier, switching to up/down. Up and
        /// Down walk the tier numbers: above the top hold tier to deck tier 0, below deck tier 0 to
        /// the top hold tier, and past the outer ends back to a row number.
        /// </summary>
        private void txtModifyNo_KeyUp(object sender, KeyEventArgs e) {
            Graphics dc = CreateGraphics();
            // Positions are computed for a two-digit label width, not for the width of the actual
            // number.
            noSize = dc.MeasureString("00", snoFont); // noSize is Max 2word Size

            if (e.KeyData == Keys.Left && this.leftright) { // Row Number textbox change.. left
                // Hold rows run from 1 to ihMaxRow and deck rows from 0 to idMaxRow - 1, so Left
                // stops at 1 in the hold and at 0 on deck.
                if (this.curTextBoxPosHD == 0 && curTextBoxPosR > 1) {
                    this.curTextBoxPosR--;
                    this.curTextBoxPosT = 0;
                    txtModifyNo.Left = (int)(startHX + (cellWidth - noSize.Width) / 2 + this.hinf.fHRowClr[this.curTextBoxPosR - 1] * (cellWidth + gap));
                    txtModifyNo.Top = (int)(startHY + ihMaxTier * (cellHeight + gap) + 3);
                    txtModifyNo.Text = hrowinf[this.curTextBoxPosR].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    // Selecting the first two characters lets the next digits typed replace the
                    // current number.
                    txtModifyNo.Select(0, 2);
                }
                if (this.curTextBoxPosHD == 1 && this.curTextBoxPosR > 0) {
                    this.curTextBoxPosR--;
                    this.curTextBoxPosT = idMaxTier - 1;
                    txtModifyNo.Left = (int)(startDX + (cellWidth - noSize.Width) / 2 + this.curTextBoxPosR * (cellWidth + gap));
                    txtModifyNo.Top = (int)(startDY - (3 + noSize.Height));
                    txtModifyNo.Text = this.drowinf[this.curTextBoxPosR].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    txtModifyNo.Select(0, 2);
                }
            }

            if (e.KeyData == Keys.Right && this.leftright) {
                if (this.curTextBoxPosHD == 0 && this.curTextBoxPosR < this.ihMaxRow) {
                    this.curTextBoxPosR++;
                    this.curTextBoxPosT = 0;
                    txtModifyNo.Left = (int)(startHX + (cellWidth - noSize.Width) / 2 + this.hinf.fHRowClr[this.curTextBoxPosR - 1] * (cellWidth + gap));
                    txtModifyNo.Top = (int)(startHY + ihMaxTier * (cellHeight + gap) + 3);
                    txtModifyNo.Text = this.hrowinf[this.curTextBoxPosR].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    txtModifyNo.Select(0, 2);
                } else if (this.curTextBoxPosHD == 0 && this.curTextBoxPosR == ihMaxRow) {
                    // Right from the last hold row jumps to hold tier 0 in the tier column and
                    // switches to up/down.
                    this.curTextBoxPosR = 0;
                    this.curTextBoxPosT = 0;
                    txtModifyNo.Left = startDX + (this.idMaxRow) * (this.cellWidth + gap) + 3;
                    txtModifyNo.Top = (int)(startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                    txtModifyNo.Text = this.htierinf[this.curTextBoxPosT].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    txtModifyNo.Select(0, 2);
                    this.updown = true;
                    this.leftright = false;
                }
                if (this.curTextBoxPosHD == 1 && this.curTextBoxPosR < idMaxRow - 1) {
                    this.curTextBoxPosR++;
                    this.curTextBoxPosT = idMaxTier - 1;
                    txtModifyNo.Left = (int)(startDX + (cellWidth - noSize.Width) / 2 + this.curTextBoxPosR * (cellWidth + gap));
                    txtModifyNo.Top = (int)(startDY - (3 + noSize.Height));
                    txtModifyNo.Text = this.drowinf[this.curTextBoxPosR].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    txtModifyNo.Select(0, 2);
                } else if (this.curTextBoxPosHD == 1 && this.curTextBoxPosR == idMaxRow - 1) {
                    // Right from the last deck row jumps to the top deck tier and switches to
                    // up/down.
                    this.curTextBoxPosR = idMaxRow - 1;
                    this.curTextBoxPosT = idMaxTier - 1;
                    txtModifyNo.Top = (int)(startDY + (idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                    txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                    txtModifyNo.Text = this.dtierinf[this.curTextBoxPosT].sNo;
                    if (txtModifyNo.Text == "") {
                        txtModifyNo.BackColor = Color.Gray;
                    }
                    txtModifyNo.Select(0, 2);
                    this.leftright = false;
                    this.updown = true;
                }
            }
            if (e.KeyData == Keys.Up && this.updown) {
                if (this.curTextBoxPosHD == 0) {
                    if (this.curTextBoxPosT < ihMaxTier - 1) {
                        this.curTextBoxPosT++;
                        this.curTextBoxPosR = ihMaxRow;
                        txtModifyNo.Top = (int)(startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.htierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    } else {
                        // Up from the top hold tier continues at deck tier 0 and switches the area
                        // to deck.
                        this.curTextBoxPosT = 0;
                        this.curTextBoxPosR = this.ihMaxRow;
                        curTextBoxPosHD = 1;
                        txtModifyNo.Top = (int)(startDY + (idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.dtierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    }
                } else if (this.curTextBoxPosHD == 1) {
                    if (this.curTextBoxPosT < this.idMaxTier - 1) {
                        this.curTextBoxPosT++;
                        this.curTextBoxPosR = idMaxRow - 1;
                        txtModifyNo.Top = (int)(startDY + (idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.dtierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    } else if (curTextBoxPosT == this.idMaxTier - 1) {
                        // Up from the top deck tier goes back to the last deck row number and
                        // switches to left/right.
                        this.curTextBoxPosR = idMaxRow - 1;
                        this.curTextBoxPosT = idMaxRow - 1;
                        txtModifyNo.Left = (int)(startDX + (cellWidth - noSize.Width) / 2 + this.curTextBoxPosR * (cellWidth + gap));
                        txtModifyNo.Top = (int)(startDY - (3 + noSize.Height));
                        txtModifyNo.Text = this.drowinf[this.curTextBoxPosR].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                        this.updown = false;
                        this.leftright = true;
                    }
                }
            }
            if (e.KeyData == Keys.Down && this.updown) {
                if (this.curTextBoxPosHD == 1) {
                    if (curTextBoxPosT > 0) {
                        this.curTextBoxPosT--;
                        this.curTextBoxPosR = idMaxRow - 1;
                        txtModifyNo.Top = (int)(startDY + (idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.dtierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    } else {
                        // Down from deck tier 0 continues at the top hold tier and switches the
                        // area to hold.
                        this.curTextBoxPosT = ihMaxTier - 1;
                        this.curTextBoxPosR = idMaxRow - 1;
                        this.curTextBoxPosHD = 0;
                        txtModifyNo.Top = (int)(startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.htierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    }
                } else if (this.curTextBoxPosHD == 0) {
                    if (curTextBoxPosT > 0) {
                        this.curTextBoxPosT--;
                        this.curTextBoxPosR = ihMaxRow;
                        txtModifyNo.Top = (int)(startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - this.curTextBoxPosT * (this.cellHeight + gap));
                        txtModifyNo.Left = startDX + idMaxRow * (this.cellWidth + gap) + 3;
                        txtModifyNo.Text = this.htierinf[this.curTextBoxPosT].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                    } else if (curTextBoxPosT == 0) {
                        // Down from hold tier 0 goes to the last hold row number and switches to
                        // left/right.
                        this.curTextBoxPosR = ihMaxRow;
                        this.curTextBoxPosT = 0;
                        txtModifyNo.Left = (int)(startHX + (cellWidth - noSize.Width) / 2 + this.hinf.fHRowClr[this.curTextBoxPosR - 1] * (cellWidth + gap));
                        txtModifyNo.Top = startHY + ihMaxTier * (cellHeight + gap) + 3;
                        txtModifyNo.Text = this.hrowinf[this.curTextBoxPosR].sNo;
                        if (txtModifyNo.Text == "") {
                            txtModifyNo.BackColor = Color.Gray;
                        }
                        txtModifyNo.Select(0, 2);
                        this.updown = false;
                        this.leftright = true;
                    }
                }
            }
        }
        #endregion
    }
}
