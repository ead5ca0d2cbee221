/*
 * Draws one bay of a ship as a deck grid above a band of hatch-cover bars and a hold grid, with
 * row and tier labels and the bay name, and lets the user drag a rectangle over cells to place or
 * remove weighted containers. The constructor reads the shared Program tables (gGeneral, gBay,
 * gHatch) to find the bay, its hatch and the grid sizes, then works out the control size and the
 * grid origins; changeRate redoes that work for a new scale. Paint builds the whole picture off
 * screen in a fixed order. MouseDown, MouseMove and MouseUp share isDrag, startPoint and
 * theRectangle: down starts a screen-space band, move redraws it, and up hit-tests every blank
 * cell and hands it to the deck or hold assign method. Those methods change this bay's containers
 * and the occupancy of the other bays in the same hatch.
 */
namespace StowagePlanner.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using StowagePlanner.Classes;
	using StowagePlanner.Forms;

	public class picBay : System.Windows.Forms.PictureBox
	{
		public string bayType;
		/// <summary>
		/// bidx indexes Program.gBay; hidx is the hatch's position in the list the constructor
		/// builds, and indexes Program.gHatch.
		/// </summary>
		public int bidx,hidx;
		/// <summary>
		/// The constructor multiplies by this field while it still holds 1.0, so a new picBay is
		/// drawn at the default size until changeRate sets another scale.
		/// </summary>
		public float vRate = 1.0f;

		/// <summary>
		/// Container text is drawn only when cellWidth is 18 or more, so any scale that shrinks
		/// cells below 18 px leaves colour blocks without text.
		/// </summary>
		private int cellWidth=18,cellHeight=18;
		private int gap=2;
        /// <summary>
        /// Vertical space between the deck and hold grids; the cover bars of drawHatchCover are
        /// centred inside it.
        /// </summary>
        private int hatchCoverGap = 15;
        private float cvrHeight = 5;
        private int marginX=5, marginY=10, bayNameMargin = 15;
        /// <summary>
        /// Copied from gGeneral rather than from the bay, so every bay picture has the same grid
        /// size and the same control size.
        /// </summary>
        private int idMaxRow,idMaxTier,ihMaxRow,ihMaxTier;
        /// <summary>
        /// Pixel origins of the deck (D) and hold (H) grids inside the control; all drawing and
        /// MouseUp hit-testing are offsets from these four values.
        /// </summary>
        private int startDX, startDY, startHX, startHY;
		private BayInfo bay=null;
		private HatchInfo hinf;
		private DeckRowInfo[] drowinf;
		private HoldRowInfo[] hrowinf;
		private TierInfo[] dtierinf,htierinf;	
		private Font typeFont=null,snoFont=null,bayNameFont = null;
		private SizeF noSize;
		/// <summary>
		/// Drag start in screen coordinates, because ControlPaint.DrawReversibleFrame draws in
		/// screen space.
		/// </summary>
		private Point startPoint;
		private bool isDrag=false;
		/// <summary>
		/// Current rubber band in screen coordinates; its width or height goes negative when the
		/// drag runs left or up, so mFixRecSize must be applied before any hit test.
		/// </summary>
		private System.Drawing.Rectangle theRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
		private System.Drawing.Rectangle clickRectangle = new Rectangle(new Point(0, 0), new Size(1, 1));
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public picBay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Builds the hatch list, finds this bay and its hatch, copies the grid sizes, creates the
		/// fonts, and sizes the control; the origins it sets are the ones the paint and mouse
		/// handlers read.
		/// </summary>
		public picBay(int bidx)
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
      
            // Adds a HatchNo each time it differs from the previous bay's, so consecutive bays
            // with the same hatch give one entry. Example: hatch numbers "01","01","02" give
            // ["01","02"], so a bay in hatch "02" gets hidx 1. A hatch number that comes back
            // after a different one is added again, and IndexOf then returns its first position.
            System.Collections.Generic.List<string> hatchNos = new System.Collections.Generic.List<string>();
            string pastHatchNo = "";
            for (int i = 0; i < Program.gGeneral.NoBays; i++)
            {
                if (pastHatchNo != Program.gBay[i].HatchNo)
                {
                    hatchNos.Add(Program.gBay[i].HatchNo);
                    pastHatchNo = Program.gBay[i].HatchNo;
                }
            }

            this.bidx = bidx;
			this.BackColor = Color.White;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.ForeColor = Color.Black;

			bay = Program.gBay[bidx];
			
            hidx = hatchNos.IndexOf(bay.HatchNo);   
			hinf = Program.gHatch[hidx];
			idMaxRow = Program.gGeneral.DMaxRows;
			ihMaxRow = Program.gGeneral.HMaxRows;
			idMaxTier = Program.gGeneral.DMaxTiers;
			ihMaxTier = Program.gGeneral.HMaxTiers;

            cellWidth = (int)(cellWidth * vRate);
            cellHeight = (int)(cellHeight * vRate);
            cvrHeight = cvrHeight * vRate;
            hatchCoverGap = (int)(hatchCoverGap * vRate);
			typeFont=new Font("Tahoma", 6);
			snoFont=new Font("Tahoma", 7);
			bayNameFont = new Font("Tahoma", 10, FontStyle.Bold);

			// This Graphics is used only to measure label text for the size and origin values
			// below.
			Graphics dc=this.CreateGraphics();
			// Row cells and gaps, both side margins, 3 px and the width of a two-digit tier label
			// on the right. Example: 10 rows, cellWidth 18, gap 2: 180 + 20 + 10 + 3 + label
			// width.
			this.Width = cellWidth * idMaxRow + idMaxRow * gap + marginX * 2 + 3 + (int)dc.MeasureString("00", snoFont).Width;
            // Both grids with their gaps, the cover band, top and bottom margins, the bay-name
            // band, two lines of row labels (above the deck, below the hold) and 6 px of slack.
            this.Height = idMaxTier * (cellHeight + gap) + ihMaxTier * (cellHeight + gap) + hatchCoverGap + marginY * 2 + bayNameMargin + 2 * (int)dc.MeasureString("00", snoFont).Height + 6;

            this.startDX = marginX;
            // The deck grid is lifted half a cell for every tier its first tier number sits above
            // Program.startTierNo, and not at all for a blank number. Example: first
            // tier "84", startTierNo 82, cellHeight 18 gives (84-82)*18/2 = 18 px higher.
            this.startDY = marginY + bayNameMargin + 3 + (int)dc.MeasureString("00", snoFont).Height - (bay.DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay.DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;
            // Centres the hold grid in the width left once the tier-label column is taken off.
            // Example: Width 240, label 14, 8 hold rows at 20 px: (240 - 14 - 3 - 160) / 2 = 31 by
            // integer division.
            this.startHX = (Width - (int)dc.MeasureString("00", snoFont).Width - 3 - ihMaxRow * (cellWidth + gap)) / 2;
            // The deck grid's height counts a gap only between tiers (idMaxTier - 1 gaps), and the
            // cover band comes after it, so the hold starts hatchCoverGap below the last deck
            // tier.
            this.startHY = startDY + idMaxTier * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap;
		}

        /// <summary>
        /// Rescales every size from the Comm defaults, not from the current values, so repeated
        /// calls do not compound: calling twice with 1.5 on a default of 18 gives 27 both times.
        /// </summary>
        public void changeRate(float vRate)
        {
            int ivRate = 0;
            if (vRate - 1f < 0)
            {
                ivRate = (int)Math.Ceiling((vRate - 1f) * 3f);
            }
            else
            {
                ivRate = (int)Math.Ceiling((vRate - 1f) * 4f);
            }

            this.vRate = vRate;

            this.cellWidth = (int)(Comm.defCellWidth * vRate);
            this.cellHeight = (int)(Comm.defCellHeight * vRate);
            this.hatchCoverGap = (int)(Comm.defHatchCvrGap * vRate);
            cvrHeight = Comm.defCvrHeight * vRate;

            Graphics dc = this.CreateGraphics();

            // Same formulas as the constructor; when one set changes, the other must change with
            // it or a rescale will move the grids.
            this.Width = cellWidth * idMaxRow + idMaxRow * gap + marginX * 2 + 3 + (int)dc.MeasureString("00", snoFont).Width;
            this.Height = idMaxTier * (cellHeight + gap) + ihMaxTier * (cellHeight + gap) + hatchCoverGap + marginY * 2 + bayNameMargin + 2 * (int)dc.MeasureString("00", snoFont).Height + 6;

            this.startDX = marginX;
            this.startDY = marginY + bayNameMargin + 3 + (int)dc.MeasureString("00", snoFont).Height - (bay.DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay.DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;
            this.startHX = (Width - (int)dc.MeasureString("00", snoFont).Width - 3 - ihMaxRow * (cellWidth + gap)) / 2;
            this.startHY = startDY + idMaxTier * cellHeight + (idMaxTier - 1) * gap + hatchCoverGap;

            // Refresh repaints at once, so the new cell size shows without waiting for another
            // invalidation.
            this.Refresh();
        }

		/// <summary>
		/// Walks rows left to right and tiers from 0 up; the y formula flips the tier so tier 0 is
		/// the bottom line. Example: 5 tiers, j = 0 gives y = startDY + 4 * (cellHeight + gap).
		/// </summary>
		void drawDeck(Graphics dc)
		{
			int x,y;
			float fx,fy;
			Brush foreBrush,backBrush;

			for (int i = 0; i < idMaxRow; i++)
			{
				for (int j = 0; j < idMaxTier; j++)
				{
					x = startDX + i * (cellWidth + gap);
					y = startDY + (idMaxTier - j - 1) * (cellHeight + gap);

					// Only cells whose Slot is blank are drawn; any other Slot value leaves that
					// position empty with no outline, and MouseUp skips it too.
					if (bay.DCell[i, j].Slot.Trim() == "")
					{
						Cntr cntr = bay.DCntr[i, j];
						if (cntr != null)
						{
							// Fill and text brushes come from Comm by the container's POD, with
							// DodgerBlue and Black passed in.
							backBrush = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue);
							foreBrush = Comm.getForeColor(cntr.POD, Brushes.Black);
							dc.FillRectangle(backBrush, x, y, cellWidth, cellHeight);
							// Cells 10 to 17 px wide, and any narrower cell, get only the fill;
							// text goes in from 18 px up.
							if (cellWidth >= 10 && cellWidth < 18)
							{
								//Cell의 크기가 적당하지 않습니다.
							}
							else if (cellWidth >= 18)
							{
								fx = x; fy = y;
								// Top-left corner shows "E" when FullEmpty is "E" and nothing
								// otherwise.
								dc.DrawString(cntr.FullEmpty == "E" ? "E" : "" , typeFont, foreBrush, fx, fy); //w
								fx = x + dc.MeasureString("0", typeFont).Width + 0; fy = y;
								dc.DrawString("", typeFont, foreBrush, fx, fy); //n
								fx = x + cellWidth - dc.MeasureString("0", typeFont).Width - 0; fy = y;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //f								
								fx = x; fy = y + cellHeight - dc.MeasureString("0", typeFont).Height;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //r								
								fx = x; fy = y + cellHeight - dc.MeasureString("0", typeFont).Height;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //x								
								fx = x + (cellWidth - dc.MeasureString(cntr.Wgt.ToString(), typeFont).Width) / 2;
								fy = y + (cellHeight - dc.MeasureString(cntr.Wgt.ToString(), typeFont).Height) / 2;
                                // The printed value is the weight times ten, so a Wgt of 2.5 shows
                                // as "25".
                                dc.DrawString((cntr.Wgt * 10.0F).ToString(), typeFont, foreBrush, fx, fy); //t
							}
						} 
						else 
						{
							// An empty cell gets a cross when drawX reports a container at the
							// same row and tier in an overlapping sub-bay.
							if (this.drawX(bay, "D", i, j))
							{
								// The cross covers the middle 60% of the cell. Example: cellWidth
								// 18 runs from x + 3.6 to x + 14.4.
								fx = x + cellWidth * 0.2F; fy = y + cellHeight * 0.2F;
								dc.DrawLine(new Pen(Brushes.Black), fx, fy, fx + cellWidth * 0.6F, fy + cellHeight * 0.6F);
								fy = y + cellHeight * 0.8F;
								dc.DrawLine(new Pen(Brushes.Black), fx, fy, fx + cellWidth * 0.6F, fy - cellHeight * 0.6F);
							}
						}
						// The outline is drawn after the fill so it stays visible on coloured
						// cells.
						dc.DrawRectangle(new Pen(Brushes.Black), x, y, cellWidth, cellHeight);
					}
				}
			}
		}

		/// <summary>
		/// Returns true only in a hatch with exactly three sub-bays: for sub-bay 0 or 2 when
		/// sub-bay 1 holds a container at that row and tier, and for sub-bay 1 when sub-bay 0 or 2
		/// does. holdDeck "D" checks the deck arrays and any other value the hold arrays; any other
		/// SubBayCount gives false.
		/// </summary>
		private bool drawX(BayInfo bay, string holdDeck, int ridx, int tidx)
		{
			if (hinf.SubBayCount == 3)
			{

				if (bay.BayNo == hinf.SubBay[0].BayNo || bay.BayNo == hinf.SubBay[2].BayNo)
				{
					if (holdDeck == "D")
					{
						if ((hinf.SubBay[1].DCntr[ridx, tidx] != null))
						{
							return true;
						}
					} 
					else 
					{
						if ((hinf.SubBay[1].HCntr[ridx, tidx] != null))
						{
							return true;
						}
					}
				}
				
				if (bay.BayNo == hinf.SubBay[1].BayNo)
				{
					if (holdDeck == "D")
					{
						if ((hinf.SubBay[0].DCntr[ridx, tidx] != null || hinf.SubBay[2].DCntr[ridx, tidx] != null))
						{
							return true;
						}
					} 
					else 
					{
						if ((hinf.SubBay[0].HCntr[ridx, tidx] != null || hinf.SubBay[2].HCntr[ridx, tidx] != null))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Centres each deck row number over its column, above the deck grid.
		/// </summary>
		void drawDeckRowNo(Graphics dc)
		{
			drowinf = Program.gBay[bidx].DRowInf;

			float x, y;
			int i;
			for (i = 0; i < idMaxRow; i++)
			{				
				noSize = dc.MeasureString(drowinf[i].No, snoFont);
				x = startDX + (cellWidth - noSize.Width) / 2 + i * (cellWidth + gap);
                // Adding back the half-cell lift that the constructor took off startDY keeps the
                // labels fixed while the grid moves. Example: margins 10 and 15 put y at about 25
                // px whatever the first tier number is.
                y = startDY - (3 + noSize.Height) + (bay.DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay.DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;
				dc.DrawString(drowinf[i].No.Trim(), snoFont, Brushes.Black, x, y);
			}
		}

		void drawHoldRowNo(Graphics dc)
		{
			hrowinf = Program.gBay[bidx].HRowInf;
			float x, y;
            // The same offset cancels the lift carried in startHY through startDY, so the hold row
            // numbers keep one position while the hold grid itself is raised.
            y = startHY + ihMaxTier * (cellHeight + gap) + 3 + (bay.DTierInf[0].No.Trim() == "" ? 0 : int.Parse(bay.DTierInf[0].No) - Program.startTierNo) * this.cellHeight / 2;
			for (int i = 0; i < ihMaxRow; i++)
			{				
				noSize = dc.MeasureString(hrowinf[i].No, snoFont);
                // HRowClr gives each hold row a float column position in the hatch, so labels line
                // up with the cells drawHold puts at fractional columns.
                x = startHX + (cellWidth - noSize.Width) / 2 + hinf.HRowClr[i] * (cellWidth + gap);
				dc.DrawString(hrowinf[i].No.Trim(), snoFont, Brushes.Black, x, y);
			}
		}

		/// <summary>
		/// Deck and hold tier numbers share one column, 3 px right of the deck grid's last column.
		/// </summary>
		void drawTierNo(Graphics dc)
		{
			dtierinf = Program.gBay[bidx].DTierInf;
			htierinf = Program.gBay[bidx].HTierInf;
			float x = this.startDX + idMaxRow * (cellWidth + gap) + 3, y = 0;
			for (int i = 0; i < idMaxTier; i++)
			{				
				noSize = dc.MeasureString(dtierinf[i].No, snoFont);
				// Tier i is vertically centred on the line drawDeck uses for tier j = i, counting
				// up from the bottom.
				y = startDY + (idMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
				dc.DrawString(dtierinf[i].No.Trim(), snoFont, Brushes.Black, x, y);
			}

			for (int i = 0; i < ihMaxTier; i++)
			{				
				noSize = dc.MeasureString(htierinf[i].No, snoFont);
				y = startHY + (ihMaxTier - 1) * (cellHeight + gap) + (cellHeight - noSize.Height) / 2 - i * (cellHeight + gap);
				dc.DrawString(htierinf[i].No.Trim(), snoFont, Brushes.Black, x, y);
			}
		}

		/// <summary>
		/// Same cell logic as drawDeck, except that the column position comes from the hatch's
		/// HRowClr rather than the row index.
		/// </summary>
		public void drawHold(Graphics dc)
		{
			float x , y,fx,fy;
			Brush foreBrush,backBrush;

			float[] clrs = Program.gHatch[this.hidx].HRowClr;
			for (int i = 0; i < ihMaxRow; i++)
			{
				for (int j = 0; j < ihMaxTier; j++)
				{
					// Fractional column values place cells between grid steps. Example: clrs[i] =
					// 1.5, cellWidth 18, gap 2 gives startHX + 30.
					x = startHX + clrs[i] * (cellWidth + gap);
					y = startHY + (ihMaxTier - j - 1) * (cellHeight + gap);

					if (bay.HCell[i, j].Slot.Trim() == "")
					{
						Cntr cntr = bay.HCntr[i, j];
						if (cntr != null)
						{
							backBrush = Comm.getBackColor(cntr.POD, Brushes.DodgerBlue);
							foreBrush = Comm.getForeColor(cntr.POD, Brushes.Black);
							dc.FillRectangle(backBrush, x, y, cellWidth, cellHeight);
							if (cellWidth >= 10 && cellWidth < 18)
							{
								//Cell의 크기가 적당하지 않습니다.
							}
							else if (cellWidth >= 18)
							{
								fx = x; fy = y;
								dc.DrawString(cntr.FullEmpty == "E" ? "E" : "" , typeFont, foreBrush, fx, fy); //w
								fx = x + dc.MeasureString("0", typeFont).Width + 0; fy = y;
								dc.DrawString("", typeFont, foreBrush, fx, fy); //n
								fx = x + cellWidth - dc.MeasureString("0", typeFont).Width - 0; fy = y;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //f								
								fx = x; fy = y + cellHeight - dc.MeasureString("0", typeFont).Height;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //r								
								fx = x; fy = y + cellHeight - dc.MeasureString("0", typeFont).Height;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //x								
								fx = x; fy = y + cellHeight - dc.MeasureString("0", typeFont).Height;							
								dc.DrawString("", typeFont, foreBrush, fx, fy); //h								
								fx = x + (cellWidth - dc.MeasureString(cntr.Wgt.ToString(), typeFont).Width) / 2;
								fy = y + (cellHeight - dc.MeasureString(cntr.Wgt.ToString(), typeFont).Height) / 2;
                                dc.DrawString((cntr.Wgt * 10.0F).ToString(), typeFont, foreBrush, fx, fy);
							}
						} 
						else 
						{
							if (this.drawX(bay, "H", i, j))
							{
								fx = x + cellWidth * 0.2F; fy = y + cellHeight * 0.2F;
								dc.DrawLine(new Pen(Brushes.Black), fx, fy, fx + cellWidth * 0.6F, fy + cellHeight * 0.6F);
								fy = y + cellHeight * 0.8F;
								dc.DrawLine(new Pen(Brushes.Black), fx, fy, fx + cellWidth * 0.6F, fy - cellHeight * 0.6F);
							}
						}
						dc.DrawRectangle(new Pen(Brushes.Black), x, y, cellWidth, cellHeight);
					}
				}
			}		 		
		}

		/// <summary>
		/// Draws each cover as a black bar centred in the band between the grids. Example: 5 tiers,
		/// cellHeight 18, gap 2, band 15, cover 5: the deck ends at startDY + 98 and the bar starts
		/// at startDY + 103.
		/// </summary>
		void drawHatchCover(Graphics dc)
		{
			// gap / 2 is integer division, so a 2 px gap starts the bars 1 px left of the first
			// deck column.
			float x = startDX - gap / 2;
			float y = startDY + idMaxTier * (cellHeight + gap) - gap + ((hatchCoverGap - cvrHeight) / 2);
			float fx, fy;

			for (int i = 0; i < bay.NoCovers; i++)
			{
				// St and Fn are column positions in cell steps; the bar width is (Fn - St) steps,
				// so Fn marks where the bar ends. Example: St 0, Fn 4 at 20 px gives 80 px. The
				// value named fy holds that width.
				fx = x + (bay.Cover[i].St * (cellWidth+gap));
                fy = (bay.Cover[i].Fn - bay.Cover[i].St) * (cellWidth + gap);
                dc.FillRectangle(Brushes.Black, fx, y, fy, cvrHeight);
			}
		}

        /// <summary>
        /// Centres the bay name across the whole control and inside the bayNameMargin band at the
        /// top.
        /// </summary>
        void drawBayName(Graphics dc)
        {
            int drawX = (this.Width - (int)dc.MeasureString("BAY" + this.bay.BayNo, this.bayNameFont).Width) / 2;
            int drawY = (this.bayNameMargin - (int)dc.MeasureString("BAY" + this.bay.BayNo, this.bayNameFont).Height) / 2;

            dc.DrawString("BAY " + this.bay.BayNo, this.bayNameFont, Brushes.Black, drawX, drawY);
        }

		/// <summary>
		/// Composes everything on a bitmap the size of the control and copies it in one call, so
		/// the grids, labels and covers appear together. Grids go first and text, covers and name
		/// after, so later items draw over earlier ones where they overlap.
		/// </summary>
		private void picBay_Paint(object sender, PaintEventArgs e)
		{			
			Bitmap bmp = new Bitmap(this.Width, this.Height);
			Graphics dc = System.Drawing.Graphics.FromImage(bmp);
			dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			dc.TextContrast = 0;

			this.drawDeck(dc);
			this.drawHold(dc);
		
			this.drawDeckRowNo(dc);
			this.drawHoldRowNo(dc);

			this.drawTierNo(dc);

			this.drawHatchCover(dc);
            this.drawBayName(dc);
			
			dc.Dispose();
			
			e.Graphics.DrawImageUnscaled(bmp, 0, 0);
			bmp.Dispose();
		}

        /// <summary>
        /// Starts a band only for the left button and only when no drag is active; the 1x1 band at
        /// the press point means a click without movement still hits the cell under the pointer on
        /// MouseUp.
        /// </summary>
        private void picBay_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isDrag == false)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Control senderMenu;
                    senderMenu = (Control)sender;
                    startPoint = senderMenu.PointToScreen(new Point(e.X, e.Y));
                    theRectangle = new Rectangle(startPoint, new Size(1, 1));
                    isDrag = true;
                }
            }
        }

        /// <summary>
        /// Drawing a reversible frame twice at the same spot erases it, so the old band is redrawn
        /// first to remove it, and then the new band is drawn.
        /// </summary>
        private void picBay_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDrag == true)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, System.Windows.Forms.FrameStyle.Dashed);

                    Point movePoint = new Point(e.X, e.Y);

                    // Clamps the pointer to the control's bounds so the band cannot reach cells
                    // outside this bay. Example: e.X = -20 becomes 0.
                    if (e.X < 0)
                        movePoint.X = 0;

                    if (e.Y < 0)
                        movePoint.Y = 0;

                    if (e.X > Width)
                        movePoint.X = Width;

                    if (e.Y > Height)
                        movePoint.Y = Height;

                    movePoint = PointToScreen(movePoint);

                    int width = movePoint.X - startPoint.X;
                    int height = movePoint.Y - startPoint.Y;

                    theRectangle = new Rectangle(startPoint.X, startPoint.Y, width, height);

                    ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, System.Windows.Forms.FrameStyle.Dashed);
                }
            }
        }

        /// <summary>
        /// Turns a rectangle with negative width or height into the same area with positive sizes.
        /// Example: (100, 50, -30, -20) becomes (70, 30, 30, 20); the height step reads the already
        /// flipped width result, so both flips combine.
        /// </summary>
        public static System.Drawing.Rectangle mFixRecSize(System.Drawing.Rectangle mRec)
        {
            System.Drawing.Rectangle mReturnRec = mRec;

            if (mRec.Width < 0)
                mReturnRec = new System.Drawing.Rectangle(
                                                    mRec.Left + mRec.Width,
                                                    mRec.Top,
                                                    mRec.Width * -1, mRec.Height);

            if (mRec.Height < 0)
                mReturnRec = new System.Drawing.Rectangle(
                                                    mReturnRec.Left,
                                                    mReturnRec.Top + mReturnRec.Height,
                                                    mReturnRec.Width, mReturnRec.Height * -1);

            return mReturnRec;
        }

        /// <summary>
        /// Nothing happens when the weight box is empty. In draw mode, non-numeric text places nothing.
        /// </summary>
        private void holdSlotAssignInfo(int ridx, int tidx)
        {
            if (Program.gFrmStowage.txtWgt.Text != "")
            {
                if (Program.dmode == Program.dmodeConst.Draw)
                {
                    float wgt;
                    // A cell already marked Occupied is not drawn into again, whether this bay or
                    // a sibling set the mark.
                    if (bay.HCell[ridx, tidx].Occupied == false && float.TryParse(Program.gFrmStowage.txtWgt.Text, out wgt))
                    {
                        // For a bay with Size "4" the container is stored only in this bay, but
                        // the cell is marked occupied in every sub-bay of the hatch, which blocks
                        // later draws at that spot in all of them.
                        if (bay.Size == "4")
                        {
                            bay.HCntr[ridx, tidx] = new Cntr();
                            bay.HCntr[ridx, tidx].Wgt = wgt;

                            for (int i = 0; i < hinf.SubBayCount; i++)
                            {
                                hinf.SubBay[i].HCell[ridx, tidx].Occupied = true;
                            }
                        }
                        else
                        {
                            bay.HCntr[ridx, tidx] = new Cntr();
                            bay.HCntr[ridx, tidx].Wgt = wgt;
                            bay.HCell[ridx, tidx].Occupied = true;

                            // Any other bay size marks its own cell and also marks sub-bay 1 when
                            // that bay's Size is "4".
                            if (hinf.SubBay[1] != null && hinf.SubBay[1].Size == "4")
                            {
                                hinf.SubBay[1].HCell[ridx, tidx].Occupied = true;
                            }

                        }
                    }
                }
                else if (Program.dmode == Program.dmodeConst.Erase)
                {
                    if (bay.HCntr[ridx, tidx] != null)
                    {
                        // Erasing a Size "4" container frees the cell in every sub-bay, undoing
                        // the marks set when it was drawn.
                        if (bay.Size == "4")
                        {
                            bay.HCntr[ridx, tidx] = null;
                            for (int i = 0; i < hinf.SubBayCount; i++)
                                hinf.SubBay[i].HCell[ridx, tidx].Occupied = false;
                        }
                        else
                        {
                            bay.HCntr[ridx, tidx] = null;
                            bay.HCell[ridx, tidx].Occupied = false;
                            // In a three-sub-bay hatch, sub-bay 1 is freed only when the opposite
                            // outer sub-bay is also free at that cell. Example: erasing from
                            // sub-bay 0 while sub-bay 2 is still occupied there leaves sub-bay 1
                            // marked. Any index other than 0 checks sub-bay 0.
                            if (hinf.SubBayCount == 3)
                            {
                                for (int i = 0; i < hinf.SubBayCount; i++)
                                {
                                    if (hinf.SubBay[i].Equals(bay) == true)
                                    {
                                        if (i == 0)
                                        {
                                            if (hinf.SubBay[2].HCell[ridx, tidx].Occupied == false)
                                                hinf.SubBay[1].HCell[ridx, tidx].Occupied = false;
                                        }
                                        else
                                        {
                                            if (hinf.SubBay[0].HCell[ridx, tidx].Occupied == false)
                                                hinf.SubBay[1].HCell[ridx, tidx].Occupied = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deck counterpart of holdSlotAssignInfo, with the same rules applied to DCell and DCntr:
        /// nothing happens on an empty weight box, draws need a numeric weight and a free cell, and
        /// Size "4" bays mark or free the whole hatch.
        /// </summary>
        private void deckSlotAssignInfo(int ridx, int tidx)
        {
            if (Program.gFrmStowage.txtWgt.Text != "")
            {
                if (Program.dmode == Program.dmodeConst.Draw)
                {
                    float wgt;
                    if (bay.DCell[ridx, tidx].Occupied == false && float.TryParse(Program.gFrmStowage.txtWgt.Text, out wgt))
                    {
                        if (bay.Size == "4")
                        {
                            bay.DCntr[ridx, tidx] = new Cntr();
                            bay.DCntr[ridx, tidx].Wgt = wgt;

                            for (int i = 0; i < hinf.SubBayCount; i++)
                            {
                                hinf.SubBay[i].DCell[ridx, tidx].Occupied = true;
                            }
                        }
                        else
                        {
                            bay.DCntr[ridx, tidx] = new Cntr();
                            bay.DCntr[ridx, tidx].Wgt = wgt;
                            bay.DCell[ridx, tidx].Occupied = true;

                            if (hinf.SubBay[1] != null && hinf.SubBay[1].Size == "4")
                            {
                                hinf.SubBay[1].DCell[ridx, tidx].Occupied = true;
                            }

                        }
                    }
                }
                else if (Program.dmode == Program.dmodeConst.Erase)
                {
                    if (bay.DCntr[ridx, tidx] != null)
                    {
                        if (bay.Size == "4")
                        {
                            bay.DCntr[ridx, tidx] = null;
                            for (int i = 0; i < hinf.SubBayCount; i++)
                                hinf.SubBay[i].DCell[ridx, tidx].Occupied = false;
                        }
                        else
                        {
                            bay.DCntr[ridx, tidx] = null;
                            bay.DCell[ridx, tidx].Occupied = false;
                            if (hinf.SubBayCount == 3)
                            {
                                for (int i = 0; i < hinf.SubBayCount; i++)
                                {
                                    if (hinf.SubBay[i].Equals(bay) == true)
                                    {
                                        if (i == 0)
                                        {
                                            if (hinf.SubBay[2].DCell[ridx, tidx].Occupied == false)
                                                hinf.SubBay[1].DCell[ridx, tidx].Occupied = false;
                                        }
                                        else
                                        {
                                            if (hinf.SubBay[0].DCell[ridx, tidx].Occupied == false)
                                                hinf.SubBay[1].DCell[ridx, tidx].Occupied = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Erases the final band, then hit-tests every drawn cell against the normalized band
        /// before resetting the drag state.
        /// </summary>
        private void picBay_MouseUp(object sender, MouseEventArgs e)
        {
            ControlPaint.DrawReversibleFrame(theRectangle, this.BackColor, System.Windows.Forms.FrameStyle.Dashed);

            Rectangle screenCpntRectangle;
            for (int i = 0; i < idMaxRow; i++)
            {
                for (int j = 0; j < idMaxTier; j++)
                {
                    // Here j counts from the top, so the tier passed on is idMaxTier - j - 1,
                    // matching drawDeck's bottom-up layout. Example: 5 tiers, j = 0 is the top
                    // line and tier 4.
                    screenCpntRectangle = this.RectangleToScreen(new Rectangle(startDX + i * (cellWidth + gap),
                        startDY + j * (cellHeight + gap), cellWidth, cellHeight));

                    if (screenCpntRectangle.IntersectsWith(mFixRecSize(theRectangle)))
                    {
                        // Only blank-slot cells, the same ones drawDeck draws, can be assigned.
                        if (bay.DCell[i, idMaxTier - j - 1].Slot.Trim() == "")
                        {
                            // Cells change only when the control's grandparent is the stowage
                            // form; elsewhere the band is drawn but nothing changes.
                            if (this.Parent.Parent.Equals(Program.gFrmStowage) == true)
                            {
                                deckSlotAssignInfo(i, idMaxTier - j - 1);
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < ihMaxRow; i++)
            {
                for (int j = 0; j < ihMaxTier; j++)
                {
                    // The cast truncates the fractional column offset, so hit boxes can sit up to
                    // a pixel left of the drawn cells.
                    screenCpntRectangle = this.RectangleToScreen(new Rectangle(
                        startHX + (int)((cellWidth + gap) * hinf.HRowClr[i]), 
                        startHY + j * (cellHeight + gap), cellWidth, cellHeight));

                    if (screenCpntRectangle.IntersectsWith(mFixRecSize(theRectangle)))
                    {
                        if (bay.HCell[i, ihMaxTier - j - 1].Slot.Trim() == "")
                        {
                            if (this.Parent.Parent.Equals(Program.gFrmStowage) == true)
                            {
                                holdSlotAssignInfo(i, ihMaxTier - j - 1);
                            }
                        }
                    }
                }
            }

            // A zero band and a cleared flag let the next MouseDown start a new drag.
            theRectangle = new Rectangle(0, 0, 0, 0);
            this.isDrag = false;

            // Repaints so the placed or removed containers appear.
            this.Refresh();

        }

        /// <summary>
        /// Works only inside the stowage form: it opens a new bay form for this bay when none is
        /// shown, and otherwise refreshes the open one, passes it this bay index through setAddBay
        /// and brings it to the front.
        /// </summary>
        private void picBay_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.Parent.Parent.Equals(Program.gFrmStowage) == true)
            {
                if (Program.gFrmBay == null || Program.gFrmBay.Visible == false)
                {
                    Program.gFrmBay = new frmBay(this.bidx);
                    Program.gFrmBay.MdiParent = Program.gFrmMain;
                    Program.gFrmBay.Location = new Point(0, 0);
                    Program.gFrmBay.Show();
                }
                else
                {
                    Program.gFrmBay.RefreshForm();
                    Program.gFrmBay.setAddBay(bidx);
                    Program.gFrmBay.Focus();
                }
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // this
            //
            this.DoubleClick += new System.EventHandler(this.picBay_DoubleClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseDown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.picBay_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBay_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
