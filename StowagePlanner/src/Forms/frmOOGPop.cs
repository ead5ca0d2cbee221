/*
 * Shows a popup list of containers with over-slot or break-bulk data as fixed-width lines, each
 * carrying its void slot count, and lets a double-click move the bay view to the line's bay. The
 * constructor builds the operator table and hooks Shown. Load then fills the list, and Shown
 * closes the form if the list came out empty, so the popup stays open only when there is something
 * to show. calcVoid works out the void cells of one container on its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StowagePlanner.Classes;
using Infragistics.Win.UltraWinToolbars;

namespace StowagePlanner.Forms
{
   public partial class frmOOGPop : Form
   {
      /// <summary>
      /// Maps each operator to an index and is filled by SetOpr in the constructor; " - " at 0
      /// stands for a blank operator.
      /// </summary>
      private System.Collections.Hashtable g_hOpr = new System.Collections.Hashtable();

      /// <summary>
      /// SetOpr runs here, before Load, because calcVoid looks operators up in the table.
      /// </summary>
      public frmOOGPop()
      {
         InitializeComponent();
         this.SetOpr();

         this.Shown += new System.EventHandler(this.frmOOGPop_Shown);
      }

      /// <summary>
      /// WinForms raises Load before Shown, so by this point the list has been filled; an empty
      /// list closes the popup right after it appears.
      /// </summary>
      private void frmOOGPop_Shown(object sender, EventArgs e)
      {
         if(lbxList.Items.Count ==0)
         {
            this.Close();
         }
      }

      /// <summary>
      /// Gives each distinct non-blank operator an index from 1, in order of first appearance in
      /// Program.gCntr, after " - " at 0. Null and whitespace-only operators get no entry.
      /// </summary>
      private void SetOpr()
      {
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
      /// Builds one "OOG " line per over-slot container and one "B/B " line per container with any
      /// break-bulk size, with all OOG lines first. A container with both appears twice. The
      /// double-click handler reads the bay from the two characters after the tag, so a tag must
      /// be four characters long.
      /// </summary>
      private void frmOOGPop_Load(object sender, EventArgs e)
      {
         // Over-slot lines and break-bulk lines are kept in separate lists until they are joined
         // at the end.
         List<string> sCntrInfoList = new List<string>();
         List<string> sCntrInfoList2 = new List<string>();
         string[] sVoidInfo = new string[2];
         string sCntrInfo = "";
         foreach (Cntr oC in Program.gCntr)
         {
            if (oC != null)
            {
               #region 이상 컨테이너 정보
               // Any non-empty over-slot field makes the container an OOG line. No profile POL or
               // POD filter is applied here.
               if (oC.OverSlotHeight != "" ||
                    oC.OverSlotPort != "" ||
                    oC.OverSlotStarboard != "")
               {
                  sCntrInfo = "OOG ";
                  // Cell Position
                  sCntrInfo = sCntrInfo + oC.Bay.Trim().PadRight(2, ' ') + oC.Row.Trim().PadRight(2, ' ') + oC.Tier.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + " ";

                  sCntrInfo = sCntrInfo + oC.POL.Trim().PadRight(3, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.POD.Trim().PadRight(3, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.Cno.Trim().PadRight(11, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.Type.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + oC.Size.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.FullEmpty.Trim().PadRight(1, ' ');
                  // Weight is scaled by ten and left-padded with zeros to at least three
                  // characters, so a weight of 2.5 becomes "025".
                  sCntrInfo += (oC.Wgt * 10f).ToString().PadLeft(3, '0');
                  // calcVoid returns the actual count at index 0 and the block size at index 1;
                  // only index 0 goes into the line.
                  sVoidInfo = calcVoid(oC);
                  sCntrInfo = sCntrInfo + "     ";
                  sCntrInfo = sCntrInfo + sVoidInfo[0];
                  sCntrInfo = sCntrInfo + "    ";
                  sCntrInfo += oC.Opr.ToString();
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo += oC.Remark;

                  sCntrInfoList.Add(sCntrInfo);

               }

               // Break-bulk is detected by any non-blank breadth, height or length, and its line
               // is built the same way as the OOG one.
               if (oC.BreakBulkBreadth.Trim() + oC.BreakBulkHeight.Trim() + oC.BreakBulkLength.Trim() != "")
               {
                  sCntrInfo = "B/B ";
                  // Cell Position
                  sCntrInfo = sCntrInfo + oC.Bay.Trim().PadRight(2, ' ') + oC.Row.Trim().PadRight(2, ' ') + oC.Tier.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + " ";

                  sCntrInfo = sCntrInfo + oC.POL.Trim().PadRight(3, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.POD.Trim().PadRight(3, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.Cno.Trim().PadRight(11, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.Type.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + oC.Size.Trim().PadRight(2, ' ');
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo = sCntrInfo + oC.FullEmpty.Trim().PadRight(1, ' ');
                  sCntrInfo += (oC.Wgt * 10f).ToString().PadLeft(3, '0');
                  sVoidInfo = calcVoid(oC);
                  sCntrInfo = sCntrInfo + "     ";
                  sCntrInfo = sCntrInfo + sVoidInfo[0];
                  sCntrInfo = sCntrInfo + "    ";
                  sCntrInfo += oC.Opr.ToString();
                  sCntrInfo = sCntrInfo + " ";
                  sCntrInfo += oC.Remark;

                  sCntrInfoList2.Add(sCntrInfo);
               }
               #endregion
            }
         }

         this.lbxList.Items.Clear();
         // Break-bulk lines are appended after all OOG lines, and the joined list becomes the list
         // box's data source.
         sCntrInfoList.AddRange(sCntrInfoList2);
         this.lbxList.DataSource = sCntrInfoList;
      }

      /// <summary>
      /// Returns the actual void and the block void for one container, as strings. The slot list
      /// starts empty on each call and every cell visited is distinct, so both values come out
      /// equal. A 40-foot container with port 1, starboard 2 and height 1 gives "14" and "14".
      /// </summary>
      private string[] calcVoid(Cntr c)
      {
         List<CntrVoidSlot> slotList = new List<CntrVoidSlot>();
         int iBidx = 0;
         int iRidx = 0;
         int iTidx = 0;
         int iTEU = 0;
         int iActual = 0;

         int iHeight = 0;
         int iPort = 0;
         int iStarboard = 0;
         int iOPR = 0;

         if (c.Opr.Trim() == "")
            iOPR = 0;
         else
            iOPR = (int)this.g_hOpr[c.Opr];

         if (c.OverSlotHeight.Trim() != "")
            iHeight = int.Parse(c.OverSlotHeight);

         if (c.OverSlotPort.Trim() != "")
            iPort = int.Parse(c.OverSlotPort);

         if (c.OverSlotStarboard.Trim() != "")
            iStarboard = int.Parse(c.OverSlotStarboard);

         // The block is (port + starboard + 1) rows by (height + 1) tiers, less the container's
         // own cell. Blank fields count as 0, so a container with only break-bulk data gets 0.
         iTEU = (iPort + iStarboard + 1) * (iHeight + 1) - 1;

         iBidx = c.bidx;
         bool bDupl = false;

         // Visits tiers tidx to tidx + height, and rows down to ridx - port and up to ridx +
         // starboard, skipping the container's own cell.
         for (int j = 0; j <= iHeight; j++)
         {
            for (int k = 0; k <= iPort; k++)
            {
               if (k == 0 && j == 0)
                  continue;

               iTidx = c.tidx + j;
               iRidx = c.ridx - k;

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

            for (int k = 1; k <= iStarboard; k++)
            {
               iTidx = c.tidx + j;
               iRidx = c.ridx + k;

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

         // Sizes starting with "4" count two TEU per slot, so both values double.
         if (c.Size.Substring(0, 1) == "4")
         {
            iTEU = iTEU * 2;
            iActual = iActual * 2;
         }

         return new string[2] { iActual.ToString(), iTEU.ToString() };
      }

      // Double Clicking Menu
      private void lbxList_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         // Nothing happens when no line is selected.
         if (lbxList.SelectedItem == null)
            return;

         string sCurItem = lbxList.SelectedItem.ToString();
         string cellbay;
         int bayidx;
         // The bay is selected through the BAY combo on the main form's stability toolbar.
         UltraToolbarsManager Utm = Program.gFrmMain.utmStability;
         ComboBoxTool comboTool;

         // The first four characters are the OOG or B/B tag and the next two are the padded bay
         // of the cell.
         cellbay = sCurItem.Substring(4, 2).Trim();
         // A negative index ends the handler without touching the bay view.
         bayidx = Program.gGeneral.getBayIndex(cellbay);

         if (bayidx < 0)
            return;

         // Program.CheckLoadForm is called for frmBayView before the combo index is set.
         Program.CheckLoadForm<frmBayView>();
         comboTool = (ComboBoxTool)Utm.Tools["BAY"];

         // The index is assigned only when it differs from the current one, so double-clicking a
         // line for the bay already selected changes nothing.
         if (comboTool.SelectedIndex != bayidx)
         {
            comboTool.SelectedIndex = bayidx;
         }

      }

   }
}
