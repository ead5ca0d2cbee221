/*
 * Shows and edits one container slot of the stowage plan in a small floating window. The container
 * is read from Program.gBay at a bay, row and tier index, on deck or in hold, and its fields fill
 * a one-column, 23-row Spread sheet. RefreshForm stores the position and reloads, and RefreshData
 * fills the rows. setCntrInfo checks one row and copies it back into the same Cntr object when a
 * cell is left or Return is pressed, then has Program.gFuncPlan recalculate stack weights and
 * redraw. The form publishes itself in Program.gFrmCntrDtlInfo until it closes, and its buttons
 * open modal dialogs keyed by the container's own indices.
 */
namespace StowagePlanner.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using StowagePlanner.Classes;
    using FarPoint.Win.Spread;

    public class frmCntrDtlInfo : Form
    {
        /// <summary>
        /// Container currently on display, and the target of every write in setCntrInfo. Each
        /// button handler and setCntrInfo return at once while it is null, so a blank form ignores
        /// edits and button clicks.
        /// </summary>
        Cntr cntr = null;
        /// <summary>
        /// Help labels for the last clicked row. The array is rebuilt on each qualifying click, and
        /// its labels are added to gbxHelp after the box's previous controls are cleared.
        /// </summary>
        Label[] lblHelp;
        /// <summary>
        /// The slot position starts at -1, so the parameterless constructor opens an empty form.
        /// RefreshForm treats any negative index as no slot chosen.
        /// </summary>
        int BayIndex = -1;
        int RowIndex = -1;
        int TierIndex = -1;
        /// <summary>
        /// Picks the deck arrays (DCell, DCntr) or the hold arrays (HCell, HCntr) of the bay. It is
        /// also passed to every sub-dialog.
        /// </summary>
        HoldDeck DeckOrHold = HoldDeck.Deck;
        private FpSpread spdCntrInfo;
        private SheetView spsCntrInfo;
        private Panel panel1;
        private Button btnIMDG;
        private Button btnOver;
        private Button btnRemark;
        private Button btnSpecial;
        private Button btnQuestion;
        private GroupBox gbxHelp;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With the default -1 indices, RefreshForm only clears the sheet. A container appears
        /// after a later call to RefreshForm with a slot.
        /// </summary>
        public frmCntrDtlInfo()
        {
            // InitializeComponent must run first, because ClearData reads spsCntrInfo.RowCount and
            // spsCntrInfo is created there.
            this.InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            // The form registers itself as the single open detail window. FormClosed clears that
            // reference again.
            Program.gFrmCntrDtlInfo = this;
            RefreshForm();
        }

        /// <summary>
        /// Opens directly on the given slot. The indices are stored by RefreshForm, so later
        /// parameterless refreshes reload this same slot.
        /// </summary>
        public frmCntrDtlInfo(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            this.InitializeComponent();

            this.Icon = new Icon(Program.ICON_STOWAGE_PLAN_PATH);

            Program.gFrmCntrDtlInfo = this;
            RefreshForm(bidx, ridx, tidx, dhidx);
        }

        /// <summary>
        /// Reloads the remembered slot through the full overload, so the sheet picks up changes
        /// made to the plan elsewhere.
        /// </summary>
        public void RefreshForm()
        {
            RefreshForm(this.BayIndex, this.RowIndex, this.TierIndex, this.DeckOrHold);
        }

        /// <summary>
        /// Remembers the slot so the parameterless overload can reload it later, for example after
        /// the plan changes.
        /// </summary>
        public void RefreshForm(int bidx, int ridx, int tidx, HoldDeck dhidx)
        {
            BayIndex = bidx;
            RowIndex = ridx;
            TierIndex = tidx;
            DeckOrHold = dhidx;

            // The sheet is blanked before the lookup, so a slot without a container shows empty
            // cells rather than the last container's values.
            ClearData();

            // Negative indices mean no slot is chosen. In that case the form stays cleared and
            // cntr keeps its previous reference.
            if (BayIndex >= 0 && RowIndex >= 0 && TierIndex >= 0)
            {
                // cntr is reset before the lookup. A slot whose Slot text is not blank therefore
                // leaves cntr null, which disables the buttons and setCntrInfo.
                cntr = null;

                // HoldDeck.Deck selects the deck arrays, and any other value selects the hold
                // arrays. Both branches apply the same blank-Slot rule.
                if (DeckOrHold == HoldDeck.Deck)
                {
                    // A container is shown only when the cell's Slot text is blank. Otherwise the
                    // sheet stays empty.
                    if (Program.gBay[BayIndex].DCell[RowIndex, TierIndex].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[BayIndex].DCntr[RowIndex, TierIndex];
                    }
                }
                else
                {
                    if (Program.gBay[BayIndex].HCell[RowIndex, TierIndex].Slot.Trim() == "")
                    {
                        cntr = Program.gBay[BayIndex].HCntr[RowIndex, TierIndex];
                    }
                }

                // A null entry in DCntr or HCntr leaves the sheet as ClearData left it.
                if (cntr != null)
                {
                    RefreshData(cntr);
                }
            }
        }

        /// <summary>
        /// Blanks the window title and column 0 of every row. Cell locks are not touched, so rows 9
        /// and 10 keep whatever lock state setCntrInfo last set.
        /// </summary>
        private void ClearData()
        {
            this.Text = "";

            for (int row = 0; row < this.spsCntrInfo.RowCount; row++)
            {
                this.spsCntrInfo.Cells[row, 0].Text = "";
            }
        }

        /// <summary>
        /// Writes each field of the container to a fixed row. These row numbers must match the
        /// branches of setCntrInfo and the row headers built in InitializeComponent, or edits would
        /// go to the wrong field.
        /// </summary>
        private void RefreshData(Cntr _cntr)
        {
            if (_cntr != null)
            {
                this.cntr = _cntr;

                // The title is Bay, Row and Tier joined by " - ".
                this.Text = cntr.Bay + " - " + cntr.Row + " - " + cntr.Tier;
                spsCntrInfo.Cells[0, 0].Text = cntr.POL;
                spsCntrInfo.Cells[1, 0].Text = cntr.POD;
                // Weight is shown as ten times the stored value, in the same tenths that
                // setCntrInfo divides back out. For example, a stored 24.5 shows as "245".
                spsCntrInfo.Cells[2, 0].Text = (cntr.Wgt * 10f).ToString();
                spsCntrInfo.Cells[3, 0].Text = cntr.Cno;
                spsCntrInfo.Cells[4, 0].Text = cntr.Opr;
                // Type and Size are joined into the four-character text that setCntrInfo splits
                // again at position 2.
                spsCntrInfo.Cells[5, 0].Text = cntr.Type + cntr.Size;
                spsCntrInfo.Cells[6, 0].Text = cntr.FullEmpty;
                spsCntrInfo.Cells[7, 0].Text = cntr.SpecialLable;
                // The first IMDG entry takes precedence over DGRNo for display. Its net weight
                // fills row 10, and row 10 is empty when there is no entry.
                spsCntrInfo.Cells[8, 0].Text = (cntr.lstIMDG.Count > 0) ? (cntr.lstIMDG[0].DGClass + "/" + cntr.lstIMDG[0].UNNo) : cntr.DGRNo;
                spsCntrInfo.Cells[9, 0].Text = cntr.Dgt;
                // The "#.#" format drops a zero integer part and turns an exact zero into an empty
                // string. For example, 12.34 shows as "12.3", 0.5 as ".5", and 0 as "". A freshly
                // created IMDG entry, with NetWeight 0, therefore shows blank.
                spsCntrInfo.Cells[10, 0].Text = (cntr.lstIMDG.Count > 0) ? cntr.lstIMDG[0].NetWeight.ToString("#.#") : "";
                spsCntrInfo.Cells[11, 0].Text = cntr.Temperature;
                spsCntrInfo.Cells[12, 0].Text = cntr.POR;
                // Rows 13 and 22 are always shown blank. setCntrInfo has no branch for them, so an
                // edit there stores nothing, although the recalculation and redraw still run.
                spsCntrInfo.Cells[13, 0].Text = "";
                spsCntrInfo.Cells[14, 0].Text = cntr.FinalPOD;
                spsCntrInfo.Cells[15, 0].Text = cntr.DeliveryType;
                spsCntrInfo.Cells[16, 0].Text = cntr.FinalDestination;
                spsCntrInfo.Cells[17, 0].Text = cntr.BLNo;
                spsCntrInfo.Cells[18, 0].Text = cntr.Door;
                spsCntrInfo.Cells[19, 0].Text = cntr.Voyage;
                spsCntrInfo.Cells[20, 0].Text = cntr.VesselCode2;
                spsCntrInfo.Cells[21, 0].Text = cntr.VesselVoyage2;
                spsCntrInfo.Cells[22, 0].Text = "";
            }
        }

        /// <summary>
        /// Opens the dialog for bundle and break-bulk details of this container. The sheet is not
        /// refreshed afterwards, unlike after the IMDG dialog.
        /// </summary>
        private void btnSpecial_Click(object sender, EventArgs e)
        {
            // Each sub-dialog takes the container's own indices plus this form's deck or hold
            // flag. These buttons need cntr to be set.
            if (cntr == null) return;
            frmFRbundleAndBreakBulk frmFRBnB = new frmFRbundleAndBreakBulk(cntr.bidx, cntr.ridx, cntr.tidx, this.DeckOrHold);
            // ShowDialog with this form as owner blocks input to the detail window until the
            // sub-dialog closes.
            frmFRBnB.ShowDialog(this);
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            if (cntr == null) return;
            // Opens the special-remark dialog for the same container position.
            frmSpecialRemark frmspr = new frmSpecialRemark(cntr.bidx, cntr.ridx, cntr.tidx, this.DeckOrHold);
            frmspr.ShowDialog(this);
        }

        private void btnOver_Click(object sender, EventArgs e)
        {
            if (cntr == null) return;
            // Opens the over-dimension dialog for the same container position.
            frmOverDimension frmov = new frmOverDimension(cntr.bidx, cntr.ridx, cntr.tidx, this.DeckOrHold);
            frmov.ShowDialog(this);
        }

        private void btnIMDG_Click(object sender, EventArgs e)
        {
            if (cntr == null) return;
            frmAddIMDG frmimdg = new frmAddIMDG(cntr.bidx, cntr.ridx, cntr.tidx, this.DeckOrHold);
            frmimdg.ShowDialog(this);
            // The IMDG dialog may change lstIMDG, so the sheet is reloaded after it closes.
            RefreshData(cntr);
        }

        /// <summary>
        /// Toggles between the narrow layout and the wide layout that has room for the help box.
        /// Any width other than 210, for example after a manual resize, snaps back to 210. The box
        /// is hidden in both cases and filled again only by a later cell click.
        /// </summary>
        private void btnQuestion_Click(object sender, EventArgs e)
        {
            this.gbxHelp.Visible = false;

            // 210 is the narrow width without the help panel, and 410 leaves room for gbxHelp at x
            // = 209.
            if (this.Width == 210)
            {
                this.Width = 410;
            }
            else
            {
                this.Width = 210;
            }
        }

        /// <summary>
        /// Clears the global reference, so other code stops addressing a closed form.
        /// </summary>
        private void frmCntrDtlInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.gFrmCntrDtlInfo = null;
        }

        /// <summary>
        /// Shows a numbered code list for the clicked row. The list is built only while the form is
        /// in its wide layout; in the narrow layout a click just hides the box.
        /// </summary>
        private void spdCntrInfo_CellClick(object sender, CellClickEventArgs e)
        {
            Cursor.Current = Cursors.Default;
            this.gbxHelp.Visible = false;

            // Rows 0 and 1 are locked, so a click there only changes the cursor and builds no
            // list.
            if (e.Row == 0 || e.Row == 1)
            {
                Cursor.Current = Cursors.Hand;
            }
            else if (this.Width != 210)
            {
                // Counts the help entries. It stays 0 for rows that have no list, which keeps the
                // box hidden.
                int DataCnt = 0;
                // Removes the labels from the previous click before the new array replaces them.
                this.gbxHelp.Controls.Clear();
                this.gbxHelp.Text = "";

                if (e.Row == 3)
                {
                    // Counts prefix codes, skipping null entries, blank entries and entries that
                    // contain a NUL character.
                    for (int a = 0; a < Program.gCode.ContainerPrefixCode.Length; a++)
                    {
                        if (Program.gCode.ContainerPrefixCode[a] == null) continue;
                        if (Program.gCode.ContainerPrefixCode[a].Trim() == "") continue;
                        if (Program.gCode.ContainerPrefixCode[a].Contains("\0")) continue;

                        DataCnt++;
                    }

                    this.lblHelp = new Label[DataCnt];

                    for (int a = 0; a < DataCnt; a++)
                    {
                        this.lblHelp[a] = new Label();
                        this.lblHelp[a].Font = new System.Drawing.Font("tahoma", 9);
                        this.lblHelp[a].Height = this.lblHelp[a].Font.Height;
                        // Each label is a 1-based number and the prefix. For example, the first
                        // label reads "1 " followed by ContainerPrefixCode[0].
                        this.lblHelp[a].Text = Convert.ToString(a + 1) + " " + Program.gCode.ContainerPrefixCode[a].ToString();
                        this.lblHelp[a].BackColor = Color.Transparent;
                        this.lblHelp[a].ForeColor = Color.Black;
                    }
                }

                if (e.Row == 4)
                {
                    // Counts operator codes with the same rules, applied to the Code text of each
                    // entry.
                    for (int a = 0; a < Program.gCode.OperatorCode.Length; a++)
                    {
                        if (Program.gCode.OperatorCode[a] == null) continue;
                        if (Program.gCode.OperatorCode[a].Code.Trim() == "") continue;
                        if (Program.gCode.OperatorCode[a].Code.Contains("\0")) continue;

                        DataCnt++;
                    }

                    this.lblHelp = new Label[DataCnt];

                    for (int a = 0; a < DataCnt; a++)
                    {
                        this.lblHelp[a] = new Label();
                        this.lblHelp[a].Font = new System.Drawing.Font("tahoma", 9);
                        this.lblHelp[a].Height = this.lblHelp[a].Font.Height;

                        // PadLeft(2) right-aligns the numbers below ten. For example, 3 becomes "
                        // 3" while 12 stays "12". Each label takes its colours from the operator
                        // table entry.
                        this.lblHelp[a].Text = Convert.ToString(a + 1).PadLeft(2, ' ') + " " + Program.gCode.OperatorCode[a].Code;
                        this.lblHelp[a].BackColor = Program.gCode.OperatorCode[a].BackColor;
                        this.lblHelp[a].ForeColor = Program.gCode.OperatorCode[a].ForeColor;
                    }
                }

                if (e.Row == 15)
                {
                    // Counts delivery codes with the same rules, applied to the Code text of each
                    // entry.
                    for (int a = 0; a < Program.gCode.DeliveryCode.Length; a++)
                    {
                        if (Program.gCode.DeliveryCode[a] == null) continue;
                        if (Program.gCode.DeliveryCode[a].Code.Trim() == "") continue;
                        if (Program.gCode.DeliveryCode[a].Code.Contains("\0")) continue;

                        DataCnt++;
                    }

                    this.lblHelp = new Label[DataCnt];

                    for (int a = 0; a < DataCnt; a++)
                    {
                        this.lblHelp[a] = new Label();
                        this.lblHelp[a].Font = new System.Drawing.Font("tahoma", 9);
                        this.lblHelp[a].Height = this.lblHelp[a].Font.Height;

                        // Delivery labels show the entry's Name. Their 1-based number is the digit
                        // that setCntrInfo accepts in row 15; for example, typing "1" stores
                        // DeliveryCode[0].Code.
                        this.lblHelp[a].Text = Convert.ToString(a + 1) + " " + Program.gCode.DeliveryCode[a].Name;
                        this.lblHelp[a].BackColor = Program.gCode.DeliveryCode[a].BackColor;
                        this.lblHelp[a].ForeColor = Program.gCode.DeliveryCode[a].ForeColor;
                    }
                }

                if (e.Row == 18)
                {
                    // The door-status list is a fixed set of four entries rather than a lookup
                    // table.
                    this.lblHelp = new Label[4];

                    for (int a = 0; a < this.lblHelp.Length; a++)
                    {
                        this.lblHelp[a] = new Label();
                        this.lblHelp[a].Font = new System.Drawing.Font("tahoma", 9);
                        this.lblHelp[a].Height = this.lblHelp[a].Font.Height;
                        // Fixed lists increment DataCnt once per label, so the display block below
                        // runs for them as well.
                        DataCnt++;
                    }

                    this.lblHelp[0].Text = Convert.ToString(1) + " Close";
                    this.lblHelp[1].Text = Convert.ToString(2) + " Open";
                    this.lblHelp[2].Text = Convert.ToString(3) + " L-Open";
                    this.lblHelp[3].Text = Convert.ToString(4) + " R-Open";
                }

                if (e.Row == 22)
                {
                    // The handling list is a fixed set of nine entries.
                    this.lblHelp = new Label[9];

                    for (int a = 0; a < this.lblHelp.Length; a++)
                    {
                        this.lblHelp[a] = new Label();
                        this.lblHelp[a].Font = new System.Drawing.Font("tahoma", 9);
                        this.lblHelp[a].Height = this.lblHelp[a].Font.Height;
                        DataCnt++;
                    }

                    this.lblHelp[0].Text = Convert.ToString(1) + " None";
                    this.lblHelp[1].Text = Convert.ToString(2) + " TS";
                    this.lblHelp[2].Text = Convert.ToString(3) + " OD";
                    this.lblHelp[3].Text = Convert.ToString(4) + " OT";
                    this.lblHelp[4].Text = Convert.ToString(5) + " OP";
                    this.lblHelp[5].Text = Convert.ToString(6) + " EO";
                    this.lblHelp[6].Text = Convert.ToString(7) + " UD";
                    this.lblHelp[7].Text = Convert.ToString(8) + " UT";
                    this.lblHelp[8].Text = Convert.ToString(9) + " UW";
                }

                // The box is shown only when some entries exist, so a row without a list leaves it
                // hidden after the clear above.
                if (DataCnt > 0)
                {
                    this.gbxHelp.Visible = true;
                    this.gbxHelp.Text = "Code";

                    // The box height is the label height times the entries plus two rows, one for
                    // the caption and one for the margin. For example, 4 entries of height 14 give
                    // 84.
                    this.gbxHelp.Height = this.lblHelp[0].Height * (DataCnt + 2);

                    for (int a = 0; a < DataCnt; a++)
                    {
                        if (this.lblHelp[a] == null) continue;

                        this.lblHelp[a].Text = this.lblHelp[a].Text;
                        // Labels start one row down, clearing the group box caption, and sit 5
                        // pixels lower.
                        this.lblHelp[a].Top = (this.lblHelp[a].Height * (a + 1)) + 5;
                        // Labels are inset 10 pixels from the left edge of the group box.
                        this.lblHelp[a].Left = 10;
                        this.lblHelp[a].BringToFront();
                        // Adding the labels to gbxHelp lets the next click's Controls.Clear remove
                        // them.
                        this.gbxHelp.Controls.Add(this.lblHelp[a]);
                    }
                }
            }
        }

        /// <summary>
        /// Commits the row being left, so moving between cells applies each edit one row at a time.
        /// </summary>
        private void spdCntrInfo_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            setCntrInfo(e.Row);
        }

        /// <summary>
        /// Copies one sheet row back into the current container. It is called when a cell is left
        /// and when Return is pressed.
        /// </summary>
        private void setCntrInfo(int eRow)
        {
            bool bSuccess = false;

            // Without a container no edit is stored and the plan is not recalculated.
            if (cntr == null) return;

            // POL and POD are locked in the designer and are never written back.
            if (eRow == 0 || eRow == 1)
            {
                return;
            }
            else if (eRow == 2)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == "")
                {
                    // An empty weight cell is refilled with the placeholder "M00" and nothing is
                    // stored. Returning here skips the stack weight recalculation and redraw.
                    this.spsCntrInfo.Cells[eRow, 0].Text = "M00";
                    return;
                }

                // Padding to three digits matches the cell's MaxLength of 3 and keeps the shown
                // text comparable with the original. For example, "5" becomes "005", which is then
                // read as 0.5.
                this.spsCntrInfo.Cells[eRow, 0].Text = this.spsCntrInfo.Cells[eRow, 0].Text.PadLeft(3, '0');

                // This compares the padded text with the unpadded display form, so a weight below
                // 100 tenths never equals it and is always written back. The recalculation at the
                // end then still runs.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == (cntr.Wgt * 10f).ToString()) return;

                // The cell holds weight in tenths, so the stored value is the text divided by 10.
                // For example, "245" becomes 24.5 and "030" becomes 3.0.
                double dWgt;
                // When parsing fails, the method returns with the padded text still shown and
                // nothing stored, and the recalculation is skipped.
                if (!double.TryParse(this.spsCntrInfo.Cells[eRow, 0].Text, out dWgt)) return;
                cntr.Wgt = Convert.ToSingle(dWgt / 10.0);
            }
            else if (eRow == 3)
            {
                // The container number is stored as typed. The cell limits it to 11 characters.
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.Cno) return;

                cntr.Cno = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 4)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.Opr) return;

                // bSuccess is set only when an entry in OperatorCode has a Code equal to the cell
                // text.
                bSuccess = false;

                // The operator is stored only when it matches a code in OperatorCode. Otherwise
                // the cell keeps the typed text while the container keeps its old operator.
                for (int a = 0; a < Program.gCode.OperatorCode.Length; a++)
                {
                    if (Program.gCode.OperatorCode[a].Code == this.spsCntrInfo.Cells[eRow, 0].Text)
                    {
                        bSuccess = true;
                        break;
                    }
                }

                if (bSuccess)
                    cntr.Opr = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 5)
            {
                // A blank Type/Size cell returns without any change.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == "") return;

                // Type/Size must be exactly four characters: two for type, then two for size.
                // Other lengths blank the cell and change nothing.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Length != 4)
                {
                    this.spsCntrInfo.Cells[eRow, 0].Text = "";
                    return;
                }

                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == cntr.Type + cntr.Size) return;

                // The pair is accepted only if it matches an entry of the SizeTypeCode table.
                // Unknown codes leave Type and Size unchanged without any message.
                for (int a = 0; a < Program.gCode.SizeTypeCode.GetLength(0); a++)
                {
                    for (int b = 0; b < Program.gCode.SizeTypeCode.GetLength(1); b++)
                    {
                        // Each SizeTypeCode entry is compared through ToString. The first match
                        // ends both loops by way of the bSuccess check after the inner loop.
                        if (this.spsCntrInfo.Cells[eRow, 0].Text == Program.gCode.SizeTypeCode[a, b].ToString())
                        {
                            bSuccess = true;
                            break;
                        }
                    }

                    if (bSuccess) break;
                }

                if (bSuccess)
                {
                    // The first two characters become Type and the last two become Size. For
                    // example, "ABCD" stores Type "AB" and Size "CD".
                    cntr.Type = this.spsCntrInfo.Cells[eRow, 0].Text.Substring(0, 2);
                    cntr.Size = this.spsCntrInfo.Cells[eRow, 0].Text.Substring(2, 2);
                }
            }
            else if (eRow == 6)
            {
                // Only "F" or "E" is accepted. Anything else blanks the cell and the stored value
                // stays.
                if (this.spsCntrInfo.Cells[eRow, 0].Text != "F" && this.spsCntrInfo.Cells[eRow, 0].Text != "E")
                {
                    this.spsCntrInfo.Cells[eRow, 0].Text = "";
                    return;
                }

                // Re-entering the stored value returns without a redraw.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == cntr.FullEmpty) return;

                cntr.FullEmpty = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 7)
            {
                // The special label is stored as typed. The cell allows at most two letters.
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.SpecialLable) return;

                cntr.SpecialLable = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 8)
            {
                // The early return happens only when the cell text equals DGRNo exactly.
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.DGRNo) return;

                if (this.spsCntrInfo.Cells[eRow, 0].Text == "")
                {
                    // Emptying the class cell removes every IMDG entry and resets the related
                    // fields. It also locks the LTD QTY cell again.
                    cntr.lstIMDG.Clear();
                    cntr.DGRNo = "";
                    cntr.Dgt = "";
                    this.spsCntrInfo.Cells[9, 0].Locked = true;
                    this.spsCntrInfo.Cells[10, 0].Locked = false;
                }
                else
                {
                    var aimdg = new AddIMDGInfo();
                    // Text is split at the first '/' into class and UN number, matching the
                    // "Class/UNNo" form that RefreshData shows. Text with no slash is taken as the
                    // class alone.
                    if (this.spsCntrInfo.Cells[eRow, 0].Text.Contains("/"))
                    {
                        // The text is split around the first slash. For example, "3/1203" gives
                        // DGClass "3" and UNNo "1203", and "3/" gives an empty UNNo.
                        aimdg.DGClass = this.spsCntrInfo.Cells[eRow, 0].Text.Substring(0, this.spsCntrInfo.Cells[eRow, 0].Text.IndexOf('/'));
                        aimdg.UNNo = this.spsCntrInfo.Cells[eRow, 0].Text.Substring(this.spsCntrInfo.Cells[eRow, 0].Text.IndexOf('/') + 1);
                    }
                    else
                    {
                        aimdg.DGClass = this.spsCntrInfo.Cells[eRow, 0].Text;
                        aimdg.UNNo = "";
                    }

                    // The new entry starts with zero net weight and blank remark, risk and
                    // acceptance fields. Replacing lstIMDG[0] therefore drops whatever that entry
                    // held before.
                    aimdg.NetWeight = 0;
                    aimdg.Remark = "";
                    aimdg.SRisk1 = "";
                    aimdg.SRisk2 = "";
                    aimdg.SRisk3 = "";
                    aimdg.SRisk4 = "";
                    aimdg.AcceptNo = "";

                    // Dgt is cleared, so the LTD QTY value starts blank for the new entry.
                    cntr.Dgt = "";
                    cntr.DGRNo = this.spsCntrInfo.Cells[eRow, 0].Text;
                    // Only the first IMDG entry is replaced or created here. Any later entries in
                    // lstIMDG are left as they are.
                    if (cntr.lstIMDG.Count > 0)
                    {
                        cntr.lstIMDG[0] = aimdg;
                    }
                    else
                    {
                        cntr.lstIMDG.Add(aimdg);
                    }

                    // Both dependent cells unlock only once an IMDG entry exists. Rows 9 and 10
                    // write to the container only while lstIMDG is not empty.
                    this.spsCntrInfo.Cells[9, 0].Locked = false;
                    this.spsCntrInfo.Cells[10, 0].Locked = false;
                }
            }
            else if (eRow == 9)
            {
                // LTD QTY is stored without a change check or any validation.
                if (cntr.lstIMDG.Count > 0)
                {
                    cntr.Dgt = this.spsCntrInfo.Cells[eRow, 0].Text;
                }
            }
            else if (eRow == 10)
            {
                // A blank net weight keeps the stored value.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() == "") return;

                if (cntr.lstIMDG.Count > 0)
                {
                    // This parses with the current culture and has no guard. The cell allows only
                    // ASCII digits, up to 5 characters.
                    cntr.lstIMDG[0].NetWeight = float.Parse(this.spsCntrInfo.Cells[eRow, 0].Text);
                }
            }
            else if (eRow == 11)
            {
                // Leaving an unchanged temperature cell returns without a redraw.
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.Temperature) return;

                // A missing unit letter is appended, so "-18" is stored as "-18C". Text that
                // already has 'C' or 'c' is kept as typed.
                if (!this.spsCntrInfo.Cells[eRow, 0].Text.Contains("C") &&
                    !this.spsCntrInfo.Cells[eRow, 0].Text.Contains("c"))
                {
                    this.spsCntrInfo.Cells[eRow, 0].Text = this.spsCntrInfo.Cells[eRow, 0].Text + 'C';
                }

                cntr.Temperature = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 12)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.POR) return;

                // The place of receipt is stored as typed. The cell allows up to five characters.
                cntr.POR = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 14)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.FinalPOD) return;

                cntr.FinalPOD = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 15)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.DeliveryType) return;

                // Blank input skips the validation below and takes the else branch.
                if (this.spsCntrInfo.Cells[eRow, 0].Text.Trim() != "")
                {
                    if (char.IsDigit(this.spsCntrInfo.Cells[eRow, 0].Text, 0))
                    {
                        // A leading digit is read as the 1-based number shown in the delivery help
                        // list and swapped for that entry's code. For example, "1" becomes
                        // DeliveryCode[0].Code. The cell holds one character, so only a single
                        // digit can be typed.
                        int iDlv;
                        if (int.TryParse(this.spsCntrInfo.Cells[eRow, 0].Text, out iDlv) && iDlv >= 1 && iDlv <= Program.gCode.DeliveryCode.Length)
                        {
                            this.spsCntrInfo.Cells[eRow, 0].Text = Program.gCode.DeliveryCode[iDlv - 1].Code;
                            bSuccess = true;
                        }
                    }
                    else
                    {
                        // Non-digit input must match a non-blank Code exactly. Otherwise the cell
                        // keeps the typed text and the container keeps its old DeliveryType.
                        for (int a = 0; a < Program.gCode.DeliveryCode.Length; a++)
                        {
                            if (Program.gCode.DeliveryCode[a].Code.Trim() == "")
                                continue;

                            if (Program.gCode.DeliveryCode[a].Code == this.spsCntrInfo.Cells[eRow, 0].Text)
                            {
                                bSuccess = true;
                                break;
                            }
                        }
                    }

                    // A digit outside 1 to DeliveryCode.Length leaves bSuccess false, so nothing
                    // is stored.
                    if (bSuccess)
                        cntr.DeliveryType = this.spsCntrInfo.Cells[eRow, 0].Text;
                }
                else
                    cntr.DeliveryType = " ";
            }
            else if (eRow == 16)
            {
                // This row and the rows through 21 are free-text fields: each is stored as typed
                // once it differs from the container's value.
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.FinalDestination) return;

                cntr.FinalDestination = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 17)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.BLNo) return;

                cntr.BLNo = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 18)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.Door) return;

                cntr.Door = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 19)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.Voyage) return;

                cntr.Voyage = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 20)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.VesselCode2) return;

                cntr.VesselCode2 = this.spsCntrInfo.Cells[eRow, 0].Text;
            }
            else if (eRow == 21)
            {
                if (this.spsCntrInfo.Cells[eRow, 0].Text == cntr.VesselVoyage2) return;

                cntr.VesselVoyage2 = this.spsCntrInfo.Cells[eRow, 0].Text;
            }

            // Every accepted edit recalculates stack weights and redraws the whole plan. Early
            // returns above skip both steps.
            Program.gFuncPlan.SetStackingWeight();
            Program.gFuncPlan.RefreshAll();
        }

        /// <summary>
        /// Only the Return key commits here. Other keys wait for the cell to be left.
        /// </summary>
        private void spdCntrInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return commits the active row at once, without waiting for the cell to be left.
                // The same row can therefore be applied twice.
                setCntrInfo(this.spsCntrInfo.ActiveRowIndex);
            }
        }

        /// <summary>
        /// Registers the form again when it loads. The constructors have already done this, and
        /// FormClosed clears it.
        /// </summary>
        private void frmCntrDtlInfo_Load(object sender, EventArgs e)
        {
            Program.gFrmCntrDtlInfo = this;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Windows Form Designer generated code

        /// <summary>
        /// Builds the sheet with one column and 23 rows, whose order RefreshData and setCntrInfo
        /// depend on. The per-cell MaxLength, casing and character-set settings limit what
        /// setCntrInfo receives; for example, weight takes 3 characters and delivery mode 1. Rows 0
        /// and 1 are locked, and rows 9 and 10 start locked until setCntrInfo unlocks them. The
        /// help box sits at x = 209, just past the narrow client width.
        /// </summary>
        private void InitializeComponent()
        {
            this.spdCntrInfo = new FarPoint.Win.Spread.FpSpread();
            this.spsCntrInfo = new FarPoint.Win.Spread.SheetView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIMDG = new System.Windows.Forms.Button();
            this.btnOver = new System.Windows.Forms.Button();
            this.btnRemark = new System.Windows.Forms.Button();
            this.btnSpecial = new System.Windows.Forms.Button();
            this.btnQuestion = new System.Windows.Forms.Button();
            this.gbxHelp = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.spdCntrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsCntrInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spdCntrInfo
            // 
            this.spdCntrInfo.AccessibleDescription = "spdCntrInfo, Sheet1, Row 0, Column 0, ";
            this.spdCntrInfo.BackColor = System.Drawing.SystemColors.Control;
            this.spdCntrInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spdCntrInfo.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdCntrInfo.Location = new System.Drawing.Point(-1, 0);
            this.spdCntrInfo.Name = "spdCntrInfo";
            this.spdCntrInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spdCntrInfo.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spsCntrInfo});
            this.spdCntrInfo.Size = new System.Drawing.Size(191, 349);
            this.spdCntrInfo.TabIndex = 0;
            this.spdCntrInfo.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdCntrInfo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spdCntrInfo_KeyUp);
            this.spdCntrInfo.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdCntrInfo_CellClick);
            this.spdCntrInfo.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spdCntrInfo_LeaveCell);
            // 
            // spsCntrInfo
            // 
            this.spsCntrInfo.Reset();
            this.spsCntrInfo.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spsCntrInfo.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spsCntrInfo.ColumnCount = 1;
            this.spsCntrInfo.ColumnHeader.RowCount = 0;
            this.spsCntrInfo.RowCount = 23;
            this.spsCntrInfo.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType36.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.spsCntrInfo.Cells.Get(0, 0).CellType = textCellType36;
            this.spsCntrInfo.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(0, 0).Locked = true;
            this.spsCntrInfo.Cells.Get(0, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType37 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType37.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.spsCntrInfo.Cells.Get(1, 0).CellType = textCellType37;
            this.spsCntrInfo.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(1, 0).Locked = true;
            this.spsCntrInfo.Cells.Get(1, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(2, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType38 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType38.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            textCellType38.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType38.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType38.MaxLength = 3;
            this.spsCntrInfo.Cells.Get(2, 0).CellType = textCellType38;
            this.spsCntrInfo.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(2, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType39 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType39.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            textCellType39.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType39.MaxLength = 11;
            this.spsCntrInfo.Cells.Get(3, 0).CellType = textCellType39;
            this.spsCntrInfo.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(3, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(4, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType40 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType40.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            textCellType40.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType40.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType40.MaxLength = 3;
            this.spsCntrInfo.Cells.Get(4, 0).CellType = textCellType40;
            this.spsCntrInfo.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(4, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(5, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType41 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType41.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType41.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType41.MaxLength = 4;
            this.spsCntrInfo.Cells.Get(5, 0).CellType = textCellType41;
            this.spsCntrInfo.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(5, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(6, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType42 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType42.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType42.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType42.MaxLength = 1;
            this.spsCntrInfo.Cells.Get(6, 0).CellType = textCellType42;
            this.spsCntrInfo.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(6, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(7, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType43 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType43.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType43.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType43.MaxLength = 2;
            this.spsCntrInfo.Cells.Get(7, 0).CellType = textCellType43;
            this.spsCntrInfo.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(7, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(8, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType44 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType44.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType44.MaxLength = 7;
            this.spsCntrInfo.Cells.Get(8, 0).CellType = textCellType44;
            this.spsCntrInfo.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(8, 0).Locked = false;
            this.spsCntrInfo.Cells.Get(8, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(9, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType45 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.spsCntrInfo.Cells.Get(9, 0).CellType = textCellType45;
            this.spsCntrInfo.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(9, 0).Locked = true;
            this.spsCntrInfo.Cells.Get(9, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(10, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType46 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType46.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType46.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.ASCIINumeric;
            textCellType46.MaxLength = 5;
            this.spsCntrInfo.Cells.Get(10, 0).CellType = textCellType46;
            this.spsCntrInfo.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(10, 0).Locked = true;
            this.spsCntrInfo.Cells.Get(10, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(11, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType47 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType47.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType47.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType47.MaxLength = 6;
            this.spsCntrInfo.Cells.Get(11, 0).CellType = textCellType47;
            this.spsCntrInfo.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(11, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(12, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType48 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType48.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType48.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType48.MaxLength = 5;
            this.spsCntrInfo.Cells.Get(12, 0).CellType = textCellType48;
            this.spsCntrInfo.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(12, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(13, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType49 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType49.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType49.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType49.MaxLength = 5;
            this.spsCntrInfo.Cells.Get(13, 0).CellType = textCellType49;
            this.spsCntrInfo.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(13, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(14, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType50 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType50.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType50.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType50.MaxLength = 3;
            this.spsCntrInfo.Cells.Get(14, 0).CellType = textCellType50;
            this.spsCntrInfo.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(14, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(15, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType51 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType51.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType51.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType51.MaxLength = 1;
            this.spsCntrInfo.Cells.Get(15, 0).CellType = textCellType51;
            this.spsCntrInfo.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(15, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(16, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType52 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType52.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType52.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType52.MaxLength = 5;
            this.spsCntrInfo.Cells.Get(16, 0).CellType = textCellType52;
            this.spsCntrInfo.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(16, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(17, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType53 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType53.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType53.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType53.MaxLength = 15;
            this.spsCntrInfo.Cells.Get(17, 0).CellType = textCellType53;
            this.spsCntrInfo.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(17, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(18, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType54 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType54.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType54.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType54.MaxLength = 1;
            this.spsCntrInfo.Cells.Get(18, 0).CellType = textCellType54;
            this.spsCntrInfo.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(18, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(19, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType55 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType55.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType55.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType55.MaxLength = 12;
            this.spsCntrInfo.Cells.Get(19, 0).CellType = textCellType55;
            this.spsCntrInfo.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(19, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(20, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType56 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType56.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType56.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllLetter;
            textCellType56.MaxLength = 4;
            this.spsCntrInfo.Cells.Get(20, 0).CellType = textCellType56;
            this.spsCntrInfo.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(20, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(20, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(21, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType57 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType57.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType57.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType57.MaxLength = 11;
            this.spsCntrInfo.Cells.Get(21, 0).CellType = textCellType57;
            this.spsCntrInfo.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(21, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(21, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Cells.Get(22, 0).BackColor = System.Drawing.Color.White;
            FarPoint.Win.Spread.CellType.TextCellType textCellType58 = new FarPoint.Win.Spread.CellType.TextCellType();
            textCellType58.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCellType58.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType58.MaxLength = 2;
            this.spsCntrInfo.Cells.Get(22, 0).CellType = textCellType58;
            this.spsCntrInfo.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Cells.Get(22, 0).TextIndent = 2;
            this.spsCntrInfo.Cells.Get(22, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Columns.Default.Width = 100F;
            FarPoint.Win.EmptyBorder emptyBorder36 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(0, 0).Border = emptyBorder36;
            this.spsCntrInfo.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(0, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(0, 0).Value = "POL";
            FarPoint.Win.EmptyBorder emptyBorder37 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(1, 0).Border = emptyBorder37;
            this.spsCntrInfo.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(1, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(1, 0).Value = "POD";
            this.spsCntrInfo.RowHeader.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            FarPoint.Win.EmptyBorder emptyBorder38 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(2, 0).Border = emptyBorder38;
            this.spsCntrInfo.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(2, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(2, 0).Value = "Weight";
            FarPoint.Win.EmptyBorder emptyBorder39 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(3, 0).Border = emptyBorder39;
            this.spsCntrInfo.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(3, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(3, 0).Value = "Container No";
            FarPoint.Win.EmptyBorder emptyBorder40 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(4, 0).Border = emptyBorder40;
            this.spsCntrInfo.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(4, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(4, 0).Value = "Operator";
            FarPoint.Win.EmptyBorder emptyBorder41 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(5, 0).Border = emptyBorder41;
            this.spsCntrInfo.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(5, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(5, 0).Value = "Type/Size";
            FarPoint.Win.EmptyBorder emptyBorder42 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(6, 0).Border = emptyBorder42;
            this.spsCntrInfo.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(6, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(6, 0).Value = "Full/Empty";
            FarPoint.Win.EmptyBorder emptyBorder43 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(7, 0).Border = emptyBorder43;
            this.spsCntrInfo.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(7, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(7, 0).Value = "Special";
            FarPoint.Win.EmptyBorder emptyBorder44 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(8, 0).Border = emptyBorder44;
            this.spsCntrInfo.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(8, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(8, 0).Value = "IMDG/UNno";
            FarPoint.Win.EmptyBorder emptyBorder45 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(9, 0).Border = emptyBorder45;
            this.spsCntrInfo.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(9, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(9, 0).Value = "LTD QTY";
            FarPoint.Win.EmptyBorder emptyBorder46 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(10, 0).Border = emptyBorder46;
            this.spsCntrInfo.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(10, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(10, 0).Value = "Net Weight(kg)";
            FarPoint.Win.EmptyBorder emptyBorder47 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(11, 0).Border = emptyBorder47;
            this.spsCntrInfo.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(11, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(11, 0).Value = "Reefer Temp.";
            FarPoint.Win.EmptyBorder emptyBorder48 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(12, 0).Border = emptyBorder48;
            this.spsCntrInfo.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(12, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(12, 0).Value = "Place of recpt";
            FarPoint.Win.EmptyBorder emptyBorder49 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(13, 0).Border = emptyBorder49;
            this.spsCntrInfo.RowHeader.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(13, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(13, 0).Value = "Port of Origin";
            FarPoint.Win.EmptyBorder emptyBorder50 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(14, 0).Border = emptyBorder50;
            this.spsCntrInfo.RowHeader.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(14, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(14, 0).Value = "Final POD";
            FarPoint.Win.EmptyBorder emptyBorder51 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(15, 0).Border = emptyBorder51;
            this.spsCntrInfo.RowHeader.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(15, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(15, 0).Value = "Delivery Mode";
            FarPoint.Win.EmptyBorder emptyBorder52 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(16, 0).Border = emptyBorder52;
            this.spsCntrInfo.RowHeader.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(16, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(16, 0).Value = "Destination";
            FarPoint.Win.EmptyBorder emptyBorder53 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(17, 0).Border = emptyBorder53;
            this.spsCntrInfo.RowHeader.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(17, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(17, 0).Value = "B/L Number";
            FarPoint.Win.EmptyBorder emptyBorder54 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(18, 0).Border = emptyBorder54;
            this.spsCntrInfo.RowHeader.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(18, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(18, 0).Value = "Door Status";
            FarPoint.Win.EmptyBorder emptyBorder55 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(19, 0).Border = emptyBorder55;
            this.spsCntrInfo.RowHeader.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(19, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(19, 0).Value = "Voyage No.";
            FarPoint.Win.EmptyBorder emptyBorder56 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(20, 0).Border = emptyBorder56;
            this.spsCntrInfo.RowHeader.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(20, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(20, 0).Value = "2nd Vsl Code";
            FarPoint.Win.EmptyBorder emptyBorder57 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(21, 0).Border = emptyBorder57;
            this.spsCntrInfo.RowHeader.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(21, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(21, 0).Value = "2nd Voy No.";
            FarPoint.Win.EmptyBorder emptyBorder58 = new FarPoint.Win.EmptyBorder();
            this.spsCntrInfo.RowHeader.Cells.Get(22, 0).Border = emptyBorder58;
            this.spsCntrInfo.RowHeader.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spsCntrInfo.RowHeader.Cells.Get(22, 0).TextIndent = 2;
            this.spsCntrInfo.RowHeader.Cells.Get(22, 0).Value = "Handling Inst.";
            this.spsCntrInfo.RowHeader.Columns.Default.Resizable = false;
            this.spsCntrInfo.RowHeader.Columns.Get(0).Width = 90F;
            this.spsCntrInfo.RowHeader.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsCntrInfo.RowHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spsCntrInfo.Rows.Default.Height = 18F;
            this.spsCntrInfo.Rows.Get(0).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(0).Height = 15F;
            this.spsCntrInfo.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(0).Label = "POL";
            this.spsCntrInfo.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(1).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(1).Height = 15F;
            this.spsCntrInfo.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(1).Label = "POD";
            this.spsCntrInfo.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(2).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(2).Height = 15F;
            this.spsCntrInfo.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(2).Label = "Weight";
            this.spsCntrInfo.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(3).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(3).Height = 15F;
            this.spsCntrInfo.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(3).Label = "Container No";
            this.spsCntrInfo.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(4).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(4).Height = 15F;
            this.spsCntrInfo.Rows.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(4).Label = "Operator";
            this.spsCntrInfo.Rows.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(5).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(5).Height = 15F;
            this.spsCntrInfo.Rows.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(5).Label = "Type/Size";
            this.spsCntrInfo.Rows.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(6).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(6).Height = 15F;
            this.spsCntrInfo.Rows.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(6).Label = "Full/Empty";
            this.spsCntrInfo.Rows.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(7).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(7).Height = 15F;
            this.spsCntrInfo.Rows.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(7).Label = "Special";
            this.spsCntrInfo.Rows.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(8).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(8).Height = 15F;
            this.spsCntrInfo.Rows.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(8).Label = "IMDG/UNno";
            this.spsCntrInfo.Rows.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(9).Height = 15F;
            this.spsCntrInfo.Rows.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.spsCntrInfo.Rows.Get(9).Label = "LTD QTY";
            this.spsCntrInfo.Rows.Get(10).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(10).Height = 15F;
            this.spsCntrInfo.Rows.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(10).Label = "Net Weight(kg)";
            this.spsCntrInfo.Rows.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(11).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(11).Height = 15F;
            this.spsCntrInfo.Rows.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(11).Label = "Reefer Temp.";
            this.spsCntrInfo.Rows.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(12).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(12).Height = 15F;
            this.spsCntrInfo.Rows.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(12).Label = "Place of recpt";
            this.spsCntrInfo.Rows.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(13).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(13).Height = 15F;
            this.spsCntrInfo.Rows.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(13).Label = "Port of Origin";
            this.spsCntrInfo.Rows.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(14).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(14).Height = 15F;
            this.spsCntrInfo.Rows.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(14).Label = "Final POD";
            this.spsCntrInfo.Rows.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(15).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(15).Height = 15F;
            this.spsCntrInfo.Rows.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(15).Label = "Delivery Mode";
            this.spsCntrInfo.Rows.Get(15).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(16).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(16).Height = 15F;
            this.spsCntrInfo.Rows.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(16).Label = "Destination";
            this.spsCntrInfo.Rows.Get(16).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(17).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(17).Height = 15F;
            this.spsCntrInfo.Rows.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(17).Label = "B/L Number";
            this.spsCntrInfo.Rows.Get(17).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(18).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(18).Height = 15F;
            this.spsCntrInfo.Rows.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(18).Label = "Door Status";
            this.spsCntrInfo.Rows.Get(18).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(19).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(19).Height = 15F;
            this.spsCntrInfo.Rows.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(19).Label = "Voyage No.";
            this.spsCntrInfo.Rows.Get(19).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(20).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(20).Height = 15F;
            this.spsCntrInfo.Rows.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(20).Label = "2nd Vsl Code";
            this.spsCntrInfo.Rows.Get(20).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(21).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(21).Height = 15F;
            this.spsCntrInfo.Rows.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(21).Label = "2nd Voy No.";
            this.spsCntrInfo.Rows.Get(21).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.Rows.Get(22).BackColor = System.Drawing.SystemColors.ControlLight;
            this.spsCntrInfo.Rows.Get(22).Height = 15F;
            this.spsCntrInfo.Rows.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spsCntrInfo.Rows.Get(22).Label = "Handling Inst.";
            this.spsCntrInfo.Rows.Get(22).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spsCntrInfo.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;
            // Formulas and custom names must be saved with A1 reference style
            this.spsCntrInfo.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.spdCntrInfo);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 350);
            this.panel1.TabIndex = 1;
            // 
            // btnIMDG
            // 
            this.btnIMDG.Location = new System.Drawing.Point(-1, 354);
            this.btnIMDG.Name = "btnIMDG";
            this.btnIMDG.Size = new System.Drawing.Size(39, 32);
            this.btnIMDG.TabIndex = 2;
            this.btnIMDG.Text = "Imdg";
            this.btnIMDG.UseVisualStyleBackColor = true;
            this.btnIMDG.Click += new System.EventHandler(this.btnIMDG_Click);
            // 
            // btnOver
            // 
            this.btnOver.Location = new System.Drawing.Point(37, 354);
            this.btnOver.Name = "btnOver";
            this.btnOver.Size = new System.Drawing.Size(39, 32);
            this.btnOver.TabIndex = 2;
            this.btnOver.Text = "over Dimension";
            this.btnOver.UseVisualStyleBackColor = true;
            this.btnOver.Click += new System.EventHandler(this.btnOver_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.Location = new System.Drawing.Point(75, 354);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(39, 32);
            this.btnRemark.TabIndex = 3;
            this.btnRemark.Text = "RMK";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnSpecial
            // 
            this.btnSpecial.Location = new System.Drawing.Point(113, 354);
            this.btnSpecial.Name = "btnSpecial";
            this.btnSpecial.Size = new System.Drawing.Size(39, 32);
            this.btnSpecial.TabIndex = 3;
            this.btnSpecial.Text = "+";
            this.btnSpecial.UseVisualStyleBackColor = true;
            this.btnSpecial.Click += new System.EventHandler(this.btnSpecial_Click);
            // 
            // btnQuestion
            // 
            this.btnQuestion.Location = new System.Drawing.Point(152, 354);
            this.btnQuestion.Name = "btnQuestion";
            this.btnQuestion.Size = new System.Drawing.Size(39, 32);
            this.btnQuestion.TabIndex = 3;
            this.btnQuestion.Text = "?";
            this.btnQuestion.UseVisualStyleBackColor = true;
            this.btnQuestion.Click += new System.EventHandler(this.btnQuestion_Click);
            // 
            // gbxHelp
            // 
            this.gbxHelp.Location = new System.Drawing.Point(209, 5);
            this.gbxHelp.Name = "gbxHelp";
            this.gbxHelp.Size = new System.Drawing.Size(143, 312);
            this.gbxHelp.TabIndex = 4;
            this.gbxHelp.TabStop = false;
            this.gbxHelp.Text = "GroupBox";
            this.gbxHelp.Visible = false;
            // 
            // frmCntrDtlInfo
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 390);
            this.Controls.Add(this.gbxHelp);
            this.Controls.Add(this.btnQuestion);
            this.Controls.Add(this.btnSpecial);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.btnOver);
            this.Controls.Add(this.btnIMDG);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCntrDtlInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmCntrDtlInfo_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCntrDtlInfo_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.spdCntrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spsCntrInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
