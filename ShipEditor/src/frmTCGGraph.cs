/*
 * Draws a chart of the ship's bays in a Windows Forms window. Horizontally, each bay is placed by
 * the longitudinal distance of its aft and forward frames. Vertically, each row's fTcg is plotted
 * as a dot around a zero line, and dots of the same row are joined across bays. setData regroups
 * the global Program.gBay array by hatch and picks the deck or hold row tables according to
 * cboDeckHold; it runs at construction and whenever the combo box changes. Each paint first
 * recomputes the layout from the panel size in paintFrame, then paintBay, drawHatchBayNo and
 * drawAxis draw into one off-screen bitmap that is copied to the panel. The later drawing methods
 * read zeroPos, drawFont and bayPosX, which earlier steps set, so the call order matters.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using ShipEditor;
using ShipEditor.Classes;

namespace ShipEditor
{
	/// <summary>
	/// Form whose Deck/Hold combo box sits in an Infragistics toolbar and whose panel is fully
	/// repainted on every Paint, Resize and selection change.
	/// </summary>
	public class frmTCGGraph : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmTCG;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGGraph_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGGraph_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGGraph_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmTCGGraph_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Index 0 is "Deck" and 1 is "Hold"; every method branches on it to choose dRowInf with
		/// deck frames or hRowInf with hold frames.
		/// </summary>
		public System.Windows.Forms.ComboBox cboDeckHold;
		/// <summary>
		/// Drawing surface; its current Width and Height drive all layout values computed in
		/// paintFrame.
		/// </summary>
		private Panel pnlTCGG;
		/// <summary>
		/// iNoHatchs and iNoBays are set before SelectedIndex. Assigning SelectedIndex raises
		/// SelectedIndexChanged when the index changes from the initial -1, and that handler runs
		/// setData, which needs both counts.
		/// </summary>
		public frmTCGGraph(int index)
		{
			InitializeComponent();
			this.Icon = new System.Drawing.Icon(Program.ICON_SHIP_EDITOR_PATH);
			this.Text = "TCG Graph - " + Program.gShip.sVCode;
			iNoHatchs = Program.gShip.iNoHatches;
			iNoBays = Program.gShip.iNoBays;
			cboDeckHold.SelectedIndex = index;
			this.setData();
		}
		/// <summary>
		/// Layout values shared by the drawing methods; paintFrame recomputes them from the panel
		/// size on every paint.
		/// </summary>
		float vesselWidth, vesselHeight, fCont, zeroFrDis, startX, startY;
		float bridgeGap, captionHeight, captionWidth, hatchHeight;
		int iNoHatchs, iNoBays;
		/// <summary>
		/// Number of bays in each hatch, indexed by hatch number minus one.
		/// </summary>
		int[] hatchBayCount;
		int iRows;
		/// <summary>
		/// Diameter in pixels of every row dot; dots are offset by half of it so they are centred
		/// on their point.
		/// </summary>
		float iElipseWidth;
		/// <summary>
		/// zeroIdx is the row index of the zero line; zeroPos is its pixel y, set in paintBay and
		/// read by paintFrame and drawAxis.
		/// </summary>
		float zeroIdx, zeroPos;
		/// <summary>
		/// One array per hatch holding that hatch's bays in Program.gBay order.
		/// </summary>
		BayInfo[][] hatchWiseBayinfo;
		string[] strRow;
		/// <summary>
		/// Set in paintBay and used afterwards by drawHatchBayNo and drawAxis.
		/// </summary>
		Font drawFont;
		/// <summary>
		/// Centre x of each drawn bay's dot column, filled in drawing order and then sorted in
		/// paintBay.
		/// </summary>
		float[] bayPosX;
		float strGap;
		/// <summary>
		/// Rebuilds the per-hatch bay groups and the zero row for the selected mode. It must run
		/// before any paint, because paintBay and drawHatchBayNo index hatchWiseBayinfo and
		/// hatchBayCount.
		/// </summary>
		public void setData()
		{
			hatchBayCount = new int[iNoHatchs];
			string strHatchNo; ;
			for (int h = 0; h < iNoHatchs; h++)
			{
				
				// Hatch numbers are compared as two-digit strings, so hatch 0 matches "01" and
				// hatch 9 matches "10". A bay whose sHatchNo is written differently, such as "1",
				// counts toward no hatch.
				strHatchNo = (h + 1).ToString("00");
				hatchBayCount[h] = 0;
				for (int j = 0; j < iNoBays; j++)
				{
					if (Program.gBay[j].sHatchNo == strHatchNo)
					{
						hatchBayCount[h]++;
					}
				}
			}
			// Bays are handed out sequentially from gBay by the counts, so gBay must be grouped by
			// hatch in order. With counts {3, 2, 1}, hatch 0 gets gBay[0..2], hatch 1 gets
			// gBay[3..4] and hatch 2 gets gBay[5].
			hatchWiseBayinfo = new BayInfo[iNoHatchs][];
			int count = 0;
			for (int j = 0; j < iNoHatchs; j++)
			{
				hatchWiseBayinfo[j] = new BayInfo[hatchBayCount[j]];
				for (int k = 0; k < hatchBayCount[j]; k++)
				{
					hatchWiseBayinfo[j][k] = Program.gBay[count++];
				}
			}
			if (cboDeckHold.SelectedIndex == 0)
			{
				// The integer division happens before the value is stored as float: 13 deck rows
				// give 6, so the zero line lies at the top of the seventh row.
				zeroIdx = Program.gShip.iDMaxRows / 2;
				iRows = Program.gShip.iDMaxRows;
				strRow = new string[iRows];
				for (int k = 0; k < iRows; k++)
				{
					for (int j = Program.gShip.iNoBays - 1; j >= 0 ; j--)
					{
						if (Program.gBay[j].dRowInf[k].sNo.Trim() != "")
						{
							strRow[k] = Program.gBay[j].dRowInf[k].sNo;
							k++;
							j++;
						}
						if (k == iRows)
						{
							break;
						}
					}
				}
			}
			else
			{
				// Hold rows are used from index 1 to iHMaxRows, which is why hold arrays here and
				// in paintBay are sized iRows + 1.
				zeroIdx = Program.gShip.iHMaxRows / 2;
				iRows = Program.gShip.iHMaxRows;
				strRow = new string[iRows + 1];
				for (int k = 1; k < iRows + 1; k++)
				{
					for (int j = Program.gShip.iNoBays - 1; j >= 0; j--)
					{
						if (Program.gBay[j].hRowInf[k].sNo.Trim() != "")
						{
							strRow[k] = Program.gBay[j].hRowInf[k].sNo;
							k++;
							j++;
						}
						if (k == iRows + 1)
						{
							break;
						}
					}
				}
			}
			// One slot per bay; paintBay writes one entry for each bay column it draws.
			bayPosX = new float[Program.gShip.iNoBays];
			// Subtracting the first frame's distance from every distance puts that frame at
			// startX.
			zeroFrDis = Program.gFrame[0].fDist;
		}
		/// <summary>
		/// Computes the layout for the current panel size, then writes the frame numbers of all bay
		/// boundaries across the top, each with a dash-dot guide line down to the horizontal axis.
		/// </summary>
		private void paintFrame(Graphics dc) 
		{
			float x, y, w, pos1, width;
			float minTCG = 0, maxTCG = 0;
			ArrayList frameFrNo = new ArrayList();
			ArrayList framePos = new ArrayList();
			ArrayList frameNos = new ArrayList();

			captionHeight = 15;
			captionWidth = 10;
			iElipseWidth = 4;

			// Integer division of two ints: a 992-px panel with 10 hatches gives 992 / 13 = 76 px,
			// used as the left margin and as bridgeGap.
			captionWidth = pnlTCGG.Width / (Program.gShip.iNoHatches + 3);
			// Four caption heights are reserved, and the rest is split into iRows + 3 rows: 542 px
			// with 13 deck rows gives (542 - 60) / 16 = 30.125 px per row.
			hatchHeight = (pnlTCGG.Height - captionHeight * 4) / (iRows + 3);
			bridgeGap = captionWidth;
			startX = captionWidth;
			// Leaves three caption heights, one row height and 4 px above the grid for the frame
			// and bay labels.
			startY = captionHeight * 3 + hatchHeight + 4;
			frameFrNo.Clear();
			vesselWidth = pnlTCGG.Width - startX * 2;
			vesselHeight = hatchHeight * Program.gShip.iDMaxRows;
			// Pixels per unit of length. A 992-px panel with startX 76 leaves 840 px; with fLoa
			// 210 that is 4 px per unit. Every x in the chart is startX + (distance - zeroFrDis) *
			// fCont.
			fCont = vesselWidth / Program.gShip.fLoa;
			strGap = captionHeight * 2 + 4;

			// This local font hides the drawFont field inside this method; the field itself is
			// assigned in paintBay.
			Font drawFont = new Font("Tahoma", 8);
			SolidBrush sb = new SolidBrush(Color.Black);
			Pen pen = new Pen(Color.LightGray); pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
			// Deck frame numbers are collected in both modes.
			for (int h = 0; h < Program.gShip.iNoBays; h++)
			{
				frameFrNo.Add(Program.gBay[h].fDAfFrame);
				frameFrNo.Add(Program.gBay[h].fDFrFrame);
			}
			// After sorting, consecutive duplicates are skipped: {10, 10, 18, 26, 26} yields
			// frameNos {10, 18, 26}. Items are unboxed as float, so the bay frame fields must be
			// float.
			frameFrNo.Sort();
			int k = 0;
			frameNos.Add(frameFrNo[k]);
			for (int h = 0; h < frameFrNo.Count; h++)
			{
				if ((float)frameNos[k] != (float)frameFrNo[h])
				{
					frameNos.Add(frameFrNo[h]);
					k++;
				}
			}
			// Each distinct frame number is matched exactly against gFrame. framePos receives the
			// distance of every match, in frameNos order.
			for (int i = 0; i < frameNos.Count; i++)
			{
				for (int j = 0; j < Program.gShip.iNoFrame; j++)
				{
					if ((float)frameNos[i] == Program.gFrame[j].fFmNo)
					{
						framePos.Add(Program.gFrame[j].fDist);
					}
				}
			}

			// Starting from 0, minTCG ends as the largest first-row fTcg among bays, or 0 if none
			// is positive. maxTCG ends as the smallest last-row fTcg, or 0 if none is negative.
			if (cboDeckHold.SelectedIndex == 0)
			{
				for (int j = Program.gShip.iNoBays - 1; j >= 0; j--)
				{
					if (Program.gBay[j].dRowInf[0].fTcg >= minTCG)
					{
						minTCG = Program.gBay[j].dRowInf[0].fTcg;
					}
					if (Program.gBay[j].dRowInf[Program.gShip.iDMaxRows - 1].fTcg <= maxTCG)
					{
						maxTCG = Program.gBay[j].dRowInf[Program.gShip.iDMaxRows - 1].fTcg;
					}
				}
			}
			else
			{
				// Hold mode reads the last row at index iHMaxRows because hold rows are counted
				// from 1.
				for (int j = Program.gShip.iNoBays - 1; j >= 0; j--)
				{
					if (Program.gBay[j].hRowInf[0].fTcg >= minTCG)
					{
						minTCG = Program.gBay[j].hRowInf[1].fTcg;
					}
					if (Program.gBay[j].hRowInf[Program.gShip.iHMaxRows].fTcg <= maxTCG)
					{
						maxTCG = Program.gBay[j].hRowInf[Program.gShip.iHMaxRows].fTcg;
					}
				}

			}
			// Even-numbered labels sit two text heights above y and odd-numbered ones one text
			// height, so neighbouring frame numbers are staggered instead of overlapping.
			for (int i = 0; i < frameNos.Count; i++)
			{
				SizeF nSize = dc.MeasureString(frameFrNo[i].ToString(), drawFont);
				width = nSize.Width;
				pos1 = startX + ((float)framePos[i] - zeroFrDis) * fCont;
				x = pos1 - width / 2;
				y = startY - strGap;
				if (i % 2 == 0)
				{
					w = y - dc.MeasureString(frameFrNo[i].ToString(), drawFont).Height * 2;
				}
				else
				{
					w = y - dc.MeasureString(frameFrNo[i].ToString(), drawFont).Height;
				}
				// The guide line ends at the level drawAxis uses for the horizontal axis. zeroPos
				// here is still the value from the previous paintBay call, and it is 0 on the
				// first paint.
				dc.DrawLine(pen, pos1, w + dc.MeasureString(frameFrNo[i].ToString(), drawFont).Height, pos1, zeroPos - ((maxTCG - 3) / 2.5f) * hatchHeight);
				dc.DrawString(frameNos[i].ToString(), drawFont, sb, x, w);
			}
		}
		/// <summary>
		/// Returns fDist of the first gFrame entry whose frame number equals frameNumber exactly.
		/// It returns 0 when none does, which places the point at startX - zeroFrDis * fCont.
		/// </summary>
		private float getDist(float frameNumber)
		{
			float pos = 0;
			for (int i = 0; i < Program.gFrame.Length; i++)
			{
				if (Program.gFrame[i].fFmNo == frameNumber)
				{
					pos = Program.gFrame[i].fDist;
					break;
				}
			}
			return pos;
		}
		/// <summary>
		/// Draws each bay as a column of row rectangles with a dot at each non-blank row's fTcg,
		/// records each column's centre in bayPosX, then joins dots of the same row across bays and
		/// labels both ends.
		/// </summary>
		private void paintBay(Graphics dc) 
		{
			float x, y, width, pos, TCG;
			int h = 0, k = 0;
			drawFont = new Font("Tahoma", 8);
			Pen lineStyle = new Pen(System.Drawing.Color.LightGray); lineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
			// Example: startY 79, zeroIdx 6 and hatchHeight 30 give zeroPos = 259.
			zeroPos = startY + (zeroIdx * hatchHeight);
			// Hatches are walked from last to first; k counts columns drawn and indexes bayPosX.
			for (int j = Program.gShip.iNoHatches - 1; j >= 0; j--)
			{
				// In a three-bay hatch, bays [2] and [0] get pink and green columns with black
				// dots. Bay [1] gets only red dots, drawn after and over the two columns.
				if (hatchBayCount[j] == 3)
				{
					for (int l = 0; l < 2; l++)
					{
						if (l == 0)
						{
							h = 2;
						}
						else if (l == 1)
						{
							h = 0;
						}
                        if (cboDeckHold.SelectedIndex == 0)
                        {

                            // x is the bay's aft frame position and width spans to its forward
                            // frame. pos is the left edge of a dot centred in that span.
                            x = startX + (getDist(hatchWiseBayinfo[j][h].fDAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][h].fDFrFrame) - getDist(hatchWiseBayinfo[j][h].fDAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos;
                            for (int m = 0; m < Program.gShip.iDMaxRows; m++)
                            {
                                y = startY + (hatchHeight * m);

                                if (l == 0)
                                {
                                    dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);
                                }
                                else
                                {

                                    dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                }
                                if (hatchWiseBayinfo[j][h].dRowInf[m].sNo.Trim() != "")
                                {
                                    // Each hatchHeight stands for 2.5 units of fTcg, and positive
                                    // values plot above zeroPos. With fTcg 5, hatchHeight 30 and
                                    // zeroPos 259, the dot's top is 259 - 60 - 2 = 197.
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][h].dRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }
                        else
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][h].fHAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][h].fHFrFrame) - getDist(hatchWiseBayinfo[j][h].fHAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos;
                            // Hold rows run from 1, while rectangle m is drawn at row m - 1, so
                            // the first hold row starts at startY.
                            for (int m = 1; m < Program.gShip.iHMaxRows + 1; m++)
                            {
                                y = startY + (hatchHeight * (m - 1));
                                if (l == 0)
                                {
                                    dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);
                                }
                                else
                                {
                                    dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                }
                                if (hatchWiseBayinfo[j][h].hRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][h].hRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }

					}
					// Middle bay of the three: same x and dot formulas, but red dots and no
					// rectangles.
					if (cboDeckHold.SelectedIndex == 0)
					{
						x = startX + (getDist(hatchWiseBayinfo[j][1].fDAfFrame) - zeroFrDis) * fCont;
						width = (getDist(hatchWiseBayinfo[j][1].fDFrFrame) - getDist(hatchWiseBayinfo[j][1].fDAfFrame)) * fCont;
						pos = x + width / 2 - iElipseWidth / 2;
						bayPosX[k++] = pos;
						for (int m = 0; m < Program.gShip.iDMaxRows; m++)
						{
							if (hatchWiseBayinfo[j][1].dRowInf[m].sNo.Trim() != "")
							{
								TCG = zeroPos - ((hatchWiseBayinfo[j][1].dRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
								dc.FillEllipse(Brushes.Red, pos, TCG, iElipseWidth, iElipseWidth);
							}
						}
					}
					else
					{
						x = startX + (getDist(hatchWiseBayinfo[j][1].fHAfFrame) - zeroFrDis) * fCont;
						width = (getDist(hatchWiseBayinfo[j][1].fHFrFrame) - getDist(hatchWiseBayinfo[j][1].fHAfFrame)) * fCont;
						pos = x + width / 2 - iElipseWidth / 2;
						bayPosX[k++] = pos;
						for (int m = 1; m < Program.gShip.iHMaxRows + 1; m++)
						{
							if (hatchWiseBayinfo[j][1].hRowInf[m].sNo.Trim() != "")
							{
								TCG = zeroPos - ((hatchWiseBayinfo[j][1].hRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
								dc.FillEllipse(Brushes.Red, pos, TCG, iElipseWidth, iElipseWidth);
							}
						}
					}

				}
				else if (hatchBayCount[j] == 2)
				{
					// In a two-bay hatch, bay [1] is drawn first in green, then bay [0] in pink.
					for (int l = 0; l < 2; l++)
					{
						if (l == 0)
						{
							h = 1;
						}
						else
						{
							h = 0;
						}
                        if (cboDeckHold.SelectedIndex == 0)
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][h].fDAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][h].fDFrFrame) - getDist(hatchWiseBayinfo[j][h].fDAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos; 
                            for (int m = 0; m < Program.gShip.iDMaxRows; m++)
                            {
                                y = startY + (hatchHeight * m);

                                if (l == 1)
                                {
                                    dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);
                                }
                                else
                                {

                                    dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                }
                                if (hatchWiseBayinfo[j][h].dRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][h].dRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }
                        else
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][h].fHAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][h].fHFrFrame) - getDist(hatchWiseBayinfo[j][h].fHAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos; 
                            for (int m = 1; m < Program.gShip.iHMaxRows + 1; m++)
                            {
                                y = startY + (hatchHeight * (m - 1));
                                if (l == 1)
                                {
                                    dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);
                                }
                                else
                                {
                                    dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                }
                                if (hatchWiseBayinfo[j][h].hRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][h].hRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }
					}
				}
				else
				{
					// Any count other than 3 or 2, including 1, lands here and only bay [0] is
					// drawn; a hatch with no bays throws IndexOutOfRangeException. sSize "2" gives
					// a pink column with black dots, any other value a green column.
					if (hatchWiseBayinfo[j][0].sSize == "2")
					{
                        if (cboDeckHold.SelectedIndex==0)
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][0].fDAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][0].fDFrFrame) - getDist(hatchWiseBayinfo[j][0].fDAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos;
                            for (int m = 0; m < Program.gShip.iDMaxRows; m++)
                            {
                                y = startY + (hatchHeight * m);

                                dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);

                                if (hatchWiseBayinfo[j][0].dRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][0].dRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }
                        else
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][0].fHAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][0].fHFrFrame) - getDist(hatchWiseBayinfo[j][0].fHAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos;
                            for (int m = 1; m < Program.gShip.iHMaxRows + 1; m++)
                            {
                                y = startY + (hatchHeight * (m - 1));
                                dc.FillRectangle(Brushes.LightPink, x, y, width, hatchHeight);
                                if (hatchWiseBayinfo[j][0].hRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][0].hRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                }
                            }
                        }
					}
					else
					{
                        if (cboDeckHold.SelectedIndex == 0)
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][0].fDAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][0].fDFrFrame) - getDist(hatchWiseBayinfo[j][0].fDAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos; for (int m = 0; m < Program.gShip.iDMaxRows; m++)
                            {
                                y = startY + (hatchHeight * m);

                                dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                if (hatchWiseBayinfo[j][0].dRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][0].dRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    // Within this branch sSize is not "2", so the dots come out
                                    // red.
                                    if (hatchWiseBayinfo[j][0].sSize == "2")
                                    {
                                        dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                    }
                                    else
                                    {
                                        dc.FillEllipse(Brushes.Red, pos, TCG, iElipseWidth, iElipseWidth);
                                    }
                                }
                            }
                        }
                        else
                        {
                            x = startX + (getDist(hatchWiseBayinfo[j][0].fHAfFrame) - zeroFrDis) * fCont;
                            width = (getDist(hatchWiseBayinfo[j][0].fHFrFrame) - getDist(hatchWiseBayinfo[j][0].fHAfFrame)) * fCont;
                            pos = x + width / 2 - iElipseWidth / 2;
                            bayPosX[k++] = pos; 
                            for (int m = 1; m < Program.gShip.iHMaxRows + 1; m++)
                            {
                                y = startY + (hatchHeight * (m - 1));

                                dc.FillRectangle(Brushes.LightGreen, x, y, width, hatchHeight);
                                if (hatchWiseBayinfo[j][0].hRowInf[m].sNo.Trim() != "")
                                {
                                    TCG = zeroPos - ((hatchWiseBayinfo[j][0].hRowInf[m].fTcg / 2.5f) * hatchHeight) - iElipseWidth / 2;
                                    if (hatchWiseBayinfo[j][0].sSize == "2")
                                    {
                                        dc.FillEllipse(Brushes.Black, pos, TCG, iElipseWidth, iElipseWidth);
                                    }
                                    else
                                    {
                                        dc.FillEllipse(Brushes.Red, pos, TCG, iElipseWidth, iElipseWidth);
                                    }
                                }
                            }
                        }
					}
				}
			}
			// After sorting in descending order, bayPosX[m] is the m-th rightmost centre. The row
			// lines below pair it with gBay[m] no matter which bay drew that position.
			Array.Sort(bayPosX);
			Array.Reverse(bayPosX);
			// Points are stored as strings and parsed back with float.Parse at each use.
			ArrayList TCGCont = new ArrayList();
			ArrayList posTCG = new ArrayList();
			if (cboDeckHold.SelectedIndex == 0)
			{
				string[] strRowNo = new string[Program.gShip.iDMaxRows];
				for (int j = 0; j < Program.gShip.iDMaxRows; j++)
				{
					TCGCont.Clear();
					posTCG.Clear();

					// Points are collected in gBay order, skipping bays where this row is blank,
					// so the line goes straight from one bay that has the row to the next.
					// strRowNo[j] ends as the number from the last such bay, and int.Parse below
					// needs at least one bay with a numeric row number.
					for (int m = 0; m < iNoBays; m++)
					{
						if (Program.gBay[m].dRowInf[j].sNo.Trim() != "")
						{
							strRowNo[j] = Program.gBay[m].dRowInf[j].sNo;
							TCGCont.Add((bayPosX[m] + iElipseWidth / 2).ToString());
							posTCG.Add((zeroPos - ((Program.gBay[m].dRowInf[j].fTcg / 2.5f) * hatchHeight)).ToString());
						}
					}
					// Even row numbers get their labels one text height above the line ends and
					// odd ones at line level. TCGCont[0] is the right end (largest x) and the last
					// entry is the left end.
					if (int.Parse(strRowNo[j]) % 2 == 0)
					{
						if (strRowNo[j] == "00")
						{
							// Row "00" is centred on the left end, using the width of strRowNo[0].
							x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[0], drawFont).Width / 2);
							y = float.Parse(posTCG[posTCG.Count - 1].ToString());
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
							x = float.Parse(TCGCont[0].ToString());
							y = float.Parse(posTCG[0].ToString());
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						}
						else
						{
							// The left-end label is right-aligned to the line's start, and the
							// right-end label starts at the line's end.
							x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Width);
							y = float.Parse(posTCG[posTCG.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Height;
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
							x = float.Parse(TCGCont[0].ToString());
							y = float.Parse(posTCG[0].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Height;
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						}

					}
					else
					{
						x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Width);
						y = float.Parse(posTCG[posTCG.Count - 1].ToString());
						dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						x = float.Parse(TCGCont[0].ToString());
						y = float.Parse(posTCG[0].ToString());
						dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
					}
					// Segments join consecutive points; a row found in a single bay gets labels
					// but no line.
					for (int m = 0; m < TCGCont.Count - 1; m++)
					{
						dc.DrawLine(new Pen(Brushes.Black), float.Parse(TCGCont[m].ToString()), float.Parse(posTCG[m].ToString()), float.Parse(TCGCont[m + 1].ToString()), float.Parse(posTCG[m + 1].ToString()));
					}
				}
			}
			else
			{
				// Same procedure for hold rows, indexed from 1 to iHMaxRows.
				string[] strRowNo = new string[Program.gShip.iHMaxRows + 1];
				for (int j = 1; j < Program.gShip.iHMaxRows + 1; j++)
				{
					TCGCont.Clear();
					posTCG.Clear();
					for (int m = 0; m < iNoBays; m++)
					{
						if (Program.gBay[m].hRowInf[j].sNo.Trim() != "")
						{
							strRowNo[j] = Program.gBay[m].hRowInf[j].sNo;
							TCGCont.Add((bayPosX[m] + iElipseWidth / 2).ToString());
							posTCG.Add((zeroPos - ((Program.gBay[m].hRowInf[j].fTcg / 2.5f) * hatchHeight)).ToString());
						}
					}
					if (int.Parse(strRowNo[j]) % 2 == 0)
					{
						if (strRowNo[j] == "00")
						{
							x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[0], drawFont).Width / 2);
							y = float.Parse(posTCG[posTCG.Count - 1].ToString());
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
							x = float.Parse(TCGCont[0].ToString());
							y = float.Parse(posTCG[0].ToString());
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						}
						else
						{
							x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Width);
							y = float.Parse(posTCG[posTCG.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Height;
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
							x = float.Parse(TCGCont[0].ToString());
							y = float.Parse(posTCG[0].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Height;
							dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						}
					}
					else
					{
						x = (float.Parse(TCGCont[TCGCont.Count - 1].ToString()) - dc.MeasureString(strRowNo[j], drawFont).Width);
						y = float.Parse(posTCG[posTCG.Count - 1].ToString());
						dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
						x = float.Parse(TCGCont[0].ToString());
						y = float.Parse(posTCG[0].ToString());
						dc.DrawString(strRowNo[j].ToString(), drawFont, Brushes.Black, x, y);
					}
					for (int m = 0; m < TCGCont.Count - 1; m++)
					{
						dc.DrawLine(new Pen(Brushes.Black), float.Parse(TCGCont[m].ToString()), float.Parse(posTCG[m].ToString()), float.Parse(TCGCont[m + 1].ToString()), float.Parse(posTCG[m + 1].ToString()));
					}
				}
			}
		}
		/// <summary>
		/// Writes each bay's sBayNo centred over its column, above startY. It uses the drawFont
		/// field set by paintBay, so it must run after it.
		/// </summary>
		private void drawHatchBayNo(Graphics dc) 
		{
			float x, y, width;
			string strText;
			Brush bsh;
			for (int j = iNoHatchs - 1; j >= 0; j--)
			{
				// In a three-bay hatch, bay [1] is red and raised to a second tier, matching its
				// red dots; bays [0] and [2] are black one text height above startY - 2.
				if (hatchBayCount[j] == 3)
				{
                    if (cboDeckHold.SelectedIndex == 0)
                    {
                        for (int k = 2; k >= 0; k--)
                        {
                            strText = hatchWiseBayinfo[j][k].sBayNo;
                            if (k == 1)
                            {
                                // The measured height is truncated to an int before the tiers are
                                // computed.
                                y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height * 2;
                                bsh = Brushes.Red;
                            }
                            else
                            {
                                y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                                bsh = Brushes.Black;
                            }
                            x = startX + (getDist(hatchWiseBayinfo[j][k].fDAfFrame) - zeroFrDis) * fCont;
                            // Despite its name, width holds the text x: column left plus half the
                            // column width minus half the text width. A column at 300 that is 40
                            // px wide with 14-px text gives 313.
                            width = x + (getDist(hatchWiseBayinfo[j][k].fDFrFrame) - getDist(hatchWiseBayinfo[j][k].fDAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                            dc.DrawString(strText.Trim(), drawFont, bsh, width, y);
                        }
                    }
                    else
                    {
                        for (int k = 2; k >= 0; k--)
                        {
                            strText = hatchWiseBayinfo[j][k].sBayNo;
                            if (k == 1)
                            {
                                y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height * 2;
                                bsh = Brushes.Red;
                            }
                            else
                            {
                                y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                                bsh = Brushes.Black;
                            }
                            x = startX + (getDist(hatchWiseBayinfo[j][k].fHAfFrame) - zeroFrDis) * fCont;
                            width = x + (getDist(hatchWiseBayinfo[j][k].fHFrFrame) - getDist(hatchWiseBayinfo[j][k].fHAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                            dc.DrawString(strText.Trim(), drawFont, bsh, width, y);
                        }
                    }
				}
				else if (hatchBayCount[j] == 2)
				{
                    if (cboDeckHold.SelectedIndex==0)
                    {
                        // Both bays of a two-bay hatch share the lower tier in black.
                        for (int k = 1; k >= 0; k--)
                        {
                            strText = hatchWiseBayinfo[j][k].sBayNo;
                            x = startX + (getDist(hatchWiseBayinfo[j][k].fDAfFrame) - zeroFrDis) * fCont;
                            width = x + (getDist(hatchWiseBayinfo[j][k].fDFrFrame) - getDist(hatchWiseBayinfo[j][k].fDAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                            dc.DrawString(strText.Trim(), drawFont, Brushes.Black, width, y);
                        }
                    }
                    else
                    {
                        for (int k = 1; k >= 0; k--)
                        {
                            strText = hatchWiseBayinfo[j][k].sBayNo;
                            x = startX + (getDist(hatchWiseBayinfo[j][k].fHAfFrame) - zeroFrDis) * fCont;
                            width = x + (getDist(hatchWiseBayinfo[j][k].fHFrFrame) - getDist(hatchWiseBayinfo[j][k].fHAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                            dc.DrawString(strText.Trim(), drawFont, Brushes.Black, width, y);
                        }
                    }
				}
				else
				{
                    if (cboDeckHold.SelectedIndex==0)
                    {
                        strText = hatchWiseBayinfo[j][0].sBayNo;
                        // A single bay with sSize "2" is labelled black on the lower tier; any
                        // other size is red on the upper tier.
                        if (hatchWiseBayinfo[j][0].sSize == "2")
                        {
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                            bsh = Brushes.Black;
                        }
                        else
                        {
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height * 2;
                            bsh = Brushes.Red;
                        }
                        x = startX + (getDist(hatchWiseBayinfo[j][0].fDAfFrame) - zeroFrDis) * fCont;
                        width = x + (getDist(hatchWiseBayinfo[j][0].fDFrFrame) - getDist(hatchWiseBayinfo[j][0].fDAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                        dc.DrawString(strText.Trim(), drawFont, bsh, width, y);
                    }
                    else
                    {
                        strText = hatchWiseBayinfo[j][0].sBayNo;
                        if (hatchWiseBayinfo[j][0].sSize == "2")
                        {
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height;
                            bsh = Brushes.Black;
                        }
                        else
                        {
                            y = startY - 2 - (int)dc.MeasureString(strText.Trim(), drawFont).Height * 2;
                            bsh = Brushes.Red;
                        }
                        x = startX + (getDist(hatchWiseBayinfo[j][0].fHAfFrame) - zeroFrDis) * fCont;
                        width = x + (getDist(hatchWiseBayinfo[j][0].fHFrFrame) - getDist(hatchWiseBayinfo[j][0].fHAfFrame)) * fCont / 2 - dc.MeasureString(strText, drawFont).Width / 2;
                        dc.DrawString(strText.Trim(), drawFont, bsh, width, y);
                    }
				}
			}
		}
		/// <summary>
		/// The whole chart is drawn off-screen into a bitmap of the panel's size and then copied in
		/// one call.
		/// </summary>
		private void pnlTCGG_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Bitmap bTemp = new Bitmap(pnlTCGG.Width, pnlTCGG.Height);
			Graphics dc = Graphics.FromImage(bTemp);
			// Single-bit grid-fit disables anti-aliasing for all chart text.
			dc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
			dc.TextContrast = 0;
			// This order matters: paintFrame sets the layout, paintBay sets zeroPos, drawFont and
			// bayPosX, and the last two methods read them.
			paintFrame(dc);
			paintBay(dc);
			drawHatchBayNo(dc);
			drawAxis(dc);
			// The Graphics is released before the bitmap is drawn to the panel; the bitmap is
			// disposed after the copy.
			dc.Dispose();
			e.Graphics.DrawImageUnscaled(bTemp, 0, 0);
			bTemp.Dispose();
		}
		/// <summary>
		/// Wired to both the panel's and the form's Resize; Refresh repaints at once, and
		/// paintFrame recomputes the layout from the new size.
		/// </summary>
		private void frmTCGGraph_Resize(object sender, System.EventArgs e)
		{
			pnlTCGG.Refresh();
		}
		/// <summary>
		/// Draws the horizontal distance axis and the vertical fTcg axis, both with minor and
		/// labelled major ticks.
		/// </summary>
		private void drawAxis(Graphics dc)
		{
			float AP, PP;
			if (cboDeckHold.SelectedIndex == 0)
			{
				// AP is the aft frame of the last bay in gBay; the horizontal axis starts near it.
				AP = Program.gBay[iNoBays - 1].fDAfFrame;
				PP = Program.gBay[0].fDFrFrame;
			}
			else
			{
				AP = Program.gBay[iNoBays - 1].fHAfFrame;
				PP = Program.gBay[0].fHFrFrame;
			}
			float appPos = 0;
			float proPos = 0;
			float minTCG = 0, maxTCG = 0;
			float xValC, xValT, yValC, yValT;
			// The loop does not stop at a match, so the last matching frame wins. appPos is 5
			// units aft of it and stays 0 if nothing matches.
			for (int h = 0; h < Program.gFrame.Length; h++)
			{
				if (Program.gFrame[h].fFmNo == AP)
				{
					appPos = Program.gFrame[h].fDist - 5f;
				}
			}
			proPos = Program.gShip.fLoa - Program.gFrame[0].fDist;
			// xValC is the x of the vertical axis and xValT the right end of the horizontal one.
			xValC = startX + (appPos - zeroFrDis) * fCont;
			xValT = startX + (proPos - zeroFrDis) * fCont;
			int i, j;
			if (cboDeckHold.SelectedIndex == 0)
			{
				for (j = Program.gShip.iNoBays - 1; j >= 0; j--)
				{
					if (Program.gBay[j].dRowInf[0].fTcg >= minTCG)
					{
						minTCG = Program.gBay[j].dRowInf[0].fTcg;
					}
					if (Program.gBay[j].dRowInf[Program.gShip.iDMaxRows - 1].fTcg <= maxTCG)
					{
						maxTCG = Program.gBay[j].dRowInf[Program.gShip.iDMaxRows - 1].fTcg;
					}
				}
			}
			else
			{
				for (j = Program.gShip.iNoBays - 1; j >= 0; j--)
				{
					if (Program.gBay[j].hRowInf[0].fTcg >= minTCG)
					{
						minTCG = Program.gBay[j].hRowInf[1].fTcg;
					}
					if (Program.gBay[j].hRowInf[Program.gShip.iHMaxRows].fTcg <= maxTCG)
					{
						maxTCG = Program.gBay[j].hRowInf[Program.gShip.iHMaxRows].fTcg;
					}
				}

			}
			// yValT is 3 units above minTCG, and yValC, the horizontal axis, is 3 units below
			// maxTCG. With minTCG 10, hatchHeight 30 and zeroPos 259, yValT = 259 - (13 / 2.5) *
			// 30 = 103.
			yValT = zeroPos - ((minTCG + 3) / 2.5f) * hatchHeight;
			yValC = zeroPos - ((maxTCG - 3) / 2.5f) * hatchHeight;
			dc.DrawLine(new Pen(Brushes.Black, 2), xValC, yValC, xValT - 8, yValC + 2);
			dc.DrawLine(new Pen(Brushes.Black, 2), xValC, yValC, xValC, yValT);

			// Whole 10-unit spans between appPos and proPos, truncated: 205 units give 20.
			int spanCount = (int)((proPos - appPos) / 10);
			float a = 0, b = 0;
			// a is the first multiple of 10 at or above (int)appPos, and b the first multiple of
			// 5. For 12.7, a = 20 and b = 15. For -13.4, both are -10, since C# % keeps the sign
			// and -10 % 10 is 0.
			for (i = 0; ; i++)
			{
				if ((i + (int)appPos) % 10 == 0)
				{
					a = (i + (int)appPos);
					break;
				}
			}
			for (j = 0; ; j++)
			{
				if ((j + (int)appPos) % 5 == 0)
				{
					b = (j + (int)appPos);
					break;
				}
			}

			float x1;
			// Minor ticks every 5 units from b, 2 * spanCount of them.
			for (int k = 0; k < spanCount * 2; k++)
			{
				x1 = startX + (b + 5 * k - zeroFrDis) * fCont;
				dc.DrawLine(new Pen(Brushes.DarkGray), x1, yValC - 4, x1, yValC + 4);
			}
			string str;
			int l;
			// Labelled ticks every 10 units from a, spanCount - 1 of them. When the loop ends, l
			// is spanCount - 1, so "(m)" goes at the next major position: with spanCount 20,
			// labels run from a to a + 180 and "(m)" sits at a + 190.
			for (l = 0; l < spanCount - 1; l++)
			{
				x1 = startX + (a + 10 * l - zeroFrDis) * fCont;
				dc.DrawLine(new Pen(Brushes.Black), x1, yValC - 5, x1, yValC + 5);
				str = (a + 10 * l).ToString();
				x1 = startX + (a + 10 * l - zeroFrDis) * fCont - dc.MeasureString(str, drawFont).Width / 2;
				float y = yValC + 5 + 2;
				dc.DrawString(str, drawFont, Brushes.Black, x1, y);
			}
			x1 = startX + (a + 10 * l - zeroFrDis) * fCont;
			float y1 = yValC + 5 + 2;
			dc.DrawString("(m)", drawFont, Brushes.Black, x1 + 4, y1);
			// The loops below stop only once y1 passes yValT or yValC, which needs a positive
			// hatchHeight. At 0, y1 and yValT both equal zeroPos and the first loop would never
			// end.
			if (hatchHeight <= 0)
			{
				return;
			}
			// Minor ticks every one fTcg unit upward from zeroPos. The first position above yValT
			// gets no tick; the "(m)" unit label is placed left of the axis there instead.
			for (int k = 0; ; k++)
			{
				x1 = xValC;
				y1 = zeroPos - k / 2.5f * hatchHeight;
				if (y1 >= yValT)
				{
					dc.DrawLine(new Pen(Brushes.DarkGray), x1 - 5, y1, x1 + 5, y1);
				}
				else
				{
					dc.DrawString("(m)", drawFont, Brushes.Black, x1 - 5 - dc.MeasureString("(m)", drawFont).Width, y1 - 4);
					break;
				}
			}
			// Major ticks every 5 units upward, each labelled with its value and right-aligned
			// left of the axis.
			for (int k = 0; ; k++)
			{
				x1 = xValC;
				y1 = zeroPos - k * 5 / 2.5f * hatchHeight;
				if (y1 >= yValT)
				{
					dc.DrawLine(new Pen(Brushes.Black), x1 - 5, y1, x1 + 5, y1);
					str = (k * 5).ToString();
					x1 = (xValC - 5) - dc.MeasureString(str, drawFont).Width;
					y1 -= dc.MeasureString(str, drawFont).Height / 2;
					dc.DrawString(str, drawFont, Brushes.Black, x1, y1);
				}
				else
				{
					break;
				}
			}
			// The same two passes downward from zeroPos to yValC, giving negative labels such as
			// -5.
			for (int k = -1; ; k--)
			{
				x1 = xValC;
				y1 = zeroPos - k / 2.5f * hatchHeight;
				if (y1 <= yValC)
				{
					dc.DrawLine(new Pen(Brushes.DarkGray), x1 - 5, y1, x1 + 5, y1);
				}
				else
				{
					break;
				}
			}
			for (int k = -1; ; k--)
			{
				x1 = xValC;
				y1 = zeroPos - k * 5 / 2.5f * hatchHeight;
				if (y1 <= yValC)
				{
					dc.DrawLine(new Pen(Brushes.Black), x1 - 5, y1, x1 + 5, y1);
					str = (k * 5).ToString();
					x1 = (xValC - 5) - dc.MeasureString(str, drawFont).Width;
					y1 -= dc.MeasureString(str, drawFont).Height / 2;
					dc.DrawString(str, drawFont, Brushes.Black, x1, y1);
				}
				else
				{
					break;
				}
			}

		}
		/// <summary>
		/// DropDownClosed also fires when the list closes without a change, so the chart is rebuilt
		/// and repainted then too.
		/// </summary>
		private void cboDeckHold_DropDownClosed(object sender, System.EventArgs e)
		{
			setData();
			pnlTCGG.Refresh();
		}

		/// <summary>
		/// Rebuilds the groups for the newly chosen mode before repainting, since paintBay reads
		/// them.
		/// </summary>
		private void cboDeckHold_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			setData();
			pnlTCGG.Refresh();
		}
		#region "Dispose"
		/// <summary>
		/// Disposes the designer container, which owns the toolbar manager, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#endregion
		#region "Windows Form Designer"
		/// <summary>
		/// Designer container passed to the toolbar manager so that Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the toolbar manager with one locked toolbar holding a "Deck/Hold" label and a
		/// container tool that hosts cboDeckHold. The "TCG of Deck" and "TCG of Hold" state buttons
		/// share option set gmodeTCG, where AllowAllUp is false, and they are registered with the
		/// manager but not placed on the toolbar. The panel fills the form and has the Paint and
		/// Resize handlers attached.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.OptionSet OptionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("gmodeTCG");
			Infragistics.Win.UltraWinToolbars.UltraToolbar _utmTCG_Toolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbTCG");
			Infragistics.Win.UltraWinToolbars.LabelTool _utmTCG_Toolbar2_Tool0 = new Infragistics.Win.UltraWinToolbars.LabelTool("Deck/Hold");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool _utmTCG_Toolbar2_Tool11 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool _utmTCG_Toolbar2_Tool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnDeck", "gmodeTCG");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _utmTCG_Toolbar2_Tool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sBtnHold", "gmodeTCG");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool _utmTCG_Toolbar2_Tool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
			Infragistics.Win.UltraWinToolbars.LabelTool lblDeckHoldTCG = new Infragistics.Win.UltraWinToolbars.LabelTool("Deck/Hold");
			this._frmTCGGraph_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utmTCG = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._frmTCGGraph_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmTCGGraph_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.cboDeckHold = new System.Windows.Forms.ComboBox();
			this.pnlTCGG = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.utmTCG)).BeginInit();
			this.pnlTCGG.SuspendLayout();
			this.SuspendLayout();
			// 
			// _frmTCGGraph_Toolbars_Dock_Area_Left
			// 
			this._frmTCGGraph_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTCGGraph_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTCGGraph_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._frmTCGGraph_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTCGGraph_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
			this._frmTCGGraph_Toolbars_Dock_Area_Left.Name = "_frmTCGGraph_Toolbars_Dock_Area_Left";
			this._frmTCGGraph_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 542);
			this._frmTCGGraph_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmTCG;
			// 
			// utmTCG
			// 
			this.utmTCG.DesignerFlags = 1;
			this.utmTCG.DockWithinContainer = this;
			this.utmTCG.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utmTCG.LockToolbars = true;
			OptionSet1.AllowAllUp = false;
			this.utmTCG.OptionSets.Add(OptionSet1);
			this.utmTCG.ShowFullMenusDelay = 500;
			this.utmTCG.ShowQuickCustomizeButton = false;
			this.utmTCG.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			_utmTCG_Toolbar2.DockedColumn = 0;
			_utmTCG_Toolbar2.DockedRow = 0;
			_utmTCG_Toolbar2_Tool11.ControlName = "cboDeckHold";
			_utmTCG_Toolbar2_Tool11.InstanceProps.Width = 99;
			_utmTCG_Toolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																											 _utmTCG_Toolbar2_Tool0,
																											 _utmTCG_Toolbar2_Tool11});
			appearance6.ImageBackground = global::ShipEditor.Properties.Resources.Top_BG;
			_utmTCG_Toolbar2.Settings.Appearance = appearance6;
			_utmTCG_Toolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			_utmTCG_Toolbar2.Text = "utbTCG";
			this.utmTCG.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																								   _utmTCG_Toolbar2});
			_utmTCG_Toolbar2_Tool3.OptionSetKey = "gmodeTCG";
			_utmTCG_Toolbar2_Tool3.SharedProps.Caption = "TCG of Deck";
			_utmTCG_Toolbar2_Tool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_utmTCG_Toolbar2_Tool2.OptionSetKey = "gmodeTCG";
			_utmTCG_Toolbar2_Tool2.SharedProps.Caption = "TCG of Hold";
			_utmTCG_Toolbar2_Tool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_utmTCG_Toolbar2_Tool1.ControlName = "cboDeckHold";
			_utmTCG_Toolbar2_Tool1.SharedProps.Caption = "ControlContainerTool1";
			_utmTCG_Toolbar2_Tool1.SharedProps.Width = 99;
			lblDeckHoldTCG.SharedProps.Caption = "Deck/Hold";
			lblDeckHoldTCG.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this.utmTCG.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																							_utmTCG_Toolbar2_Tool3,
																							_utmTCG_Toolbar2_Tool2,
																							_utmTCG_Toolbar2_Tool1,
																							lblDeckHoldTCG});
			// 
			// _frmTCGGraph_Toolbars_Dock_Area_Right
			// 
			this._frmTCGGraph_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTCGGraph_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTCGGraph_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._frmTCGGraph_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTCGGraph_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 24);
			this._frmTCGGraph_Toolbars_Dock_Area_Right.Name = "_frmTCGGraph_Toolbars_Dock_Area_Right";
			this._frmTCGGraph_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 542);
			this._frmTCGGraph_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmTCG;
			// 
			// _frmTCGGraph_Toolbars_Dock_Area_Top
			// 
			this._frmTCGGraph_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTCGGraph_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTCGGraph_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._frmTCGGraph_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTCGGraph_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._frmTCGGraph_Toolbars_Dock_Area_Top.Name = "_frmTCGGraph_Toolbars_Dock_Area_Top";
			this._frmTCGGraph_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 24);
			this._frmTCGGraph_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmTCG;
			// 
			// _frmTCGGraph_Toolbars_Dock_Area_Bottom
			// 
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(158)), ((System.Byte)(190)), ((System.Byte)(245)));
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.Name = "_frmTCGGraph_Toolbars_Dock_Area_Bottom";
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 0);
			this._frmTCGGraph_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmTCG;
			// 
			// cboDeckHold
			// 
			this.cboDeckHold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeckHold.FormattingEnabled = true;
			this.cboDeckHold.Items.AddRange(new object[] {
															 "Deck",
															 "Hold"});
			this.cboDeckHold.Location = new System.Drawing.Point(306, 49);
			this.cboDeckHold.Name = "cboDeckHold";
			this.cboDeckHold.Size = new System.Drawing.Size(99, 20);
			this.cboDeckHold.TabIndex = 5;
			this.cboDeckHold.SelectedIndexChanged += new System.EventHandler(this.cboDeckHold_SelectedIndexChanged);
			this.cboDeckHold.DropDownClosed += new System.EventHandler(this.cboDeckHold_DropDownClosed);
			// 
			// pnlTCGG
			// 
			this.pnlTCGG.BackColor = System.Drawing.Color.White;
			this.pnlTCGG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlTCGG.Controls.Add(this.cboDeckHold);
			this.pnlTCGG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTCGG.Location = new System.Drawing.Point(0, 24);
			this.pnlTCGG.Name = "pnlTCGG";
			this.pnlTCGG.Size = new System.Drawing.Size(992, 542);
			this.pnlTCGG.TabIndex = 10;
			this.pnlTCGG.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTCGG_Paint);
			this.pnlTCGG.Resize += new System.EventHandler(this.frmTCGGraph_Resize);
			// 
			// frmTCGGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 566);
			this.Controls.Add(this.pnlTCGG);
			this.Controls.Add(this._frmTCGGraph_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._frmTCGGraph_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._frmTCGGraph_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._frmTCGGraph_Toolbars_Dock_Area_Bottom);
			this.Name = "frmTCGGraph";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "TCG Graph";
			this.Resize += new System.EventHandler(this.frmTCGGraph_Resize);
			((System.ComponentModel.ISupportInitialize)(this.utmTCG)).EndInit();
			this.pnlTCGG.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
