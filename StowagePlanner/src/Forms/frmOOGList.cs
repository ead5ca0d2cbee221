/*
 * Lists containers that have over-slot data as fixed-width text lines under a column header. The
 * lines are filtered by the profile's POL and POD and by an operator and type-size passed in by
 * the caller. The form registers itself in Program on load and clears that reference on close.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
   public partial class frmOOGList : Form
   {
      public frmOOGList()
      {
         InitializeComponent();

         this.Icon = new System.Drawing.Icon(Program.ICON_STOWAGE_PLAN_PATH);
      }

      private void frmOOGList_Load(object sender, EventArgs e)
      {
         Program.gFrmOOGList = this;
      }

      private void frmOOGList_FormClosed(object sender, FormClosedEventArgs e)
      {
         Program.gFrmOOGList = null;
      }

      /// <summary>
      /// An empty p_sOPR or p_sTpSz turns that filter off. The list is cleared and rebuilt from
      /// Program.gCntr on each call.
      /// </summary>
      public void RefreshForm(string p_sOPR, string p_sTpSz)
      {
         this.lbxList.Items.Clear();

         // The count grid's blank-operator row is labelled " - ". It is turned into three spaces,
         // so it matches only containers whose operator is exactly three spaces.
         if (p_sOPR == " - ")
            p_sOPR = "   ";

         if (Program.gCntr.Count > 0)
         {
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

                     if (p_sOPR != "" &&
                         p_sOPR != oC.Opr)
                     {
                        continue;
                     }

                     if (p_sTpSz != "" &&
                         p_sTpSz != (oC.Type + oC.Size))
                     {
                        continue;
                     }
                     #endregion

                     // Each field is padded to its header width so the columns line up in the
                     // fixed-width font. PadRight and PadLeft never cut text, so a longer value
                     // shifts every field after it.
                     string sCntrInfo = "";
                     #region 컨테이너 정보
                     // Cell Position
                     sCntrInfo = sCntrInfo + oC.Bay.PadRight(2, ' ') + oC.Row.PadRight(2, ' ') + oC.Tier.PadRight(2, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // Container No
                     sCntrInfo = sCntrInfo + oC.Cno.PadRight(11, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // POL
                     sCntrInfo = sCntrInfo + oC.POL.PadRight(3, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // POD
                     sCntrInfo = sCntrInfo + oC.POD.PadRight(3, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // Overslot Height
                     sCntrInfo = sCntrInfo + oC.OverSlotHeight.PadLeft(3, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // Overslot Port
                     sCntrInfo = sCntrInfo + oC.OverSlotPort.PadLeft(3, ' ');
                     sCntrInfo = sCntrInfo + " ";
                     // Overslot Starboard
                     sCntrInfo = sCntrInfo + oC.OverSlotStarboard.PadLeft(3, ' ');
                     sCntrInfo = sCntrInfo + " ";

                     // The list box is sorted, so lines come out ordered by their text, which
                     // begins with bay, row and tier.
                     this.lbxList.Items.Add(sCntrInfo);
                     #endregion
                  }
               }
            }
         }
      }
   }
}
