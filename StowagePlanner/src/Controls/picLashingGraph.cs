/*
 * Draws a side view of one bay for lashing: a grid of row-by-tier cells with container weights,
 * gray supports under rows that carry lashing, and blue rod lines whose shape comes from a
 * per-row, per-tier code. The constructor sizes the control from the global row and tier counts.
 * Each Paint renders into an off-screen bitmap through drawCell and copies it to the screen.
 * drawCell reads shared program state: the bay number and fore/aft selector in the lashing
 * settings, the bay's cells and containers, and the lashing and bridge arrays on the main form.
 * The fore arrays are read when the selector is 0 and the aft arrays otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.SqlClient;


namespace StowagePlanner.Controls {
	/// <summary>
	/// Rows run left to right and tiers bottom to top; each cell is 30 by 30 pixels with a 3-pixel
	/// gap, so one row or tier step is 33 pixels.
	/// </summary>
	public class picLashingGraph : PictureBox
	{
		/// <summary>
		/// Copied once in setting; drawCell mixes these copies with the live global counts, so the
		/// two must agree or positions and loop bounds drift apart.
		/// </summary>
		private int MaxRows;
		private int MaxTiers;
		private int CellWid = 30;  //모습 셀 폭
		private int CellHgt = 30;  //모습 셀 높이
		private int CellGap = 3;  //셀 간격
		private int StartX;
		private int StartY;
		private int StartLashingX;
		private int StartLashingY;
		public float AngleX;
		public float AngleY;
		public float GraphWid;
		public float GraphHgt;

		private int BottomPosX;
		private int BottomPosY;

		public bool F = false;
		private System.ComponentModel.IContainer components = null;

		public picLashingGraph() {
            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();

			setting();
		}

		/// <summary>
		/// Width leaves a 10-pixel margin and height one spare cell. With 10 rows and 6 tiers:
		/// width 10*30+9*3+10 = 337, height 7*30+5*3 = 225.
		/// </summary>
		private void setting() {
			MaxRows = Program.gGeneral.DMaxRows;
			MaxTiers = Program.gGeneral.DMaxTiers;
			
			this.Width = MaxRows*CellWid+(MaxRows-1)*CellGap+10;
			this.Height = (MaxTiers+1)*CellHgt+(MaxTiers-1)*CellGap;
		}

		/// <summary>
		/// Painting into a bitmap first and copying it unscaled at 0,0 shows the finished picture
		/// in one step; both the Graphics and the bitmap are disposed each time.
		/// </summary>
		private void picLashingGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			Bitmap pcBmp = new Bitmap(this.Width,this.Height);			
			Graphics g = Graphics.FromImage(pcBmp);

			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			g.TextContrast = 0;

			// drawCell overwrites AngleX and AngleY right away; GraphWid here is the width minus
			// 125, e.g. 212 for a width of 337.
			AngleX = 50;
			AngleY = 25;
			GraphWid = this.Width - AngleX - AngleX * 1.5f;

			drawCell(g);

			g.Dispose();
			e.Graphics.DrawImageUnscaled(pcBmp, 0, 0);
			pcBmp.Dispose();
		}

		/// <summary>
		/// Works in three passes: mark which rows carry any lashing, draw weighted cells together
		/// with the supports of every marked row, then draw the rods of every marked row.
		/// </summary>
		public void drawCell(Graphics g) {
			SizeF size;

			Font font;
			int i, j;
			int BayList;
			// One flag per row, all 0 at start; only the first pass sets them to 1.
			int[] LashSet = new int[Program.gGeneral.DMaxRows];

			string strTmp;

			StringFormat cenFmrt = new StringFormat();
			int cX, cY;
			float rx, ry;
			Pen pen = new Pen(Brushes.Blue);

			int LX1 = 0, LX2 = 0, LX3, LX4;
			int LY1, LY2, LY3 = 0, LY4, LY5;

			font = new Font("Tahoma", 6.5f, FontStyle.Bold);

			BayList = Program.gLashing.bayNo;
			// Integer division; with the size from setting this gives a horizontal margin of 5 and
			// a vertical one of 0.
			AngleX = (this.Width - (MaxRows * CellWid + (MaxRows - 1) * CellGap)) / 2;
			AngleY = (this.Height - ((MaxTiers + 1) * CellHgt + (MaxTiers - 1) * CellGap)) / 2;

			StartX = 5;
			StartY = 0;
			
			StartLashingX = StartX;
			StartLashingY = StartY + (MaxTiers * CellHgt + (MaxTiers - 1) * CellGap) + 2 * CellHgt;

			// A row is marked when, among tiers 0 to 3, a container with weight above 0 has a
			// nonzero lashing code; the scan stops at the first such tier. Rows with no weighted
			// container there stay 0.
			for (i = 0; i < Program.gGeneral.DMaxRows; i++) {
				if (Program.gLashing.LashFA == 0) {
					for (j = 0; j < 4; j++) {
						if (Program.gBay[BayList].DCntr[i, j] != null && Program.gBay[BayList].DCntr[i, j].Wgt > 0) {
							if (Program.gFrmMain.FLashing[BayList, i, j] != 0) {
								LashSet[i] = 1;
								break;
							} else {
								LashSet[i] = 0;
							}
						}
					}
				} else {
					for (j = 0; j < 4; j++) {
						if (Program.gBay[BayList].DCntr[i, j] != null && Program.gBay[BayList].DCntr[i, j].Wgt > 0) {
							if (Program.gFrmMain.ALashing[BayList,i,j] != 0) {
								LashSet[i] = 1;
								break;
							} else {
								LashSet[i] = 0;
							}
						}
					}
				}
			}

			for (i = 0; i < Program.gGeneral.DMaxRows; i++) {
				// Tier 0 is placed at the bottom: with 6 tiers, tier 0 sits at y = 5*33 = 165 and
				// tier 5 at y = 0. The vertical step uses CellWid, equal to CellHgt here.
				cX = StartX + i * (CellWid + CellGap);
				for (j = 0; j < Program.gGeneral.DMaxTiers; j++) {
					cY = StartY + (MaxTiers - j - 1) * (CellWid + CellGap);
					try {
						// An empty position has no container, the access throws, and the cell gets
						// no text.
						strTmp = Program.gBay[BayList].DCntr[i,j].Wgt.ToString("0.0").Trim();
					} catch (NullReferenceException) {
						strTmp = "";
					}
					
					// The text is centered in the cell from its measured size.
					size = g.MeasureString(strTmp, font);
					rx = cX + (CellWid - size.Width) / 2f;
					ry = cY + (CellHgt - size.Height) / 2f;

					Rectangle rect = new Rectangle(cX, cY, CellWid, CellHgt);

					// A cell gets its frame and weight only when it is occupied, holds a container
					// and that weight is above 0.
					if (Program.gBay[Program.gLashing.bayNo].DCell[i, j].Occupied == true) {
						if (Program.gBay[Program.gLashing.bayNo].DCntr[i, j] != null) {
							if (Program.gBay[Program.gLashing.bayNo].DCntr[i, j].Wgt > 0) {
								g.DrawRectangle(Pens.Black, rect);

								// The supports are drawn inside the per-cell loop, so they repeat
								// once for every weighted occupied cell.
								for (int index = 0; index < Program.gGeneral.DMaxRows; index++) {
									if (LashSet[index] == 1) {
										for (int dk = 0; dk < 2; dk++) {
											// dk 0 is the strip just under the tier 0 cell and dk
											// 1 the tier 0 position itself; with 6 tiers that is y
											// = 198 and y = 165.
											BottomPosX = StartX + index * (CellWid + CellGap);
											BottomPosY = StartY + (MaxTiers - dk) * (CellWid + CellGap);

											// A flat strip as wide as the cell and 6 pixels high.
											Rectangle LashRect = new Rectangle(BottomPosX, BottomPosY, CellWid, CellGap * 2);

											if (Program.gLashing.LashFA == 0) {
												if (Program.gFrmMain.FBridge[Program.gLashing.bayNo] == 0) {
													if (dk == 0) {
														// A row gets a support at its bottom when tier 0 has
														// no slot, or one tier up when tier 1 has no slot
														// but tier 0 has one; the two cases never hold
														// together.
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, LashRect);
															g.DrawRectangle(Pens.Gray, LashRect);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {
																g.FillRectangle(Brushes.Gray, LashRect);
																g.DrawRectangle(Pens.Gray, LashRect);
															}
														}
													}
												} else if (Program.gFrmMain.FBridge[Program.gLashing.bayNo] == 1) {
													// Bridge value 1 raises the support by one cell step
													// plus a gap (36 pixels) and draws two posts in the
													// outer 15 percent of the cell, each 36 pixels high,
													// so with 6 tiers a bottom post spans y 162 to 198.
													BottomPosY = BottomPosY - (CellHgt + CellGap) - CellGap;
													if (dk == 0) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);

															g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {															
																g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
																g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);

																g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
																g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															}
														}
													}
												} else {
													// Any bridge value other than 0 or 1 raises the
													// support by two steps plus a gap (69 pixels), with
													// posts 72 pixels high.
													BottomPosY = BottomPosY - (CellHgt + CellGap) * 2 - CellGap;
													if (dk == 0) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);

															g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {
																g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
																g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);

																g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
																g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															}
														}
													}
												}
											} else {
												// The aft branch repeats the fore layout, reading
												// the aft bridge array instead.
												if (Program.gFrmMain.ABridge[Program.gLashing.bayNo] == 0) {
													if (dk == 0) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, LashRect);
															g.DrawRectangle(Pens.Gray, LashRect);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {
																g.FillRectangle(Brushes.Gray, LashRect);
																g.DrawRectangle(Pens.Gray, LashRect);
															}
														}
													}
												} else if (Program.gFrmMain.ABridge[Program.gLashing.bayNo] == 1) {
													BottomPosY = BottomPosY - (CellHgt + CellGap) - CellGap;
													if (dk == 0) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);

															g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {
																g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
																g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);

																g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
																g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt + CellGap * 2);
															}
														}
													}
												} else {
													BottomPosY = BottomPosY - (CellHgt + CellGap) * 2 - CellGap;
													if (dk == 0) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);

															g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
														}
													} else if (dk == 1) {
														if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk].Slot.Trim() == "") {
															if (Program.gBay[Program.gLashing.bayNo].DCell[index, dk - 1].Slot.Trim() != "") {
																g.FillRectangle(Brushes.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
																g.DrawRectangle(Pens.Gray, BottomPosX, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);

																g.FillRectangle(Brushes.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
																g.DrawRectangle(Pens.Gray, BottomPosX + CellWid * 0.85f, BottomPosY, CellWid * 0.15f, CellHgt * 2 + CellGap * 4);
															}
														}
													}
												}
											}
										}
									}
								}

								// Drawn after the supports of this pass, so a post crossing this
								// cell does not hide the weight.
								g.DrawString(strTmp, font, Brushes.Black, rx, ry);
							}
						}
					}
				}
			}

			// Rods are drawn once per marked row, after all cells and supports.
			for (int index = 0; index < Program.gGeneral.DMaxRows; index++) {
				if (LashSet[index] == 1) {
					// The support of this row at tier 0, raised as the bridge raises it above, and
					// no foot yet: a row with no slot in its two lowest tiers has no support.
					int bridge = Program.gLashing.LashFA == 0 ? Program.gFrmMain.FBridge[BayList] : Program.gFrmMain.ABridge[BayList];
					// With 6 tiers and bridge 0 this is 165; bridge 1 gives 129, bridge 2 gives
					// 96. Adding one step then matches the support tops drawn above, e.g. 198 or
					// 162.
					BottomPosY = StartY + (MaxTiers - 1) * (CellWid + CellGap) - (bridge == 0 ? 0 : bridge == 1 ? (CellHgt + CellGap) + CellGap : (CellHgt + CellGap) * 2 + CellGap);
					// Stays at this marker only when neither tier 0 nor tier 1 is empty as the
					// support rule needs.
					LY3 = int.MinValue;
					for (int dk = 0; dk < 2; dk++) {
						// Rod ends sit 3 and 27 pixels into the cell, since 30*0.1 and 30*0.9
						// truncate to 3 and 27.
						LX1 = (int)(StartX + index * (CellWid + CellGap) + (CellWid *.1));
						LX2 = (int)(StartX + index * (CellWid + CellGap) + (CellWid *.9));

						if (dk == 0) {
							if (Program.gBay[BayList].DCell[index, dk].Slot.Trim() == "") {
								// LY3 is the rod foot, on the support of this row.
								LY3 = BottomPosY + (CellHgt + CellGap);
							}
						} else if (dk == 1) {
							if (Program.gBay[BayList].DCell[index, dk].Slot.Trim() == "") {
								if (Program.gBay[BayList].DCell[index, dk - 1].Slot.Trim() != "") {
									LY3 = BottomPosY;
								}
							}
						}
					}
					// A row with lashing codes but no support gets no rods.
					if (LY3 == int.MinValue) continue;

					// Rod tops lie 45, 30 and 75 pixels above the foot, used for codes of tiers 0,
					// 1 and 2.
					LY1 = LY3 - CellHgt - CellGap*5;
					LY2 = LY3 - CellHgt;
					LY5 = LY1 - CellHgt;

					// dk is the tier index into the lashing code array and picks one of the three
					// heights.
					for (int dk = 0; dk < 3; dk++) {
						LX3 = LX1;
						LX4 = LX2;
						LY4 = 0;

						switch (dk) {
							case 0: LY4 = LY1; break;
							case 1: LY4 = LY2; break;
							case 2: LY4 = LY5; break;
						}

						if (Program.gLashing.LashFA == 0) {
							// Code 1 draws both diagonals; 2 a left upright plus the diagonal from
							// the left foot; 3 a right upright plus the diagonal from the right
							// foot; 4 and 5 a single left or right upright; 6 and 7 a single
							// diagonal from the right or left foot. Any other code draws nothing.
							switch (Program.gFrmMain.FLashing[BayList, index, dk]) {
								case 1:
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 2:
									g.DrawLine(pen, LX3, LY3, LX3, LY4);
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									break;
								case 3:
									g.DrawLine(pen, LX4, LY3, LX4, LY4);
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 4:
									g.DrawLine(pen, LX3, LY3, LX3, LY4);
									break;
								case 5:
									g.DrawLine(pen, LX4, LY3, LX4, LY4);
									break;
								case 6:
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 7:
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									break;
							}
						} else {
							// Aft codes use the same shapes as fore codes.
							switch (Program.gFrmMain.ALashing[BayList, index, dk]) {
								case 1:
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 2:
									g.DrawLine(pen, LX3, LY3, LX3, LY4);
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									break;
								case 3:
									g.DrawLine(pen, LX4, LY3, LX4, LY4);
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 4:
									g.DrawLine(pen, LX3, LY3, LX3, LY4);
									break;
								case 5:
									g.DrawLine(pen, LX4, LY3, LX4, LY4);
									break;
								case 6:
									g.DrawLine(pen, LX4, LY3, LX3, LY4);
									break;
								case 7:
									g.DrawLine(pen, LX3, LY3, LX4, LY4);
									break;
							}
						}
					}
				}
			}
			// The pen and font are created per call, so they are released here; the StringFormat
			// is not.
			pen.Dispose();
			font.Dispose();
		}

		/// <summary>
		/// Releases the designer container when disposing, then the PictureBox itself.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Hooks the Paint handler; without it the control never calls drawCell.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// picLashingGraph
			// 
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.picLashingGraph_Paint);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
