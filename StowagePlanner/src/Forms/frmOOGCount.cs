/*
 * Counts containers that have any over-slot value, per operator and per type-size, and shows those
 * counts with their void slots in a one-sheet grid. On load the form registers itself in Program
 * and builds a table that gives each operator a grid row, with row 0 collecting containers whose
 * operator is blank. RefreshForm then walks the global container list, applies the profile's POL
 * and POD filters and fills the count, total and void columns. The operator table must exist
 * before RefreshForm runs, because its size fixes both the array sizes and the sheet's row count.
 * Double-clicking a row opens or reuses the global list form, filtered by that row's operator and,
 * for a type-size column, by that column's label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
   public partial class frmOOGCount : Form
   {
      /// <summary>
      /// The form icon is loaded from the shared path in Program each time an instance is built.
      /// </summary>
      public frmOOGCount()
      {
         InitializeComponent();

         this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
      }

      /// <summary>
      /// SetOpr must run before RefreshForm, because RefreshForm sizes its arrays and sets the
      /// sheet's row count from the operator table that SetOpr fills.
      /// </summary>
      private void frmOOGCount_Load(object sender, EventArgs e)
      {
         // Kept in Program so other code can reach the open instance; FormClosed sets it back to
         // null.
         Program.gFrmOOGCount = this;

         this.SetOpr();
         this.RefreshForm();
      }

      /// <summary>
      /// Gives each operator a grid row in order of first appearance in Program.gCntr. For
      /// operators A, B, A in that order the table ends up as " - " to 0, A to 1, B to 2.
      /// </summary>
      private void SetOpr()
      {
         // Row 0 is reserved for containers whose operator is blank; RefreshForm sends them there
         // without a table lookup.
         this.g_hOpr.Add(" - ", 0);
         int iOpr = 1;

         if (Program.gCntr.Count > 0)
         {
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
               Cntr oC = Program.gCntr[i];

               if (oC != null)
               {
                  if (oC.Opr != null)
                  {
                     // ContainsKey keeps each operator to one row. The trimmed-blank check keeps
                     // whitespace-only operators out of the table, so they fall into row 0 along
                     // with empty ones.
                     if (!this.g_hOpr.ContainsKey(oC.Opr) &&
                         oC.Opr.Trim() != "")
                     {
                        this.g_hOpr.Add(oC.Opr, iOpr);
                        iOpr++;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Rebuilds every count from Program.gCntr on each call; nothing is carried over from an
      /// earlier refresh, so it can be called again while the form stays open.
      /// </summary>
      public void RefreshForm()
      {
         // Per operator row, array columns 0 to 5 count FR20, FR40, OT20, OT40, PF20 and PF40, and
         // column 6 (g_iCol - 1) holds their total. Each lands one sheet column to the right,
         // because sheet column 0 holds the operator name.
         int[,] iSlots = new int[this.g_hOpr.Count, this.g_iCol];
         int[] iTtlVoid = new int[this.g_hOpr.Count];
         int[] iActualVoid = new int[this.g_hOpr.Count];
         int iTempActualVoid = 0;

         int iContType = -1;

         string[] sOpr = new string[this.g_hOpr.Count];

         // Holds every void cell already counted by any container in this refresh. A cell claimed
         // by one container is not counted again for a later one, which is what separates the
         // actual void from the total void.
         List<CntrVoidSlot> slotList = new List<CntrVoidSlot>();

         int iBidx = 0;
         int iRidx = 0;
         int iTidx = 0;

         int iHeight = 0;
         int iPort = 0;
         int iStarboard = 0;
         int iTEU = 0;
         int iOPR = 0;

         int iActual = 0;
         bool bDupl = false;
         #region 변수선언
         for (int i = 0; i < this.g_hOpr.Count; i++)
         {
            for (int j = 0; j < this.g_iCol; j++)
            {
               iSlots[i, j] = 0;
            }

            iTtlVoid[i] = 0;
            iActualVoid[i] = 0;
         }
         #endregion

         if (Program.gCntr.Count > 0)
         {
            #region 컨테이너 리스트 루프
            for (int i = 0; i < Program.gCntr.Count; i++)
            {
               Cntr oC = Program.gCntr[i];

               if (oC != null)
               {
                  if (oC.OverSlotHeight != "" ||
                      oC.OverSlotPort != "" ||
                      oC.OverSlotStarboard != "")
                  {
                     #region 필터 검색
                     // An empty POL or POD in the profile means no filter is applied on that port.
                     if (Program.gProfile.POL != "" &&
                         Program.gProfile.POL != oC.POL)
                     {
                        continue;
                     }

                     if (Program.gProfile.POD != "" &&
                         Program.gProfile.POD != oC.POD)
                     {
                        continue;
                     }
                     #endregion


                     #region 호수/Void 계산
                     iActual = 0;
                     iHeight = 0;
                     iPort = 0;
                     iStarboard = 0;
                     iTEU = 0;
                     iOPR = 0;
                     iContType = -1;

                     // Blank operators map to row 0; any other operator is looked up in the table
                     // that SetOpr built.
                     if (oC.Opr.Trim() == "")
                        iOPR = 0;
                     else
                        iOPR = (int)this.g_hOpr[oC.Opr];

                     // A blank over-slot field counts as 0. A non-blank one must parse as an
                     // integer, otherwise int.Parse throws.
                     if (oC.OverSlotHeight.Trim() != "")
                        iHeight = int.Parse(oC.OverSlotHeight);

                     if (oC.OverSlotPort.Trim() != "")
                        iPort = int.Parse(oC.OverSlotPort);

                     if (oC.OverSlotStarboard.Trim() != "")
                        iStarboard = int.Parse(oC.OverSlotStarboard);

                     // Type and size are joined, so type "FR" with size "40" gives "FR40" and
                     // column 1. Any other combination leaves iContType at -1.
                     switch (oC.Type + oC.Size)
                     {
                        case "FR20":
                           iContType = 0;
                           break;
                        case "FR40":
                           iContType = 1;
                           break;
                        case "OT20":
                           iContType = 2;
                           break;
                        case "OT40":
                           iContType = 3;
                           break;
                        case "PF20":
                           iContType = 4;
                           break;
                        case "PF40":
                           iContType = 5;
                           break;
                        default:
                           break;
                     }

                     // Containers of any other type-size are skipped entirely and add to neither
                     // the counts nor the voids.
                     if (iContType < 0)
                        continue;

                     iSlots[iOPR, iContType]++;

                     // The total column is raised together with the type column, so it always
                     // equals the sum of columns 0 to 5.
                     iSlots[iOPR, this.g_iCol - 1]++;

                     // The void block is (port + starboard + 1) rows by (height + 1) tiers, less
                     // the container's own cell. With port 1, starboard 2 and height 1 this gives
                     // 4 * 2 - 1 = 7.
                     iTEU = (iPort + iStarboard + 1) * (iHeight + 1) - 1;

                     iBidx = oC.bidx;
                     bDupl = false;
                     #endregion

                     // Walks the same block cell by cell, all within the container's bay. It
                     // covers tiers tidx to tidx + height, first rows ridx down to ridx - port,
                     // then rows ridx + 1 up to ridx + starboard.
                     for (int j = 0; j <= iHeight; j++)
                     {
                        for (int k = 0; k <= iPort; k++)
                        {
                           // Skips the container's own cell, which matches the -1 in iTEU.
                           if (k == 0 && j == 0)
                              continue;

                           iTidx = oC.tidx + j;
                           iRidx = oC.ridx - k;

                           // Searches every recorded cell in turn. A match on bay, row and tier
                           // index means the cell was already claimed earlier in this refresh.
                           for (int l = 0; l < slotList.Count; l++)
                           {
                              if (slotList[l].bidx == iBidx && slotList[l].ridx == iRidx && slotList[l].tidx == iTidx)
                              {
                                 bDupl = true;
                                 break;
                              }
                              else
                              {
                                 bDupl = false;
                              }
                           }

                           if (bDupl) // Slot 위치에서 중복 Actual void가 발생하면 Count 하지 않아야 되서 continue 처리 함.
                           {
                              bDupl = false;
                              continue;
                           }
                           else
                           {
                              CntrVoidSlot vs = new CntrVoidSlot();
                              vs.bidx = iBidx;
                              vs.ridx = iRidx;
                              vs.tidx = iTidx;
                              slotList.Add(vs);
                              iActual++;
                           }
                        }

                        // The starboard loop starts at k = 1, because k = 0 was already covered
                        // for this tier by the port loop.
                        for (int k = 1; k <= iStarboard; k++)
                        {
                           iTidx = oC.tidx + j;
                           iRidx = oC.ridx + k;

                           for (int l = 0; l < slotList.Count; l++)
                           {
                              if (slotList[l].bidx == iBidx && slotList[l].ridx == iRidx && slotList[l].tidx == iTidx)
                              {
                                 bDupl = true;
                                 break;
                              }
                              else
                              {
                                 bDupl = false;
                              }
                           }

                           if (bDupl) // 중복 Actual void가 발생하면 Count 하지 않아야 되서 continue 처리 함.
                           {
                              bDupl = false;
                              continue;
                           }
                           else
                           {
                              CntrVoidSlot vs = new CntrVoidSlot();
                              vs.bidx = iBidx;
                              vs.ridx = iRidx;
                              vs.tidx = iTidx;
                              slotList.Add(vs);
                              iActual++;
                           }
                        }
                     }

                     // Sizes starting with "4" take two TEU per slot, so both counts double; the 7
                     // above becomes 14.
                     if (oC.Size.Substring(0, 1) == "4")
                     {
                        iTEU = iTEU * 2;
                        iActual = iActual * 2;
                     }

                     // The total void adds each container's full block; the actual void adds only
                     // the cells not claimed earlier in this refresh.
                     iTtlVoid[iOPR] = iTtlVoid[iOPR] + iTEU;
                     iActualVoid[iOPR] = iActualVoid[iOPR] + iActual;
                  }
               }
            }
            #endregion
         }

         // Hashtable key order is not insertion order, so each key's stored index, not the loop
         // position, picks its sheet row.
         this.g_hOpr.Keys.CopyTo(sOpr, 0);
         // One row is made per operator, including row 0 for blank operators, even when a row has
         // no containers.
         this.spsSpread.RowCount = this.g_hOpr.Count;

         #region 컨테이너 그리드 세팅
         for (int i = 0; i < this.g_hOpr.Count; i++)
         {
            // The operator cell's colour comes from Program.gFunction.GetBackColor, called with
            // the operator name and Color.Gray.
            spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], 0].Text = sOpr[i];
            this.spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], 0].BackColor
               = Program.gFunction.GetBackColor(GetColorMode.Operator, sOpr[i], Color.Gray);

            for (int j = 0; j < this.g_iCol; j++)
            {
               // Sheet column j + 1 shows array column j, and a zero count is shown as "-".
               if (iSlots[(int)this.g_hOpr[sOpr[i]], j] != 0)
                  spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], j + 1].Text = iSlots[(int)this.g_hOpr[sOpr[i]], j].ToString();
               else
                  spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], j + 1].Text = "-";

               // The last array column (sheet column 7) is the total and is shaded.
               if (j == this.g_iCol - 1)
                  this.spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], j + 1].BackColor = Color.CornflowerBlue;
            }
         }
         #endregion

         #region Void 그리드 세팅
         // Sheet column 8 (g_iCol + 1) receives the total void per operator, and sheet column 9
         // the void counted without repeated cells; zero shows as "-".
         for (int i = 0; i < this.g_hOpr.Count; i++)
         {
            if (iTtlVoid[(int)this.g_hOpr[sOpr[i]]] != 0)
               spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 1].Text = iTtlVoid[(int)this.g_hOpr[sOpr[i]]].ToString();
            else
               spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 1].Text = "-";

            if (iActualVoid[(int)this.g_hOpr[sOpr[i]]] != 0)
               spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 2].Text = iActualVoid[(int)this.g_hOpr[sOpr[i]]].ToString();
            else
               spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 2].Text = "-";

            this.spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 1].BackColor = Color.CornflowerBlue;
            this.spsSpread.Cells[(int)this.g_hOpr[sOpr[i]], this.g_iCol + 2].BackColor = Color.CornflowerBlue;
         }
         #endregion
      }

      private void spdSpread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
      {
      }

      private void spdSpread_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
      {
         // Negative rows come from header clicks, which carry no operator.
         if (e.Row < 0)
            return;

         // A new list form is created when none is registered or the registered one is hidden;
         // otherwise the open one is refreshed in place. Either way it is filtered by this row's
         // operator text.
         if (Program.gFrmOOGList == null || !Program.gFrmOOGList.Visible)
         {
            Program.gFrmOOGList = new frmOOGList();
            Program.gFrmOOGList.MdiParent = Program.gFrmMain;
            Program.gFrmOOGList.Location = new Point(0, 0);
            Program.gFrmOOGList.Show();

            // Only sheet columns 1 to 6 are type-size columns, and their label (such as "FR40")
            // becomes the type-size filter. Clicks on the operator, total or void columns pass an
            // empty filter, which lists every type-size.
            if (e.Column > 0 && e.Column < this.g_iCol)
               Program.gFrmOOGList.RefreshForm(this.spsSpread.Cells[e.Row, 0].Text,
                                               this.spsSpread.GetColumnLabel(0, e.Column));
            else
               Program.gFrmOOGList.RefreshForm(this.spsSpread.Cells[e.Row, 0].Text, "");

            Program.gFrmOOGList.BringToFront();
         }
         else
         {
            if (e.Column > 0 && e.Column < this.g_iCol)
               Program.gFrmOOGList.RefreshForm(this.spsSpread.Cells[e.Row, 0].Text,
                                               this.spsSpread.GetColumnLabel(0, e.Column));
            else
               Program.gFrmOOGList.RefreshForm(this.spsSpread.Cells[e.Row, 0].Text, "");

            Program.gFrmOOGList.BringToFront();
         }
      }

      /// <summary>
      /// Hides the form's tooltip when the pointer leaves the grid.
      /// </summary>
      private void spdSpread_MouseLeave(object sender, EventArgs e)
      {
         this.g_tlt.Hide(this);
      }

      /// <summary>
      /// Clears the global reference, so later code sees no open count form.
      /// </summary>
      private void frmOOGCount_FormClosed(object sender, FormClosedEventArgs e)
      {
         Program.gFrmOOGCount = null;
      }
   }
}
