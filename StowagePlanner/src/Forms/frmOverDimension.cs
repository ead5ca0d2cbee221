/*
 * A dialog edits one container's out-of-gauge data: five dimension boxes in centimetres and three
 * one-digit slot counts. The position constructor takes the container from the deck or hold grid
 * of Program.gBay only when that cell's Slot is blank. It fills each box and tags it with a code
 * that the Validating handlers switch on to restore the stored value. Editing a height, port or
 * starboard dimension sets the matching slot box to 0 or 1 and checks it with
 * IsLoadablePositionForOOG, rolling the values back when the check fails. SetDimension writes
 * every box back into the container, rebuilds occupancy and refreshes the plan views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
    public partial class frmOverDimension : Form
    {
        #region Private Field
        /// <summary>
        /// Container being edited; it stays null when any index is negative or the chosen cell's
        /// Slot is not blank, and Load then disables every input and OK.
        /// </summary>
        private Cntr cntr;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public frmOverDimension()
        {
            InitializeComponent();

            // Only the icon is set here, so cntr stays null and Load leaves the dialog read-only.
            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmOverDimension(int bidx, int ridx, int tidx, HoldDeck hod)
        {
            InitializeComponent();

            // A negative bay, row or tier index skips the lookup entirely, leaving cntr null.
            if (bidx >= 0 && ridx >= 0 && tidx >= 0)
            {
                cntr = null;
                // Deck positions read DCell/DCntr and any other HoldDeck value reads HCell/HCntr,
                // with the same indices for cell and container.
                if (hod == StowagePlanner.HoldDeck.Deck)
                {
                    if (Program.gBay[bidx].DCell[ridx, tidx].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[bidx].DCntr[ridx, tidx];
                    }
                }
                else
                {
                    if (Program.gBay[bidx].HCell[ridx, tidx].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[bidx].HCntr[ridx, tidx];
                    }
                }
            }

            if (cntr != null)
            {
                // These boxes are enabled before Load runs, and Load can still disable them when
                // the container's POL differs from the profile's.
                this.tbxDimHgt.Enabled = true;
                this.tbxDimFore.Enabled = true;
                this.tbxDimAlt.Enabled = true;
                this.tbxDimPort.Enabled = true;
                this.tbxDimStbd.Enabled = true;
                this.tbxSlotHgt.Enabled = true;
                this.tbxSlotPort.Enabled = true;
                this.tbxSlotStbd.Enabled = true;
                // Each tag is matched by a case in tbxOverDim_Validating, tbxOverSlot_Validating
                // or ValidatingOverSlot, so a changed tag needs its case changed too.
                this.tbxDimHgt.Tag = "ovh";
                this.tbxDimFore.Tag = "ovf";
                this.tbxDimAlt.Tag = "ova";
                this.tbxDimPort.Tag = "ovp";
                this.tbxDimStbd.Tag = "ovs";
                this.tbxSlotHgt.Tag = "osh";
                this.tbxSlotPort.Tag = "osp";
                this.tbxSlotStbd.Tag = "oss";

                // A blank stored value is shown as "0", and SetDimension turns "0" back into a
                // blank, so an untouched empty field round-trips as empty.
                this.tbxDimHgt.Text = cntr.OverDimHeight.Trim() == "" ? "0" : cntr.OverDimHeight;
                this.tbxDimFore.Text = cntr.OverDimFore.Trim() == "" ? "0" : cntr.OverDimFore;
                this.tbxDimAlt.Text = cntr.OverDimAfter.Trim() == "" ? "0" : cntr.OverDimAfter;
                this.tbxDimPort.Text = cntr.OverDimPort.Trim() == "" ? "0" : cntr.OverDimPort;
                this.tbxDimStbd.Text = cntr.OverDimStarboard.Trim() == "" ? "0" : cntr.OverDimStarboard;
                this.tbxSlotHgt.Text = cntr.OverSlotHeight.Trim() == "" ? "0" : cntr.OverSlotHeight;
                this.tbxSlotPort.Text = cntr.OverSlotPort.Trim() == "" ? "0" : cntr.OverSlotPort;
                this.tbxSlotStbd.Text = cntr.OverSlotStarboard.Trim() == "" ? "0" : cntr.OverSlotStarboard;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Event handler.
        /// Select the whole text of the textbox.
        /// </summary>
        private void tbx_Enter(object sender, EventArgs e)
        {
            // Handles both Click and Enter, so clicking or tabbing into a box selects its text and
            // the next keystroke replaces it.
            TextBox tbx = (TextBox)sender;
            tbx.SelectAll();
        }

        /// <summary>
        /// Event handler.
        /// Validate OOG Dimension values.
        /// </summary>
        private void tbxOverDim_Validating(object sender, CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tbx = (TextBox)sender;
                // Blank text passes as is; only non-blank text that fails IsNumber is reverted to
                // the stored value, selected, and kept focused by cancelling validation.
                if (tbx.Text.Trim() != "" && !Program.gFunction.IsNumber(tbx.Text))
                {
                    switch (tbx.Tag.ToString())
                    {
                        case "ovh":
                            tbx.Text = cntr.OverDimHeight.Trim() == "" ? "0" : cntr.OverDimHeight;
                            break;
                        case "ovp":
                            tbx.Text = cntr.OverDimPort.Trim() == "" ? "0" : cntr.OverDimPort;
                            break;
                        case "ovs":
                            tbx.Text = cntr.OverDimStarboard.Trim() == "" ? "0" : cntr.OverDimStarboard;
                            break;
                        case "ovf":
                            tbx.Text = cntr.OverDimFore.Trim() == "" ? "0" : cntr.OverDimFore;
                            break;
                        case "ova":
                            tbx.Text = cntr.OverDimAfter.Trim() == "" ? "0" : cntr.OverDimAfter;
                            break;
                    }
                    tbx.SelectAll();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Event handler.
        /// Validate OOG slot values.
        /// </summary>
        private void tbxOverSlot_Validating(object sender, CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tbx = (TextBox)sender;
                // Non-numeric text is reverted as for dimensions; numeric or blank text goes on to
                // the loadability check for the one slot value being edited.
                if (tbx.Text.Trim() != "" && !Program.gFunction.IsNumber(tbx.Text))
                {
                    switch (tbx.Tag.ToString())
                    {
                        case "osh":
                            tbx.Text = cntr.OverSlotHeight.Trim() == "" ? "0" : cntr.OverSlotHeight;
                            break;
                        case "osp":
                            tbx.Text = cntr.OverSlotPort.Trim() == "" ? "0" : cntr.OverSlotPort;
                            break;
                        case "oss":
                            tbx.Text = cntr.OverSlotStarboard.Trim() == "" ? "0" : cntr.OverSlotStarboard;
                            break;
                    }
                    tbx.SelectAll();
                    e.Cancel = true;
                }
                else if (!ValidatingOverSlot(sender, tbx.Tag.ToString()))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks the slot value in the given box against the container's bay, row and tier, with
        /// dhidx 0 meaning Deck and any other value Hold, passing the edited value in its own
        /// argument position and empty strings for the other two. It returns true for blank or
        /// non-numeric text or an unmatched tag; when the check fails it restores the stored slot
        /// value into the box and returns false.
        /// </summary>
        private bool ValidatingOverSlot(object sender, string os)
        {
            if (sender is TextBox)
            {
                TextBox tbx = (TextBox)sender;
                // Non-numeric text is left to the Validating handlers, which reject it before this
                // method is reached.
                if (tbx.Text != "" && Program.gFunction.IsNumber(tbx.Text))
                {
                    switch (os)
                    {
                        case "osh":
                            if (!Program.gFuncTool.IsLoadablePositionForOOG(cntr.bidx,
                                cntr.ridx, cntr.tidx, cntr.dhidx == 0 ? HoldDeck.Deck : HoldDeck.Hold,
                                    tbx.Text, "", ""))
                            {
                                tbx.Text = cntr.OverSlotHeight == "" ? "0" : cntr.OverSlotHeight;
                                return false;
                            }
                            break;
                        case "osp":
                            if (!Program.gFuncTool.IsLoadablePositionForOOG(cntr.bidx,
                                    cntr.ridx, cntr.tidx, cntr.dhidx == 0 ? HoldDeck.Deck : HoldDeck.Hold,
                                        "", tbx.Text, ""))
                            {
                                tbx.Text = cntr.OverSlotPort == "" ? "0" : cntr.OverSlotPort;
                                return false;
                            }
                            break;
                        case "oss":
                            if (!Program.gFuncTool.IsLoadablePositionForOOG(cntr.bidx,
                                    cntr.ridx, cntr.tidx, cntr.dhidx == 0 ? HoldDeck.Deck : HoldDeck.Hold,
                                        "", "", tbx.Text))
                            {
                                tbx.Text = cntr.OverSlotStarboard == "" ? "0" : cntr.OverSlotStarboard;
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Left empty; the port and starboard dimension boxes react through their TextChanged
        /// handlers instead.
        /// </summary>
        private void tbxDimPort_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void tbxDimStbd_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the whole height text is digits, so text such as "-5" or "1a" does
        /// nothing here. A height below 1 sets the slot height to "0". A height of 1 or more with a
        /// blank or zero slot height sets it to "1" and checks it; a slot height already 1 or more
        /// is kept. For example, height "30" with slot "0" gives slot "1", and if the position
        /// check fails, the slot box gets its stored value back and the height resets to "0".
        /// </summary>
        private void tbxDimHgt_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.tbxDimHgt.Text.Trim() == "")
                return;

            bool bNum = true;
            for (int i = 0; i < this.tbxDimHgt.Text.Length; i++)
            {
                if (!Char.IsDigit(this.tbxDimHgt.Text, i))
                {
                    bNum = false;
                    break;
                }
            }
            if (bNum)
            {
                if (Convert.ToInt32(this.tbxDimHgt.Text) < 1)
                {
                    this.tbxSlotHgt.Text = "0";
                }
                else if (this.tbxSlotHgt.Text.Trim() == "" || Convert.ToInt32(this.tbxSlotHgt.Text) < 1)
                {
                    this.tbxSlotHgt.Text = "1";
                    if (!ValidatingOverSlot(this.tbxSlotHgt, this.tbxSlotHgt.Tag.ToString()))
                    {
                        this.tbxDimHgt.Text = "0";
                        this.tbxDimHgt.SelectAll();
                    }
                }
            }
        }

        // Move to the next textbox automatically
        private void tbxSlotHgt_KeyUp(object sender, KeyEventArgs e)
        {
            // Return commits the whole dialog through SetDimension, which closes the form.
            if (e.KeyCode == Keys.Return)
                this.SetDimension();
            // Slot boxes hold one character, so any typed digit fills the box and moves focus on:
            // height to port, port to starboard, starboard back to height.
            if (this.tbxSlotHgt.Text.Trim().Length == 1)
                this.ActiveControl = tbxSlotPort;
        }

        private void tbxSlotPort_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.SetDimension();
            if (this.tbxSlotPort.Text.Trim().Length == 1)
                this.ActiveControl = tbxSlotStbd;
        }

        private void tbxSlotStbd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.SetDimension();
            if (this.tbxSlotStbd.Text.Trim().Length == 1)
                this.ActiveControl = tbxSlotHgt;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Writes every box back into the container, storing "0" as an empty string. The values
        /// must be written before ClearOccupyInfo and SetOccupyInfo rebuild occupancy, and the bay
        /// plan, general plan and OOG count views are refreshed after that rebuild so they show the
        /// new data.
        /// </summary>
        private void SetDimension()
        {
            cntr.OverSlotStarboard = this.tbxSlotStbd.Text.Trim() == "0" ? "" : this.tbxSlotStbd.Text;
            cntr.OverSlotPort = this.tbxSlotPort.Text.Trim() == "0" ? "" : this.tbxSlotPort.Text;
            cntr.OverSlotHeight = this.tbxSlotHgt.Text.Trim() == "0" ? "" : this.tbxSlotHgt.Text;
            cntr.OverDimStarboard = this.tbxDimStbd.Text.Trim() == "0" ? "" : this.tbxDimStbd.Text;
            cntr.OverDimPort = this.tbxDimPort.Text.Trim() == "0" ? "" : this.tbxDimPort.Text;
            cntr.OverDimHeight = this.tbxDimHgt.Text.Trim() == "0" ? "" : this.tbxDimHgt.Text;
            cntr.OverDimFore = this.tbxDimFore.Text.Trim() == "0" ? "" : this.tbxDimFore.Text;
            cntr.OverDimAfter = this.tbxDimAlt.Text.Trim() == "0" ? "" : this.tbxDimAlt.Text;

            Program.gFuncPlan.ClearOccupyInfo();
            Program.gFuncPlan.SetOccupyInfo();

            Program.gFuncPlan.RefreshForm(RefreshFormMode.BayPlan);
            Program.gFuncPlan.RefreshForm(RefreshFormMode.GeneralPlan);
            Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);

            this.Close();
        }
        #endregion

        #region Button Event
        /// <summary>
        /// Event handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the container; only the OOG count view is refreshed before
            // closing.
            Program.gFuncPlan.RefreshForm(RefreshFormMode.OOGCount);
            this.Close();
        }

        /// <summary>
        /// Event handler.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.SetDimension();
        }
        #endregion

        #region Form Event
        private void frmOverDimension_Load(object sender, EventArgs e)
        {
            // Editing is allowed only for a found container whose POL equals Program.gProfile.POL;
            // otherwise every box and OK are disabled and the dialog only shows the values.
            if (cntr == null || Program.gProfile.POL != cntr.POL)
            {
                tbxDimAlt.Enabled = false;
                tbxDimFore.Enabled = false;
                tbxDimHgt.Enabled = false;
                tbxDimPort.Enabled = false;
                tbxDimStbd.Enabled = false;
                tbxSlotHgt.Enabled = false;
                tbxSlotPort.Enabled = false;
                tbxSlotStbd.Enabled = false;
                this.btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Fires on every keystroke, so typing "25" is first handled as "2" and then as "25".
        /// Digit-only text is compared as a number with Cgclear of the container's row in its bay:
        /// at or above it, the starboard slot becomes "1" and is checked; below it, the slot
        /// becomes "0". With Cgclear 20, "15" gives slot "0" and "25" gives slot "1".
        /// </summary>
        private void tbxDimStbd_TextChanged(object sender, EventArgs e)
        {
            if (this.tbxDimStbd.Text.Trim() == "")
                return;

            bool bNum = true;
            for (int i = 0; i < this.tbxDimStbd.Text.Length; i++)
            {
                if (!Char.IsDigit(this.tbxDimStbd.Text, i))
                {
                    bNum = false;
                    break;
                }
            }
            if (bNum)
            {
                int nHcsIdx = Program.gGeneral.GetHatchIndex(cntr.bidx);
                if (Convert.ToSingle(this.tbxDimStbd.Text) >=
                    Program.gBay[cntr.bidx].HRowInf[cntr.ridx].Cgclear)
                {
                    this.tbxSlotStbd.Text = "1";
                    if (!ValidatingOverSlot(this.tbxSlotStbd, this.tbxSlotStbd.Tag.ToString()))
                    {
                        // When the check fails, both boxes reset to "0"; setting the dimension
                        // text re-enters this handler, which for a Cgclear above zero sets the
                        // slot to "0" again.
                        this.tbxSlotStbd.Text = "0";
                        this.tbxDimStbd.Text = "0";
                        this.tbxDimStbd.SelectAll();
                    }
                }
                else
                {
                    this.tbxSlotStbd.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same rule as the starboard handler, applied to the port dimension and port slot boxes:
        /// at or above Cgclear sets the slot to "1" and checks it, below sets it to "0", and a
        /// failed check resets both boxes to "0".
        /// </summary>
        private void tbxDimPort_TextChanged(object sender, EventArgs e)
        {
            if (this.tbxDimPort.Text.Trim() == "")
                return;

            bool bNum = true;
            for (int i = 0; i < this.tbxDimPort.Text.Length; i++)
            {
                if (!Char.IsDigit(this.tbxDimPort.Text, i))
                {
                    bNum = false;
                    break;
                }
            }
            if (bNum)
            {
                int nHcsIdx = Program.gGeneral.GetHatchIndex(cntr.bidx);
                if (Convert.ToSingle(this.tbxDimPort.Text) >=
                    Program.gBay[cntr.bidx].HRowInf[cntr.ridx].Cgclear)
                {
                    this.tbxSlotPort.Text = "1";
                    if (!ValidatingOverSlot(this.tbxSlotPort, this.tbxSlotPort.Tag.ToString()))
                    {
                        this.tbxSlotPort.Text = "0";
                        this.tbxDimPort.Text = "0";
                        this.tbxDimPort.SelectAll();
                    }
                }
                else
                {
                    this.tbxSlotPort.Text = "0";
                }
            }
        }
        #endregion
    }
}
