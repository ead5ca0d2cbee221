/*
 * Draws the default bay held in Program.newShip, Program.newBay and Program.newHatch as a deck
 * cell grid over a hold cell grid, with row and tier labels and a hatch cover strip between them,
 * and edits it with the mouse. MouseDown and MouseMove build a rubber-band rectangle in screen
 * coordinates, shown by btnDrag. MouseUp intersects it with cells, cover segments or hold-row
 * columns and, by the wizard's mode flags, marks slots, guides or covers, or selects hold rows for
 * leftMove and RightMove. Click opens txtmodifyNo over a label and Enter saves it. Edits repaint
 * and raise HatchRefreshEvent.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// PictureBox subclass whose layout is fixed at construction from the ship's row and tier
	/// maxima. Cell size and spacing are the pixel constants below.
	/// </summary>
	public class picDefaultBay : System.Windows.Forms.PictureBox
	{
		#region PRIVATE_GLOBAL_VARIABLES
		
		/// <summary>
		/// Pixel size of one cell and the spacing between cells. One row or tier step is cellWidth
		/// + gap, which is 20 pixels with these values.
		/// </summary>
		private int	cellWidth = 18;
		private int	cellHeight = 18;
		private int	gap = 2;
		/// <summary>
		/// Deck and hold row and tier counts cached from Program.newShip in the constructor. The
		/// hit tests in MouseUp and the row shifting loop over these, while the drawing code mostly
		/// reads Program.newShip directly.
		/// </summary>
		private int idMaxRow;
		private int idMaxTier;
		private int ihMaxRow;
		private int ihMaxTier;
		/// <summary>
		/// Client-pixel top-left corners of the deck grid (D) and the hold grid (H). They are
		/// computed once in the constructor, so every draw and hit test shares them.
		/// </summary>
		private int startDX;
		private int startDY;
		private int startHX;
		private int startHY;
		/// <summary>
		/// One entry per cover segment, "H" for covered and "O" for open. drawHatchCover rebuilds
		/// it from Program.newBay.Cover on every paint, MouseUp edits it, and setCoverStartEnd
		/// writes it back.
		/// </summary>
		private string[] coverinf;
		/// <summary>
		/// Copies obtained via Clone in the constructor. drawHatchCover later points binf at
		/// Program.newBay itself, while hinf supplies the hold row offsets used by the labels and
		/// by row shifting.
		/// </summary>
		private BayInfo	binf;
		private HatchInfo hinf;
		private Font snoFont;
		/// <summary>
		/// Row and tier label arrays taken from Program.newBay during Paint. picDefaultBay_Click
		/// reads them, so a click needs a prior paint.
		/// </summary>
		private DeckRowInfo[] drowinf;
		private HoldRowInfo[] hrowinf;
		private TierInfo[] dtierinf;
		private TierInfo[] htierinf;
		private System.Drawing.SizeF noSize;
		/// <summary>
		/// Client coordinates of the last left-button press, also updated on MouseUp in cell mode.
		/// picDefaultBay_Click uses them as the click point.
		/// </summary>
		private int mX, mY;
		private int fX, fY;
		/// <summary>
		/// First and last hold row index caught by the rubber band in row-shift mode. leftMove and
		/// RightMove shift that inclusive range.
		/// </summary>
		private int rshiftStartidx, rshiftEndidx;
		/// <summary>
		/// Which kind of label txtmodifyNo is editing: leftright for a row label, updown for a tier
		/// label.
		/// </summary>
		private bool updown, leftright;

		//rubberBand Selection으로 여러Cell 선택에 필요한 변수들
		private Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
		/// <summary>
		/// theRectangle holds the rubber band in screen coordinates, possibly with negative size,
		/// until mFixRecSize normalises it. clickRectangle is a 1x1 screen rectangle at the click
		/// point, hit-tested against label rectangles.
		/// </summary>
		private Rectangle clickRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));

		/// <summary>
		/// Screen position where the drag began; MouseMove measures the rubber band from here.
		/// </summary>
		private Point startPoint;
		/// <summary>
		/// Position of the label being edited. R is the row index: 1-based for hold rows, and
		/// iDMaxRows for tier labels. T is the tier index: iDMaxTiers for deck row labels, and 0
		/// for hold row labels. HD is 1 for deck and 0 for hold. All three stay -1 until a label is
		/// clicked.
		/// </summary>
		private int curTextBoxPosR = -1;
		private int curTextBoxPosT = -1;
		private int curTextBoxPosHD= -1;

		#endregion
		
		#region EVENT_HANDLER

		/// <summary>
		/// Handler type for HatchRefreshEvent, raised after each mouse-up and each saved label.
		/// </summary>
		public delegate void _HatchRefreshEvent(object sender, EventArgs e);

		private _HatchRefreshEvent _hatchRefreshEvent;
		/// <summary>
		/// Explicit add and remove keep the handlers in the private field, which MouseUp and
		/// txtmodifyNo_KeyDown test for null before invoking.
		/// </summary>
		public event _HatchRefreshEvent HatchRefreshEvent
		{
			add { _hatchRefreshEvent += value; }
			remove { _hatchRefreshEvent -= value; }
		}

		#endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Transparent flat button used as the visible rubber band while dragging.
		/// </summary>
		private System.Windows.Forms.Button btnDrag;
		/// <summary>
		/// Outline marking the hold rows selected for shifting.
		/// </summary>
		private System.Windows.Forms.Button btnRowMove;
		/// <summary>
		/// Inline editor placed over a row or tier label by showTxtSno.
		/// </summary>
		private System.Windows.Forms.TextBox txtmodifyNo;

		public picDefaultBay()
		{
			// 윈도우 폼 디자이너 지원에 필요합니다.
			InitializeComponent();
			// Parenting the rubber-band button to this control lets it be positioned in this
			// control's client coordinates, matching mX and mY.
			btnDrag.Parent = this;
			
			this.Size = new Size(Program.frmwizard.defaultWid, Program.frmwizard.defaultHgt);
			this.BackColor = Color.White;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.ForeColor = Color.Black;
			// Working copies of the new bay and hatch; binf is later replaced in drawHatchCover.
			binf = (BayInfo)Program.newBay.Clone();
			hinf = (HatchInfo)Program.newHatch.Clone();

			idMaxRow = Program.newShip.iDMaxRows;
			ihMaxRow = Program.newShip.iHMaxRows;

			idMaxTier = Program.newShip.iDMaxTiers;
			ihMaxTier = Program.newShip.iHMaxTiers;

			// Centres the deck grid horizontally. Grid width is rows * cellWidth + (rows - 1) *
			// gap, so 10 rows give 198 pixels, and a 400-pixel-wide control starts the grid at
			// (400 - 198) / 2 = 101.
			startDX	= (this.Width - (Program.newShip.iDMaxRows * this.cellWidth + (Program.newShip.iDMaxRows - 1) * this.gap)) / 2;
			// Centres the deck and hold grids together vertically, counting both tier stacks,
			// their gaps and a 15-pixel band between them that holds the cover strip.
			startDY	= (this.Height - (Program.newShip.iDMaxTiers * this.cellHeight + Program.newShip.iHMaxTiers * this.cellHeight + (Program.newShip.iDMaxTiers - 1) * this.gap+ (Program.newShip.iHMaxTiers-1) * gap + 15)) / 2;
			startHX	= (this.Width - (Program.newShip.iHMaxRows * this.cellWidth + (Program.newShip.iHMaxRows - 1) * this.gap)) / 2;
			// The hold grid starts directly below the deck grid plus that 15-pixel band.
			startHY	= this.startDY + Program.newShip.iDMaxTiers * this.cellHeight + (Program.newShip.iDMaxTiers - 1 ) * this.gap + 15;
			snoFont = new Font("Tahoma",7);
		}

		/// <summary>
		/// Draws each deck cell with tier 0 at the bottom. A blank sSlot marks a usable slot, which
		/// is filled cyan, while any other value such as "X" leaves only the outline.
		/// </summary>
		public void drawDeck(Graphics g)
		{
			//Cell 그리기
			for	(int rno = 0; rno < Program.newShip.iDMaxRows; ++rno)
			{
				for	(int tno = 0; tno < Program.newShip.iDMaxTiers; ++tno)
				{
					int posX = (startDX + rno * (cellWidth + gap));
					// The tier index is flipped so higher tiers are drawn higher; with 5 tiers,
					// tier 4 lands on the top screen row.
					int posY = (startDY + (idMaxTier - tno -1) * (cellHeight + gap));
					if(Program.newBay.dCell[rno,tno].sSlot.Trim() == "")
					{
						g.FillRectangle(Brushes.Cyan, posX, posY, cellWidth, cellHeight);
						g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), posX, posY, cellWidth, cellHeight);
					}
					else
					{
						g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), posX, posY, cellHeight, cellWidth);				
					}
				}
			}
		}

		/// <summary>
		/// Draws the hold cells like drawDeck, but each row's horizontal position comes from
		/// Program.newHatch.fHRowClr in cell units, so rows can sit at fractional offsets. An empty
		/// slot whose sGuide is "X" gets a red outline.
		/// </summary>
		public void drawHold(Graphics g)
		{
			//Cell 그리기
			float posX, posY;
			float[] temp = Program.newHatch.fHRowClr;
			for	(int rno = 0; rno < Program.newShip.iHMaxRows; ++rno)
			{
				for	(int tno = 0; tno < Program.newShip.iHMaxTiers; ++tno)
				{
					// For example, an offset of 2.25 places the row 2.25 * 20 = 45 pixels right of
					// startHX.
					posX = (startHX + temp[rno] * (cellWidth + gap));
					posY = (startHY + (Program.newShip.iHMaxTiers - tno -1) * (cellHeight + gap));
					if(Program.newBay.hCell[rno, tno].sSlot.Trim() == "")
					{
						g.FillRectangle(Brushes.Cyan, posX, posY, cellWidth, cellHeight);
						if(Program.newBay.hCell[rno,tno].sGuide.Trim() == "X")
						{
							g.DrawRectangle(new System.Drawing.Pen(Brushes.Red), posX, posY, cellWidth, cellHeight);
						}
						else
						{
							g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), posX, posY, cellWidth, cellHeight);
						}
					}
					else
					{
						g.DrawRectangle(new System.Drawing.Pen(Brushes.Black), posX, posY, cellHeight, cellWidth);				
					}
				}
			}
		}

		/// <summary>
		/// Centres each deck row label above its column, 3 pixels above the grid, and caches
		/// dRowInf in drowinf for the click hit test.
		/// </summary>
		public void drawDeckRowNo(Graphics g)
		{
			drowinf = Program.newBay.dRowInf;
			//Row 넘버 표시
			for	(int rno = 0; rno < Program.newShip.iDMaxRows; ++rno)
			{

				noSize = g.MeasureString(drowinf[rno].sNo, snoFont);
				float posX = startDX + (cellWidth - noSize.Width) / 2 + (cellWidth + gap) * rno;
				float posY = startDY - (3 + noSize.Height);
				g.DrawString(drowinf[rno].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
			}
		}

		/// <summary>
		/// Labels sit 3 pixels below the hold grid and follow each row's fHRowClr offset. hRowInf
		/// is indexed from 1, so label rno pairs with offset rno - 1.
		/// </summary>
		public void drawHoldRowNo(Graphics g)
		{
			hrowinf = Program.newBay.hRowInf;

			//Row 넘버 표시
			for	(int rno = 1; rno <= Program.newShip.iHMaxRows; ++rno)
			{

				noSize = g.MeasureString(hrowinf[rno].sNo, snoFont);
				float posX = startHX + (cellWidth - noSize.Width) / 2 + hinf.fHRowClr[rno-1] * (cellWidth + gap);
				float posY = startHY + Program.newShip.iHMaxTiers * (cellHeight + gap) + 3;
				g.DrawString(hrowinf[rno].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
			}
		}

		/// <summary>
		/// Places tier labels in a column one cell-step right of the last deck row, vertically
		/// centred on each tier, with tier 0 at the bottom.
		/// </summary>
		public void drawTierNo(Graphics g)
		{
			dtierinf = Program.newBay.dTierInf;
			htierinf = Program.newBay.hTierInf;

			float posX, posY;
			//Deck Tier 넘버 표시
			for	(int tno = 0; tno < Program.newShip.iDMaxTiers; ++tno)
			{
				noSize = g.MeasureString(dtierinf[tno].sNo, snoFont);
				posX = startDX + (Program.newShip.iDMaxRows + 1) * (cellWidth + gap) + 3;
				posY = startDY + (Program.newShip.iDMaxTiers - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - tno * (cellHeight+gap);

				g.DrawString(dtierinf[tno].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
			}

			//Hold Tier 넘버 표시
			for	(int tno = 0; tno < Program.newShip.iHMaxTiers; ++tno)
			{
				noSize = g.MeasureString(htierinf[tno].sNo, snoFont);
				posX = startDX + (Program.newShip.iDMaxRows + 1) * (cellWidth + gap) + 3;
				// Hold tiers use the same x column as deck tiers and count upward from the bottom
				// of the hold grid.
				posY = startHY + (Program.newShip.iHMaxTiers - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - tno * (cellHeight+gap);

				g.DrawString(htierinf[tno].sNo.Trim(), snoFont, Brushes.Black, posX, posY);
			}
		}

		/// <summary>
		/// Rebuilds coverinf from Program.newBay.Cover and draws the cover strip: gray fills at
		/// quarter-row resolution, plus black outlines, one per segment of newsRate rows.
		/// </summary>
		public void drawHatchCover(Graphics g)
		{
			// Segments per row is 1 / newsRate, truncated. For example, newsRate 0.5 gives two
			// segments per row, so 10 deck rows give 20 entries.
			coverinf = new string[Program.newShip.iDMaxRows * (int)(1 / Program.frmwizard.newsRate)];
			string[] hatchcoverinf = new string[Program.newShip.iDMaxRows * 4];

			binf = Program.newBay;
			int iNoCover = binf.iNoCovers;
			int temp = (int)(1 / Program.frmwizard.newsRate);
			HatchCover[] tempCover = binf.Cover;
			int start = 0;
			int end = 0;
			//Cover 초기화
			for(int i = 0 ; i <coverinf.Length ; i++)
			{
				coverinf[i] = "O";
			}
			for(int i = 0 ; i < iNoCover ; i++)
			{
				// Cover start and finish are in row units. With newsRate 0.5, fSt 1 and fFn 3 mark
				// segments 2 to 5 as covered, since the end is exclusive.
				start = (int)(binf.Cover[i].fSt * temp);
				end = (int)(binf.Cover[i].fFn * temp);
				//cover정보 표시준비.
				for(int j = start; j < end; j++)
				{
					coverinf[j] = "H";
				}
			}
			//Hatch Cover 초기화
			for(int i = 0 ; i <hatchcoverinf.Length ; i++)
			{
				hatchcoverinf[i] = "0";
			}
			for(int i = 0; i < iNoCover; i++)
			{
				// The same cover bounds at quarter-row resolution drive the gray fill; fSt 1 and
				// fFn 3 fill quarters 4 to 11.
				start 	=(int)(tempCover[i].fSt * 4); 
				end 	=	(int)(tempCover[i].fFn * 4); 
				for( int j = start; j < end ; j++)
				{
					hatchcoverinf[j] = "H";
				}
			}

			// Pixel width of one outlined segment and of one quarter-row fill.
			float startW = ((float)cellWidth + (float)gap) * Program.frmwizard.newsRate;
			float startW2 = ((float)cellWidth + (float)gap)*0.25f;
			float length = 5;
			
			// The strip starts half a gap left of the first cell and is 5 pixels tall, centred in
			// the 15-pixel band under the deck grid.
			float posX = startDX -gap / 2;
			float posY = startDY + (Program.newShip.iDMaxTiers * (cellHeight + gap) - gap) + (15-length)/2;

			for(int i = 0 ; i < hatchcoverinf.Length ; i ++)
			{
				if(hatchcoverinf[i] == "H")
				{
					g.FillRectangle(Brushes.Gray, posX + startW2 * (float)i, posY, startW2, length);
				}
			}
				for(int i = 0 ; i < coverinf.Length ; i++)
				{
					g.DrawRectangle(new Pen(Brushes.Black), posX + startW * (float)i, posY, startW, length);
				}
		}

		/// <summary>
		/// Draws the fixed caption at the top-left corner.
		/// </summary>
		public void drawBayName(Graphics g)
		{
			Font bayNameFont = new Font("Tahoma", 12, FontStyle.Bold);
			int posX = 5;
			int posY = 5 ;
			g.DrawString("Default bay", bayNameFont, Brushes.Black, posX, posY);
		}

		#region Mouse Event
		/// <summary>
		/// Starts a drag. It stores the press point in client coordinates for btnDrag and in screen
		/// coordinates for theRectangle, and shows btnDrag at zero size until the mouse moves.
		/// </summary>
		private void picDefaultBay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				this.mX = e.X;
				this.mY = e.Y;
				btnDrag.Location = new Point(0,0);
				btnDrag.Size = new Size(0,0);
				btnDrag.Visible = true;

				Control control = (Control)sender;
				startPoint = control.PointToScreen(new Point(e.X, e.Y));
				theRectangle = new Rectangle(startPoint, new Size(1, 1));
			}
		}

		/// <summary>
		/// While the left button is held, clamps the pointer to the control's bounds, then updates
		/// theRectangle from startPoint and resizes btnDrag. The rectangle's width and height may
		/// go negative.
		/// </summary>
		private void picDefaultBay_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				//좌측 최대 빠져나감.
				Point tempPoint = new Point(e.X, e.Y);

				if(!(e.X >= 0)) tempPoint.X = 0;
				if(!(e.Y >= 0))	tempPoint.Y = 0;
				if(!(e.X <= this.Width)) tempPoint.X = this.Width;
				if(!(e.Y <= this.Height)) tempPoint.Y = this.Height;

				tempPoint = this.PointToScreen(tempPoint);
				int newWidth = tempPoint.X - startPoint.X;
				int newHeight = tempPoint.Y - startPoint.Y;

				theRectangle = new Rectangle(startPoint.X, startPoint.Y, newWidth, newHeight);
 
				
				// btnDrag needs a positive size, so each of the four drag directions places its
				// corner at the smaller x and y of press and pointer. For example, press (50,40)
				// and pointer (20,60) give location (20,40) and size 30x20.
				if(e.X - mX > 0)
				{
					if(e.Y - mY > 0)
					{
						btnDrag.Invalidate();
						btnDrag.Location = new Point(mX, mY);
						btnDrag.Size = new Size(e.X - mX, e.Y - mY);
					}
					else
					{
						btnDrag.Invalidate();
						btnDrag.Location = new Point(mX, e.Y);
						btnDrag.Size = new Size(e.X - mX, mY - e.Y);
					}
				}
				else
				{
					if(e.Y - mY > 0)
					{
						btnDrag.Invalidate();
						btnDrag.Location = new Point(e.X, mY);
						btnDrag.Size = new Size(mX - e.X,e.Y - mY);
					}
					else
					{
						btnDrag.Invalidate();
						btnDrag.Location = new Point(e.X, e.Y);
						btnDrag.Size = new Size(mX - e.X, mY - e.Y);
					}
				}
			}
		}

		/// <summary>
		/// Returns an equivalent rectangle with non-negative width and height; for example, (100,
		/// 50, -30, 20) becomes (70, 50, 30, 20). Every hit test passes the rubber band through
		/// this before IntersectsWith.
		/// </summary>
		public static Rectangle mFixRecSize(Rectangle mRec)
		{
			Rectangle mTempRec = mRec;
			if (mRec.Width < 0)
			{
				mTempRec = new Rectangle
					(mRec.Left + mRec.Width, mRec.Top, mRec.Width * -1, mRec.Height);
			}
			if (mRec.Height < 0)
			{
				mTempRec = new Rectangle
					(mTempRec.Left, mTempRec.Top + mTempRec.Height, mTempRec.Width, mTempRec.Height * -1);
			}
			return mTempRec;
		}

		/// <summary>
		/// Applies the drag on left-button release in one of three modes chosen by the wizard. Cell
		/// editing runs when neither hcvridx nor rshiftidx is 1, cover editing when hcvridx is 1,
		/// and hold-row selection when rshiftidx is 1.
		/// </summary>
		private void picDefaultBay_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Rectangle tempRec;
			int deckcellinteraction = 0;
			int holdcellinteraction = 0;
			int covercellinteraction = 0;
			if(e.Button == MouseButtons.Left )
			{
				if(!(Program.frmwizard.hcvridx == 1) && !(Program.frmwizard.rshiftidx == 1))
				{

					//Cell selection & 선택된 Cell이 하나일때의 처리를 수행한다.(Swtich-off일 때)
					fX = e.X - btnDrag.Width;
					fY = e.Y - btnDrag.Height;
					this.mX = e.X;
					this.mY = e.Y;
					btnDrag.Visible = false;
					int fDxrow = 0;
					int bDxrow = 0;
					int fDxtier = 0;
					int bDxtier = 0;
					int fHxrow = 0;
					int bHxrow = 0;
					int fHxtier = 0;
					int bHxtier = 0;
					// Scans deck cells with k counting screen rows from the top. The first hit
					// fixes the low row and tier, and each later hit moves the high corner, so the
					// edit covers the block between them.
					for(int j = 0 ; j < idMaxRow ; j++)
					{
						for(int k = 0 ; k < idMaxTier ; k++)
						{
							tempRec = this.RectangleToScreen(new Rectangle(startDX + j * (cellWidth + gap), startDY + k * (cellHeight + gap), cellWidth, cellHeight));
							if(tempRec.IntersectsWith(mFixRecSize(theRectangle)))
							{
								deckcellinteraction++;
								if(deckcellinteraction == 1)
								{
									fDxrow = j;
									fDxtier = k;
								}
								bDxrow = j;
								bDxtier = k;
							}
						}
					}

					// Hold cells are hit-tested the same way, but at their fHRowClr offsets.
					for(int j = 0 ; j < ihMaxRow ; j++)
					{
						for(int k = 0 ; k < ihMaxTier ; k++)
						{
							tempRec = this.RectangleToScreen(new Rectangle((int)(startHX + Program.newHatch.fHRowClr[j] * (cellWidth + gap)), startHY + k * (cellHeight + gap), cellWidth, cellHeight));
							if(tempRec.IntersectsWith(mFixRecSize(theRectangle)))
							{
								holdcellinteraction++;
								if(holdcellinteraction == 1)
								{
									fHxrow = j;
									fHxtier = k;
								}
								bHxrow = j;
								bHxtier = k;
							}
						}
					}

					//Deck Cell 편집
					if(deckcellinteraction > 1)
					{
						// With several cells hit, draw mode sets sSlot to blank (usable) and erase
						// mode sets it to "X". Screen row k maps to tier idMaxTier - k - 1, so k 0
						// with 5 tiers is tier 4.
						for(int j = fDxrow ; j <= bDxrow ; j++)
						{
							for(int k = fDxtier ; k <= bDxtier ; k++)
							{
								if(Program.frmwizard.drawIdx == 1)
								{	
									Program.newBay.dCell[j,(idMaxTier - k -1)].sSlot = " ";
								}
									//지우개로 지울때.
								else if(Program.frmwizard.eraseidx == 1)
								{
									Program.newBay.dCell[j,idMaxTier - k - 1].sSlot = "X";
								}
							}
						}
					}
					else if(deckcellinteraction == 1)
					{
						// A single hit cell toggles between blank and "X", whichever of draw or
						// erase is active.
						if(Program.frmwizard.drawIdx == 1 || Program.frmwizard.eraseidx == 1)
						{
							if(Program.newBay.dCell[fDxrow, idMaxTier - fDxtier - 1].sSlot.Trim() == "")
							{
								Program.newBay.dCell[fDxrow, idMaxTier - fDxtier - 1].sSlot = "X";
							}
							else
							{
								Program.newBay.dCell[fDxrow, idMaxTier - fDxtier - 1].sSlot = " ";
							}
						}
					}

					//Hold Cell 편집

					if(holdcellinteraction > 1)
					{
						// With several hold cells hit, draw mode opens the slots, or in guide mode
						// (cguideidx 1) sets sGuide "X" on cells whose slot is blank. Erase mode
						// clears any guide and marks the slot "X".
						for(int j = fHxrow ; j <= bHxrow ; j++)
						{
							for(int k = fHxtier ; k <= bHxtier ; k++)
							{
								if(Program.frmwizard.drawIdx == 1)
								{	
									if(Program.frmwizard.cguideidx != 1)
									{
										Program.newBay.hCell[j,Program.newShip.iHMaxTiers - k -1].sSlot = " ";
									}
									else if (Program.frmwizard.cguideidx == 1 && (Program.newBay.hCell[j, ihMaxTier - k - 1].sSlot.Trim() == ""))
									{
										Program.newBay.hCell[j,ihMaxTier - k - 1].sGuide = "X";
									}
								}
									//지우개로 지울때.
								else if(Program.frmwizard.eraseidx == 1)
								{
									if(Program.newBay.hCell[j ,ihMaxTier -k -1].sGuide.Trim() == "X")
									{
										Program.newBay.hCell[j ,ihMaxTier -k -1].sGuide = " ";
										Program.newBay.hCell[j ,ihMaxTier -k -1].sSlot = "X";
									}
									else
									{
										Program.newBay.hCell[j ,ihMaxTier -k -1].sSlot = "X";
									}
								}
							}
						}
					}
					else if(holdcellinteraction == 1)
					{
						// On a single hold cell with a blank slot, guide mode toggles sGuide and
						// other modes mark the slot "X". On a marked slot, non-guide modes reopen
						// it.
						if(Program.frmwizard.drawIdx == 1 || Program.frmwizard.eraseidx == 1)
						{
							if(Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sSlot.Trim() == "")
							{
								if(Program.frmwizard.cguideidx == 1)
								{
									if(Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sGuide.Trim() == "X")
									{
										Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sGuide = " ";
									}
									else
									{
										Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sGuide = "X";
									}
								}
								else
								{
									Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sSlot = "X";
								}
							}
							else 
							{
								if(Program.frmwizard.cguideidx == 1)
								{

								}
								else
								{
									Program.newBay.hCell[fHxrow, ihMaxTier - fHxtier -1].sSlot = " ";
								}
							}
						}
					}
				}
				else if(Program.frmwizard.hcvridx == 1 && !(Program.frmwizard.rshiftidx == 1))
				{
					//Cover 편집
					this.btnDrag.Visible = false;
					// Cover segments are hit-tested with the same geometry drawHatchCover draws
					// them with, using the coverinf built by the last paint.
					if((Program.frmwizard.drawIdx == 1 || Program.frmwizard.eraseidx == 1))
					{
						int fDxcover = 0;
						int bDxcover = 0;
						float startW = ((float)cellWidth + (float)gap) * Program.frmwizard.newsRate;
						float length = 5;
						float posX = startDX - gap / 2;
						float posY = startDY + (float)(Program.newShip.iDMaxTiers * (cellHeight + gap) - gap) + (15 - length) / 2;
						for(int i = 0 ; i < coverinf.Length ; i++)
						{
							tempRec = this.RectangleToScreen(new Rectangle((int)(posX + startW * (float)(i)), (int)(posY), (int)startW, 5));
							if(tempRec.IntersectsWith(mFixRecSize(theRectangle)))
							{
								covercellinteraction ++;
								if((covercellinteraction == 1))
								{
									fDxcover = i;
								}
								bDxcover = i;
							}
						}

						// Several hit segments are set to "H" when drawing or "O" when erasing; a
						// single hit segment toggles.
						if(covercellinteraction > 1)
						{
							for(int i = fDxcover ; i <= bDxcover ; i++)
							{
								if(Program.frmwizard.drawIdx == 1)
								{
									coverinf[i] = "H";
								}
									//지우개로 지울때.
								else if(Program.frmwizard.eraseidx == 1)
								{
									coverinf[i] = "O";
								}
							}
						}
						else if(covercellinteraction == 1)
						{
							if(Program.frmwizard.drawIdx == 1 || Program.frmwizard.eraseidx == 1)
							{
								if(coverinf[fDxcover] == "H")
								{
									coverinf[fDxcover] = "O";
								}
								else
								{
									coverinf[fDxcover] = "H";
								}
							}
						}
					}
					// Writes coverinf back to Program.newBay.Cover before the repaint below.
					// Without this, drawHatchCover would rebuild coverinf from the old covers and
					// the edit would be lost.
					setCoverStartEnd();
				}
				else if(Program.frmwizard.rshiftidx == 1)
				{
					btnDrag.Visible = false;
					btnRowMove.Visible = false;
					rshiftStartidx = 0;
					rshiftEndidx = 0;
					int H_HdCnt=0;
					float x2,y2;
					// Tests each hold row as a full-height column and records the first and last
					// hit in rshiftStartidx and rshiftEndidx.
					for(int i = 0; i < Program.newShip.iHMaxRows; i++)
					{
						x2 = startHX+hinf.fHRowClr[i]*(cellWidth + gap);
						y2 = startHY;
						tempRec = this.RectangleToScreen(new Rectangle((int)x2, (int)y2, cellWidth, (cellHeight+gap) * Program.newShip.iHMaxTiers));
						if(tempRec.IntersectsWith(mFixRecSize(theRectangle)))
						{
							H_HdCnt++;

							if(H_HdCnt==1)
							{
								rshiftStartidx = i;
								btnRowMove.Location = new Point((int)x2, (int)y2);
							}
							rshiftEndidx = i;
						}
					}
					if(H_HdCnt!=0)
					{
						// btnRowMove spans from the first to the last selected column over all
						// hold tiers. For example, offsets 2 and 4 give (4 - 2) * 20 + 18 = 58
						// pixels.
						btnRowMove.Size=new Size((int)(hinf.fHRowClr[rshiftEndidx]-hinf.fHRowClr[rshiftStartidx])*(cellWidth+gap)+cellWidth, (cellHeight+gap) * Program.newShip.iHMaxTiers);

						btnRowMove.Parent = this;
						btnRowMove.Visible = true;
					}
				}
				// Clears the band so a later hit test does not reuse it.
				theRectangle = new Rectangle(0, 0, 0, 0);
			}
			// The repaint and the event below run on release of any button, not only the left one.
			this.Refresh();
			if(_hatchRefreshEvent != null)
			{
				_hatchRefreshEvent(sender, e);
			}
		}

		/// <summary>
		/// Shifts the selected hold rows a quarter cell left, with each row i kept above offset i -
		/// tempF. It moves only if the row left of the selection is more than one cell away, or if
		/// the selection starts at row 0 and that row is still above its limit.
		/// </summary>
		public void leftMove()
		{
			// Slack on each side of a hold row. For example, 12 deck rows and 10 hold rows give
			// (12 - 10) / 2 + 1 = 2, so hold row 3 may move down to offset 1.
			float tempF = (idMaxRow - ihMaxRow) / 2f +1;
			if(rshiftStartidx!=0 && hinf.fHRowClr[rshiftStartidx]-hinf.fHRowClr[rshiftStartidx-1]>1)
			{
				for(int i=rshiftStartidx; i<=rshiftEndidx; i++)
				{
					if(hinf.fHRowClr[i]> i-tempF)
					{
						hinf.fHRowClr[i]-=0.25f;
						// btnRowMove follows the first selected row.
						btnRowMove.Left = (int)(startHX + hinf.fHRowClr[rshiftStartidx] * (cellWidth + gap));
					}
				}
			}
			if(rshiftStartidx==0 && hinf.fHRowClr[rshiftStartidx]>rshiftStartidx-tempF)
			{
				for(int i=rshiftStartidx; i<=rshiftEndidx; i++)
				{
					if(hinf.fHRowClr[i]> i-tempF)
					{
						hinf.fHRowClr[i]-=0.25f;
						btnRowMove.Left = (int)(startHX + hinf.fHRowClr[rshiftStartidx] * (cellWidth + gap));
					}
				}
			}

			this.Refresh();
		}

		/// <summary>
		/// Mirrors leftMove to the right, stepping by newsRate instead of 0.25 and capping row i at
		/// offset i + tempF. It moves when the next row to the right is more than one cell away, or
		/// when the selection ends at the last hold row.
		/// </summary>
		public void RightMove()
		{
			float tempF = (idMaxRow - ihMaxRow) / 2f +1;
			if(rshiftEndidx<ihMaxRow-1 && hinf.fHRowClr[rshiftEndidx+1]-hinf.fHRowClr[rshiftEndidx]>1)
			{
				for(int i=rshiftStartidx; i<=rshiftEndidx; i++)
				{
					if(hinf.fHRowClr[i]< i+tempF)
					{
						hinf.fHRowClr[i]+=Program.frmwizard.newsRate;
						btnRowMove.Left = (int)(startHX + hinf.fHRowClr[rshiftStartidx] * (cellWidth + gap));
					}
				}
			}
			if(rshiftEndidx==Program.newShip.iHMaxRows-1 && hinf.fHRowClr[rshiftEndidx]<rshiftEndidx+tempF)
			{
				for(int i=rshiftStartidx; i<=rshiftEndidx; i++)
				{
					if(hinf.fHRowClr[i]< i+tempF)
					{
						hinf.fHRowClr[i]+=Program.frmwizard.newsRate;
						btnRowMove.Left = (int)(startHX + hinf.fHRowClr[rshiftStartidx] * (cellWidth + gap));
					}
				}
			}
			this.Refresh();
		}
		#endregion

		/// <summary>
		/// Draws everything in a fixed order. The row-label, tier-label and cover steps also fill
		/// drowinf, hrowinf, dtierinf, htierinf and coverinf, which Click and MouseUp read.
		/// </summary>
		private void picDefaultBay_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			drawBayName(g);
			drawDeck(g);
			drawDeckRowNo(g);
			drawHold(g);
			drawHoldRowNo(g);
			drawTierNo(g);
			drawHatchCover(g);
		}

		//Cover배열 시작과 끝 지점 변수값을 구하는 method
		public void setCoverStartEnd()
		{
			// Converts runs of "H" in coverinf into HatchCover ranges: an O-to-H step starts a
			// cover and an H-to-O step ends one, with the array edges counting as open. For
			// example, O H H O H gives starts 1 and 4 and ends 3 and 5; with newsRate 0.5 these
			// become covers 0.5–1.5 and 2–2.5 rows.
			ArrayList starts = new ArrayList();
			ArrayList ends = new ArrayList();
			if(coverinf[0] == "H")
			{
				starts.Add("0");
			}
			//Cover 배열에 있는 시작과 끝지점 변수값셋팅.
			for(int i = 1 ; i <coverinf.Length ; i++)
			{
				if(coverinf[i - 1] == "O" && coverinf[i] == "H")
				{
					starts.Add(i.ToString());
				}
				if(coverinf[i - 1] == "H" && coverinf[i] == "O")
				{
					ends.Add(i.ToString());
				}
			}
			if(coverinf[(coverinf.Length - 1)] == "H")
			{
				ends.Add(coverinf.Length.ToString());
			}
			// Program.newBay's covers are replaced only when the start and end counts match.
			if(ends.Count == starts.Count)
			{
				Program.newBay.iNoCovers = starts.Count;
				Program.newBay.Cover = new HatchCover[starts.Count];
				for(int i = 0 ; i < starts.Count ; i++)
				{
					Program.newBay.Cover[i] = new HatchCover();
					Program.newBay.Cover[i].fSt = float.Parse(starts[i].ToString()) / (1 / Program.frmwizard.newsRate);
					Program.newBay.Cover[i].fFn = float.Parse(ends[i].ToString()) / (1 / Program.frmwizard.newsRate);
				}
			}
		}

		private void picBay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				this.mX = e.X;
				this.mY = e.Y;
				btnDrag.Width = 0;
				btnDrag.Height = 0;
				btnDrag.Left = this.mX;
				btnDrag.Top = this.mY;
				btnDrag.Visible = true;

				Control control = (Control)sender;
				startPoint = control.PointToScreen(new Point(e.X, e.Y));
				theRectangle = new Rectangle(startPoint, new Size(1, 1));
			}
		}

		//가운데 정렬 텍스트박스 표시함수.
		public void showTxtSno(float posX, float posY, SizeF noSize, Font snoFont, string sNo) 
		{
			// Overlays txtmodifyNo on a label with the label's measured size and font. An empty
			// label gets a 5-pixel gray box so it stays visible, and existing text is selected so
			// typing replaces it.
			txtmodifyNo.Left = (int)posX;
			txtmodifyNo.Top = (int)posY;
			txtmodifyNo.Width = (int)noSize.Width;
			txtmodifyNo.Height = (int)noSize.Height;
			txtmodifyNo.Font = snoFont;
			txtmodifyNo.Text = sNo.Trim();
			txtmodifyNo.Visible = true;
			txtmodifyNo.Parent = this;
			if(txtmodifyNo.Text == "")
			{
				txtmodifyNo.Width = 5;
				txtmodifyNo.BackColor = Color.Gray;
			}
			if(txtmodifyNo.CanFocus)
			{
				txtmodifyNo.Focus();
			}
			if(sNo.Trim() != "")
			{
				txtmodifyNo.SelectAll();
			}
		}

		//Row와 Tire 변경함수. 각 row름과 tier이름을 변경할 때 사용하는 함수

		private void picDefaultBay_Click(object sender, System.EventArgs e)
		{
			// Fires after the button is released and hit-tests the last press point, held in mX
			// and mY, against every row and tier label. A hit opens the editor there and records
			// in curTextBoxPos*, leftright and updown which label it is; if several labels are
			// hit, the later loops win.
			Rectangle tempRec;
			float posX, posY;
			SizeF tempSizeF;
			Graphics g = CreateGraphics();
			Control control = (Control)sender;
			startPoint = control.PointToScreen(new Point(this.mX, this.mY));
			clickRectangle = new Rectangle(startPoint, new Size(1, 1));
			for(int i = 0 ; i < Program.newShip.iDMaxRows ; i++)
			{
				if(drowinf[i].sNo.Trim() == "")
				{
					// Blank labels are measured as "00" so they still have an area to click.
					tempSizeF = g.MeasureString("00", this.snoFont);
				}
				else
				{
					tempSizeF = g.MeasureString(drowinf[i].sNo, this.snoFont);
				}
				posX = startDX + (cellWidth - tempSizeF.Width) / 2 + i * (cellWidth + gap);
				posY = startDY - (3 + tempSizeF.Height);
				tempRec = this.RectangleToScreen(new Rectangle((int)(posX), (int)(posY), (int)(tempSizeF.Width), (int)(tempSizeF.Height)));
				if(tempRec.IntersectsWith(mFixRecSize(clickRectangle)))
				{
					this.showTxtSno(posX, posY, tempSizeF, this.snoFont, this.drowinf[i].sNo);
					curTextBoxPosHD = 1;
					curTextBoxPosR = i;
					curTextBoxPosT = Program.newShip.iDMaxTiers;
					leftright = true;
					updown = false;
				}
			}

			// Hold row labels use 1-based hRowInf indexes with fHRowClr[i - 1] offsets, as in
			// drawHoldRowNo.
			for(int i = 1 ; i <= Program.newShip.iHMaxRows ; i++)
			{
				if(hrowinf[i].sNo.Trim() == "")
				{
					tempSizeF = g.MeasureString("00", this.snoFont);
				}
				else
				{
					tempSizeF = g.MeasureString(hrowinf[i].sNo, this.snoFont);
				}
				posX = startHX + (cellWidth - tempSizeF.Width) / 2 + hinf.fHRowClr[i-1] * (cellWidth + gap);
				posY = startHY + Program.newShip.iHMaxTiers*(cellHeight+gap) + 3;
				tempRec = this.RectangleToScreen(new Rectangle((int)(posX), (int)(posY), (int)(tempSizeF.Width), (int)(tempSizeF.Height)));
				if(tempRec.IntersectsWith(mFixRecSize(clickRectangle)))
				{
					this.showTxtSno(posX, posY, tempSizeF, this.snoFont, this.hrowinf[i].sNo);
					curTextBoxPosHD = 0;
					curTextBoxPosR = i;
					curTextBoxPosT = 0;
					leftright = true;
					updown = false;
				}
			}	

			for(int i = 0 ; i < Program.newShip.iDMaxTiers ; i++)
			{
				if(dtierinf[i].sNo.Trim() == "")
				{
					tempSizeF = g.MeasureString("00", this.snoFont);
				}
				else
				{
					tempSizeF = g.MeasureString(dtierinf[i].sNo, this.snoFont);
				}

				posX = startDX + (Program.newShip.iDMaxRows + 1) * (cellWidth + gap) + 3;
				posY = startDY + (Program.newShip.iDMaxTiers - 1) * (cellHeight + gap) + (cellHeight - tempSizeF.Height) / 2 - i * (cellHeight+gap);
				tempRec = this.RectangleToScreen(new Rectangle((int)(posX), (int)(posY), (int)(tempSizeF.Width), (int)(tempSizeF.Height)));
				if(tempRec.IntersectsWith(mFixRecSize(clickRectangle)))
				{
					this.showTxtSno(posX, posY, tempSizeF, this.snoFont, this.dtierinf[i].sNo);
					curTextBoxPosHD = 1;
					curTextBoxPosR = Program.newShip.iDMaxRows;
					curTextBoxPosT = i;
					updown = true;
					leftright = false;
				}
			}
			
			for(int i = 0 ; i < Program.newShip.iHMaxTiers ; i++)
			{
				if(htierinf[i].sNo.Trim() == "")
				{
					tempSizeF = g.MeasureString("00", this.snoFont);
				}
				else
				{
					tempSizeF = g.MeasureString(htierinf[i].sNo, this.snoFont);
				}
				posX = startDX + (Program.newShip.iDMaxRows + 1) * (cellWidth + gap) + 3;
				posY = startHY + (Program.newShip.iHMaxTiers - 1) * (cellHeight + gap) + (cellHeight - tempSizeF.Height) / 2 - i * (cellHeight+gap);
				tempRec = this.RectangleToScreen(new Rectangle((int)(posX), (int)(posY), (int)(tempSizeF.Width), (int)(tempSizeF.Height)));
				if(tempRec.IntersectsWith(mFixRecSize(clickRectangle)))
				{
					this.showTxtSno(posX, posY, tempSizeF, this.snoFont, this.htierinf[i].sNo);
					curTextBoxPosHD = 0;
					curTextBoxPosR = Program.newShip.iDMaxRows;
					curTextBoxPosT = i;
					updown = true;
					leftright = false;
				}
			}	
		}
		
		/// <summary>
		/// Returns the bay indexes 0 to iNoBays - 1 as strings; txtmodifyNo_KeyDown uses only its
		/// Count.
		/// </summary>
		public ArrayList getSameHatchBay()
		{
			ArrayList arrayList = new ArrayList();
			int iMaxBay= Program.newShip.iNoBays;

			for (int i=0; i<iMaxBay; i++)
				arrayList.Add(i.ToString());
			return arrayList;

		}

		/// <summary>
		/// On Enter, saves the editor text into the row or tier info of Program.newBay, chosen by
		/// curTextBoxPosHD (0 hold, 1 deck) and by leftright or updown, in Bay or Ship sync mode.
		/// It then hides the editor, repaints and raises HatchRefreshEvent; other keys do nothing
		/// here.
		/// </summary>
		private void txtmodifyNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Graphics g = CreateGraphics();
			Control control = (Control)sender;
			
			ArrayList arrayList = new ArrayList();
			arrayList = getSameHatchBay();

			if(e.KeyCode == Keys.Return)
			{
				if(curTextBoxPosHD == 0) //Hold일때
				{
					if (leftright) //left와 right Row 저장부
					{
						if( Program.syncromode == Program.syncromodeConst.Bay)
						{
							// For hold rows, curTextBoxPosR is already the 1-based hRowInf index
							// set in Click.
							Program.newBay.hRowInf[curTextBoxPosR].sNo = txtmodifyNo.Text;
						}
						if( Program.syncromode == Program.syncromodeConst.Ship )
						{
							for (int i=0; i<arrayList.Count; i++)
								Program.newBay.hRowInf[curTextBoxPosR].sNo = txtmodifyNo.Text;
						}
					}
					else if (updown) //up 과 down Tier 저장부
					{
						if( Program.syncromode == Program.syncromodeConst.Bay)
						{
							Program.newBay.hTierInf[curTextBoxPosT].sNo = txtmodifyNo.Text;
						}
						if( Program.syncromode == Program.syncromodeConst.Ship)
						{
							for (int i=0; i<arrayList.Count; i++)
								Program.newBay.hTierInf[curTextBoxPosT].sNo = txtmodifyNo.Text;
						}
					}

				}
				else if(curTextBoxPosHD ==1) //Deck일때
				{
					if (leftright) //left와 right Row 저장부
					{
						if( Program.syncromode == Program.syncromodeConst.Bay)
						{
							Program.newBay.dRowInf[curTextBoxPosR].sNo = txtmodifyNo.Text;
						}
						if( Program.syncromode == Program.syncromodeConst.Ship)
						{
							for (int i=0; i<arrayList.Count; i++)
								Program.newBay.dRowInf[curTextBoxPosR].sNo = txtmodifyNo.Text;
						}
					}
					else if (updown) //up 과 down Tier 저장부
					{
						if( Program.syncromode == Program.syncromodeConst.Bay)
						{
							Program.newBay.dTierInf[curTextBoxPosT].sNo = txtmodifyNo.Text;
						}
						if( Program.syncromode == Program.syncromodeConst.Ship)
						{
							for (int i=0; i<arrayList.Count; i++)
								Program.newBay.dTierInf[curTextBoxPosT].sNo = txtmodifyNo.Text;
						}
					}
				}
				//여기까지 Row와 Tier 이름 저장..
				updown = false;
				// With both flags cleared, a further Enter before a new label click saves nothing.
				leftright = false;
				txtmodifyNo.Visible = false;
				this.Refresh();
				if(_hatchRefreshEvent != null)
				{
					_hatchRefreshEvent(sender, EventArgs.Empty);
				}
			}
		}
					
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components only on explicit disposal, then disposes the
			// PictureBox itself.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnDrag = new System.Windows.Forms.Button();
			this.btnRowMove = new System.Windows.Forms.Button();
			this.txtmodifyNo = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// btnDrag
			// 
			this.btnDrag.BackColor = System.Drawing.Color.Transparent;
			this.btnDrag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDrag.ForeColor = System.Drawing.Color.Red;
			this.btnDrag.Location = new System.Drawing.Point(0, 0);
			this.btnDrag.Name = "btnDrag";
			this.btnDrag.Size = new System.Drawing.Size(75, 23);
			this.btnDrag.TabIndex = 0;
			this.btnDrag.UseVisualStyleBackColor = false;
			this.btnDrag.Visible = false;
			// 
			// btnRowMove
			// 
			this.btnRowMove.BackColor = System.Drawing.Color.Transparent;
			this.btnRowMove.Enabled = false;
			this.btnRowMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRowMove.ForeColor = System.Drawing.Color.Blue;
			this.btnRowMove.Location = new System.Drawing.Point(0, 0);
			this.btnRowMove.Name = "btnRowMove";
			this.btnRowMove.Size = new System.Drawing.Size(75, 23);
			this.btnRowMove.TabIndex = 0;
			this.btnRowMove.UseVisualStyleBackColor = false;
			this.btnRowMove.Visible = false;
			// 
			// txtmodifyNo
			// 
			this.txtmodifyNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtmodifyNo.Location = new System.Drawing.Point(0, 0);
			this.txtmodifyNo.Name = "txtmodifyNo";
			this.txtmodifyNo.Size = new System.Drawing.Size(100, 14);
			this.txtmodifyNo.TabIndex = 0;
			this.txtmodifyNo.Visible = false;
			this.txtmodifyNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmodifyNo_KeyDown);
			// 
			// picDefaultBay
			// 
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picDefaultBay_MouseMove);
			this.Click += new System.EventHandler(this.picDefaultBay_Click);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDefaultBay_MouseDown);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.picDefaultBay_Paint);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDefaultBay_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
