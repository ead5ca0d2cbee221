/*
 * Fills the stability toolbar's bay and operator combo boxes from the global bay and code tables.
 * It copies the chosen operator into the profile and passes a bay change on to whichever bay view
 * and lashing forms are open. The selected bay's list position is stored as the lashing bay number
 * and set as the selected index of the lashing pattern forms' bay lists, so it matches only if
 * those lists hold the bays in the same order.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars; 
using Infragistics.Win.UltraWinEditors;

namespace StowagePlanner
{
    public partial class frmMain : Form
    {
        
        public void SetBayComboBox()
        {
            ComboBoxTool cmb = (ComboBoxTool)this.utmStability.Tools["BAY"];
            if (Program.gBay != null)
            {
                for (int i = 0; i < Program.gBay.Length; i++)
                {
                    // Bays with a blank number are skipped, so an item's index can differ from its
                    // position in Program.gBay.
                    if (Program.gBay[i].BayNo.Trim() == "") continue;
                    cmb.ValueList.ValueListItems.Add(Program.gBay[i].BayNo);
                }
            }

            // The first item is selected only when one exists, so an empty list is left without a
            // selection.
            if (cmb.ValueList.ValueListItems.Count > 0)
            {
                cmb.SelectedIndex = 0;
            }

        }

        public void SetOprComboBox()
        {
            ComboBoxTool cmb = (ComboBoxTool)this.utmStability.Tools["OPR"];
            if (Program.gCode != null)
            {
                cmb.ValueList.ValueListItems.Clear();
                // A leading empty item is added only when the code table has entries, letting the
                // user pick no operator.
                if (Program.gCode.OperatorCode.Length > 0) 
                    cmb.ValueList.ValueListItems.Add("");

                for (int i = 0; i < Program.gCode.OperatorCode.Length; i++)
                {
                    // Codes that are blank after trimming or equal to three null characters are
                    // left out.
                    if (Program.gCode.OperatorCode[i].Code.Trim() == "" || Program.gCode.OperatorCode[i].Code.Trim() == "\0\0\0") continue;
                    cmb.ValueList.ValueListItems.Add(Program.gCode.OperatorCode[i].Code);
                }
            }

            if (cmb.ValueList.ValueListItems.Count > 0)
            {
                cmb.SelectedIndex = 0;
            }

        }

        public void closeMDIChildren()
        {
            Form[] children = MdiChildren;
            for(int i=0; i < children.Length; i++)
            {
                Form temp = children[i];
                temp.Close();
            }
        }
        private void cmbOPR_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.gProfile.Opr = cmbOPR.Text.Trim();
        }

        private void cmbBay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is passed on while the bay text is empty.
            if (cmbBay.Text.Trim() != "")
            {
                if (Program.gFrmBayView != null)
                {
                    Program.gFrmBayView.SetBayIndex();
                    Program.gFrmBayView.BringToFront();
                }

                // The combo position is stored, not the bay number text. For example, choosing the
                // third listed bay stores 2.
                Program.gLashing.bayNo = cmbBay.SelectedIndex;
                if (Program.gFrmLashPatternNew != null)
                {
                    Program.gFrmLashPatternNew.tscBay.SelectedIndex = Program.gLashing.bayNo;
                }
                if (Program.gFrmLashPattern != null)
                {
                    Program.gFrmLashPattern.cboBayNo.SelectedIndex = Program.gLashing.bayNo;
                }

                if(Program.gFrmLashingCalc !=null){
                    Program.gFrmLashingCalc.RefreshForm();
                }
                if (Program.gFrmLashingCalcHold != null) Program.gFrmLashingCalcHold.RefreshForm();

                if (Program.gFrmLG != null)
                {
                    Program.gFrmLG.RefreshForm();
                }
            }
           
        }
    }
}
