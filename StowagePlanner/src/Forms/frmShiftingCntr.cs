/*
 * Shows the containers in Program.gCntrShift as fixed-width text rows, with a size filter, a
 * two-key sort and 20', 40', TEU and unit totals. On load it registers itself in
 * Program.gFrmShift, moves the main form from editing into shifting, and fills its combo boxes;
 * their selection events then build and sort the list. On close it saves its bounds and returns
 * the main form's buttons to editing. Sorting reorders the shared Program.gCntrShift list itself,
 * while the size filter only changes which rows are shown. Public methods let other code redraw
 * the list, read the selection, remove rows and read the shift count and history toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using StowagePlanner.Classes;


namespace StowagePlanner.Forms
{
    /// <summary>
    /// The form holds no container data of its own. Every row and total is rebuilt from
    /// Program.gCntrShift, so the list box is only a view of that shared list.
    /// </summary>
    public class frmShiftingCntr : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The icon is loaded from a file path at construction, after the controls exist, so a
        /// missing or unreadable icon file fails when the window is created.
        /// </summary>
        public frmShiftingCntr()
        {
            InitializeComponent();
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Each combo box is cleared before it is filled, so a second call does not duplicate
        /// entries. After Clear, SelectedIndex is -1, so setting it again always raises
        /// SelectedIndexChanged where a handler is attached. cbShiftTimes has no handler.
        /// </summary>
        private void InitForm()
        {
            this.txt20.Text = "";
            this.txt40.Text = "";
            this.txtTEU.Text = "";
            this.txtVAN.Text = "";            

            // RefreshForm compares the first character of the selected text, so the entries must
            // start with "2" and "4". Index 0 ("All") turns the filter off.
            this.cbSize.Items.Clear();
            this.cbSize.Items.Add("All");
            this.cbSize.Items.Add("20'");
            this.cbSize.Items.Add("40'");
            this.cbSize.SelectedIndex = 0;

            // GetShiftTimes reads only the index, so these labels can change without affecting
            // what it returns.
            this.cbShiftTimes.Items.Clear();
            this.cbShiftTimes.Items.Add("1 time");
            this.cbShiftTimes.Items.Add("2 time");
            this.cbShiftTimes.SelectedIndex = 1;

            // The position of each key is the case number used in SortShiftList: 1 Cell, 2 POD, 3
            // TPSZ, 4 Cntr#, 5 Weight, 6 Label. Index 0 adds nothing to the sort key.
            this.cbSortKey1.Items.Clear();
            this.cbSortKey1.Items.Add("None");
            this.cbSortKey1.Items.Add("Cell");
            this.cbSortKey1.Items.Add("POD");
            this.cbSortKey1.Items.Add("TPSZ");
            this.cbSortKey1.Items.Add("Cntr#");
            this.cbSortKey1.Items.Add("Weight");
            this.cbSortKey1.Items.Add("Label");
            this.cbSortKey1.SelectedIndex = 0;

            // This must keep the same item order as cbSortKey1, because SortShiftList uses the
            // same case numbers for both.
            this.cbSortKey2.Items.Clear();
            this.cbSortKey2.Items.Add("None");
            this.cbSortKey2.Items.Add("Cell");
            this.cbSortKey2.Items.Add("POD");
            this.cbSortKey2.Items.Add("TPSZ");
            this.cbSortKey2.Items.Add("Cntr#");
            this.cbSortKey2.Items.Add("Weight");
            this.cbSortKey2.Items.Add("Label");
            this.cbSortKey2.SelectedIndex = 0;

            // SortShiftList treats index 0 as ascending and any other index as descending.
            this.cbSortOrder.Items.Clear();
            this.cbSortOrder.Items.Add("Asc");
            this.cbSortOrder.Items.Add("Dsc");
            this.cbSortOrder.SelectedIndex = 0;
        }

        /// <summary>
        /// The header label sits directly under the toolbar, and the list fills the space down to
        /// the status strip, both spanning the full client width. This runs on load and on every
        /// resize.
        /// </summary>
        private void InitSize()
        {
            this.lblHeader.Left = 0;
            this.lblHeader.Top = this.tb.Top + this.tb.Height;
            this.lblHeader.Width = this.ClientSize.Width;
           
            // The designer position of the list is only a starting point, because these
            // assignments replace it each time the layout is redone.
            this.lbxList.Left = 0;
            this.lbxList.Top = this.lblHeader.Top + this.lblHeader.Height;
            this.lbxList.Width = this.ClientSize.Width;

            // When the window is shorter than the toolbar, header and status strip together, the
            // list height is held at zero instead of going negative.
            if ((this.ClientSize.Height - this.lbxList.Top - this.statusStrip1.Height) >= 0)
            {
                this.lbxList.Height = this.ClientSize.Height - this.lbxList.Top - this.statusStrip1.Height;
            }
            else
            {
                this.lbxList.Height = 0;
            }
        }

        private void frmShiftingCntr_Load(object sender, System.EventArgs e)
        {
            // The form registers itself in Program.gFrmShift before anything else, and FormClosed
            // clears it again.
            Program.gFrmShift = this;

            if (Program.gFrmMain != null)
            {
                // Opening this window turns editing off and enables the shift buttons on the main
                // form. FormClosed reverses each of these steps.
                Program.gOption.EditingMode = EditingMode.None;
                Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.EditingMode);
                Program.gFrmMain.SetEditButtonsEnabled(false);
                Program.gFrmMain.SetShiftButtonsEnabled(true);
            }

            // InitForm sets SelectedIndex on each combo box. This fires
            // cbSize_SelectedIndexChanged and the sort handlers, so the list is already filled
            // before the RefreshForm call below.
            InitForm();
            InitSize();
            RefreshForm();

            // "Windows06" is the key under which this window's position and size are saved.
            // FormClosed uses the same key, so the two must stay identical.
            string mDBName = "Windows06";
            int mL = this.Left, mT = this.Top, mW = this.Width, mH = this.Height;

            // The saved bounds are applied after layout and refresh. The values read above act as
            // defaults when nothing is stored. The form uses StartPosition Manual, so this
            // location is kept.
            Program.gFunction.getFormSizeLoc(mDBName, ref mL, ref mT, ref mW, ref mH);
            this.Location = new Point(mL, mT);
            this.Size = new Size(mW, mH);
        }

        /// <summary>
        /// Only the layout is redone on resize. The rows and totals are not rebuilt.
        /// </summary>
        private void frmShiftingCntr_Resize(object sender, System.EventArgs e)
        {
            InitSize();
        }

        /// <summary>
        /// Rebuilds every row from Program.gCntrShift in its current order, skipping null entries,
        /// and then rewrites the four totals. Clearing the list first drops any selection, so
        /// GetSelectedItems is empty after this runs.
        /// </summary>
        public void RefreshForm()
        {
            int mTotal20 = 0, mTotal40 = 0;

            this.lbxList.Items.Clear();

            if (Program.gCntrShift.Count > 0)
            {
                // The row is built column by column so that it lines up under the fixed header
                // text in lblHeader, which uses the same monospaced font.
                string mItem = "";
                Cntr mC = null;

                for (int i = 0; i < Program.gCntrShift.Count; i++)
                {
                    mC = Program.gCntrShift[i];

                    if (mC != null)
                    {
                        // With a size other than All selected, a row is kept only when the first
                        // character of the filter text ("2" or "4") equals the first character of
                        // sysSize. Containers with a blank sysSize are hidden under any size
                        // filter and shown only under All.
                        if ((this.cbSize.SelectedIndex > 0) && (mC.sysSize.Trim() == "" || this.cbSize.SelectedItem.ToString().Substring(0, 1) != mC.sysSize.Trim().Substring(0, 1)))
                        { continue; }

                        mItem = "";
                        // The cell column is Bay + Row + Tier, padded to six characters. Both
                        // RemoveItem overloads that take strings find rows by this leading
                        // six-character field. If its width or position changes, those overloads
                        // stop matching.
                        mItem += (mC.Bay.Trim() + mC.Row.Trim() + mC.Tier.Trim()).PadRight(6, ' ');
                        mItem += " ";
                        // PadRight only pads and never truncates. A value longer than its width
                        // pushes every later column to the right, and a cell text longer than six
                        // characters also changes the leading field that RemoveItem compares.
                        mItem += (mC.POD.Trim()).PadRight(3, ' ');
                        mItem += " ";
                        // Type and Size are joined with no space between them, giving the
                        // four-character TPSZ column, for example "DC" and "20" make "DC20".
                        mItem += (mC.Type.Trim()).PadRight(2, ' ');
                        mItem += (mC.Size.Trim()).PadRight(2, ' ');
                        mItem += " ";
                        mItem += (mC.Cno.Trim()).PadRight(11, ' ');
                        mItem += " ";
                        // The weight is shown as Wgt times ten, left-padded with zeros to at least
                        // three characters. For example, a product of 25 is shown as "025".
                        // SortShiftList builds the Weight key the same way, so the two must change
                        // together.
                        mItem += ((mC.Wgt * 10).ToString()).PadLeft(3, '0');
                        mItem += " ";
                        mItem += (mC.SpecialLable.Trim()).PadRight(2, ' ');
                        mItem += " ";
                        // Only the first IMDG entry is shown. The class is right-aligned in two
                        // characters and the UN number in four, so class "3" with UN "1203" shows
                        // as " 3/1203".
                        if (mC.lstIMDG != null && mC.lstIMDG.Count > 0)
                        {
                            mItem += (mC.lstIMDG[0].DGClass.Trim()).PadLeft(2, ' ');
                            mItem += "/";
                            mItem += (mC.lstIMDG[0].UNNo.Trim()).PadLeft(4, ' ');
                        }
                        else
                        {
                            // Blanks of the same width keep the "/" and the following columns at
                            // the same offset as in rows that have IMDG data.
                            mItem += "  ";
                            mItem += "/";
                            mItem += "    ";
                        }
                        mItem += " ";
                        mItem += (mC.Opr.Trim()).PadRight(3, ' ');
                        mItem += " ";
                        // The delivery type is right-aligned in two characters and then padded to
                        // three, so "R" becomes " R ".
                        mItem += (mC.DeliveryType.Trim()).PadLeft(2, ' ').PadRight(3, ' ');
                        mItem += " ";
                        // The cargo-type column stays blank for an empty Type and for DC, HC and
                        // JB. Here Type is compared before trimming, unlike the other columns.
                        if (mC.Type == "" || mC.Type == "DC" || mC.Type == "HC" || mC.Type == "JB")
                        {
                            mItem += "  ";
                        }
                        else
                        {
                            mItem += (mC.Type.Trim()).PadRight(2, ' ');
                        }
                        mItem += " ";
                        // Full/empty takes one character and is the last column of the row.
                        mItem += (mC.FullEmpty.Trim()).PadRight(1, ' ');

                        // The row text itself is the list item, and no link back to the container
                        // object is kept.
                        this.lbxList.Items.Add(mItem);

                        // Any sysSize that does not start with "2" counts as a 40' box. A blank
                        // sysSize counts toward neither total. Only rows that passed the size
                        // filter above are counted, so the totals follow the current filter.
                        if (mC.sysSize.Trim() != "")
                        {
                            if (mC.sysSize.Trim().Substring(0, 1) == "2")
                            {
                                mTotal20++;
                            }
                            else
                            {
                                mTotal40++;
                            }
                        }
                    }
                }
            }
            this.txt20.Text = System.Convert.ToString(mTotal20);
            this.txt40.Text = System.Convert.ToString(mTotal40);
            // TEU counts a 20' box as one and a 40' box as two. For example, 3 twenties and 5
            // forties give 13 TEU and 8 units.
            this.txtTEU.Text = System.Convert.ToString(mTotal20 + (mTotal40 * 2));
            this.txtVAN.Text = System.Convert.ToString(mTotal20 + mTotal40);
        }

        /// <summary>
        /// This recomputes the same totals as RefreshForm without rebuilding the list. It ignores
        /// the size filter and counts every container in Program.gCntrShift.
        /// </summary>
        public void RefreshSummary()
        {
            int mTotal20 = 0, mTotal40 = 0;

            if (Program.gCntrShift.Count > 0)
            {
                Cntr mC = null;

                for (int i = 0; i < Program.gCntrShift.Count; i++)
                {
                    mC = Program.gCntrShift[i];

                    if (mC != null)
                    {
                        if (mC.sysSize.Trim() != "")
                        {
                            if (mC.sysSize.Trim().Substring(0, 1) == "2")
                            {
                                mTotal20++;
                            }
                            else
                            {
                                mTotal40++;
                            }
                        }
                    }
                }
            }
            this.txt20.Text = System.Convert.ToString(mTotal20);
            this.txt40.Text = System.Convert.ToString(mTotal40);
            this.txtTEU.Text = System.Convert.ToString(mTotal20 + (mTotal40 * 2));
            this.txtVAN.Text = System.Convert.ToString(mTotal20 + mTotal40);
        }
        /// <summary>
        /// The bounds are saved under the same key that Load reads, before the global reference and
        /// the modes are reset.
        /// </summary>
        private void frmShiftingCntr_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            string mDBName = "Windows06";
            Program.gFunction.setFormSizeLoc(mDBName, this.Left, this.Top, this.Width, this.Height);
            
            Program.gFrmShift = null;
            // Closing always drops back to no shifting mode before the main form's buttons are
            // updated, so the main form reads the reset state.
            Program.gOption.ShiftingMode = ShiftingMode.None;

            // The main form is updated only if it is still registered, so closing works after the
            // main form has gone.
            if (Program.gFrmMain != null)
            {
                // The main form's shifting toggle is refreshed, its edit buttons are enabled again
                // and its shift buttons are disabled.
                Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingMode);
                Program.gFrmMain.SetEditButtonsEnabled(true);
                Program.gFrmMain.SetShiftButtonsEnabled(false);
            }
        }
                       
        /// <summary>
        /// This returns the list box's live selection collection. It changes whenever the selection
        /// or the items change.
        /// </summary>
        public System.Windows.Forms.ListBox.SelectedObjectCollection GetSelectedItems()
        {
            return this.lbxList.SelectedItems;
        }

        /// <summary>
        /// A failed removal is reported as false instead of an exception.
        /// </summary>
        public bool RemoveItem(object item)
        {
            try
            {
                // True means that Remove threw no exception, not that a matching row was found.
                this.lbxList.Items.Remove(item);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only the first row whose leading six characters equal Preposition is removed.
        /// Preposition must be exactly six characters, including padding, to match.
        /// </summary>
        public bool RemoveItem(string Preposition)
        {            
            // Each row must be at least six characters long for Substring(0, 6). Rows built by
            // RefreshForm always are, because the cell field is padded to six. For example, Bay
            // "01", Row "02" and Tier "82" give the key "010282".
            if (this.lbxList.Items.Count > 0)
            {
                for (int i = 0; i < this.lbxList.Items.Count; i++)
                {
                    string mItem = (string)this.lbxList.Items[i];                    

                    if (Preposition == mItem.Substring(0, 6))
                    {
                        // Returning right after the removal means the shifted indexes of the
                        // remaining items are never used.
                        this.lbxList.Items.Remove(this.lbxList.Items[i]);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This assumes bay, row and tier are two characters each, at offsets 0, 2 and 4 of the
        /// cell field. Only the first matching row is removed.
        /// </summary>
        public bool RemoveItem(string bay, string row, string tier)
        {
            if (this.lbxList.Items.Count > 0)
            {
                for (int i = 0; i < this.lbxList.Items.Count; i++)
                {
                    string mItem = (string)this.lbxList.Items[i];

                    // For the row key "010282", the bay is "01", the row is "02" and the tier is
                    // "82". A one-character bay stored untrimmed would shift these offsets,
                    // because RefreshForm trims each part before joining them.
                    if (bay == mItem.Substring(0, 2))
                    {
                        if (row == mItem.Substring(2, 2))
                        {
                            if (tier == mItem.Substring(4, 2))
                            {
                                this.lbxList.Items.Remove(this.lbxList.Items[i]);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Index 0 means one shift, and anything else means two. The list defaults to index 1.
        /// </summary>
        public string GetShiftTimes()
        {
            if (this.cbShiftTimes.SelectedIndex == 0)
                return "1";
            else
                return "2";
        }

        /// <summary>
        /// The History button toggles on each click and starts checked, so this returns true until
        /// the user turns it off.
        /// </summary>
        public bool IsHistoryChecked() { return this.chkHistory.Checked; }

        /// <summary>
        /// Rollback works on the containers chosen in this list. A result above zero means
        /// something was rolled back, so the whole plan is redrawn. Otherwise the warning is shown
        /// only when the list has rows that could have been selected.
        /// </summary>
        private void btnRollback_Click(object sender, System.EventArgs e)
        {
            if (Program.gFuncPlan.RemoveShiftCntrs() > 0)
            {
                Program.gFuncPlan.RefreshAll();
            }
            else
            {
                if (this.lbxList.Items.Count > 0)
                {
                    MessageBox.Show("Select Containers from Listbox.", "Shifting Container", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Changing the size filter rebuilds the list and the totals. It does not re-sort, because
        /// the filter reads the already sorted Program.gCntrShift.
        /// </summary>
        private void cbSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RefreshForm();            
        }
        
        /// <summary>
        /// A change to any of the three sort combo boxes re-runs the whole sort using the current
        /// state of all three.
        /// </summary>
        private void cbSortKey1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SortShiftList();
        }

        private void cbSortKey2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SortShiftList();
        }

        private void cbSortOrder_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SortShiftList();
        }

        /// <summary>
        /// This sorts Program.gCntrShift itself in place, so every other reader of that list sees
        /// the new order. Each pair is compared on a string built from key 1 followed by key 2. The
        /// comparison is a culture-aware string compare, not a numeric one. When both keys are
        /// None, nothing is reordered.
        /// </summary>
        private void SortShiftList()
        {
            // Counts the swaps, so that the list is rebuilt only when the order actually changed.
            int totalSwap = 0;

            if ((this.cbSortKey1.SelectedIndex > 0) || (this.cbSortKey2.SelectedIndex > 0))
            {
                // A list with zero or one container is already in order, so nothing is compared.
                if (Program.gCntrShift.Count > 1)
                {
                    // Each position i is compared with every later j, and they are swapped
                    // whenever the pair is out of order. When the loops finish, position i holds
                    // the smallest (or largest) key among positions i onward.
                    for (int i = 0; i < (Program.gCntrShift.Count - 1); i++)
                    {
                        for (int j = i + 1; j < Program.gCntrShift.Count; j++)
                        {
                            // The keys are rebuilt on every comparison, because an earlier swap
                            // may have put a different container at position i.
                            string mIStr = "", mJStr = "";

                            Cntr mI_C = Program.gCntrShift[i];
                            Cntr mJ_C = Program.gCntrShift[j];

                            // Each key part is padded to the same width as its list column, so key
                            // 2 always starts at the same offset. For example, with key 1 POD and
                            // key 2 Cell, the key is "PUS" + "010282" = "PUS010282", and a
                            // two-letter POD becomes "AB " so that its cell part still lines up.
                            switch (this.cbSortKey1.SelectedIndex)
                            {
                                case 1:
                                    mIStr += (mI_C.Bay.Trim() + mI_C.Row.Trim() + mI_C.Tier.Trim()).PadRight(6, ' ');
                                    mJStr += (mJ_C.Bay.Trim() + mJ_C.Row.Trim() + mJ_C.Tier.Trim()).PadRight(6, ' ');
                                    break;
                                case 2:
                                    mIStr += (mI_C.POD.Trim()).PadRight(3, ' ');
                                    mJStr += (mJ_C.POD.Trim()).PadRight(3, ' ');
                                    break;
                                case 3:
                                    mIStr += (mI_C.Type.Trim()).PadRight(2, ' '); mIStr += (mI_C.Size.Trim()).PadRight(2, ' ');
                                    mJStr += (mJ_C.Type.Trim()).PadRight(2, ' '); mJStr += (mJ_C.Size.Trim()).PadRight(2, ' ');
                                    break;
                                case 4:
                                    mIStr += (mI_C.Cno.Trim()).PadRight(11, ' ');
                                    mJStr += (mJ_C.Cno.Trim()).PadRight(11, ' ');
                                    break;
                                // The weight key only orders correctly by value when both strings
                                // have the same number of digits. For example, "025" sorts before
                                // "100".
                                case 5:
                                    mIStr += ((mI_C.Wgt * 10).ToString()).PadLeft(3, '0');
                                    mJStr += ((mJ_C.Wgt * 10).ToString()).PadLeft(3, '0');
                                    break;
                                case 6:
                                    mIStr += (mI_C.SpecialLable.Trim()).PadRight(2, ' ');
                                    mJStr += (mJ_C.SpecialLable.Trim()).PadRight(2, ' ');
                                    break;
                            }

                            // Key 2 uses the same cases as key 1. When both select the same field,
                            // that field appears twice in the key, which does not change the
                            // order.
                            switch (this.cbSortKey2.SelectedIndex)
                            {
                                case 1:
                                    mIStr += (mI_C.Bay.Trim() + mI_C.Row.Trim() + mI_C.Tier.Trim()).PadRight(6, ' ');
                                    mJStr += (mJ_C.Bay.Trim() + mJ_C.Row.Trim() + mJ_C.Tier.Trim()).PadRight(6, ' ');
                                    break;
                                case 2:
                                    mIStr += (mI_C.POD.Trim()).PadRight(3, ' ');
                                    mJStr += (mJ_C.POD.Trim()).PadRight(3, ' ');
                                    break;
                                case 3:
                                    mIStr += (mI_C.Type.Trim()).PadRight(2, ' ');
                                    mIStr += (mI_C.Size.Trim()).PadRight(2, ' ');
                                    mJStr += (mJ_C.Type.Trim()).PadRight(2, ' ');
                                    mJStr += (mJ_C.Size.Trim()).PadRight(2, ' ');
                                    break;
                                case 4:
                                    mIStr += (mI_C.Cno.Trim()).PadRight(11, ' ');
                                    mJStr += (mJ_C.Cno.Trim()).PadRight(11, ' ');
                                    break;
                                case 5:
                                    mIStr += ((mI_C.Wgt * 10).ToString()).PadLeft(3, '0');
                                    mJStr += ((mJ_C.Wgt * 10).ToString()).PadLeft(3, '0');
                                    break;
                                case 6:
                                    mIStr += (mI_C.SpecialLable.Trim()).PadRight(2, ' ');
                                    mJStr += (mJ_C.SpecialLable.Trim()).PadRight(2, ' ');
                                    break;
                            }

                            int mSwap = mIStr.CompareTo(mJStr);
                            // Index 0 is Asc, where a larger key moves back. Any other index is
                            // Dsc, where a smaller key moves back. Keys that compare equal are
                            // never swapped.
                            if (this.cbSortOrder.SelectedIndex == 0)
                            {
                                if (mSwap > 0)
                                {
                                    // The swap writes straight into Program.gCntrShift, so the new
                                    // order is kept for later RefreshForm calls and for any other
                                    // code that reads the list.
                                    Cntr mTmp = Program.gCntrShift[i];
                                    Program.gCntrShift[i] = Program.gCntrShift[j];
                                    Program.gCntrShift[j] = mTmp;

                                    totalSwap++;
                                }
                            }
                            else
                            {
                                if (mSwap < 0)
                                {
                                    Cntr mTmp = Program.gCntrShift[i];
                                    Program.gCntrShift[i] = Program.gCntrShift[j];
                                    Program.gCntrShift[j] = mTmp;

                                    totalSwap++;
                                }
                            }
                        }
                    }
                }
            }
            // The list is redrawn only when at least one swap happened, so an already sorted list
            // is not rebuilt.
            if (totalSwap > 0)
            {
                // The redraw applies the current size filter, so only the visible rows reflect the
                // new order.
                RefreshForm();
            }
        }

        /// <summary>
        /// Both shift buttons only set the mode and update the main form's toggle state. The actual
        /// shifting is done by the main form.
        /// </summary>
        private void btnSftFrom_Click(object sender, System.EventArgs e)
        {
            // Only the mode is set here. Nothing in the list changes until other code acts on
            // ShiftingMode.From.
            Program.gOption.ShiftingMode = ShiftingMode.From;
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingMode);
        }

        private void tbxSftTo_Click(object sender, System.EventArgs e)
        {
            // This mirrors btnSftFrom_Click but sets ShiftingMode.To.
            Program.gOption.ShiftingMode = ShiftingMode.To;
            Program.gFrmMain.SetStateButtonCheckedOption(CheckStateButtonMode.ShiftingMode);
        }

        /// <summary>
        /// Releases the components container, if there is one, before the base form frees its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.tb = new System.Windows.Forms.ToolStrip();
            this.btnRollback = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cbSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.chkHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cbShiftTimes = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cbSortKey1 = new System.Windows.Forms.ToolStripComboBox();
            this.cbSortKey2 = new System.Windows.Forms.ToolStripComboBox();
            this.cbSortOrder = new System.Windows.Forms.ToolStripComboBox();
            this.btnSftFrom = new System.Windows.Forms.ToolStripButton();
            this.tbxSftTo = new System.Windows.Forms.ToolStripButton();
            this.lbxList = new System.Windows.Forms.ListBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt20 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt40 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtTEU = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtVAN = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbxShiftHistory = new System.Windows.Forms.ListBox();
            this.tb.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeader.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 45);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(391, 20);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = " Cell  POD TPSZ    CNTR#    WGT SP DG UNNO OPR DLV CG F";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb
            // 
            this.tb.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRollback,
            this.toolStripSeparator3,
            this.toolStripLabel4,
            this.cbSize,
            this.toolStripSeparator4,
            this.chkHistory,
            this.toolStripSeparator5,
            this.toolStripLabel2,
            this.cbShiftTimes,
            this.toolStripSeparator1,
            this.toolStripLabel3,
            this.cbSortKey1,
            this.cbSortKey2,
            this.cbSortOrder,
            this.btnSftFrom,
            this.tbxSftTo});
            this.tb.Location = new System.Drawing.Point(0, 0);
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(664, 25);
            this.tb.TabIndex = 10;
            this.tb.Text = "toolStrip1";
            // 
            // btnRollback
            // 
            this.btnRollback.Image = global::StowagePlanner.Properties.Resources.Designer_02;
            this.btnRollback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRollback.Name = "btnRollback";
            this.btnRollback.Size = new System.Drawing.Size(72, 22);
            this.btnRollback.Text = "Rollback";
            this.btnRollback.Click += new System.EventHandler(this.btnRollback_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel4.Text = "Size:";
            // 
            // cbSize
            // 
            this.cbSize.AutoSize = false;
            this.cbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(40, 23);
            this.cbSize.SelectedIndexChanged += new System.EventHandler(this.cbSize_SelectedIndexChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // chkHistory
            // 
            this.chkHistory.Checked = true;
            this.chkHistory.CheckOnClick = true;
            this.chkHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHistory.Image = global::StowagePlanner.Properties.Resources.Monitoring_25;
            this.chkHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.Size = new System.Drawing.Size(65, 22);
            this.chkHistory.Text = "History";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabel2.Text = "Shifting:";
            // 
            // cbShiftTimes
            // 
            this.cbShiftTimes.AutoSize = false;
            this.cbShiftTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShiftTimes.Name = "cbShiftTimes";
            this.cbShiftTimes.Size = new System.Drawing.Size(60, 23);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel3.Text = "Sort:";
            // 
            // cbSortKey1
            // 
            this.cbSortKey1.AutoSize = false;
            this.cbSortKey1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortKey1.Name = "cbSortKey1";
            this.cbSortKey1.Size = new System.Drawing.Size(65, 23);
            this.cbSortKey1.SelectedIndexChanged += new System.EventHandler(this.cbSortKey1_SelectedIndexChanged);
            // 
            // cbSortKey2
            // 
            this.cbSortKey2.AutoSize = false;
            this.cbSortKey2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortKey2.Name = "cbSortKey2";
            this.cbSortKey2.Size = new System.Drawing.Size(65, 23);
            this.cbSortKey2.SelectedIndexChanged += new System.EventHandler(this.cbSortKey2_SelectedIndexChanged);
            // 
            // cbSortOrder
            // 
            this.cbSortOrder.AutoSize = false;
            this.cbSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortOrder.Name = "cbSortOrder";
            this.cbSortOrder.Size = new System.Drawing.Size(50, 23);
            this.cbSortOrder.SelectedIndexChanged += new System.EventHandler(this.cbSortOrder_SelectedIndexChanged);
            // 
            // btnSftFrom
            // 
            this.btnSftFrom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSftFrom.Image = global::StowagePlanner.Properties.Resources.ShiftFrom;
            this.btnSftFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSftFrom.Name = "btnSftFrom";
            this.btnSftFrom.Size = new System.Drawing.Size(23, 22);
            this.btnSftFrom.Text = "Shifting From";
            this.btnSftFrom.Click += new System.EventHandler(this.btnSftFrom_Click);
            // 
            // tbxSftTo
            // 
            this.tbxSftTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbxSftTo.Image = global::StowagePlanner.Properties.Resources.ShiftTo;
            this.tbxSftTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbxSftTo.Name = "tbxSftTo";
            this.tbxSftTo.Size = new System.Drawing.Size(23, 22);
            this.tbxSftTo.Text = "Shifting To";
            this.tbxSftTo.Click += new System.EventHandler(this.tbxSftTo_Click);
            // 
            // lbxList
            // 
            this.lbxList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxList.FormattingEnabled = true;
            this.lbxList.ItemHeight = 15;
            this.lbxList.Location = new System.Drawing.Point(59, 100);
            this.lbxList.Name = "lbxList";
            this.lbxList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxList.Size = new System.Drawing.Size(378, 154);
            this.lbxList.TabIndex = 11;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.txt20,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.txt40,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel5,
            this.txtTEU,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.txtVAN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(664, 25);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(40, 20);
            this.toolStripStatusLabel1.Text = "20\'";
            // 
            // txt20
            // 
            this.txt20.AutoSize = false;
            this.txt20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt20.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.txt20.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.txt20.Name = "txt20";
            this.txt20.Size = new System.Drawing.Size(50, 20);
            this.txt20.Text = "9999";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(20, 20);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(40, 20);
            this.toolStripStatusLabel4.Text = "40\'";
            // 
            // txt40
            // 
            this.txt40.AutoSize = false;
            this.txt40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txt40.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.txt40.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.txt40.Name = "txt40";
            this.txt40.Size = new System.Drawing.Size(50, 20);
            this.txt40.Text = "9999";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(40, 20);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(57, 20);
            this.toolStripStatusLabel5.Text = "Total TEU";
            // 
            // txtTEU
            // 
            this.txtTEU.AutoSize = false;
            this.txtTEU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTEU.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.txtTEU.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.txtTEU.Name = "txtTEU";
            this.txtTEU.Size = new System.Drawing.Size(50, 20);
            this.txtTEU.Text = "9999";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.AutoSize = false;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(20, 20);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(62, 20);
            this.toolStripStatusLabel7.Text = "Total VAN";
            // 
            // txtVAN
            // 
            this.txtVAN.AutoSize = false;
            this.txtVAN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtVAN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.txtVAN.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.txtVAN.Name = "txtVAN";
            this.txtVAN.Size = new System.Drawing.Size(50, 20);
            this.txtVAN.Text = "9999";
            // 
            // lbxShiftHistory
            // 
            this.lbxShiftHistory.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxShiftHistory.FormattingEnabled = true;
            this.lbxShiftHistory.ItemHeight = 15;
            this.lbxShiftHistory.Location = new System.Drawing.Point(455, 242);
            this.lbxShiftHistory.Name = "lbxShiftHistory";
            this.lbxShiftHistory.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxShiftHistory.Size = new System.Drawing.Size(169, 109);
            this.lbxShiftHistory.TabIndex = 13;
            this.lbxShiftHistory.Visible = false;
            // 
            // frmShiftingCntr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 388);
            this.Controls.Add(this.lbxShiftHistory);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbxList);
            this.Controls.Add(this.tb);
            this.Controls.Add(this.lblHeader);
            this.Name = "frmShiftingCntr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shifting Container";
            this.Load += new System.EventHandler(this.frmShiftingCntr_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmShiftingCntr_FormClosed);
            this.Resize += new System.EventHandler(this.frmShiftingCntr_Resize);
            this.tb.ResumeLayout(false);
            this.tb.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The header text must match the column widths built in RefreshForm, because both are laid
        /// out in the same monospaced font.
        /// </summary>
        private Label lblHeader;
        private ToolStrip tb;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// This combo box has no change handler. Its value is read only when GetShiftTimes is
        /// called.
        /// </summary>
        private ToolStripComboBox cbShiftTimes;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cbSortKey1;
        private ToolStripComboBox cbSortKey2;
        private ToolStripComboBox cbSortOrder;
        /// <summary>
        /// Extended multi-selection lets several rows be chosen at once, and GetSelectedItems
        /// returns them.
        /// </summary>
        private ListBox lbxList;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// InitForm clears the designer text of this and the other total labels on load, and
        /// RefreshForm or RefreshSummary then fills them.
        /// </summary>
        private ToolStripStatusLabel txt20;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel txt40;
        private ToolStripButton btnRollback;
        private ToolStripSeparator toolStripSeparator3;        
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Each change of this filter rebuilds the list through cbSize_SelectedIndexChanged.
        /// </summary>
        private ToolStripComboBox cbSize;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// A toolbar toggle button used as a check box. IsHistoryChecked reports its Checked state.
        /// </summary>
        private ToolStripButton chkHistory;       
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel txtTEU;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel txtVAN;
        private ToolStripButton btnSftFrom;
        private ToolStripButton tbxSftTo;
        private ListBox lbxShiftHistory;
    }
}
